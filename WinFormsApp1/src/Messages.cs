using WinFormsApp1;

namespace Dictation_core
{
    /// <summary>
    /// A small question window: the buttons that Set_Button shows answer Form1.Get_response with
    /// "yes", "ok" or "no", and the window closes.
    /// </summary>
    public class Messages : Form
    {
        private readonly Form1 par;
        private readonly Label label = new Label();
        private readonly Button yes = new Button();
        private readonly Button ok = new Button();
        private readonly Button no = new Button();

        public Messages(Form1 f)
        {
            par = f;
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 40;
            // With RightToLeft flow the first button added sits at the right, so the row reads
            // Yes, OK, No from left to right.
            Add(buttons, no, "No", "no");
            Add(buttons, ok, "OK", "ok");
            Add(buttons, yes, "Yes", "yes");
            Controls.Add(label);
            Controls.Add(buttons);
            ClientSize = new Size(380, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private void Add(FlowLayoutPanel buttons, Button b, string text, string response)
        {
            b.Text = text;
            b.Click += (sender, e) =>
            {
                // The window closes before Form1 hears the answer, so whatever Get_response opens
                // next is not kept behind this TopMost window.
                Close();
                par.Get_response(response);
            };
            buttons.Controls.Add(b);
        }

        public void Set_Title(string title)
        {
            Text = title;
        }

        public void Set_label(string message)
        {
            label.Text = message;
        }

        /// <summary>
        /// A hidden button takes no room in the flow panel, so the shown ones close up at the
        /// right.
        /// </summary>
        public void Set_Button(bool showYes, bool showOk, bool showNo)
        {
            yes.Visible = showYes;
            ok.Visible = showOk;
            no.Visible = showNo;
        }
    }
}
