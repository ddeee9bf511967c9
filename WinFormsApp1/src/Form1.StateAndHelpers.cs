using System.Diagnostics;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Dictation_core;
using Dictation_speech;
using Dictation_Test.Properties;

namespace WinFormsApp1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// A colour theme: window, text boxes, menu strips and status strip. themes[9] is the
        /// custom theme built from the two chosen colours.
        /// </summary>
        internal struct Theme
        {
            public int id;
            public string name;
            /// <summary>
            /// The pairs are applied by main_color: Bg/Fg to the form, tBg/tFg to both text boxes,
            /// mBg/mFg to the three menu strips, and sB/sF to the status strip and label1.
            /// </summary>
            public Color Bg, Fg, tBg, tFg, mBg, mFg, sB, sF;
        }

        /// <summary>
        /// Indexed by my_theme. Slots 0 to 8 are filled in My_initialization and slot 9 by
        /// getCustomColors; a value outside 0 to 9 throws in main_color.
        /// </summary>
        internal Theme[] themes = new Theme[10];
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A value of 1 selects richTextBox1, and Active_text maps every other value to
        /// richTextBox2.
        /// </summary>
        private int Active_box;
        private UserControl_speech speech;
        private Font Current_Font, MenuFont;
        private string font_name;
        private float Font_size;
        private int my_theme;
        private double original_opacity;
        private int Delay_speed, Pasting_Delay, SendKeys_speed;
        private List<string> punctuation = new List<string>();
        private List<string> special_case = new List<string>();
        private IntPtr ActHandle, lastWindowHandle;
        /// <summary>
        /// Hold_text is the one-level undo copy. Hold_clip is the clipboard text found when the
        /// session began.
        /// </summary>
        private string Hold_text = "", Hold_clip = "";
        private string log_path;
        private Messages m;
        private Friendly_font ff;
        private Size Default_size;
        /// <summary>
        /// last_character_nl true means the next text starts a sentence and keeps its capital.
        /// Session_active runs from the first text change until _Close or Cancel ends the session.
        /// </summary>
        private bool withhold, paste, Send_keys, last_character_nl, More_left, font_strip, accept_tab, Sticky,
            Dual, VI, HC, Session_active, Exit_minimize, keepClip, Programming, Watching_target, LC, Doing_transport,
            Always_low, Active_again, sameFont;

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();
        [DllImport("user32.dll")]
        private static extern int GetWindowText(IntPtr hWnd, System.Text.StringBuilder text, int count);
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, ShowWindowCommands nCmdShow);
        [DllImport("user32.dll")]
        private static extern bool GetWindowPlacement(IntPtr hWnd, ref WINDOWPLACEMENT lpwndpl);
        [DllImport("kernel32.dll")]
        private static extern bool SetCurrentDirectory(string lpPathName);

        /// <summary>
        /// InitializeComponent must run first, because My_initialization sets properties on the
        /// controls it creates.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            My_initialization();
            m = new Messages(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // This is read before the saved size is applied, so it holds the Designer's size.
            Default_size = Size;
            Location = Settings.Default.Location;
            // A Size of 0, 0 means no size was saved yet, so the Designer's size stays.
            if (!Settings.Default.Size.IsEmpty)
            {
                Size = Settings.Default.Size;
            }
            // This is applied after Size, so a window saved maximised still restores to the last
            // saved normal size.
            WindowState = Settings.Default.WindowState;
            visuallyImpairedToolStripMenuItem.BackColor = On_off(VI);
            highContrastToolStripMenuItem.BackColor = On_off(HC);
            StickytoolStripMenuItem1.BackColor = On_off(Sticky);
            alwaysLowercaseToolStripMenuItem.BackColor = On_off(Always_low);
            keepPreviousClipboardToolStripMenuItem.BackColor = On_off(keepClip);
            Color_sendkey(SendKeys_speed);
            Color_ad(Delay_speed);
            Color_pd(Pasting_Delay);
            main_color(my_theme);
            setMenuStrip(MenuFont);
            // The tall rows go with visually impaired mode.
            configureTable(VI ? 1 : 0);
            // The returned task is discarded, so loading does not wait for the licence check.
            _ = new Licensing(this).async_license();
        }

        private void Form1_Deactivate(object sender, EventArgs e)
        {
            // The window the user went to is the transfer target.
            if (!Sticky)
            {
                // GetActiveWindowTitle also stores the foreground handle in ActHandle and
                // lastWindowHandle, which later transfers use.
                label1.Text = GetActiveWindowTitle();
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            do_closing(true);
        }

        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            // Each call stores the clipboard only if it is the first one in a session.
            storeClip();
            // Dictation that continues a sentence starts in lower case.
            string s = richTextBox1.Text;
            if ((s.Length > 0) && char.IsUpper(s[0]) && (Always_low || !last_character_nl))
            {
                // The caret is saved and put back because replacing the first character moves it.
                // The length is unchanged, so the old position is still valid.
                int start = richTextBox1.SelectionStart;
                richTextBox1.Select(0, 1);
                // Setting SelectedText raises TextChanged again. The first letter is then lower
                // case, so the test fails and the change does not repeat.
                richTextBox1.SelectedText = char.ToLower(s[0]).ToString();
                richTextBox1.Select(start, 0);
            }
        }

        private static Color On_off(bool on)
        {
            return on ? Color.LightGreen : Color.LightPink;
        }

        /// <summary>
        /// Flips a toggle item's colour (LightGreen on, LightPink off) and returns the new state,
        /// which is saved under the setting's name when one is given.
        /// </summary>
        private static bool Toggle(ToolStripMenuItem item, string setting = null)
        {
            // The state is read from the colour. Anything other than LightGreen counts as off, so
            // an item never coloured yet turns on at the first click.
            bool on = item.BackColor != Color.LightGreen;
            item.BackColor = On_off(on);
            if (setting != null)
            {
                // The name must be a bool property in Settings, or the indexer throws.
                Settings.Default[setting] = on;
                Settings.Default.Save();
            }
            return on;
        }

        private RichTextBox Active_text()
        {
            return (Active_box == 1) ? richTextBox1 : richTextBox2;
        }

        private void main_color(int t)
        {
            BackColor = themes[t].Bg;
            ForeColor = themes[t].Fg;
            foreach (RichTextBox r in new[] { richTextBox1, richTextBox2 })
            {
                r.BackColor = themes[t].tBg;
                r.ForeColor = themes[t].tFg;
            }
            foreach (MenuStrip s in new[] { menuStrip1, menuStrip2, menuStrip3 })
            {
                s.BackColor = themes[t].mBg;
                s.ForeColor = themes[t].mFg;
            }
            statusStrip1.BackColor = themes[t].sB;
            statusStrip1.ForeColor = themes[t].sF;
            label1.BackColor = themes[t].sB;
            label1.ForeColor = themes[t].sF;
        }

        private void setMenuStrip(Font f)
        {
            menuStrip1.Font = f;
            menuStrip2.Font = f;
            menuStrip3.Font = f;
        }

        /// <summary>
        /// The menu rows fit the menu font: 0 the Designer's 28 pixels, 1 the 30 point font.
        /// </summary>
        private void configureTable(int i)
        {
            float height = (i == 1) ? 60 : 28;
            tableLayoutPanel1.RowStyles[0].Height = height;
            tableLayoutPanel1.RowStyles[2].Height = height;
            tableLayoutPanel1.RowStyles[3].Height = height;
        }

        private void Almost_Max()
        {
            WindowState = FormWindowState.Normal;
            // The state is set to Normal first, because Bounds has no visible effect while the
            // window is maximised. The working area leaves out the taskbar.
            Bounds = Screen.FromControl(this).WorkingArea;
        }

        private void Minimal()
        {
            WindowState = FormWindowState.Minimized;
        }

        private void set_foreground(IntPtr h)
        {
            SetForegroundWindow(h);
        }

        private void Set_front(IntPtr h)
        {
            set_foreground(h);
        }

        /// <summary>
        /// Appends the text, under a date-time line, to the backup log that Previous opens.
        /// </summary>
        private void write_file(string s)
        {
            // The path is rebuilt on every call, and CreateDirectory does nothing when the folder
            // exists. The file is Documents\SP_data\Dictation Box\Dictation Box Backup.txt.
            log_path = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\SP_data" + "\\Dictation Box";
            Directory.CreateDirectory(log_path);
            // The timestamp uses the current culture's date format.
            File.AppendAllText(log_path + "\\Dictation Box Backup.txt", DateTime.Now.ToString() + Environment.NewLine + s + Environment.NewLine);
        }

        /// <summary>
        /// last_character_nl is true when the text, less trailing spaces, ends a sentence and
        /// does not end in a special case such as "etc.".
        /// </summary>
        private void check_last(string s)
        {
            // Only spaces are trimmed. "Done. " counts as ending a sentence, "a.\n" does too, and
            // "apples etc." does not.
            string t = s.TrimEnd(' ');
            bool ends = t.EndsWith("\n") || t.EndsWith("\r") || punctuation.Any(p => t.EndsWith(p, StringComparison.Ordinal));
            last_character_nl = ends && !special_case.Any(c => t.EndsWith(c, StringComparison.Ordinal));
        }

        private void do_closing(bool closing)
        {
            // Bounds are saved only in the Normal state, so a minimised or maximised window does
            // not overwrite the normal position and size.
            if (WindowState == FormWindowState.Normal)
            {
                Settings.Default.Location = Location;
                Settings.Default.Size = Size;
            }
            Settings.Default.WindowState = WindowState;
            // A transfer leaves the window nearly invisible; the opacity from before it is kept.
            if (Opacity < 0.1)
            {
                Opacity = original_opacity;
            }
            Settings.Default.Trans = Opacity;
            Settings.Default.fontStyle = Current_Font.Name;
            // The size is stored as an int, so 10.5 is saved as 10.
            Settings.Default.FontSize = (int)Font_size;
            Settings.Default.menu_font = MenuFont.Name;
            Settings.Default.menu_size = MenuFont.Size;
            Settings.Default.Save();
            // Set_font passes false, so saving from there never stops speech.
            if (closing && (speech != null))
            {
                speech.Do_Stop();
            }
        }

        private void Mark_undo()
        {
            Hold_text = Active_text().Text;
            undoToolStripMenuItem.Visible = true;
        }

        /// <summary>
        /// Adds (on) or removes the style 2 bold, 3 italic, 4 underline or 5 strikeout on the active
        /// box's selection.
        /// </summary>
        private void New_style(int code, bool on)
        {
            // Any code other than 2, 3 or 4 gives Strikeout.
            FontStyle style = (code == 2) ? FontStyle.Bold : (code == 3) ? FontStyle.Italic : (code == 4) ? FontStyle.Underline : FontStyle.Strikeout;
            RichTextBox r = Active_text();
            // SelectionFont is null when the selection spans several fonts. The box's own font is
            // then the base.
            Font f = r.SelectionFont ?? r.Font;
            r.SelectionFont = new Font(f, on ? (f.Style | style) : (f.Style & ~style));
        }

        private void getCustomColors()
        {
            Color b = Settings.Default.custom_back;
            Color t = Settings.Default.custom_text;
            // One colour serves every background and the other every foreground.
            themes[9] = new Theme { id = 9, name = "custom", Bg = b, tBg = b, mBg = b, sB = b, Fg = t, tFg = t, mFg = t, sF = t };
        }

        /// <summary>
        /// Restarts the program so that loaded or reset settings apply.
        /// </summary>
        private async Task async_reStart()
        {
            // Awaiting the delay lets the calling handler return before the restart.
            await Task.Delay(50);
            Application.Restart();
        }

        /// <summary>
        /// Called by the font window: the boxes take the font, the menus its family when they share
        /// it, and both are saved.
        /// </summary>
        public void Set_font(Font f, bool same)
        {
            sameFont = same;
            Current_Font = f;
            Font_size = f.Size;
            richTextBox1.Font = f;
            richTextBox2.Font = f;
            if (sameFont)
            {
                // Only the family changes; the menus keep their own size.
                MenuFont = new Font(f.FontFamily, MenuFont.Size);
                setMenuStrip(MenuFont);
            }
            // Passing false saves the settings without stopping speech.
            do_closing(false);
        }

        private void undoToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Active_text().Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Active_text().Redo();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Active_text().SelectAll();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Active_text().Copy();
        }

        private void copyAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, hence the length test. The same holds
            // wherever Hold_clip is put back.
            if (Active_text().TextLength > 0)
            {
                Clipboard.SetText(Active_text().Text);
            }
        }

        private void cancelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            richTextBox1.Text = "";
            richTextBox2.Text = "";
            Minimal();
            // The next dictated text keeps its capital.
            last_character_nl = true;
            if (keepClip && Hold_clip.Length > 0)
            {
                Clipboard.SetText(Hold_clip);
            }
            // The next text change captures the clipboard afresh.
            Session_active = false;
        }

        private void minimizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Minimal();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lastActiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Last_active(label1);
            // Passing false reads the stored handle, since at this point the foreground window is
            // this form.
            label1.Text = GetActiveWindowTitle(false);
        }

        private void StickytoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Sticky = Toggle(StickytoolStripMenuItem1);
            if (Sticky)
            {
                Last_active(label1);
                Watching_target = true;
                _ = async_watch_target();
            }
            else
            {
                Watching_target = false;
                // A zero handle lets Last_active pick a new target the next time sticky mode is
                // turned on.
                lastWindowHandle = IntPtr.Zero;
                label1.Text = "";
            }
            Settings.Default.Sticky = Sticky;
            Settings.Default.Save();
        }

        private void Refocus()
        {
            if (Active_box == 1)
            {
                Box1Active();
            }
            else
            {
                Box2Active();
            }
        }

        private void refocusToolStripMenuItem1_Click(object sender, EventArgs e) { Refocus(); }
        private void refocusToolStripMenuItem2_Click(object sender, EventArgs e) { Refocus(); }
        private void refocusToolStripMenuItem3_Click(object sender, EventArgs e) { Refocus(); }
        private void refocusToolStripMenuItem4_Click(object sender, EventArgs e) { Refocus(); }
        private void refocusToolStripMenuItem5_Click(object sender, EventArgs e) { Refocus(); }

        private void Resize_font(float change)
        {
            // The size stays above zero, which a Font needs.
            if (Font_size + change < 1)
            {
                return;
            }
            Font_size = Font_size + change;
            RichTextBox r = Active_text();
            // The new font keeps the family but not the style, and only the active box takes it.
            Current_Font = new Font(r.Font.Name, Font_size);
            r.Font = Current_Font;
            Settings.Default.FontSize = (int)Font_size;
            Settings.Default.Save();
        }

        private void expandToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Resize_font(3);
        }

        private void contractToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Resize_font(-3);
        }

        private void changeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A closed font window is disposed and Show on it would throw, so a new one is made.
            if (ff.IsDisposed)
            {
                ff = new Friendly_font(this, Current_Font, sameFont, MenuFont, my_theme);
            }
            ff.Show();
        }

        private void transparentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The boxes take the form's TransparencyKey colour. Opaque puts the theme colours back
            // through main_color.
            richTextBox1.BackColor = TransparencyKey;
            richTextBox2.BackColor = TransparencyKey;
        }

        private void Set_opacity(double o)
        {
            Opacity = o;
            Settings.Default.Trans = o;
            Settings.Default.Save();
        }

        private void opaqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Set_opacity(1);
            main_color(my_theme);
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e) { Set_opacity(0.9); }
        private void toolStripMenuItem3_Click(object sender, EventArgs e) { Set_opacity(0.8); }
        private void toolStripMenuItem4_Click(object sender, EventArgs e) { Set_opacity(0.7); }
        private void toolStripMenuItem5_Click(object sender, EventArgs e) { Set_opacity(0.6); }
        private void toolStripMenuItem6_Click(object sender, EventArgs e) { Set_opacity(0.5); }
        private void toolStripMenuItem7_Click(object sender, EventArgs e) { Set_opacity(0.4); }
        private void toolStripMenuItem8_Click(object sender, EventArgs e) { Set_opacity(0.3); }
        private void toolStripMenuItem9_Click(object sender, EventArgs e) { Set_opacity(0.2); }

        private void Set_theme(int t)
        {
            my_theme = t;
            main_color(my_theme);
            Settings.Default.Theme = my_theme;
            // Clearing custom keeps the saved custom colours from loading at the next start.
            Settings.Default.custom = false;
            Settings.Default.Save();
        }

        private void legacyToolStripMenuItem_Click(object sender, EventArgs e) { Set_theme(0); }
        private void lightToolStripMenuItem_Click(object sender, EventArgs e) { Set_theme(1); }
        private void mediumToolStripMenuItem_Click(object sender, EventArgs e) { Set_theme(2); }
        private void silverToolStripMenuItem_Click(object sender, EventArgs e) { Set_theme(3); }
        private void antiHeadacheToolStripMenuItem_Click(object sender, EventArgs e) { Set_theme(4); }
        private void minimalToolStripMenuItem_Click(object sender, EventArgs e) { Set_theme(5); }

        private void chooseColorsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The first colour chosen is the background, the second the text.
            ColorDialog cd = new ColorDialog();
            if (cd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Settings.Default.custom_back = cd.Color;
            if (cd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Settings.Default.custom_text = cd.Color;
            Settings.Default.custom = true;
            my_theme = 9;
            Settings.Default.Theme = my_theme;
            Settings.Default.Save();
            getCustomColors();
            main_color(my_theme);
        }

        private void exitMinimizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Exit_minimize = Toggle(exitMinimizeToolStripMenuItem, "min_exit");
        }

        private void alwaysLowercaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Always_low = Toggle(alwaysLowercaseToolStripMenuItem, "always_low");
        }

        private void keepPreviousClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            keepClip = Toggle(keepPreviousClipboardToolStripMenuItem, "keepClip");
        }

        private void programmingOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Programming = Toggle(programmingOptionsToolStripMenuItem, "programming");
            foreach (ToolStripMenuItem item in new[] { camelToolStripMenuItem, pascalToolStripMenuItem, snakeToolStripMenuItem,
                kebabToolStripMenuItem, completeFunctionToolStripMenuItem, completeFunctionPythonToolStripMenuItem, hTMLToolStripMenuItem })
            {
                item.Visible = Programming;
            }
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reset and Save write the defaults to disk before the restart reads them.
            Settings.Default.Reset();
            Settings.Default.Save();
            _ = async_reStart();
        }

        private void toolStripMenuItem30_Click(object sender, EventArgs e) { SetDelaySpeed(100); }
        private void toolStripMenuItem21_Click(object sender, EventArgs e) { SetDelaySpeed(1000); }
        private void toolStripMenuItem22_Click(object sender, EventArgs e) { SetDelaySpeed(1200); }
        private void toolStripMenuItem23_Click(object sender, EventArgs e) { SetDelaySpeed(1400); }
        private void toolStripMenuItem24_Click(object sender, EventArgs e) { SetDelaySpeed(1600); }

        private void toolStripMenuItem32_Click(object sender, EventArgs e) { SetPDSpeed(50); }
        private void toolStripMenuItem31_Click(object sender, EventArgs e) { SetPDSpeed(100); }
        private void toolStripMenuItem25_Click(object sender, EventArgs e) { SetPDSpeed(400); }
        private void toolStripMenuItem26_Click(object sender, EventArgs e) { SetPDSpeed(600); }
        private void toolStripMenuItem27_Click(object sender, EventArgs e) { SetPDSpeed(800); }
        private void toolStripMenuItem28_Click(object sender, EventArgs e) { SetPDSpeed(1000); }
        private void toolStripMenuItem29_Click(object sender, EventArgs e) { SetPDSpeed(1200); }

        /// <summary>
        /// Changes the focused box's selection, or all its text when nothing is selected, keeping
        /// the text before it for Undo, as Capitalize Everything does.
        /// </summary>
        private void Change_text(Func<string, string> change)
        {
            // This is set first so the lower-casing in TextChanged leaves a changed first letter
            // alone, unless Always_low is on.
            last_character_nl = true;
            // Only a focused box is changed. With neither box focused nothing happens and
            // Hold_text is kept.
            RichTextBox r = richTextBox1.Focused ? richTextBox1 : richTextBox2.Focused ? richTextBox2 : null;
            if (r == null)
            {
                return;
            }
            Hold_text = r.Text;
            int start = r.SelectionStart;
            int length = r.SelectionLength;
            if (length > 0)
            {
                // For "ab cd" with "cd" selected, start 3 and length 2 give "ab " followed by the
                // changed "cd".
                r.Text = r.Text.Remove(start, length).Insert(start, change(r.SelectedText));
            }
            else
            {
                r.Text = change(r.Text);
            }
            // Undo is offered only when there was text to go back to.
            if (Hold_text.Length > 0)
            {
                undoToolStripMenuItem.Visible = true;
            }
        }

        private static string Pascal(string s)
        {
            // Lower-casing first matters because ToTitleCase leaves all-capital words as they are.
            // "hello WORLD" becomes "HelloWorld".
            return CultureInfo.CurrentCulture.TextInfo.ToTitleCase(s.ToLower()).Replace(" ", "");
        }

        private void lowerToolStripMenuItem_Click(object sender, EventArgs e) { Change_text(s => s.ToLower()); }
        private void upperToolStripMenuItem_Click(object sender, EventArgs e) { Change_text(s => s.ToUpper()); }
        private void pascalToolStripMenuItem_Click(object sender, EventArgs e) { Change_text(Pascal); }
        private void snakeToolStripMenuItem_Click(object sender, EventArgs e) { Change_text(s => s.Replace(" ", "_")); }
        private void kebabToolStripMenuItem_Click(object sender, EventArgs e) { Change_text(s => s.Replace(" ", "-")); }
        private void completeFunctionToolStripMenuItem_Click(object sender, EventArgs e) { Change_text(s => s.TrimEnd() + "() {}"); }
        private void completeFunctionPythonToolStripMenuItem_Click(object sender, EventArgs e) { Change_text(s => s.TrimEnd() + "():"); }
        /// <summary>
        /// Runs of two or more spaces become one; tabs and line breaks stay.
        /// </summary>
        private void compressToolStripMenuItem_Click(object sender, EventArgs e) { Change_text(s => Regex.Replace(s, " {2,}", " ")); }
        private void concatenateToolStripMenuItem_Click(object sender, EventArgs e) { Change_text(s => s.Replace(" ", "")); }

        private void camelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Change_text(s =>
            {
                string p = Pascal(s);
                // "hello world" gives "helloWorld", and empty text is returned as it is.
                return (p.Length > 0) ? char.ToLower(p[0]) + p.Substring(1) : p;
            });
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only one earlier text is held, so Undo is hidden until Mark_undo or Change_text
            // stores another.
            Active_text().Text = Hold_text;
            undoToolStripMenuItem.Visible = false;
        }

        private void getTextToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Copies what is selected in the previous window into the active box at its cursor.
            switch_previous();
            // Ctrl+C goes to the other window. The Pasting_Delay wait gives it time to fill the
            // clipboard.
            SendKeys.SendWait("^c");
            Task.Delay(Pasting_Delay).Wait();
            SetForegroundWindow(Handle);
            Refocus();
            if (Clipboard.ContainsText())
            {
                // SelectedText replaces any selection in the box, or inserts at the cursor.
                Active_text().SelectedText = Clipboard.GetText();
            }
        }

        private void copyOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string s = Active_text().Text;
            if (s.Length > 0)
            {
                Clipboard.SetText(s);
                // Copy Only also appends the text to the backup log.
                write_file(s);
            }
        }

        private void toNotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The temp file is overwritten each time. The path is quoted because the file name
            // contains spaces.
            string file_path = Path.Combine(Path.GetTempPath(), "Dictation Box Notepad.txt");
            File.WriteAllText(file_path, Active_text().Text);
            Process.Start(new ProcessStartInfo("notepad.exe", "\"" + file_path + "\"") { UseShellExecute = false });
        }
    }
}
