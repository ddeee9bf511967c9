using WinFormsApp1;

namespace Dictation_Test
{
    /// <summary>
    /// Speech configuration: the voice (an index into the installed voices) and the rate (-10 to
    /// 10) that Read uses, saved as the voice and rate settings.
    /// </summary>
    public class Form2 : Form
    {
        public Form2(Form1 f, List<string> voices)
        {
            ComboBox voice = new ComboBox();
            voice.DropDownStyle = ComboBoxStyle.DropDownList;
            voice.Items.AddRange(voices.ToArray());
            if (Properties.Settings.Default.voice < voices.Count)
            {
                voice.SelectedIndex = Properties.Settings.Default.voice;
            }
            NumericUpDown rate = new NumericUpDown();
            rate.Minimum = -10;
            rate.Maximum = 10;
            rate.Value = Properties.Settings.Default.rate;
            Button ok = new Button();
            ok.Text = "OK";
            ok.Click += (sender, e) =>
            {
                Properties.Settings.Default.voice = Math.Max(voice.SelectedIndex, 0);
                Properties.Settings.Default.rate = (int)rate.Value;
                Properties.Settings.Default.Save();
                Close();
            };
            TableLayoutPanel table = new TableLayoutPanel();
            table.Dock = DockStyle.Fill;
            table.ColumnCount = 2;
            table.Controls.Add(new Label { Text = "Voice", AutoSize = true }, 0, 0);
            table.Controls.Add(voice, 1, 0);
            table.Controls.Add(new Label { Text = "Rate", AutoSize = true }, 0, 1);
            table.Controls.Add(rate, 1, 1);
            table.Controls.Add(ok, 1, 2);
            voice.Width = 240;
            Controls.Add(table);
            Text = "Speech";
            ClientSize = new Size(340, 120);
            AcceptButton = ok;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
