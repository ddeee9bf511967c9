// Stand-in for System.Speech.Synthesis.SpeechSynthesizer: each SpeakAsync runs one espeak-ng
// process. If SPEECH_WAV names a file, the speech is written there instead of being played.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        private const int SIGCONT = 18;
        private const int SIGSTOP = 19;

        private readonly List<Process> speaking = new List<Process>();
        private string voice;

        [DllImport("libc", SetLastError = true)]
        private static extern int kill(int pid, int sig);

        public event EventHandler<SpeakCompletedEventArgs> SpeakCompleted;

        // 0...100
        public int Volume { get; set; } = 100;

        // -10...10
        public int Rate { get; set; }

        /// <summary>
        /// Does nothing here, unlike System.Speech, which switches output back to the sound card.
        /// In this stub the output depends only on the SPEECH_WAV check in SpeakAsync.
        /// </summary>
        public void SetOutputToDefaultAudioDevice()
        {
        }

        public ReadOnlyCollection<InstalledVoice> GetInstalledVoices()
        {
            var voices = new List<InstalledVoice>();
            var info = new ProcessStartInfo("espeak-ng", "--voices")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                CreateNoWindow = true
            };
            using (Process p = Process.Start(info))
            {
                // Columns: Pty Language Age/Gender VoiceName File [Other Languages]; the first line is the header.
                p.StandardOutput.ReadLine();
                string line;
                while ((line = p.StandardOutput.ReadLine()) != null)
                {
                    string[] cols = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (cols.Length >= 5)
                    {
                        voices.Add(new InstalledVoice(cols[4]));
                    }
                }
                p.WaitForExit();
            }
            return voices.AsReadOnly();
        }

        /// <summary>
        /// Stores any name without a check, unlike System.Speech, whose SelectVoice throws
        /// ArgumentException when no installed voice matches; an unknown name fails only inside
        /// espeak-ng.
        /// </summary>
        public void SelectVoice(string name)
        {
            voice = name;
        }

        /// <summary>
        /// Returns nothing, where System.Speech returns the queued Prompt. Each call also starts
        /// its own process at once, so two calls speak together instead of one after the other.
        /// </summary>
        public void SpeakAsync(string text)
        {
            // Rate 0 is espeak-ng's default 175 words per minute; -10 and 10 reach its limits 80 and 450.
            int wpm = Rate < 0 ? 175 + Rate * 95 / 10 : 175 + Rate * 275 / 10;
            wpm = Math.Max(80, Math.Min(450, wpm));
            int amplitude = Math.Max(0, Math.Min(100, Volume)) * 2;

            var args = new StringBuilder();
            if (!string.IsNullOrEmpty(voice))
            {
                args.Append("-v \"" + voice + "\" ");
            }
            args.Append("-s " + wpm + " -a " + amplitude + " ");
            string wav = Environment.GetEnvironmentVariable("SPEECH_WAV");
            if (!string.IsNullOrEmpty(wav))
            {
                args.Append("-w \"" + wav + "\" ");
            }
            args.Append("--stdin");

            var p = new Process();
            p.StartInfo = new ProcessStartInfo("espeak-ng", args.ToString())
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                CreateNoWindow = true
            };
            p.EnableRaisingEvents = true;
            SynchronizationContext context = SynchronizationContext.Current;
            p.Exited += (sender, e) => Finished(p, context);

            lock (speaking)
            {
                speaking.Add(p);
            }
            try
            {
                p.Start();
            }
            catch
            {
                lock (speaking)
                {
                    speaking.Remove(p);
                }
                throw;
            }

            // The text goes in on stdin as UTF-8, so no quoting is needed.
            byte[] bytes = new UTF8Encoding(false).GetBytes(text);
            p.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
            p.StandardInput.Close();
        }

        public void Pause()
        {
            Signal(SIGSTOP);
        }

        public void Resume()
        {
            Signal(SIGCONT);
        }

        public void SpeakAsyncCancelAll()
        {
            foreach (Process p in Running())
            {
                try
                {
                    // SIGKILL also ends a process stopped by Pause; Exited then raises SpeakCompleted.
                    p.Kill();
                }
                catch (InvalidOperationException)
                {
                    // It has just exited by itself.
                }
            }
        }

        // Ends any speech still running; nothing else is held between calls.
        public void Dispose()
        {
            SpeakAsyncCancelAll();
        }

        private void Signal(int sig)
        {
            foreach (Process p in Running())
            {
                kill(p.Id, sig);
            }
        }

        private Process[] Running()
        {
            lock (speaking)
            {
                return speaking.ToArray();
            }
        }

        private void Finished(Process p, SynchronizationContext context)
        {
            lock (speaking)
            {
                speaking.Remove(p);
            }

            if (context != null)
            {
                context.Post(state => OnSpeakCompleted(), null);
            }
            else
            {
                OnSpeakCompleted();
            }
        }

        private void OnSpeakCompleted()
        {
            EventHandler<SpeakCompletedEventArgs> handler = SpeakCompleted;
            if (handler != null)
            {
                handler(this, new SpeakCompletedEventArgs());
            }
        }
    }
}
