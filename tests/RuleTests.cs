/*
 * These xUnit tests drive the program's main window through the reflection helpers in Ui, and each
 * test takes the shared Window. Some tests call the private sentence-end check and read the flag
 * it sets. Others write the configuration file and click Load Configuration inside Hold, so that
 * the restart the click posts is counted instead of run. The reading tests compare the sizes of
 * the speech files produced for two texts. Tests that change a setting or a toggle put it back,
 * because later tests reuse the same window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WinFormsApp1;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    /// <summary>The rules the jobs rest on: sentence ends, the first letter, configuration files, reading, the licence file.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Write and Load put their lines in this file, and the Load Configuration item then reads
        /// them from it.
        /// </summary>
        private static readonly string Configuration = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "SP_data", "Dictation Box", "DictationBoxConfiguration.txt");

        /// <summary>
        /// Each row gives the text passed to check_last and the value expected in
        /// last_character_nl: trailing spaces after a mark still end a sentence, "etc." does not,
        /// and an empty string gives false.
        /// </summary>
        [Theory]
        [InlineData("It ends.", true)]
        [InlineData("It ends.   ", true)]
        [InlineData("Does it?", true)]
        [InlineData("It does!", true)]
        [InlineData("a line\n", true)]
        [InlineData("apples, pears, etc.", false)]
        [InlineData("and then", false)]
        [InlineData("", false)]
        public void A_transferred_text_ends_a_sentence_at_a_mark_or_a_line_break_but_not_at_etc(string text, bool ends)
        {
            Form1 f = Window;
            Run(() => Call(f, "check_last", text));
            Assert.Equal(ends, Get<bool>(f, "last_character_nl"));
        }

        [Fact]
        public void Always_Lowercase_lowers_the_first_letter_even_at_a_sentence_start()
        {
            Form1 f = Window;
            // This records a sentence end, so a capital would normally be expected at the start of
            // the next text.
            Run(() => Call(f, "check_last", "A sentence."));
            Turn(f, "alwaysLowercaseToolStripMenuItem", false);
            Run(() => Box(f, 1).Text = "Capital kept");
            Assert.Equal("Capital kept", Run(() => Box(f, 1).Text));
            Turn(f, "alwaysLowercaseToolStripMenuItem", true);
            Run(() => Box(f, 1).Text = "Capital lost");
            Assert.Equal("capital lost", Run(() => Box(f, 1).Text));
            // The item is switched off again because the window is shared with later tests.
            Turn(f, "alwaysLowercaseToolStripMenuItem", false);
        }

        /// <summary>Writes the configuration file, making its folder first as Save Configuration does.</summary>
        private static void Write(params string[] lines)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Configuration));
            File.WriteAllLines(Configuration, lines);
        }

        private static Held Load(Form1 f, params string[] lines)
        {
            Write(lines);
            // Held counts the restart the click posts, so the test process keeps running.
            return Hold(() => Get<ToolStripMenuItem>(f, "loadConfigurationToolStripMenuItem").PerformClick());
        }

        [Fact]
        public void Load_Configuration_reads_each_kind_of_setting()
        {
            Form1 f = Window;
            // The voice is saved first, because a line whose value cannot be parsed must leave it
            // unchanged.
            object voice = Settings["voice"];
            Held held = Load(f, "dual~True", "Theme~4", "menu_font~Serif", "Location~{X=12,Y=34}", "Size~{Width=800, Height=600}",
                "Trans~0.5", "menu_size~14", "WindowState~Maximized", "x", "voice~not a number");
            Assert.Equal(true, Settings["dual"]);
            Assert.Equal(4, Settings["Theme"]);
            Assert.Equal("Serif", Settings["menu_font"]);
            Assert.Equal(new Point(12, 34), Settings["Location"]);
            Assert.Equal(new Size(800, 600), Settings["Size"]);
            Assert.Equal(0.5, Settings["Trans"]);
            Assert.Equal(14f, Settings["menu_size"]);
            Assert.Equal(FormWindowState.Normal, Settings["WindowState"]);
            Assert.Equal(voice, Settings["voice"]);
            // Exactly one restart must have been posted.
            Wait(() => held.Posts == 1);
            Settings["dual"] = false;
        }

        [Fact]
        public void A_line_without_a_tilde_abandons_the_whole_file_but_still_restarts()
        {
            Form1 f = Window;
            // Theme starts at 3, so finding 3 afterwards shows that the Theme~4 line before the
            // bad line was not applied.
            Settings["Theme"] = 3;
            Write("Theme~4", "not a setting line");
            ToolStripMenuItem load = Run(() => Get<ToolStripMenuItem>(f, "loadConfigurationToolStripMenuItem"));
            Held held = null;
            // BeginInvoke makes the click, and the modal message box it opens, run after this Run
            // returns. A plain Invoke would block until the box closed, and Wait could never see
            // the box.
            Run(() => f.BeginInvoke((Action)(() => held = Hold(load.PerformClick))));
            // The error is shown in a message box, which the user closes.
            Wait(() => Application.OpenForms.Cast<Form>().Any(w => w.GetType().Name.Contains("MessageBox")));
            // Closing the box lets the click handler carry on and post its restart.
            Run(() => Application.OpenForms.Cast<Form>().First(w => w.GetType().Name.Contains("MessageBox")).Close());
            Wait(() => held != null && held.Posts == 1);
            Assert.Equal(3, Settings["Theme"]);
        }

        /// <summary>Reads the text aloud, with its first characters selected, and gives the size of the speech.</summary>
        private static long Spoken(Form1 f, string text, int selected = 0)
        {
            // The old file is removed so that Wait only succeeds on speech from this reading.
            File.Delete(Wav);
            Run(() =>
            {
                Box(f, 1).Text = text;
                Box(f, 1).Select(0, selected);
            });
            Click(f, "readAllToolStripMenuItem");
            // No espeak-ng process left and a non-empty file mean the size is final.
            Wait(() => Pids("espeak-ng").Length == 0 && File.Exists(Wav) && new FileInfo(Wav).Length > 0);
            return new FileInfo(Wav).Length;
        }

        [Fact]
        public void Read_speaks_the_selection_when_there_is_one()
        {
            Form1 f = Window;
            string text = "A short part. And a much longer rest that goes on for quite a few more words.";
            // The first 13 characters are "A short part.", and their speech must be under a third
            // of the size of the whole text.
            Assert.True(Spoken(f, text, 13) * 3 < Spoken(f, text));
        }

        [Fact]
        public void Read_says_each_mark_as_a_word_of_its_own()
        {
            Form1 f = Window;
            // Equal sizes show that the comma and the full stop are spoken as the words "comma"
            // and "period".
            Assert.Equal(Spoken(f, "Hello comma world period"), Spoken(f, "Hello, world."));
        }

        [Fact]
        public void Read_with_a_voice_that_is_not_installed_speaks_nothing_and_keeps_going()
        {
            Form1 f = Window;
            // This index is beyond any installed voice.
            Settings["voice"] = 100000;
            Run(() => Box(f, 1).Text = "Nothing is said.");
            Click(f, "readAllToolStripMenuItem");
            // This gives a reader process time to appear, and none is expected.
            Thread.Sleep(300);
            Assert.Empty(Pids("espeak-ng"));
            Settings["voice"] = 0;
            // The dictation microphone must still be on after the failed reading.
            Assert.Equal(DNSTools.DgnMicStateConstants.dgnmicOn, Dictation_speech.UserControl_speech.gDgnMic.MicState);
        }

        [Fact]
        public void A_licence_file_that_cannot_be_read_is_refused_as_corrupted()
        {
            string lic = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "SP2.lic");
            File.WriteAllText(lic, "garbage");
            try
            {
                Form1 f = Run(() =>
                {
                    // A fresh window is made here rather than Window, because the licence file is
                    // checked when a window starts.
                    var w = new Form1();
                    w.Show();
                    return w;
                });
                string corrupted = "Sorry, your license file has been corrupted.";
                Wait(() => Get<Label>(f, "label1").Text == corrupted, 15000);
                Assert.Equal(corrupted, Run(() => f.Text));
                Run(f.Close);
            }
            finally
            {
                // The other tests start from "no licence found".
                File.Delete(lic);
            }
        }
    }
}
