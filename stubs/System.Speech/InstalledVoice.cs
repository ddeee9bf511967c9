// Stand-in for System.Speech.Synthesis voice descriptions: a voice is an espeak-ng voice file name.

using System;

namespace System.Speech.Synthesis
{
    public class InstalledVoice
    {
        internal InstalledVoice(string name)
        {
            VoiceInfo = new VoiceInfo(name);
        }

        public VoiceInfo VoiceInfo { get; private set; }
    }

    public class VoiceInfo
    {
        internal VoiceInfo(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class SpeakCompletedEventArgs : EventArgs
    {
    }
}
