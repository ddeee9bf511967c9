// Stand-in for Dragon NaturallySpeaking's DgnMicBtn COM object: there is no recogniser here,
// so registering does nothing and the microphone state is only remembered.

namespace DNSTools
{
    public enum DgnMicStateConstants
    {
        dgnmicOn = 1,
        dgnmicOff = 2
    }

    public class DgnMicBtn
    {
        public DgnMicStateConstants MicState { get; set; }

        public void Register(int site)
        {
        }

        public void UnRegister()
        {
        }
    }
}
