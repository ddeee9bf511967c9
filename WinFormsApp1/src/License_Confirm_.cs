using WinFormsApp1;

namespace sp
{
    /// <summary>
    /// The licence's e-mail confirmation: shows the message, asks for the e-mail address and tells
    /// Licensing whether the address typed is the licence's.
    /// </summary>
    public class License_Confirm_ : Form
    {
        public License_Confirm_(Form1.Licensing lic, string email, string message)
        {
            Label label = new Label();
            label.Text = message + Environment.NewLine + "Please type the e-mail address of your license:";
            label.Dock = DockStyle.Top;
            label.Height = 50;
            TextBox address = new TextBox();
            address.Dock = DockStyle.Top;
            Button ok = new Button();
            ok.Text = "OK";
            ok.Dock = DockStyle.Bottom;
            ok.Click += (sender, e) =>
            {
                lic.SetResult(address.Text == email);
                Close();
            };
            Controls.Add(address);
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
            Text = "License";
            ClientSize = new Size(380, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
