/*
 * Handles the form's menu clicks: toggles for accessibility, editing and input options, saving and
 * restoring the application settings through a text file, text recasing and HTML formatting,
 * spoken read-back, and switching between one and two text boxes. Most toggles keep their on/off
 * state in the menu item's BackColor, LightGreen for on and LightPink for off. Each of them
 * updates a matching field and writes the new value to Dictation_Test.Properties.Settings.Default
 * with an immediate Save. Font changes, line counts and reading act on the box named by
 * Active_box, which Box1Active and Box2Active set, while the recasing commands check which box has
 * focus instead. Read-aloud commands put a new UserControl_speech in the speech field, and the
 * pause, resume, stop and transfer handlers then reuse it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Speech.Synthesis;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using AngleSharp.Html;
using AngleSharp.Html.Parser;
using Dictation_core;
using Dictation_speech;

namespace WinFormsApp1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Toggles a large-print mode. Only the box named by Active_box gets the new font. The text
        /// size is 12 when off and 45 when on, and the menu font is 10 and 30. configureTable
        /// receives 0 or 1 to match.
        /// </summary>
        private void visuallyImpairedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item's BackColor is the only record of the current state checked here; the VI
            // field is set to match it but is not read in this method.
            if (visuallyImpairedToolStripMenuItem.BackColor == Color.LightGreen)  // Turn off if on
            {
                VI = false;
                visuallyImpairedToolStripMenuItem.BackColor = Color.LightPink;
                this.Size = Default_size;
                Font_size = 12;
                if (Active_box == 1)
                {
                    Current_Font = new Font(richTextBox1.Font.Name, Font_size);
                    richTextBox1.Font = Current_Font;
                }
                else
                {
                    Current_Font = new Font(richTextBox2.Font.Name, Font_size);
                    richTextBox2.Font = Current_Font;
                }
                configureTable(0);   // Adjust zoom font for new font size
                MenuFont = new Font(menuStrip1.Font.Name, 10);
                setMenuStrip(MenuFont);
            }
            else  // Turn on
            {
                Almost_Max();
                visuallyImpairedToolStripMenuItem.BackColor = Color.LightGreen;
                VI = true;
                Font_size = 45;
                if (Active_box == 1)
                {
                    Current_Font = new Font(richTextBox1.Font.Name, Font_size);
                    richTextBox1.Font = Current_Font;
                }
                else
                {
                    Current_Font = new Font(richTextBox2.Font.Name, Font_size);
                    richTextBox2.Font = Current_Font;
                }
                configureTable(1);  // Adjust zoom font for new font size
                MenuFont = new Font(menuStrip1.Font.Name, 30);
                setMenuStrip(MenuFont);
            }
            // The size is cast to int before storing, so 12 or 45 is saved; the size and the VI
            // flag are written together and saved at once.
            Dictation_Test.Properties.Settings.Default.FontSize = (int)Font_size;
            Dictation_Test.Properties.Settings.Default.VI = VI;
            Dictation_Test.Properties.Settings.Default.Save();


        }

        /// <summary>
        /// Switches between theme numbers 3 (off) and 6 (on); the number goes to main_color right
        /// away and is also stored as the Theme setting alongside the HC flag.
        /// </summary>
        private void highContrastToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (highContrastToolStripMenuItem.BackColor == Color.LightGreen)  // Turn off if on
            {
                HC = false;
                highContrastToolStripMenuItem.BackColor = Color.LightPink;
                my_theme = 3;
            }
            else
            {
                highContrastToolStripMenuItem.BackColor = Color.LightGreen;
                HC = true;
                my_theme = 6;
            }

            main_color(my_theme);

            Dictation_Test.Properties.Settings.Default.Theme = my_theme;
            Dictation_Test.Properties.Settings.Default.HC = HC;
            Dictation_Test.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Sets AcceptsTab on both boxes together, so when on, Tab inserts a tab character in
        /// either box, and when off, Tab moves focus out of the box.
        /// </summary>
        private void enableTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (enableTabToolStripMenuItem.BackColor == Color.LightGreen)  // Turn off if on
            {
                accept_tab = false;
                enableTabToolStripMenuItem.BackColor = Color.LightPink;
                richTextBox1.AcceptsTab = false;
                richTextBox2.AcceptsTab = false;
            }
            else
            {
                enableTabToolStripMenuItem.BackColor = Color.LightGreen;
                accept_tab = true;
                richTextBox1.AcceptsTab = true;
                richTextBox2.AcceptsTab = true;
            }
            Dictation_Test.Properties.Settings.Default.accept_tab = accept_tab;
            Dictation_Test.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Completes after about 50 ms and touches no state; awaiting it only yields for that
        /// delay.
        /// </summary>
        private async Task async_Get_last()
        {
            await Task.Delay(50);
        }
        /// <summary>
        /// Builds a status string for the box named by Active_box. Words are counted as runs of
        /// non-whitespace, so punctuation attached to a word counts with it. Example: "Hello
        /// world\nfoo" gives Lines: 2, Words: 3, Chars: 16. An empty box leaves all three counts at
        /// zero.
        /// </summary>
        private string Count_lines()
        {
            int lines = 0;
            int words = 0;
            int chars = 0;
            try { 
            if (Active_box == 1)
            {
                if (richTextBox1.TextLength > 0)
                {
                    lines = richTextBox1.Lines.Length;
                    words = Regex.Matches(richTextBox1.Text, @"[\S]+").Count;
                    chars = richTextBox1.Text.Length;
                }
            }
            else
                if (richTextBox2.TextLength > 0)
                {
                    lines = richTextBox2.Lines.Length;
                    words = Regex.Matches(richTextBox2.Text, @"[\S]+").Count;
                    chars = richTextBox2.Text.Length;

                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user, and the counts gathered so far are still
                // returned.
                MessageBox.Show(ex.Message);
            }
            return " Lines: " + lines.ToString() + " / Words: " + words.ToString() + " / Chars: " + chars.ToString();
        }
        /// <summary>
        /// Writes every setting to a text file under the documents folder, one Name~Value line
        /// each, first creating the two nested folders and an empty file if they are missing.
        /// do_closing(false) runs before the properties are read, so the file holds the settings as
        /// they stand after that call. The writer opens with append set to false, so each save
        /// replaces the previous file. A null setting is written as the name and separator with
        /// nothing after it.
        /// </summary>
        private void saveConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string backupFolderPath = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string folder_path = backupFolderPath + "\\SP_data";   // Make sure this folder is in place
            if (!Directory.Exists(folder_path))
            {
                Directory.CreateDirectory(folder_path);
            }
            folder_path = folder_path + "\\Dictation Box";   // Make sure this folder is in place
            if (!Directory.Exists(folder_path))
            {
                Directory.CreateDirectory(folder_path);
            }
            backupFolderPath = backupFolderPath + "\\SP_data" + "\\Dictation Box" + "\\DictationBoxConfiguration.txt";
            if (!(File.Exists(backupFolderPath)))
            {
                File.WriteAllText(backupFolderPath, "");
            }
            try
            {
                do_closing(false);
                if (File.Exists(backupFolderPath))
                {
                    using (StreamWriter SW = new StreamWriter(backupFolderPath, false))
                    {
                        foreach (SettingsProperty property in Dictation_Test.Properties.Settings.Default.Properties)
                        {
                            // Values are written with ToString, so a Point appears as {X=10,Y=20}
                            // and a Size as {Width=800, Height=600}; Do_load strips exactly these
                            // forms back apart.
                            SW.WriteLine(property.Name + "~" + Dictation_Test.Properties.Settings.Default[property.Name]?.ToString());
                            Console.WriteLine(property.Name + "~" + Dictation_Test.Properties.Settings.Default[property.Name]?.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Loading restarts the application. So when either box holds text, the user is asked first
        /// and Do_load is not called here; Get_response runs it when it receives "yes". With both
        /// boxes empty, the load runs at once.
        /// </summary>
        private void loadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ((richTextBox1.TextLength > 0) || (richTextBox2.TextLength > 0))
            {
                Messages m1 = new Messages(this);
                m1.Set_Title("Exit");
                m1.Set_label("Will restart application, lose current dictated text?");
                m1.Set_Button(true, false, true);
                m1.Show();
            }
            else
            {
                Do_load();
            }
        }

        /// <summary>
        /// Only the exact lowercase string "yes" starts the load; any other response leaves
        /// everything as is.
        /// </summary>
        public void Get_response(string r)
        {
            if (r == "yes")
            {
                Do_load();
            }
        }

        /// <summary>
        /// Reads the saved file into a name-to-value map. Each value whose name matches a setting
        /// is copied back into the settings, with a type conversion chosen from the setting's
        /// current value. Then the settings are saved and async_reStart is called.
        /// </summary>
        private void Do_load()
        {
            string backupFolderPath = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string folder_path = backupFolderPath + "\\SP_data";        // Make sure this folder is in place
            if (!Directory.Exists(folder_path))
            {
                Directory.CreateDirectory(folder_path);
            }
            folder_path = folder_path + "\\Dictation Box";   // Make sure this folder is in place
            if (!Directory.Exists(folder_path))
            {
                Directory.CreateDirectory(folder_path);
            }

            Dictionary<string, string> Dic = new Dictionary<string, string>();
            backupFolderPath = backupFolderPath + "\\SP_data" + "\\Dictation Box" + "\\DictationBoxConfiguration.txt";
            if (!File.Exists(backupFolderPath))
            {
                // A missing file only shows this message; loading is skipped below, but the
                // settings are still saved and the restart still runs.
                MessageBox.Show("The backup configuration file does not exist.");
            }
            try
            {
                if (File.Exists(backupFolderPath))
                {
                    foreach (string line in File.ReadLines(backupFolderPath, Encoding.UTF8))
                    {
                        // Lines of four characters or fewer are skipped.
                        if (line.Length > 4)
                        {
                            // Splitting into at most two parts keeps any '~' inside the value. A
                            // longer line with no '~' yields one part, so reading str[1] throws;
                            // the outer catch then shows its message and ends the whole load. A
                            // repeated name keeps its last value.
                            string[] str = line.Split(new[] { '~' }, 2);
                            Dic[str[0]] = str[1];
                        }
                    }
                    foreach (SettingsProperty property in Dictation_Test.Properties.Settings.Default.Properties)
                    {
                        string S;
                        if (!Dic.TryGetValue(property.Name, out S))
                        {
                            continue;
                        }

                        // Each setting is converted inside its own try, so a failure skips only
                        // that setting and the rest still load.
                        try
                        {
                            // The target type comes from the setting's current runtime value, not
                            // from the file. A null current value makes GetType throw, and that
                            // setting is skipped. Types not listed in the switch are left
                            // unchanged.
                            string type_name = Dictation_Test.Properties.Settings.Default[property.Name].GetType().ToString();

                            switch (type_name)
                            {
                                case ("System.Boolean"):
                                    // Any value starting with an uppercase T counts as true, so
                                    // "True" from the save gives true and anything else, including
                                    // "true", gives false.
                                    bool B = false;
                                    if (S.StartsWith("T"))
                                    {
                                        B = true;
                                    }

                                    Dictation_Test.Properties.Settings.Default[property.Name] = B;
                                    break;
                                case ("System.Int32"):
                                    // int.Parse throws on a non-numeric value, which skips just
                                    // this setting.
                                    int I = int.Parse(S);
                                    Dictation_Test.Properties.Settings.Default[property.Name] = I;
                                    break;
                                case ("System.String"):
                                    Dictation_Test.Properties.Settings.Default[property.Name] = S;
                                    break;
                                case ("System.Drawing.Point"):
                                    // Example: "{X=10,Y=20}" becomes "10,20" after the
                                    // replacements and splits into 10 and 20; the text must match
                                    // Point.ToString exactly for the parse to succeed.
                                    S = S.Replace("{X=", "").Replace("Y=", "").Replace("}", "");
                                    string[] token = S.Split(',');
                                    Point P = new Point(int.Parse(token[0]), int.Parse(token[1]));
                                    Dictation_Test.Properties.Settings.Default[property.Name] = P;
                                    break;
                                case ("System.Drawing.Size"):
                                    // Example: "{Width=800, Height=600}" loses "{Width=", then "
                                    // Height=" with its leading space, then "}", leaving
                                    // "800,600".
                                    S = S.Replace("{Width=", "").Replace(" Height=", "").Replace("}", "");
                                    string[] token1 = S.Split(',');
                                    Size s = new Size(int.Parse(token1[0]), int.Parse(token1[1]));
                                    Dictation_Test.Properties.Settings.Default[property.Name] = s;
                                    break;
                                case ("System.Double"):
                                    double d = Convert.ToDouble(S);
                                    Dictation_Test.Properties.Settings.Default[property.Name] = d;
                                    break;
                                case ("System.Single"):
                                    float f = Convert.ToSingle(S);
                                    Dictation_Test.Properties.Settings.Default[property.Name] = f;
                                    break;
                                case ("System.Windows.Forms.FormWindowState"):
                                    // The saved window state is not parsed; the form is set to
                                    // Normal and that value is stored, whatever the file held.
                                    this.WindowState = FormWindowState.Normal;
                                    Dictation_Test.Properties.Settings.Default[property.Name] = this.WindowState;
                                    break;

                            }
                        }
                        catch (Exception) { }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // Saving and restarting happen whether or not any value was applied.
            Dictation_Test.Properties.Settings.Default.Save();
            async_reStart();
        }

        

        /// <summary>
        /// Each of the four style handlers here passes a style number and true; the matching
        /// handlers further down pass the same numbers with false.
        /// </summary>
        private void boldToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            New_style(2, true);
        }

        private void italicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            New_style(3, true);
        }

        private void strikeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            New_style(5, true);
        }

        private void underlineToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            New_style(4, true);
        }

        /// <summary>
        /// Shows or hides menuStrip3; the item's text changes to name the action the next click
        /// will take.
        /// </summary>
        private void showMenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (showMenuToolStripMenuItem.BackColor == Color.LightGreen)
            {
                font_strip = false;
                showMenuToolStripMenuItem.BackColor = Color.LightPink;
                showMenuToolStripMenuItem.Text = "Show Menu";
                menuStrip3.Visible = false;
            }
            else
            {
                font_strip = true;
                showMenuToolStripMenuItem.BackColor = Color.LightGreen;
                showMenuToolStripMenuItem.Text = "Hide Menu";
                menuStrip3.Visible = true;
            }
            Dictation_Test.Properties.Settings.Default.font_strip = font_strip;
            Dictation_Test.Properties.Settings.Default.Save();
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            New_style(2, false);
        }

        private void notItalicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            New_style(3, false);
        }

        private void notUnderlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            New_style(4, false);
        }

        private void no_strikeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            New_style(5, false);
        }

        private void windowsPastingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (windowsPastingToolStripMenuItem.BackColor == Color.LightGreen)
            {
                paste = false;
                windowsPastingToolStripMenuItem.BackColor = Color.LightPink;
                windowsPastingToolStripMenuItem.Text = "Type Copy";
            }
            else
            {
                paste = true;
                windowsPastingToolStripMenuItem.BackColor = Color.LightGreen;
                windowsPastingToolStripMenuItem.Text = "Windows Copy";
            }
            Dictation_Test.Properties.Settings.Default.paste = paste;
            Dictation_Test.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Opens the help PDF through the shell. The file name is relative, so it resolves against
        /// the directory set on the line before, and that call must come first.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetCurrentDirectory(@"C:\Program Files (x86)\Speech Productivity\DB\");
            Process.Start(new ProcessStartInfo("Dictation Box.pdf") { UseShellExecute = true });   // Calls Dictation Box.pdf
        }

        /// <summary>
        /// Each call creates a new UserControl_speech and stores it in speech, replacing the
        /// previous one, so the pause, resume and stop handlers act on the most recent reading.
        /// Voice and rate are read from settings on every call, so changed settings take effect on
        /// the next reading.
        /// </summary>
        private void readAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int voice = Dictation_Test.Properties.Settings.Default.voice;
            int rate = Dictation_Test.Properties.Settings.Default.rate;

            speech = new UserControl_speech(this);

            if (Active_box == 1)
            {
                speech.Read_all(richTextBox1, true, voice, rate);
            }
            else
            {
                speech.Read_all(richTextBox2, true, voice, rate);
            }
            // The hold item is shown while a reading runs; the hold, stop and transfer handlers
            // hide it again.
            holdOnToolStripMenuItem.Visible = true;
        }
        public void Get_message(string message)
        {
            m.Set_Button(true, false, true);
            m.Set_Title("Confirm");
            m.Set_label(message);
            m.Show();
        }
        public void _Get_response(bool b, Messages m)
        {

        }
        /// <summary>
        /// Lists the installed synthesizer voices by name, in the order GetInstalledVoices returns
        /// them, and disposes the synthesizer before handing the list to Form2.
        /// </summary>
        private void configureToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            List<string> installedVoices = new List<string>();
            // Initialize a new instance of the SpeechSynthesizer.  
            SpeechSynthesizer synth = new SpeechSynthesizer();

            // Collect the names of all of the installed voices.   
            foreach (InstalledVoice voice in synth.GetInstalledVoices())
            {
                installedVoices.Add(voice.VoiceInfo.Name);
            }
            synth.Dispose();
            Dictation_Test.Form2 frm2 = new Dictation_Test.Form2(this, installedVoices);
            frm2.Show();
        }

        /// <summary>
        /// Exceptions are swallowed, including a NullReferenceException if speech has not been set
        /// yet.
        /// </summary>
        private void pauseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                speech.Do_pause();
            }
            catch (Exception)
            {
            }
        }

        private void resumeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                speech.Do_Resume();
                // Resuming shows the hold item again, but only if Do_Resume did not throw.
                holdOnToolStripMenuItem.Visible = true;
            }
            catch (Exception)
            {
            }
        }

        

        private void menuStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }


        /// <summary>
        /// Pauses like the pause item but also hides itself; resume shows it again.
        /// </summary>
        private void holdOnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                speech.Do_pause();
                holdOnToolStripMenuItem.Visible = false;
            }
            catch (Exception)
            {
            }
        }
        
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                speech.Do_Stop();
                holdOnToolStripMenuItem.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs in two clicks, keyed on the item's text. The first click starts reading the active
        /// box and relabels the item "Confirm". The second click stops speech, restores the label
        /// and calls Do_transfer. Do_transfer sits outside the try, so it runs even if stopping the
        /// speech throws.
        /// </summary>
        private void transferSpokenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (transferSpokenToolStripMenuItem.Text == "Confirm")
            {
                transferSpokenToolStripMenuItem.Text = "Transfer Spoken";
                
                try
                {
                    speech.Do_Stop();
                    holdOnToolStripMenuItem.Visible = false;
                }
                catch (Exception)
                {
                }
                this.Do_transfer();
            }
            else
            {
                int voice = Dictation_Test.Properties.Settings.Default.voice;
                int rate = Dictation_Test.Properties.Settings.Default.rate;

                speech = new UserControl_speech(this);

                if (Active_box == 1)
                {
                    speech.Read_all(richTextBox1, true, voice, rate);
                }
                else
                {
                    speech.Read_all(richTextBox2, true, voice, rate);
                }
                holdOnToolStripMenuItem.Visible = true;
                transferSpokenToolStripMenuItem.Text = "Confirm";
            }
        }
        /// <summary>
        /// Restores the label first, so the next transfer click starts a new reading even if
        /// stopping fails.
        /// </summary>
        private void cancelTransferSpokenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            transferSpokenToolStripMenuItem.Text = "Transfer Spoken";
            try
            {
                speech.Do_Stop();
                holdOnToolStripMenuItem.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each of the five handlers here passes one fixed value, from 10 to 200, to
        /// SetSendKeysSpeed.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            SetSendKeysSpeed(10);
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            SetSendKeysSpeed(50);
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            SetSendKeysSpeed(100);
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            SetSendKeysSpeed(150);
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            SetSendKeysSpeed(200);
        }

        /// <summary>
        /// The Send_keys flag is saved under the setting name SK.
        /// </summary>
        private void SKtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (SKtoolStripMenuItem.BackColor == Color.LightGreen)  
            {
                Send_keys = false;
                SKtoolStripMenuItem.BackColor = Color.LightPink;
            }
            else
            {
                Send_keys = true;
                SKtoolStripMenuItem.BackColor = Color.LightGreen;
            }
            Dictation_Test.Properties.Settings.Default.SK = Send_keys;
            Dictation_Test.Properties.Settings.Default.Save();
        }

       

        private void withholdToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (withholdToolStripMenuItem.BackColor == Color.LightGreen)
            {
                withhold = false;
                withholdToolStripMenuItem.BackColor = Color.LightPink;
            }
            else
            {
                withhold = true;
                withholdToolStripMenuItem.BackColor = Color.LightGreen;
            }
            Dictation_Test.Properties.Settings.Default.withhold = withhold;
            Dictation_Test.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The menu item always names the other box, so clicking it switches boxes; Box1Active sets
        /// it to "Box 2" and Box2Active sets it to "Box 1". Focus moves to the chosen box so that
        /// typing goes there.
        /// </summary>
        private void Box1Active()
        {
            Active_box = 1;
            boxToolStripMenuItem.Text = "Box 2";
            richTextBox1.Focus();
        }

        private void Box2Active()
        {
            Active_box = 2;
            boxToolStripMenuItem.Text = "Box 1";
            richTextBox2.Focus();
        }

        /// <summary>
        /// Toggles two-box mode. Turning it off collapses the second panel, hides the box switcher,
        /// appends any box 2 text to box 1 after a newline, clears box 2 and makes box 1 active,
        /// since box 2 can no longer be seen. Turning it on only shows the panel and the switcher
        /// and leaves Active_box as it was.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            if (toolStripMenuItem1.BackColor == Color.LightGreen)
            {
                Dual = false;
                toolStripMenuItem1.BackColor = Color.LightPink;
                splitContainer1.Panel2Collapsed = true;
                boxToolStripMenuItem.Visible = false;
                if(richTextBox2.Text.Length > 0)
                {
                    richTextBox1.Text = richTextBox1.Text + Environment.NewLine + richTextBox2.Text;
                    // The caret goes to the end, so further typing follows the appended text.
                    richTextBox1.SelectionStart = richTextBox1.TextLength;
                    richTextBox2.Text = "";
                }
                Box1Active();
            }
            else
            {
                Dual = true;
                toolStripMenuItem1.BackColor = Color.LightGreen;
                splitContainer1.Panel2Collapsed = false;
                boxToolStripMenuItem.Visible = true;
            }

            Dictation_Test.Properties.Settings.Default.dual = Dual;
            Dictation_Test.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Reads the menu text rather than Active_box, so the text set by Box1Active and Box2Active
        /// must stay in step with it.
        /// </summary>
        private void boxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(boxToolStripMenuItem.Text == "Box 1")
            {
                Box1Active();
            }
            else
            {
                Box2Active();
                
            }
        }

        private void richTextBox1_Click(object sender, EventArgs e)
        {
            Box1Active();
        }

        private void richTextBox2_Click(object sender, EventArgs e)
        {
            Box2Active();
        }

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Saves the new distance on each move.
            Dictation_Test.Properties.Settings.Default.split_distance = splitContainer1.SplitterDistance;
            Dictation_Test.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Watches the sticky target window and leaves sticky mode once that window is gone.
        /// </summary>
        /// <returns>Nothing.</returns>
        private async Task async_watch_target()
        {
            // match starts at zero. If Sticky or Watching_target is already false on entry, the
            // loop never runs and sticky mode is still cleared below.
            IntPtr match = IntPtr.Zero;

            while (Sticky && Watching_target)       // always going back to for loop until lost sight of window
             {
                
                match = IntPtr.Zero;
                
                // Only each process's main window handle is compared. A handle that is not some
                // process's main window is never found, so sticky mode clears on the first pass.
                foreach (Process p in Process.GetProcesses())
                {
                    if (p.MainWindowHandle.Equals(lastWindowHandle))
                    {
                        match = lastWindowHandle;
                        break;
                    }
                }
                // Only the target window vanishing clears sticky mode below. If Sticky or
                // Watching_target turns false while the window still exists, the loop ends
                // without resetting anything.
                if (match.Equals(IntPtr.Zero))
                {
                    break;
                }
                // The await lets other code run between passes, and that is when Sticky or
                // Watching_target can turn false; each pass rescans every process.
                await Task.Delay(1100);
            }
            if (match.Equals(IntPtr.Zero))
            {
                Sticky = false;
                StickytoolStripMenuItem1.BackColor = Color.LightPink;
                lastWindowHandle = IntPtr.Zero;
                label1.Text = "";
            }
        }

        private void Form1_Activated(object sender, EventArgs e)
        {
            // Only sets the flag; nothing in this handler clears it.
            Active_again = true;
        }

      
        /// <summary>
        /// Title-cases the selection, or the whole text if nothing is selected, in whichever box
        /// has focus. ToTitleCase leaves words that are entirely uppercase alone, so "hello WORLD"
        /// becomes "Hello WORLD". The text from before the change is kept in Hold_text, and the
        /// undo item is shown when that text was not empty. If neither box has focus, no branch
        /// runs, and the undo check reads whatever Hold_text already held.
        /// </summary>
        private void capitalizeEverythingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int start = 0;
            int length = 0;
            string s = "";
            last_character_nl = true;
            TextInfo textInfo = System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo;

            if (richTextBox1.Focused)
            {    
                    s = richTextBox1.Text;
                    Hold_text = s;
                    start = richTextBox1.SelectionStart;
                    length = richTextBox1.SelectionLength;
                    if (length > 0)
                    {
                        s = textInfo.ToTitleCase(richTextBox1.SelectedText);
                        // The selection is cut out and the converted text is inserted at the same
                        // start. Example: in "one two three" with "two" selected (start 4, length
                        // 3), the result is "one Two three".
                        richTextBox1.Text = richTextBox1.Text.Remove(start, length);
                        richTextBox1.Text = richTextBox1.Text.Insert(start, s);
                    }
                    else
                    {
                        richTextBox1.Text = textInfo.ToTitleCase(s);
                    }
            }
                else
                if (richTextBox2.Focused)
                {
                    s = richTextBox2.Text;
                    Hold_text = s;
                    start = richTextBox2.SelectionStart;
                    length = richTextBox2.SelectionLength;
                    if (length > 0)
                    {
                        s = textInfo.ToTitleCase(richTextBox2.SelectedText);
                        richTextBox2.Text = richTextBox2.Text.Remove(start, length);
                        richTextBox2.Text = richTextBox2.Text.Insert(start, s);
                    }
                    else
                    {
                        richTextBox2.Text = textInfo.ToTitleCase(s);
                    }
                }

                if (Hold_text.Length > 0)
                {
                    undoToolStripMenuItem.Visible = true;
                }
            
        }

        /// <summary>
        /// Lowercases everything, then uppercases the first character of the string and the first
        /// character after a period and whitespace. Example: "HELLO THERE. GOOD day" becomes "hello
        /// there. good day" and then "Hello there. Good day". Question and exclamation marks do not
        /// start a new sentence here, and ^ matches only at the start of the whole string, not at
        /// each line. On any exception, the original text is returned unchanged.
        /// </summary>
        private string Normalize(string text)
        {
            try
            {
                string lower = text.ToLower();

                Regex rex = new Regex(@"(^[a-z])|\.\s+(.)", RegexOptions.ExplicitCapture);
                // The whole match is uppercased, so for ". g" the period and space stay as they
                // are and only the letter changes.
                return rex.Replace(lower, s => s.Value.ToUpper());
                }
            catch (Exception)
            {
            }

            return text;
        }
        /// <summary>
        /// Applies Normalize to the selection, or the whole text, of the focused box, and saves the
        /// previous text in Hold_text for undo, in the same way as the title-case handler.
        /// </summary>
        private void normalizeSentenceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int start = 0;
            int length = 0;
            string s = "";
            last_character_nl = true;     // Don't add capitalized first letter if not a new sentence
            if (richTextBox1.Focused)
            {
                s = richTextBox1.Text;
                Hold_text = s;
                start = richTextBox1.SelectionStart;
                length = richTextBox1.SelectionLength;
                if (length > 0)
                {
                    s = Normalize(richTextBox1.SelectedText);
                    richTextBox1.Text = richTextBox1.Text.Remove(start, length);
                    richTextBox1.Text = richTextBox1.Text.Insert(start, s);
                }
                else
                {
                    richTextBox1.Text = Normalize(richTextBox1.Text);
                }
            }
                else
                if (richTextBox2.Focused)
                {
                    s = richTextBox2.Text;
                    Hold_text = s;
                    start = richTextBox2.SelectionStart;
                    length = richTextBox2.SelectionLength;
                    if (length > 0)
                    {
                        s = Normalize(richTextBox2.SelectedText);
                        richTextBox2.Text = richTextBox2.Text.Remove(start, length);
                        richTextBox2.Text = richTextBox2.Text.Insert(start, s);
                    }
                    else
                    {
                        richTextBox2.Text = Normalize(richTextBox2.Text);
                    }
                }
                if (Hold_text.Length > 0)
                {
                    undoToolStripMenuItem.Visible = true;
                }
        }

        /// <summary>
        /// Pretty-prints HTML in richTextBox1 only, whatever Active_box holds. Text before the
        /// first "&lt;htm", matched case-insensitively, is kept as it is; the rest is parsed and
        /// reformatted by AngleSharp. Example: "notes
        /// &lt;html&gt;&lt;body&gt;&lt;p&gt;x&lt;/p&gt;&lt;/body&gt;&lt;/html&gt;" keeps "notes "
        /// and replaces the rest with indented markup. With no "&lt;htm", the whole text is parsed
        /// and wrapped in html, head and body elements.
        /// </summary>
        private void hTMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Mark_undo();
            int start = richTextBox1.Text.ToLower().IndexOf("<htm");
            string b;
            if (start == -1)
            {
                start = 0;
                b = richTextBox1.Text;
            }
            else
            {
                b = richTextBox1.Text.Substring(start);
            }
                var parser = new HtmlParser();
                var document = parser.ParseDocument(b);
                var formatter = new PrettyMarkupFormatter();
                var writer = new StringWriter();
                document.ToHtml(writer, formatter);

                b = writer.ToString();
                richTextBox1.Text = richTextBox1.Text.Substring(0, start) + b;
        }

        private void previousToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Get the log path.
            log_path = System.Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // Opens the backup text file under the documents folder with its default shell
            // handler; unlike the save and load handlers, this does not create the folder or the
            // file first. The log_path field is overwritten with the documents path as a side
            // effect.
            string folder_path = log_path + "\\SP_data" + "\\Dictation Box";
            string file_path = folder_path + "\\Dictation Box Backup.txt";

            SetCurrentDirectory(folder_path);
            Process.Start(new ProcessStartInfo(file_path) { UseShellExecute = true });


        }

        /// <summary>
        /// Each of the four handlers here passes one fixed value, from 200 to 800 in steps of 200,
        /// to SetDelaySpeed.
        /// </summary>
        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            SetDelaySpeed(200);
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            SetDelaySpeed(400);
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            SetDelaySpeed(600);
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            SetDelaySpeed(800);
        }
    }

}
