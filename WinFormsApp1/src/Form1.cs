/*
 * Sets up the dictation form from saved settings. It then moves text typed into one of its two
 * rich text boxes into the window that was in use before. The text is cut to the clipboard, focus
 * goes back to the earlier window, and the text is pasted with Ctrl+V or typed one character at a
 * time through SendKeys. Active_box picks the box to transfer. Sticky chooses whether to return to
 * the saved ActHandle or to cycle with Alt+Esc. Delay_speed, Pasting_Delay and SendKeys_speed set
 * the fixed waits between steps. More_left decides whether the form closes, recovers focus or
 * stays. My_initialization must run first, because _Close reads ff. storeClip saves the clipboard
 * once per session, and _Close restores it and resets that session.
 */
using System.Runtime.InteropServices;
using Dictation_Test.Properties;

namespace WinFormsApp1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads each persisted setting into its field, builds the theme table and marks on/off
        /// menu items green or pink. Themes and custom colors are set before Friendly_font is
        /// constructed, so it is created with the chosen theme index.
        /// </summary>
        private void My_initialization()
        {
            toolStripStatusLabel1.Text = "Ver. 8.1.34";

            sameFont = false;

            // A stored delay below 10 ms, including an unset 0, falls back to 500 ms. For example,
            // a stored 5 becomes 500, while a stored 10 is kept. Pasting_Delay below uses the same
            // rule.
            Delay_speed = Settings.Default.delay_speed;
            if (Delay_speed < 10)
            {
                Delay_speed = 500;
            }
            Pasting_Delay = Settings.Default.pasting_delay;
            if (Pasting_Delay < 10)
            {
                Pasting_Delay = 500;
            }
            // One Font object is shared by both boxes so they always match, while menus get their
            // own font and size from separate settings.
            font_name = Settings.Default.fontStyle;
            Font_size = Settings.Default.FontSize;
            Current_Font = new Font(font_name, Font_size);
            richTextBox1.Font = Current_Font;
            richTextBox2.Font = Current_Font;
            MenuFont = new Font(Settings.Default.menu_font, Settings.Default.menu_size);

            // Each theme entry gets an id equal to its array index, plus colour pairs for the form
            // (Bg/Fg), text boxes (tBg/tFg), menus (mBg/mFg) and the sB/sF pair; nine entries,
            // indices 0 to 8, are filled.
            themes[0].id = 0;
            themes[0].name = "Legacy color";
            themes[0].Bg = Color.SteelBlue;
            themes[0].Fg = Color.White;
            themes[0].tBg = Color.White;
            themes[0].tFg = Color.Black;
            themes[0].mBg = Color.SteelBlue;
            themes[0].mFg = Color.White;
            themes[0].sB = Color.Aquamarine;
            themes[0].sF = Color.Black;

            themes[1].id = 1;
            themes[1].name = "Light";
            themes[1].Bg = Color.LightGray;
            themes[1].Fg = Color.Black;
            themes[1].tBg = Color.White;
            themes[1].tFg = Color.Black;
            themes[1].mBg = Color.LightGray;
            themes[1].mFg = Color.Black;
            themes[1].sB = Color.Aquamarine;
            themes[1].sF = Color.Black;

            themes[2].id = 2;
            themes[2].name = "Medium";
            themes[2].Bg = Color.Gray;
            themes[2].Fg = Color.Black;
            themes[2].tBg = Color.WhiteSmoke;
            themes[2].tFg = Color.Black;
            themes[2].mBg = Color.Gray;
            themes[2].mFg = Color.White;
            themes[2].sB = Color.Aquamarine;
            themes[2].sF = Color.Black;
           
            themes[3].id = 3;
            themes[3].name = "Silver";
            themes[3].Bg = Color.Silver;
            themes[3].Fg = Color.Black;
            themes[3].tBg = Color.White;
            themes[3].tFg = Color.Black;
            themes[3].mBg = Color.Silver;
            themes[3].mFg = Color.Black;
            themes[3].sB = Color.Aquamarine;
            themes[3].sF = Color.Black;

            themes[4].id = 4;
            themes[4].name = "Anti-Headache";
            themes[4].Bg = Color.Black;
            themes[4].Fg = Color.Silver;
            themes[4].tBg = Color.Black;
            themes[4].tFg = Color.Silver;
            themes[4].mBg = Color.Black;
            themes[4].mFg = Color.Silver;
            themes[4].sB = Color.Brown;
            themes[4].sF = Color.Silver;
            
            themes[5].id = 5;
            themes[5].name = "Minimal";
            themes[5].Bg = Color.White;
            themes[5].Fg = Color.Black;
            themes[5].tBg = Color.White;
            themes[5].tFg = Color.Black;
            themes[5].mBg = Color.White;
            themes[5].mFg = Color.Black;
            themes[5].sB = Color.Aquamarine;
            themes[5].sF = Color.Black;

            themes[6].id = 6;
            themes[6].name = "high contrast";
            themes[6].Bg = Color.Black;
            themes[6].Fg = Color.White;
            themes[6].tBg = Color.Black;
            themes[6].tFg = Color.White;
            themes[6].mBg = Color.Black;
            themes[6].mFg = Color.White;
            themes[6].sB = Color.LightGray;
            themes[6].sF = Color.White;

            themes[7].id = 7;
            themes[7].name = "visually impaired";
            themes[7].Bg = Color.Black;
            themes[7].Fg = Color.Yellow;
            themes[7].tBg = Color.Black;
            themes[7].tFg = Color.Yellow;
            themes[7].mBg = Color.Black;
            themes[7].mFg = Color.Yellow;
            themes[7].sB = Color.Black;
            themes[7].sF = Color.Yellow;

            themes[8].id = 8;
            themes[8].name = "translucent";
            themes[8].Bg = Color.LightGray;
            themes[8].Fg = Color.Yellow;   // Not A Typo!
            themes[8].tBg = Color.White;
            themes[8].tFg = Color.Black;
            themes[8].mBg = Color.White;
            themes[8].mFg = Color.Black;
            themes[8].sB = Color.LightGray;
            themes[8].sF = Color.Yellow;  // Not A Typo!

            // Sentence-ending marks are stored both bare and followed by a newline, and "etc." is
            // kept separately as a special case.
            punctuation.Add(".");
            punctuation.Add(".\n");
            punctuation.Add("?\n");
            punctuation.Add("?");
            punctuation.Add("!\n");
            punctuation.Add("!");

            special_case.Add("etc.");

            // Starts as though the previous transfer ended on a newline, so the first transfer is
            // treated as the start of a line.
            last_character_nl= true;

            // With Dual off, the second panel is collapsed and its menu item hidden, leaving one
            // box. With Dual on, the saved splitter distance is reused unless it is negative.
            Dual = Settings.Default.dual;
            if (!Dual)
            {
                toolStripMenuItem1.BackColor = Color.LightPink;
                splitContainer1.Panel2Collapsed = true;
                boxToolStripMenuItem.Visible = false;
            }
            else
            {
                toolStripMenuItem1.BackColor = Color.LightGreen;
                splitContainer1.Panel2Collapsed = false;
                boxToolStripMenuItem.Visible = true;
                if (Settings.Default.split_distance < 0)
                {
                    // A negative saved distance means none was stored, so the split is half of the
                    // layout height minus 108; for a height of 508 that gives (508 - 108) / 2 =
                    // 200.
                    splitContainer1.SplitterDistance = (tableLayoutPanel1.Height - 108) / 2;
                }
                else
                {
                    splitContainer1.SplitterDistance = Settings.Default.split_distance;
                }
            }
            // Box 1 is made active after the panels are configured, whether or not the second box
            // is shown.
            Box1Active();
            // Emptied so that _Close restores nothing until storeClip has captured the clipboard
            // for this session.
            Hold_clip = "";
            Exit_minimize = Settings.Default.min_exit;
            if (!Exit_minimize)
            {
                exitMinimizeToolStripMenuItem.BackColor = Color.LightPink;
            }
            else
            {
                exitMinimizeToolStripMenuItem.BackColor = Color.LightGreen;
            }
            Sticky = Settings.Default.Sticky;
            Send_keys = Settings.Default.SK;
            // Only the on state is coloured here; when off, the item keeps its designer colour.
            // The withhold item below is handled the same way.
            if (Send_keys)
            {
                SKtoolStripMenuItem.BackColor=Color.LightGreen;
            }
            SendKeys_speed = Settings.Default.SendKeys_speed;
            Always_low = Settings.Default.always_low;
            keepClip= Settings.Default.keepClip;
            withhold = Settings.Default.withhold;
            if (withhold)
            {
                withholdToolStripMenuItem.BackColor = Color.LightGreen;
            }
            LC = Settings.Default.LC;
            Programming = Settings.Default.programming;
            // The Programming flag shows or hides the seven case-conversion, function-completion
            // and HTML menu items together.
            if (Programming)
            {
                programmingOptionsToolStripMenuItem.BackColor = Color.LightGreen;
                camelToolStripMenuItem.Visible = true;
                pascalToolStripMenuItem.Visible = true;
                snakeToolStripMenuItem.Visible = true;
                kebabToolStripMenuItem.Visible = true;
                completeFunctionToolStripMenuItem.Visible = true;
                completeFunctionPythonToolStripMenuItem.Visible = true;
                hTMLToolStripMenuItem.Visible = true;
            }
            else
            {
                programmingOptionsToolStripMenuItem.BackColor = Color.LightPink;
                camelToolStripMenuItem.Visible = false;
                pascalToolStripMenuItem.Visible = false;
                snakeToolStripMenuItem.Visible = false;
                kebabToolStripMenuItem.Visible = false;
                completeFunctionToolStripMenuItem.Visible = false;
                completeFunctionPythonToolStripMenuItem.Visible = false;
                hTMLToolStripMenuItem.Visible = false;
            }
            my_theme = Settings.Default.Theme;
            // Custom colours are loaded before ff is built so the font window starts with them.
            if (Settings.Default.custom)
            {
                getCustomColors();
            }
            ff = new Friendly_font(this, Current_Font, sameFont, MenuFont, my_theme);

            // Tab handling is applied to both boxes so either one behaves the same when it is
            // active.
            accept_tab = Settings.Default.accept_tab;
            if (!accept_tab)
            {
                enableTabToolStripMenuItem.BackColor = Color.LightPink;
                richTextBox1.AcceptsTab = false;
                richTextBox2.AcceptsTab = false;
            }
            else
            {
                enableTabToolStripMenuItem.BackColor = Color.LightGreen;
                richTextBox1.AcceptsTab = true;
                richTextBox2.AcceptsTab = true;
            }
            VI = Settings.Default.VI;
            HC = Settings.Default.HC;
            
            // font_strip controls whether menuStrip3 is visible, and the toggle item's text flips
            // between Show Menu and Hide Menu to offer the opposite action.
            font_strip = Settings.Default.font_strip;
            if (!font_strip)
            {
                showMenuToolStripMenuItem.BackColor = Color.LightPink;
                showMenuToolStripMenuItem.Text = "Show Menu";
                menuStrip3.Visible = false;
            }
            else
            {
                showMenuToolStripMenuItem.BackColor = Color.LightGreen;
                showMenuToolStripMenuItem.Text = "Hide Menu";
                menuStrip3.Visible = true;
            }
            // paste is later read by trans2 to choose between cutting with keystrokes and calling
            // RichTextBox.Cut.
            paste = Settings.Default.paste;
            if (!paste)
            {
                windowsPastingToolStripMenuItem.BackColor = Color.LightPink;
                windowsPastingToolStripMenuItem.Text = "Type Copy";
            }
            else
            {
                windowsPastingToolStripMenuItem.BackColor = Color.LightGreen;
                windowsPastingToolStripMenuItem.Text = "Windows Copy";
            }
          
            // Opacity is restored last from the saved Trans value.
            Opacity=Settings.Default.Trans;
        
        }
        
        /// <summary>
        /// The Session_active guard means the clipboard is captured only on the first call of a
        /// session, and _Close clears the flag. Any clipboard exception is swallowed, leaving
        /// Hold_clip empty so nothing is restored later.
        /// </summary>
        private void storeClip()
        {
            if (Session_active)
                return;

            Session_active = true;

            Hold_clip="";
            try
            {
                if (Clipboard.GetText().Length >= 0)
                {
                    Hold_clip=Clipboard.GetText();
                }
            }
            catch (System.Exception)       
            {
                
            } 
        }
        /// <summary>
        /// Resets all five speed items to pink, then greens the one matching the value. A value
        /// other than 10, 50, 100, 150 or 200 leaves every item pink.
        /// </summary>
        private void Color_sendkey(int i)
        {
            toolStripMenuItem10.BackColor = Color.LightPink;
            toolStripMenuItem17.BackColor = Color.LightPink;
            toolStripMenuItem18.BackColor = Color.LightPink;
            toolStripMenuItem19.BackColor = Color.LightPink;
            toolStripMenuItem20.BackColor = Color.LightPink;
            switch (i)
            {
                case 10:
                    toolStripMenuItem10.BackColor = Color.LightGreen;
                    break;
                case 50:
                    toolStripMenuItem17.BackColor = Color.LightGreen;
                    break;
                case 100:
                    toolStripMenuItem18.BackColor = Color.LightGreen;
                    break;
                case 150:
                    toolStripMenuItem19.BackColor = Color.LightGreen;
                    break;
                case 200:
                    toolStripMenuItem20.BackColor = Color.LightGreen;
                    break;
            }
        }
        /// <summary>
        /// Item numbers do not follow the value order: 100 maps to item 30, and 200 through 1600
        /// map to items 12 to 15 and 21 to 24. Unlisted values leave all nine items pink.
        /// </summary>
        private void Color_ad(int i)
        {
            toolStripMenuItem12.BackColor = Color.LightPink;
            toolStripMenuItem13.BackColor = Color.LightPink;
            toolStripMenuItem14.BackColor = Color.LightPink;
            toolStripMenuItem15.BackColor = Color.LightPink;
            toolStripMenuItem21.BackColor = Color.LightPink;
            toolStripMenuItem22.BackColor = Color.LightPink;
            toolStripMenuItem23.BackColor = Color.LightPink;
            toolStripMenuItem24.BackColor = Color.LightPink;
            toolStripMenuItem30.BackColor = Color.LightPink;
            switch (i)
            {
                case 100:
                    toolStripMenuItem30.BackColor = Color.LightGreen;
                    break;
                case 200:
                    toolStripMenuItem12.BackColor = Color.LightGreen;
                    break;
                case 400:
                    toolStripMenuItem13.BackColor = Color.LightGreen;
                    break;
                case 600:
                    toolStripMenuItem14.BackColor = Color.LightGreen;
                    break;
                case 800:
                    toolStripMenuItem15.BackColor = Color.LightGreen;
                    break;
                case 1000:
                    toolStripMenuItem21.BackColor = Color.LightGreen;
                    break;
                case 1200:
                    toolStripMenuItem22.BackColor = Color.LightGreen;
                    break;
                case 1400:
                    toolStripMenuItem23.BackColor = Color.LightGreen;
                    break;
                case 1600:
                    toolStripMenuItem24.BackColor = Color.LightGreen;
                    break;
            }
        }
        /// <summary>
        /// 50 and 100 map to items 32 and 31, and 400 to 1200 map to items 25 to 29. There is no
        /// item for 200, so that value leaves all seven pink.
        /// </summary>
        private void Color_pd(int i)
        {
            toolStripMenuItem25.BackColor = Color.LightPink;
            toolStripMenuItem26.BackColor = Color.LightPink;
            toolStripMenuItem27.BackColor = Color.LightPink;
            toolStripMenuItem28.BackColor = Color.LightPink;
            toolStripMenuItem29.BackColor = Color.LightPink;
            toolStripMenuItem31.BackColor = Color.LightPink;
            toolStripMenuItem32.BackColor = Color.LightPink;
            switch (i)
            {
                case 50:
                    toolStripMenuItem32.BackColor = Color.LightGreen;
                    break;
                case 100:
                    toolStripMenuItem31.BackColor = Color.LightGreen;
                    break;
                case 400:
                    toolStripMenuItem25.BackColor = Color.LightGreen;
                    break;
                case 600:
                    toolStripMenuItem26.BackColor = Color.LightGreen;
                    break;
                case 800:
                    toolStripMenuItem27.BackColor = Color.LightGreen;
                    break;
                case 1000:
                    toolStripMenuItem28.BackColor = Color.LightGreen;
                    break;
                case 1200:
                    toolStripMenuItem29.BackColor = Color.LightGreen;
                    break;
            }
        }
        /// <summary>
        /// Reads up to 256 characters of the window title. A title starting with "dictation box"
        /// returns label1's text instead, so the form never reports itself as the target. It
        /// returns null when the title is empty or cannot be read.
        /// </summary>
        private string GetActiveWindowTitle(bool refresh = true)
        {
            System.Text.StringBuilder buff = new System.Text.StringBuilder(256);
            string me= label1.Text;
            // When refresh is false the stored handle is read again without asking Windows for
            // the current foreground window.
            if (refresh)
            {
                // The foreground handle is stored in both fields, so switch_previous and later
                // non-refresh calls use the same window.
                ActHandle = GetForegroundWindow();
                lastWindowHandle = ActHandle;
            }
            if (GetWindowText(lastWindowHandle, buff, 256) > 0)
            {
                if (buff.ToString().StartsWith("dictation box"))
                {
                    return me;
                }
                return buff.ToString();
            }
            return null;
        }
        /// <summary>
        /// Only in Sticky mode with no window recorded yet: Alt+Esc moves focus to the next window.
        /// After Delay_speed it records that window's handle through GetActiveWindowTitle and shows
        /// its title in the label.
        /// </summary>
        private void Last_active(Label l)
        {
            if (Sticky)
            {
                if (lastWindowHandle.Equals(IntPtr.Zero))
                {
                    SendKeys.SendWait("%{ESC}");
                    Task.Delay(Delay_speed).Wait();
                    l.Text = GetActiveWindowTitle(true);
                }
            }
        }
        /// <summary>
        /// Fades the form almost invisible so it does not cover the target while pasting, then
        /// transfers only the active box. It then picks one of three endings: close when both boxes
        /// are empty, Recover when More_left is false but text remains, or otherwise restore
        /// opacity and stay in the background.
        /// </summary>
        private void Do_transfer()

        {
            
            // An opacity of 0.1 or lower is treated as already faded, so 1 is remembered instead
            // to avoid restoring a near-invisible form.
            if (Opacity > 0.1)
            {
                original_opacity = Opacity;
            }
            else
            {
                original_opacity = 1;
            }
            Opacity = 0.01;
            if (Active_box == 1)
            {
                if (richTextBox1.TextLength > 0)
                {
                    trans(richTextBox1);
                }
            }
            else if (Active_box == 2)
            {
                if (richTextBox2.TextLength > 0)
                {
                    trans(richTextBox2);
                }
            }
            // Example: box 1 transferred and box 2 empty leads to _Close. Box 2 still holding text
            // with More_left false leads to Recover. More_left true with text remaining goes to
            // the else branch.
            if (More_left == false || ((richTextBox1.TextLength == 0) && (richTextBox2.TextLength == 0)))
            {
                More_left = false;
                if ((richTextBox1.TextLength == 0) && (richTextBox2.TextLength == 0))
                {
                    _Close();
                }
                else
                {
                    Recover();
                }
            }
            else
            {
                // A remembered opacity below 0.2 is replaced by 1 so the form becomes visible
                // again.
                if (original_opacity < 0.2)
                {
                    original_opacity = 1;
                }
                Opacity = original_opacity;
            }
            // Reset after every transfer so the next text is treated as starting a fresh line.
            last_character_nl = true;
        }

        private void transferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Do_transfer();
        }

        /// <summary>
        /// Closes the font window if it is open. Without Exit_minimize, the form closes. With it,
        /// the form minimises, appends box 2 to box 1, writes the merged text with clearing, and
        /// runs do_closing. Either way, the saved clipboard is put back when keepClip is set, and
        /// the session flag is reset so the next storeClip captures again.
        /// </summary>
        private void _Close()
        {
           
            if (ff.Visible)
            {
                ff.Close();
            }
            if (!Exit_minimize)
            {
                Close();

            }
            else
            {
                Minimal();
                last_character_nl = true;
                if (richTextBox2.TextLength > 0)
                {
                    // Example: box 1 "a" and box 2 "b" become "a", two line breaks, then "b", so
                    // both boxes are written as one text.
                    richTextBox1.Text = richTextBox1.Text + Environment.NewLine + Environment.NewLine + richTextBox2.Text;
                }
                if (richTextBox1.TextLength > 0)
                {
                    // The write returns at its first await, so the boxes are cleared only after
                    // its short delay and only if More_left is false.
                    async_write(richTextBox1.Text, true);
                }
                do_closing(true);
               
            }
            if (keepClip && Hold_clip.Length > 0)
            {
                Clipboard.SetText(Hold_clip);
            }
            Session_active =false;
        }
        /// <summary>
        /// Does nothing when both boxes are empty. Otherwise it transfers the active box without
        /// fading the form, holds the form TopMost during the transfer, and then lets Recover
        /// refocus it.
        /// </summary>
        private void transportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((richTextBox1.TextLength > 0) || (richTextBox2.TextLength > 0))
            {
                Doing_transport = true;
                if (Opacity > 0.1)
                {
                    original_opacity = Opacity;
                }
                else
                {
                    original_opacity = 1;
                }
                TopMost = true;
                if (Active_box == 1)
                {
                    trans(richTextBox1);
                }
                else if (Active_box == 2)
                {
                    trans(richTextBox2);
                }
                Recover();
                TopMost = false;
                
            }
        }
        /// <summary>
        /// Raises the form over the target window by setting TopMost on and then off, so it comes
        /// to the front without staying above other windows. It then focuses the active box and
        /// restores the opacity that the caller saved in original_opacity.
        /// </summary>
        private void Recover()
        {
            SetForegroundWindow(Handle);
            TopMost = true;
            if (Active_box == 1)
            {
                richTextBox1.Focus();
            }
            else if (Active_box == 2)
            {
                richTextBox2.Focus();
            }
            TopMost = false;
            Opacity = original_opacity;
        }

        /// <summary>
        /// GetWindowPlacement requires length to hold the structure size before the call. Its
        /// return value is ignored, so a failed call leaves the zero-initialised structure.
        /// </summary>
        private static WINDOWPLACEMENT GetPlacement(IntPtr hWnd)
        {
            WINDOWPLACEMENT placement = new WINDOWPLACEMENT();
            placement.length = Marshal.SizeOf(placement); 
            GetWindowPlacement(hWnd, ref placement);
            return placement;
        }

        /// <summary>
        /// In Sticky mode, focus returns to the saved ActHandle; otherwise Alt+Esc moves to the
        /// next window. Both paths wait Delay_speed so the focus change settles before any
        /// keystrokes are sent.
        /// </summary>
        private void switch_previous()
        {
            if (Sticky)
            {
                WINDOWPLACEMENT w = GetPlacement(ActHandle);
                // A minimised target is restored first, since a minimised window cannot receive
                // the paste.
                if (w.showCmd == ShowWindowCommands.ShowMinimized)
                {
                    // A minimised target is restored first so that it can take the keystrokes that
                    // follow.
                    ShowWindow(ActHandle, ShowWindowCommands.Restore);
                }
                set_foreground(ActHandle);
                Task.Delay(Delay_speed).Wait();
            }
            else
            {
                SendKeys.SendWait("%{ESC}");
                Task.Delay(Delay_speed).Wait();
            }
        }
        /// <summary>
        /// lnl is true when the cut text ended in a line break, so no space is added afterwards.
        /// Without Send_keys a single Ctrl+V pastes; with it, each character is typed separately.
        /// </summary>
        private void pasteIt(bool lnl)                
        {
            switch_previous();
            string s = Clipboard.GetText();
            if (!Send_keys)
            { SendKeys.SendWait("^v"); }
            else
            {
                // Collapsing each CR/LF pair to one character means each line break is sent once
                // instead of twice.
                s = s.Replace(Environment.NewLine, "\n");
                for (int i = 0; (i < s.Length); i++)
                {
                    try
                    {
                        // A character that SendKeys rejects on its own throws, and "?" is typed in
                        // its place so the rest of the text continues.
                        SendKeys.SendWait(s[i].ToString());
                    }
                    catch (System.Exception)
                    {
                        SendKeys.SendWait("?");
                    }
                    // The wait runs after every character; 100 characters at a speed of 50 ms add
                    // about 5 seconds.
                    Task.Delay(SendKeys_speed).Wait();
                }
                
            }
            
            // When the text did not end in a line break, a space is typed so the next dictated
            // phrase does not run into this one.
            if (!lnl)
            {
                SendKeys.SendWait(" ");
                s = s + " ";
            }
        }
        /// <summary>
        /// With sel, the current selection is cut, extended by one when the character right after
        /// it is a space. For example, in "hi there" with "hi" selected (start 0, length 2),
        /// Substring(0, 3) is "hi ", so "hi " is cut. When the selection reaches the end, Substring
        /// throws and the selection is left as it was. Without sel, everything is cut. After 200 ms
        /// the clipboard text is returned.
        /// </summary>
        private string Cut_mode(bool sel,RichTextBox r)
        {
            if (sel)
            {
                try
                {
                    string s= r.Text.Substring(r.SelectionStart, r.SelectionLength+1);
                    if (s.EndsWith(" "))
                    {
                        r.SelectionLength = r.SelectionLength + 1;
                    }
                } catch (Exception)
                {

                }
            }
            else
            {
                r.SelectAll();
            }
            r.Cut();
            Task.Delay(200).Wait();
            return Clipboard.GetText();
        }
        /// <summary>
        /// Reports whether the cut text ends in \n or \r. It only ever sets last_character_nl to
        /// true and never back to false. Empty text gives false, and check_last still receives the
        /// text.
        /// </summary>
        private bool cutText(bool sel,RichTextBox r)
        {
            string s;
            bool lnl=false;
            char[] charsToCheck = { '\n', '\r' };
            
            s = Cut_mode(sel, r);
            if ((s.Length > 0) && charsToCheck.Contains(s[s.Length-1]))
            {
                    lnl = true;
                    last_character_nl = lnl;
            }
            check_last(s);
            
            return lnl;
        }
        private void trans(RichTextBox r)                        // if last_character_nl is true the string is transfered as is else add a space to the end of the string
        {                                                        // This function is used for workflows 1,2, and 3.
            if (r.TextLength == 0)                                // No text so nothing to cut and paste
            {                                                    // This is safe guard.
                return;
            }
            // The text is kept before cutting, since the cut empties the box, and it is what gets
            // written out at the end.
            string s = r.Text;
            bool lnl= cutText(false,r);      // cut all text                                                  
            Task.Delay(Delay_speed).Wait();                      
            // When the cut put no text on the clipboard, the paste is skipped, but the form is
            // still refocused and the text written.
            if (Clipboard.ContainsText())    // return focus then paste
            {
                pasteIt(lnl);
                Task.Delay(Pasting_Delay).Wait();
                // Left then Delete removes the last pasted character. For example, "Hello."
                // becomes "Hello" with the cursor at its end.
                if (withhold)
                {
                    SendKeys.Send("{LEFT}{DEL}");
                }
            }   
            SetForegroundWindow(Handle);     // Set Dictation box active again.
            async_write(s, false);           // Write text to file.      false = don't clear box
        }
        /* This function is used for workflows 1a, 2a and 3a.
        */
        private void trans2(RichTextBox r)
        {
            if (r.TextLength == 0)
            {
                // No text so nothing to cut and paste
                return;
            }
            
            string txt_orig = r.Text;              // Keep for writing

            // check_last sees the whole box text before any cut, even when only a selection is cut
            // afterwards.
            check_last(txt_orig);
            
            // The box must have focus so that Ctrl+A and Ctrl+X in paste mode act on it.
            r.Focus();
            if (r.SelectionLength == 0)
            {       // select all text and cut it
                if (paste)
                {
                    SendKeys.SendWait("^a");
                    SendKeys.SendWait("^x");
                    Task.Delay(150).Wait();
                }
                else
                {
                    r.SelectionStart = 0;
                    r.SelectionLength = r.TextLength;
                    r.Cut();
                }
            }
            else
            {       // cut selected text
                if (paste)
                {
                    SendKeys.SendWait("^x");
                }
                else
                {
                    r.Cut();                
                }
                Task.Delay(150).Wait();
            }
            // The clipboard now holds what was cut, and that text is written to the file.
            string txt_out = Clipboard.GetText();
           
            switch_previous();
            if (!Send_keys)
            {
                SendKeys.SendWait("^v");
                // The paste gets Pasting_Delay plus 400 ms; with 500 that is 900 ms before the box
                // may be cleared.
                Task.Delay(Pasting_Delay + 400).Wait();
                if (!More_left)
                {
                    r.Text = "";            // User replacing text typed with a different single selection, just delete it.
                }              
            }
            else
            {
                // In typing mode the saved full text is typed, with each CR/LF pair collapsed to
                // one character as in pasteIt.
                string outText = txt_orig.Replace(Environment.NewLine, "\n");
                for (int i = 0; (i < outText.Length); i++)
                {
                    try
                    {
                        SendKeys.SendWait(outText[i].ToString());
                    }
                    catch (System.Exception)
                    {
                        // Each character is first sent plain. If SendKeys throws, special
                        // characters are resent in braces, the form that SendKeys types literally;
                        // for example '+' becomes "{+}". Any other rejected character becomes "?".
                        if (outText[i] == ')')
                        {
                            SendKeys.SendWait("{)}");
                        }
                        else if (outText[i] == '(')
                        {
                            SendKeys.SendWait("{(}");
                        }
                        else if (outText[i] == '}')
                        {
                            SendKeys.SendWait("{}}");
                        }
                        else if (outText[i] == '{')
                        {
                            SendKeys.SendWait("{{}");
                        }
                        else if (outText[i] == '+')
                        {
                            SendKeys.SendWait("{+}");
                        }
                        else if (outText[i] == '^')
                        {
                            SendKeys.SendWait("{^}");
                        }
                        else if (outText[i] == '%')
                        {
                            SendKeys.SendWait("{%}");
                        }
                        else if (outText[i] == '~')
                        {
                            SendKeys.SendWait("{~}");
                        }
                        else if (outText[i] == '[')
                        {
                            SendKeys.SendWait("{[}");
                        }
                        else if (outText[i] == ']')
                        {
                            SendKeys.SendWait("{]}");
                        }
                        else
                        {
                            SendKeys.SendWait("?");
                        }
                    }
                    // Sleep blocks the UI thread between characters, the same as the
                    // Task.Delay(...).Wait() pauses elsewhere.
                    System.Threading.Thread.Sleep(SendKeys_speed);
                }
            }
            // withhold removes the last typed character. Otherwise " x", Left and Delete turn
            // "Hello" into "Hello " with the cursor after the space, and txt_out gets the same
            // space so the file matches.
            if (withhold)
            {
                SendKeys.Send("{LEFT}{DEL}");
            }
            else
            {
                SendKeys.SendWait(" x{LEFT}{DEL}");                         // Place cursor where it was as currently it is after the pasted information.
                txt_out += " ";
            }
            async_write(txt_out, false);    // false don't clear box
        }

        /// <summary>
        /// Saves the value at once so it persists, recolours the speed items, updates the field
        /// used by the next typed paste, then reapplies the current theme. The value is not
        /// range-checked here.
        /// </summary>
        public  void SetSendKeysSpeed(int s)
        {
            Settings.Default.SendKeys_speed = s;
            Settings.Default.Save();
            Color_sendkey(s);
            SendKeys_speed = s;
            main_color(my_theme);
        }
        /// <summary>
        /// Same order as SetSendKeysSpeed. The under-10 fallback applies only when settings load,
        /// not when a value is set here.
        /// </summary>
        public void SetDelaySpeed(int s)
        {
            Settings.Default.delay_speed = s;
            Settings.Default.Save();
            Color_ad(s);
            Delay_speed = s;
            main_color(my_theme);
        }
        /// <summary>
        /// Sets the extra wait after each paste in trans and trans2, and persists it in the same
        /// way.
        /// </summary>
        public void SetPDSpeed(int s)
        {
            Settings.Default.pasting_delay = s;
            Settings.Default.Save();
            Color_pd(s);
            Pasting_Delay = s;
            main_color(my_theme);
        }
     
        /// <summary>
        /// The 50 ms delay returns control to the caller before writing. Empty text is not written.
        /// Both boxes are cleared only when Clearing is set and More_left is false; when More_left
        /// is true, the form is brought forward whatever Clearing is.
        /// </summary>
        private async Task async_write(string s,bool Clearing)
        {
            await Task.Delay(50);
            if (s.Length>0)
            { 
                write_file(s);
            }
            if ((Clearing) && (!More_left))
            {
                richTextBox1.Text = "";     // Clear the box
                richTextBox2.Text = "";
            }
            else if (More_left)
            {
                Set_front(Handle);
            }
        }
    }
}
