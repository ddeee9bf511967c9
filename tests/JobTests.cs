/*
 * Drives the real dictation window through its own menu items, one test for each job, and checks
 * the effect on the boxes, the clipboard, the saved settings, the backup log and any espeak-ng or
 * xedit processes. Control state is read and changed inside Run, and anything that happens later
 * is polled with Wait. Speech tests observe the synthesizer from outside: they check that the
 * output file exists and read the process state under /proc. Quick puts short delays and a fixed
 * SK setting in place before the tests that send text to another window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dictation_speech;
using DNSTools;
using WinFormsApp1;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    /// <summary>One short test a job, each through the window's own menu items.</summary>
    public class JobTests
    {
        /// <summary>
        /// The backup log the window appends sent text to. The Transfer and Copy Only tests expect
        /// the log to end with the text on a line of its own.
        /// </summary>
        private static readonly string Log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "SP_data", "Dictation Box", "Dictation Box Backup.txt");

        /// <summary>
        /// Sets short target and pasting delays and turns SK off, so transfer tests run fast and do
        /// not depend on the SK setting an earlier test left behind.
        /// </summary>
        private static Form1 Quick()
        {
            Form1 f = Window;
            Click(f, "toolStripMenuItem30");   // Target Delay 100
            Click(f, "toolStripMenuItem32");   // Pasting Delay 50
            Turn(f, "SKtoolStripMenuItem", false);
            return f;
        }

        [Fact]
        public void Transfer_pastes_into_the_target_logs_the_text_and_minimises_when_the_boxes_are_empty()
        {
            Form1 f = Quick();
            Turn(f, "exitMinimizeToolStripMenuItem", true);
            Run(() => Box(f, 1).Text = "send this along.");
            // The target window is opened after the text is set and just before the menu item, so
            // it is the window that Transfer sends to, as the next Wait confirms.
            TextBox target = Target();
            Click(f, "transferToolStripMenuItem");
            Wait(() => target.Text.Contains("send this along."));
            Assert.Equal("send this along.", Run(() => Clipboard.GetText()));
            Wait(() => f.WindowState == FormWindowState.Minimized);
            // The box is empty after a transfer, which is why the window minimises when Exit
            // Minimize is on.
            Assert.Equal("", Run(() => Box(f, 1).Text));
            Wait(() => File.ReadAllText(Log).EndsWith(Environment.NewLine + "send this along." + Environment.NewLine));
        }

        [Fact]
        public void Transport_keeps_the_window_open_and_dictation_after_a_sentence_end_keeps_its_capital()
        {
            Form1 f = Quick();
            Run(() => Box(f, 1).Text = "the end.");
            TextBox target = Target();
            Click(f, "transportToolStripMenuItem");
            Wait(() => target.Text.Contains("the end."));
            Assert.Equal(FormWindowState.Normal, Run(() => f.WindowState));
            // The earlier transported text ended with a full stop, so new dictation keeps its
            // capital.
            Run(() => Box(f, 1).Text = "Next one");
            Assert.Equal("Next one", Run(() => Box(f, 1).Text));
        }

        [Fact]
        public void Dictation_that_continues_a_transported_sentence_starts_in_lower_case()
        {
            Form1 f = Quick();
            Run(() => Box(f, 1).Text = "and then");
            Target();
            Click(f, "transportToolStripMenuItem");
            // The transported text "and then" has no sentence end, so "We went home" is lowered to
            // "we went home" as it arrives.
            Run(() => Box(f, 1).Text = "We went home");
            Assert.Equal("we went home", Run(() => Box(f, 1).Text));
        }

        private static void Speak(Form1 f)
        {
            // Deleting the file first means the later waits on its length see only this test's
            // speech.
            File.Delete(Wav);
            // 200 copies of a 29-character sentence give 5,800 characters, enough speech to stay
            // running while the test pauses, resumes and stops it.
            Run(() => Box(f, 1).Text = string.Concat(Enumerable.Repeat("This sentence is read aloud. ", 200)));
        }

        /// <summary>The state letter of the espeak-ng process (T when stopped), or null when none runs.</summary>
        private static string Speaking()
        {
            // Pids gives 0 when no espeak-ng is found, and the check below returns null for that
            // case.
            int pid = Pids("espeak-ng").FirstOrDefault();
            string stat = Read("/proc/" + pid + "/stat");
            // /proc/<pid>/stat begins "pid (name) state"; the part after the closing parenthesis,
            // trimmed, starts with the state letter. For example, "812 (espeak-ng) T 1 ..." gives
            // "T". An empty read means the process ended between the two calls.
            return (pid == 0 || stat == "") ? null : stat.Split(')')[1].Trim().Substring(0, 1);
        }


        [Fact]
        public void Read_Pause_Resume_and_Stop_act_on_the_speech_and_the_microphone()
        {
            Form1 f = Window;
            Speak(f);
            Click(f, "readAllToolStripMenuItem");
            // The speech has begun once its file is written.
            Wait(() => File.Exists(Wav) && new FileInfo(Wav).Length > 0);
            // While text is read aloud, the microphone is switched off so the speech is not
            // dictated back into the box.
            Assert.Equal(DgnMicStateConstants.dgnmicOff, UserControl_speech.gDgnMic.MicState);
            Assert.Equal(100, Get<UserControl_speech>(f, "speech").synthesizer.Volume);
            Assert.NotNull(Speaking());
            // The microphone state is asserted at once after Pause, but the process state is
            // polled, because the stop signal takes effect asynchronously.
            Click(f, "pauseToolStripMenuItem");
            Assert.Equal(DgnMicStateConstants.dgnmicOn, UserControl_speech.gDgnMic.MicState);
            Wait(() => Speaking() == "T");
            Click(f, "resumeToolStripMenuItem");
            Assert.Equal(DgnMicStateConstants.dgnmicOff, UserControl_speech.gDgnMic.MicState);
            Wait(() => Speaking() != "T");
            Click(f, "stopToolStripMenuItem");
            // Once Stop has ended the process, the file written so far stays non-empty, as the
            // last assertion checks.
            Wait(() => Speaking() == null);
            Assert.Equal(DgnMicStateConstants.dgnmicOn, UserControl_speech.gDgnMic.MicState);
            Assert.True(new FileInfo(Wav).Length > 0);
        }

        [Fact]
        public void Transfer_Spoken_reads_first_and_transfers_on_Confirm()
        {
            Form1 f = Quick();
            Speak(f);
            Click(f, "transferSpokenToolStripMenuItem");
            // The first click starts reading and relabels the item Confirm, so the same item sends
            // the text on its second click.
            Assert.Equal("Confirm", Run(() => Get<ToolStripMenuItem>(f, "transferSpokenToolStripMenuItem").Text));
            Wait(() => File.Exists(Wav) && new FileInfo(Wav).Length > 0);
            TextBox target = Target();
            Click(f, "transferSpokenToolStripMenuItem");
            Wait(() => target.Text.Contains("This sentence is read aloud."));
            // Confirming also ends the speech, and the item gets its Transfer Spoken label back.
            Wait(() => Speaking() == null);
            Assert.Equal("Transfer Spoken", Run(() => Get<ToolStripMenuItem>(f, "transferSpokenToolStripMenuItem").Text));
        }

        [Fact]
        public void Speech_Configure_saves_the_voice_and_rate_that_the_next_Read_uses()
        {
            Form1 f = Window;
            Click(f, "configureToolStripMenuItem1");
            // Form2 is the speech Configure dialog; it has one combo box for the voice, one number
            // box for the rate and one button that saves them.
            ComboBox voice = Find<Dictation_Test.Form2, ComboBox>();
            NumericUpDown rate = Find<Dictation_Test.Form2, NumericUpDown>();
            Run(() =>
            {
                voice.SelectedIndex = 2;
                rate.Value = 5;
                All(voice.FindForm()).OfType<Button>().Single().PerformClick();
            });
            Speak(f);
            Click(f, "readAllToolStripMenuItem");
            UserControl_speech speech = Get<UserControl_speech>(f, "speech");
            Assert.Equal(2, speech.Voice);
            Assert.Equal(5, speech.synthesizer.Rate);
            // Stops the long speech, so it does not run on into the tests that follow.
            Click(f, "stopToolStripMenuItem");
        }

        [Fact]
        public void Edit_selects_copies_undoes_and_redoes_in_the_active_box()
        {
            Form1 f = Window;
            Run(() =>
            {
                Box(f, 1).Text = "alpha beta";
                // Clearing the undo history makes Undo go back to "alpha beta" and not to the
                // empty box the text replaced.
                Box(f, 1).ClearUndo();
            });
            Click(f, "selectAllToolStripMenuItem");
            Click(f, "copyToolStripMenuItem");
            Assert.Equal("alpha beta", Run(() => Clipboard.GetText()));
            // After Select All, the whole text is selected, so typing "gamma" replaces all of it.
            Run(() => Box(f, 1).SelectedText = "gamma");
            Click(f, "undoToolStripMenuItem1");
            Assert.Equal("alpha beta", Run(() => Box(f, 1).Text));
            Click(f, "redoToolStripMenuItem");
            Assert.Equal("gamma", Run(() => Box(f, 1).Text));
            Run(() => Box(f, 1).Text = "");
            // Copy All on an empty box leaves the clipboard as it was, so "alpha beta" is still
            // there.
            Click(f, "copyAllToolStripMenuItem");
            Assert.Equal("alpha beta", Run(() => Clipboard.GetText()));
            Run(() => Box(f, 1).Text = "whole text");
            Click(f, "copyAllToolStripMenuItem");
            Assert.Equal("whole text", Run(() => Clipboard.GetText()));
        }

        [Fact]
        public void Cancel_clears_minimises_and_puts_back_the_kept_clipboard()
        {
            Form1 f = Window;
            Turn(f, "keepPreviousClipboardToolStripMenuItem", true);
            // The first Cancel starts from an empty box; the window is then restored so that the
            // second Cancel's minimise can be seen.
            Click(f, "cancelToolStripMenuItem");
            Run(() => f.WindowState = FormWindowState.Normal);
            Run(() => Clipboard.SetText("from before"));
            Run(() => Box(f, 1).Text = "dictated");
            // The clipboard changes both before and after the dictation, and Cancel restores only
            // the value from before it, so the kept copy is the clipboard as it stood when the
            // text went in.
            Run(() => Clipboard.SetText("changed since"));
            Click(f, "cancelToolStripMenuItem");
            Assert.Equal("", Run(() => Box(f, 1).Text));
            Wait(() => f.WindowState == FormWindowState.Minimized);
            Assert.Equal("from before", Run(() => Clipboard.GetText()));
        }

        [Fact]
        public void Minimize_keeps_the_text()
        {
            Form1 f = Window;
            Run(() => Box(f, 1).Text = "kept");
            Click(f, "minimizeToolStripMenuItem");
            Wait(() => f.WindowState == FormWindowState.Minimized);
            Assert.Equal("kept", Run(() => Box(f, 1).Text));
        }

        [Fact]
        public void Exit_closes_the_window_and_saves_its_place()
        {
            Form1 f = Window;
            Run(() => f.Location = new Point(40, 30));
            Click(f, "exitToolStripMenuItem");
            Assert.True(Run(() => f.IsDisposed));
            // Exit saves the window's position before the form is disposed.
            Assert.Equal(new Point(40, 30), Settings["Location"]);
        }

        [Fact]
        public void Leaving_for_another_window_and_Last_Active_show_its_title()
        {
            Form1 f = Window;
            Target();
            Wait(() => Get<Label>(f, "label1").Text == "Target window");
            // Clearing the label first shows that Last Active writes the title again and did not
            // just leave it in place.
            Run(() => Get<Label>(f, "label1").Text = "");
            Click(f, "lastActiveToolStripMenuItem");
            Assert.Equal("Target window", Run(() => Get<Label>(f, "label1").Text));
        }

        [Fact]
        public void Sticky_ends_when_its_window_is_not_a_main_window()
        {
            // Under Mono no process has a main window handle, so sticky mode ends at its first look.
            Form1 f = Window;
            Click(f, "StickytoolStripMenuItem1");
            Assert.Equal(Color.LightPink, Run(() => Get<ToolStripMenuItem>(f, "StickytoolStripMenuItem1").BackColor));
            Assert.Equal("", Run(() => Get<Label>(f, "label1").Text));
        }

        [Fact]
        public void Dual_shows_box_2_and_off_moves_its_text_into_box_1()
        {
            Form1 f = Window;
            // Turn sets the Dual toggle on, which uncollapses the second panel.
            Turn(f, "toolStripMenuItem1", true);
            Assert.False(Run(() => Get<SplitContainer>(f, "splitContainer1").Panel2Collapsed));
            // Makes the second box active, so that its text can be typed into before Dual is
            // turned off.
            Click(f, "boxToolStripMenuItem");
            Run(() => Box(f, 2).Text = "second");
            Run(() => Box(f, 1).Text = "first");
            Click(f, "toolStripMenuItem1");
            Assert.True(Run(() => Get<SplitContainer>(f, "splitContainer1").Panel2Collapsed));
            // Turning Dual off appends box 2's text to box 1 on a new line: "first" and "second"
            // become "first", a line break, then "second".
            Assert.Equal("first" + Environment.NewLine + "second", Run(() => Box(f, 1).Text));
            Assert.Equal(false, Settings["dual"]);
        }

        [Fact]
        public void Font_Expand_and_Contract_change_the_active_box_by_three_points()
        {
            Form1 f = Window;
            float size = Run(() => Box(f, 1).Font.Size);
            Click(f, "expandToolStripMenuItem");
            Assert.Equal(size + 3, Run(() => Box(f, 1).Font.Size));
            // The saved size is truncated to whole points, as FontSize is an int setting.
            Assert.Equal((int)(size + 3), Settings["FontSize"]);
            Click(f, "contractToolStripMenuItem");
            Assert.Equal(size, Run(() => Box(f, 1).Font.Size));
        }

        [Fact]
        public void Font_Change_applies_a_family_and_size_that_a_restart_keeps()
        {
            Form1 f = Window;
            Click(f, "changeToolStripMenuItem");
            ComboBox family = Find<Friendly_font, ComboBox>();
            // A family different from the current one is chosen, so the assertion below can only
            // pass if the change was applied.
            string name = Run(() => family.Items.Cast<string>().First(n => n != Box(f, 1).Font.Name));
            Run(() =>
            {
                family.SelectedItem = name;
                All(family.FindForm()).OfType<NumericUpDown>().Single().Value = 20;
                All(family.FindForm()).OfType<Button>().Single().PerformClick();
                // The dialog is closed by hand after Apply, because the button applies the choice
                // and does not close the dialog.
                family.FindForm().Close();
            });
            Assert.Equal(name, Run(() => Box(f, 1).Font.Name));
            // A newly built window reads its font from the saved settings, which stands for a
            // restart without closing the window under test.
            Font restarted = Run(() => Get<Font>(new Form1(), "Current_Font"));
            Assert.Equal(name, restarted.Name);
            Assert.Equal(20, restarted.Size);
        }

        [Fact]
        public void The_style_strip_sets_and_clears_styles_on_the_selection()
        {
            Form1 f = Window;
            Run(() =>
            {
                Box(f, 1).Text = "plain bold";
                // Selects "bold", characters 6 to 9, so the styles apply only there.
                Box(f, 1).Select(6, 4);
            });
            Click(f, "boldToolStripMenuItem1");
            Click(f, "underlineToolStripMenuItem1");
            Assert.Equal(FontStyle.Bold | FontStyle.Underline, Run(() => Box(f, 1).SelectionFont.Style));
            // This item clears bold and leaves underline on the same selection.
            Click(f, "toolStripMenuItem16");
            Assert.Equal(FontStyle.Underline, Run(() => Box(f, 1).SelectionFont.Style));
            Run(() => Box(f, 1).Select(0, 5));
            // "plain" was never selected, so it stays regular.
            Assert.Equal(FontStyle.Regular, Run(() => Box(f, 1).SelectionFont.Style));
        }

        [Fact]
        public void View_sets_translucency_transparency_and_opacity()
        {
            Form1 f = Window;
            Click(f, "toolStripMenuItem6");
            Assert.Equal(0.5, Run(() => f.Opacity), 2);
            Assert.Equal(0.5, (double)Settings["Trans"], 2);
            Color theme = Run(() => Box(f, 1).BackColor);
            Click(f, "transparentToolStripMenuItem");
            // Transparent paints the box in the form's TransparencyKey, so that area shows
            // through.
            Assert.Equal(Run(() => f.TransparencyKey), Run(() => Box(f, 1).BackColor));
            Click(f, "opaqueToolStripMenuItem");
            Assert.Equal(1.0, Run(() => f.Opacity));
            // Opaque restores both full opacity and the theme's own background, which was noted
            // before.
            Assert.Equal(theme, Run(() => Box(f, 1).BackColor));
            Assert.Equal(1.0, Settings["Trans"]);
        }

        [Fact]
        public void Visually_Impaired_enlarges_fonts_and_window_and_a_restart_keeps_it()
        {
            Form1 f = Window;
            Click(f, "visuallyImpairedToolStripMenuItem");
            Assert.Equal(45, Run(() => Box(f, 1).Font.Size));
            Assert.Equal(30, Run(() => Get<MenuStrip>(f, "menuStrip1").Font.Size));
            // The window is sized to the working area of the screen it is on, not to the whole
            // screen.
            Assert.Equal(Run(() => Screen.FromControl(f).WorkingArea.Size), Run(() => f.Size));
            Run(() => f.Close());
            // Window gives a new form after the old one is closed, and that form must pick the VI
            // state up from the saved settings.
            Form1 again = Window;
            Assert.True(Get<bool>(again, "VI"));
            Assert.Equal(45, Run(() => Box(again, 1).Font.Size));
            Assert.Equal(30, Run(() => Get<MenuStrip>(again, "menuStrip1").Font.Size));
            Assert.Equal(Color.LightGreen, Run(() => Get<ToolStripMenuItem>(again, "visuallyImpairedToolStripMenuItem").BackColor));
            Click(again, "visuallyImpairedToolStripMenuItem");
            // Turning VI off returns to 12 and 10, the factory values of FontSize and menu_size.
            Assert.Equal(12, Run(() => Box(again, 1).Font.Size));
            Assert.Equal(10, Run(() => Get<MenuStrip>(again, "menuStrip1").Font.Size));
        }

        [Fact]
        public void High_Contrast_switches_between_the_high_contrast_and_silver_themes()
        {
            Form1 f = Window;
            Click(f, "highContrastToolStripMenuItem");
            Assert.Equal(Color.Black, Run(() => Box(f, 1).BackColor));
            Assert.Equal(Color.White, Run(() => Box(f, 1).ForeColor));
            Assert.Equal(6, Settings["Theme"]);
            Assert.Equal(true, Settings["HC"]);
            Click(f, "highContrastToolStripMenuItem");
            Assert.Equal(Color.Silver, Run(() => f.BackColor));
            Assert.Equal(false, Settings["HC"]);
        }

        [Fact]
        public void Colour_themes_paint_the_window_and_are_saved()
        {
            Form1 f = Window;
            Click(f, "legacyToolStripMenuItem");
            Assert.Equal(Color.SteelBlue, Run(() => f.BackColor));
            Assert.Equal(Color.SteelBlue, Run(() => Get<MenuStrip>(f, "menuStrip2").BackColor));
            Assert.Equal(Color.Aquamarine, Run(() => Get<StatusStrip>(f, "statusStrip1").BackColor));
            Assert.Equal(0, Settings["Theme"]);
            Click(f, "antiHeadacheToolStripMenuItem");
            Assert.Equal(Color.Silver, Run(() => Box(f, 1).ForeColor));
            Assert.Equal(4, Settings["Theme"]);
        }

        [Fact]
        public void Choose_Colors_takes_a_background_and_a_text_colour()
        {
            Form1 f = Window;
            ToolStripMenuItem item = Run(() => Get<ToolStripMenuItem>(f, "chooseColorsToolStripMenuItem"));
            // BeginInvoke posts the click, so the modal colour dialogs it opens do not block this
            // thread, which must answer them.
            Run(() => f.BeginInvoke((Action)item.PerformClick));
            foreach (Color chosen in new[] { Color.Navy, Color.Yellow })
            {
                // Both dialogs are titled Color; the first sets the background and the second sets
                // the text colour.
                Wait(() => Application.OpenForms.Cast<Form>().Any(w => w.Text == "Color"));
                Run(() =>
                {
                    // The dialog window holds its ColorDialog in a private field of type
                    // CommonDialog. Setting Color there and then pressing OK gives the result a
                    // user's pick would.
                    Form dialog = Application.OpenForms.Cast<Form>().First(w => w.Text == "Color");
                    ((ColorDialog)dialog.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .First(d => d.FieldType == typeof(CommonDialog)).GetValue(dialog)).Color = chosen;
                    All(dialog).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                });
                // Gives the first dialog time to close, so that the next Wait does not find it
                // still open and answer it twice.
                Thread.Sleep(200);
            }
            Wait(() => (bool)Settings["custom"]);
            Assert.Equal(9, Settings["Theme"]);
            // ToArgb is compared, because a colour returned by the dialog may be unnamed, and an
            // unnamed colour is not equal to the named Navy even with the same ARGB value.
            Assert.Equal(Color.Navy.ToArgb(), Run(() => f.BackColor.ToArgb()));
            Assert.Equal(Color.Navy.ToArgb(), Run(() => Box(f, 1).BackColor.ToArgb()));
            Assert.Equal(Color.Yellow.ToArgb(), Run(() => Box(f, 1).ForeColor.ToArgb()));
        }

        [Fact]
        public void Each_Configure_toggle_flips_its_colour_and_setting()
        {
            Form1 f = Window;
            var toggles = new[]
            {
                ("exitMinimizeToolStripMenuItem", "min_exit"), ("alwaysLowercaseToolStripMenuItem", "always_low"),
                ("keepPreviousClipboardToolStripMenuItem", "keepClip"), ("programmingOptionsToolStripMenuItem", "programming"),
                ("enableTabToolStripMenuItem", "accept_tab"), ("windowsPastingToolStripMenuItem", "paste"),
                ("SKtoolStripMenuItem", "SK"), ("withholdToolStripMenuItem", "withhold"), ("showMenuToolStripMenuItem", "font_strip"),
            };
            foreach (var (item, setting) in toggles)
            {
                // Each toggle is clicked twice, so it ends as it began and later toggles and tests
                // see the same state.
                for (int twice = 0; twice < 2; twice++)
                {
                    bool before = (bool)Settings[setting];
                    Click(f, item);
                    Assert.Equal(!before, Settings[setting]);
                    // A toggle turned from false to true shows LightGreen, and one turned from
                    // true to false shows LightPink.
                    Assert.Equal(before ? Color.LightPink : Color.LightGreen, Run(() => Get<ToolStripMenuItem>(f, item).BackColor));
                }
            }
            Turn(f, "programmingOptionsToolStripMenuItem", true);
            Assert.True(Run(() => Get<ToolStripMenuItem>(f, "camelToolStripMenuItem").Available));
        }

        [Fact]
        public void The_speed_and_delay_items_set_and_mark_their_value()
        {
            Form1 f = Window;
            Click(f, "toolStripMenuItem19");
            Click(f, "toolStripMenuItem23");
            Click(f, "toolStripMenuItem28");
            Assert.Equal(150, Settings["SendKeys_speed"]);
            Assert.Equal(1400, Settings["delay_speed"]);
            Assert.Equal(1000, Settings["pasting_delay"]);
            Assert.Equal(1400, Get<int>(f, "Delay_speed"));
            foreach (string item in new[] { "toolStripMenuItem19", "toolStripMenuItem23", "toolStripMenuItem28" })
            {
                Assert.Equal(Color.LightGreen, Run(() => Get<ToolStripMenuItem>(f, item).BackColor));
            }
            // An item of the same group that was not chosen stays LightPink.
            Assert.Equal(Color.LightPink, Run(() => Get<ToolStripMenuItem>(f, "toolStripMenuItem13").BackColor));
        }

        [Fact]
        public void Save_and_Load_Configuration_ask_first_and_only_Yes_loads_and_restarts()
        {
            Form1 f = Window;
            Click(f, "legacyToolStripMenuItem");
            // Saves the Legacy theme (0). Minimal (5) is then applied, so a load shows up as Theme
            // going back to 0.
            Click(f, "saveConfigurationToolStripMenuItem");
            Click(f, "minimalToolStripMenuItem");
            Run(() => Box(f, 1).Text = "unsaved dictation");
            // The box holds unsaved text, so Load first asks for confirmation; answering No must
            // leave Minimal in place.
            Held held = Hold(() => Get<ToolStripMenuItem>(f, "loadConfigurationToolStripMenuItem").PerformClick());
            Button no = Find<Dictation_core.Messages, Button>();
            Run(() => All(no.FindForm()).OfType<Button>().First(b => b.Text == "No").PerformClick());
            Assert.Equal(5, Settings["Theme"]);
            // The second attempt has the unsaved text in box 2 only, and the question must still
            // be asked.
            Run(() => { Box(f, 1).Text = ""; Box(f, 2).Text = "unsaved second box"; });
            Hold(() => Get<ToolStripMenuItem>(f, "loadConfigurationToolStripMenuItem").PerformClick());
            // The newest Messages window is the second question; the first was closed by its No.
            Button yes = Run(() => All(Application.OpenForms.OfType<Dictation_core.Messages>().Last()).OfType<Button>().First(b => b.Text == "Yes"));
            held = Hold(() => yes.PerformClick());
            Assert.Equal(0, Settings["Theme"]);
            // Posts reaching 1 is taken as the single restart that Yes requests.
            Wait(() => held.Posts == 1);
        }

        [Fact]
        public void Reset_goes_back_to_the_factory_settings_and_restarts()
        {
            Form1 f = Window;
            Click(f, "legacyToolStripMenuItem");
            // Both the theme and a delay are changed first, so Reset has values to put back: Theme
            // 3 and delay 500.
            Click(f, "toolStripMenuItem21");
            Held held = Hold(() => Get<ToolStripMenuItem>(f, "resetToolStripMenuItem").PerformClick());
            Assert.Equal(3, Settings["Theme"]);
            Assert.Equal(500, Settings["delay_speed"]);
            Wait(() => held.Posts == 1);
        }

        [Fact]
        public void Case_items_change_the_selection_or_the_whole_box_and_Undo_brings_it_back()
        {
            Form1 f = Window;
            // With Always Lowercase off, upper-case results are not lowered again. With
            // Programming Options on, the camel, pascal, snake, kebab and function items are
            // available.
            Turn(f, "alwaysLowercaseToolStripMenuItem", false);
            Turn(f, "programmingOptionsToolStripMenuItem", true);
            var cases = new[]
            {
                ("lowerToolStripMenuItem", "hello BIG World", "hello big world"),
                ("upperToolStripMenuItem", "hello big world", "HELLO BIG WORLD"),
                ("camelToolStripMenuItem", "hello big world", "helloBigWorld"),
                ("pascalToolStripMenuItem", "hello big world", "HelloBigWorld"),
                ("snakeToolStripMenuItem", "hello big world", "hello_big_world"),
                ("kebabToolStripMenuItem", "hello big world", "hello-big-world"),
                ("completeFunctionToolStripMenuItem", "name", "name() {}"),
                ("completeFunctionPythonToolStripMenuItem", "name", "name():"),
            };
            // With nothing selected, each item changes the whole box, and Undo must bring back the
            // exact text from before.
            foreach (var (item, text, changed) in cases)
            {
                Run(() => Box(f, 1).Text = text);
                Click(f, item);
                Assert.Equal(changed, Run(() => Box(f, 1).Text));
                Click(f, "undoToolStripMenuItem");
                Assert.Equal(text, Run(() => Box(f, 1).Text));
            }
            Run(() =>
            {
                Box(f, 1).Text = "keep this upper";
                // Selects "this", characters 5 to 8, so only that word becomes upper case.
                Box(f, 1).Select(5, 4);
            });
            Click(f, "upperToolStripMenuItem");
            Assert.Equal("keep THIS upper", Run(() => Box(f, 1).Text));
        }

        [Fact]
        public void Compress_and_Concatenate_remove_spaces_and_leave_an_empty_box_as_it_is()
        {
            Form1 f = Window;
            Run(() => Box(f, 1).Text = "a  lot   of space");
            Click(f, "compressToolStripMenuItem");
            // Compress cuts each run of spaces to one: "a  lot   of space" becomes "a lot of
            // space". Concatenate then removes every space.
            Assert.Equal("a lot of space", Run(() => Box(f, 1).Text));
            Click(f, "concatenateToolStripMenuItem");
            Assert.Equal("alotofspace", Run(() => Box(f, 1).Text));
            Run(() => Box(f, 1).Text = "");
            Click(f, "compressToolStripMenuItem");
            Click(f, "concatenateToolStripMenuItem");
            // An empty box stays empty and raises no error for either item.
            Assert.Equal("", Run(() => Box(f, 1).Text));
        }

        [Fact]
        public void Copy_Only_puts_the_text_on_the_clipboard_and_in_the_log()
        {
            Form1 f = Window;
            Run(() => Box(f, 1).Text = "copy me only");
            Click(f, "copyOnlyToolStripMenuItem");
            Assert.Equal("copy me only", Run(() => Clipboard.GetText()));
            Assert.Equal("copy me only", Run(() => Box(f, 1).Text));
            // The box is left as it was; only the clipboard and the log change.
            Assert.EndsWith(Environment.NewLine + "copy me only" + Environment.NewLine, File.ReadAllText(Log));
        }

        [Fact]
        public void Get_Text_copies_from_the_previous_window_into_the_box_at_its_cursor()
        {
            Form1 f = Quick();
            Run(() =>
            {
                Box(f, 1).Text = "one two";
                // Places the cursor after "one ", between the two words.
                Box(f, 1).Select(4, 0);
            });
            // The read-only target holds "picked ", which Get Text copies to the clipboard and
            // inserts at the box's cursor, giving "one picked two".
            Target("picked ", readOnly: true);
            Click(f, "getTextToolStripMenuItem1");
            Assert.Equal("picked ", Run(() => Clipboard.GetText()));
            Assert.Equal("one picked two", Run(() => Box(f, 1).Text));
        }

        [Fact]
        public void To_Notepad_opens_the_text_in_a_notepad_window()
        {
            Form1 f = Window;
            Run(() => Box(f, 1).Text = "for notepad");
            Click(f, "toNotepadToolStripMenuItem");
            // The text is written to a temporary file, and an xedit process is started with that
            // file in its command line. Arguments in /proc cmdline are separated by NUL
            // characters, but Contains still finds the name.
            Wait(() => Pids("xedit").Any(pid => Read("/proc/" + pid + "/cmdline").Contains("Dictation Box Notepad.txt")));
            Assert.Equal("for notepad", File.ReadAllText(Path.Combine(Path.GetTempPath(), "Dictation Box Notepad.txt")));
        }
    }
}
