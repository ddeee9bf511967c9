/*
 * Reads a RichTextBox's text aloud with System.Speech and keeps the DgnMicBtn microphone off while
 * it speaks. Read_all stores voice, rate and punctuation settings; doTTS picks the selection or
 * the whole text and rewrites it; TextToSpeech registers the microphone, turns it off and starts
 * asynchronous speech. When speech completes, S_SpeakCompleted turns the microphone on and
 * unregisters it. Do_pause and Do_Stop do the same right away, and Do_Resume registers again and
 * turns it off. All of these share the static gDgnMic, so pause, stop and resume expect an earlier
 * TextToSpeech call to have set it.
 */
namespace Dictation_speech
{
  using System;
  using System.Collections.ObjectModel;
  using System.Threading.Tasks;
  using System.Windows.Forms;

  using DNSTools;

  using System.Speech.Synthesis;

  public partial class UserControl_speech:UserControl
  {

    /// <summary>
    /// Static, so every instance shares one microphone handle, and each TextToSpeech or Do_Resume
    /// call replaces it with a newly registered one.
    /// </summary>
    public static DgnMicBtn gDgnMic { get; private set; }

    public int Voice { get; private set; }
    public int Rate { get; private set; }
    public bool say_punctuation { get; private set; }
    public bool isSelectedText { get; private set; }
    public int Start_ { get; private set; }
    public int End_ { get; private set; }


    private Form fm;

    public SpeechSynthesizer synthesizer { get; private set; }

    public UserControl_speech(Form f )
    {

      InitializeComponent();

      fm = f;
  
      synthesizer= new SpeechSynthesizer();
      synthesizer.Volume= 100 ;  // 0...100
      synthesizer.Rate= 0 ;     // -10...10
      synthesizer.SetOutputToDefaultAudioDevice( );
      // Asynchronous speech raises this event when it ends, and the handler is what turns the
      // microphone back on after TextToSpeech.
      synthesizer.SpeakCompleted += new EventHandler<SpeakCompletedEventArgs>(S_SpeakCompleted);

    }

    private void S_SpeakCompleted(object sender, SpeakCompletedEventArgs e)
    {
      try
      {
        gDgnMic.MicState = DgnMicStateConstants.dgnmicOn;
      }
      catch ( System.Exception ex )
      {
        TimeMsg("Dragon®’s " + "DgnMicBtn" +
          " failed when turning the microphone on. The error message is:" +
          Environment.NewLine +
          ex.Message, "Dragon® ERROR");
      }
      // This runs outside the try, so the registration is released even when turning the
      // microphone on fails.
      gDgnMic.UnRegister( );
    }

    public void Read_all(RichTextBox r, bool say_punct, int v, int rt)
    {
      this .Voice= v;
      this.Rate= rt;
      say_punctuation= say_punct;

      doTTS(r );
    }

    private void doTTS(RichTextBox r)
    {
      string s= Get_text(r );

      if (say_punctuation)
      {
        // For example, "Hi, you.\n" becomes "Hi comma  you period  carriage return ", with double
        // spaces where the inserted words meet.
        s= s.Replace( "\n", " carriage return " ).Replace( ",", " comma " ).Replace( ".", " period " )
          .Replace( "?", " question mark " ).Replace( "!", " Exclamation mark " );
      }
      else
      {
        s= s.Replace( "\n", " " );
      }

      TextToSpeech( s );

    }

    private async void TextToSpeech(string pSpeakThis)
    {
      gDgnMic = new DgnMicBtn();
      gDgnMic.Register(0);
      try
      {
        gDgnMic.MicState = DgnMicStateConstants.dgnmicOff;

        //=== Voice

        ReadOnlyCollection<InstalledVoice> voiceList = synthesizer.GetInstalledVoices();

        // Voice is an index into the installed voices, so 0 picks the first one. An index past the
        // end of the list throws, and the catch below handles that like a microphone failure.
        synthesizer.SelectVoice(voiceList[Voice].VoiceInfo.Name);

        synthesizer.Volume = 100;  // 0...100
        synthesizer.Rate = Rate;     // -10...10
        // This returns at once, and the speech keeps playing in the background until
        // SpeakCompleted fires.
        synthesizer.SpeakAsync(pSpeakThis);


      }
      catch ( Exception ex )
      {
        TimeMsg("Dragon®’s " + "DgnMicBtn" +
          " failed when turning the microphone off. The error message is:" +
          Environment.NewLine +
          ex.Message, "Dragon® ERROR");
        // Nothing is spoken, so SpeakCompleted never comes: the microphone goes back on here.
        S_SpeakCompleted(this, null);
      }

    }


    /// <summary>
    /// Pause keeps the remaining speech, so Do_Resume can continue it, while Do_Stop cancels
    /// everything queued.
    /// </summary>
    public void Do_pause()
    {
      try
      {
        synthesizer.Pause();
        gDgnMic.MicState = DgnMicStateConstants.dgnmicOn;

      }
      catch (System.Exception ex)
      {
        TimeMsg("Dragon®’s " + "DgnMicBtn" +
          " failed when turning the microphone on. The error message is:" +
          Environment.NewLine +
          ex.Message, "Dragon® ERROR");
      }
      gDgnMic.UnRegister();
    }

    public void Do_Stop()
    {
      try
      {
        synthesizer.SpeakAsyncCancelAll();
        gDgnMic.MicState = DgnMicStateConstants.dgnmicOn;

      }
      catch (System.Exception ex)
      {
        TimeMsg("Dragon®’s " + "DgnMicBtn" +
          " failed when turning the microphone on. The error message is:" +
          Environment.NewLine +
          ex.Message, "Dragon® ERROR");
      }
      gDgnMic.UnRegister();
    }

    public void Do_Resume()
    {
      // A fresh handle is registered because Do_pause unregistered the previous one.
      gDgnMic = new DgnMicBtn();
      gDgnMic.Register(0);
      try
      {
        gDgnMic.MicState = DgnMicStateConstants.dgnmicOff;

        synthesizer.Resume();


      }
      catch (System.Exception ex)
      {
        TimeMsg("Dragon®’s " + "DgnMicBtn" +
          " failed when turning the microphone off. The error message is:" +
          Environment.NewLine +
          ex.Message, "Dragon® ERROR");
      }

    }
    static void TimeMsg( string message, string caption)
    {
      // The task is discarded, so the caller carries on without waiting for the 1500 ms delay.
      var _ = async_TimedMessage(message, caption);
    }
    static async Task async_TimedMessage(string message, string caption)
    {
      await Task.Delay(1500);

    }
    private string Get_text(RichTextBox r)
    {
      string w = "";

      // An empty box gives an empty string. Otherwise a non-empty selection wins over the whole
      // text, so selecting "abc" in "abcdef" reads only "abc".
      if ( r.TextLength == 0 )  return "";
      else
      {
        // if text is selected, read the selected text only
   
        if ( r.SelectionLength > 0 )  w= r.SelectedText;
        else  w= r.Text;
      }
      return w;
    }
  }
}
