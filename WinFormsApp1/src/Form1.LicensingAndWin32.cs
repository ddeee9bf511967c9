using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using sp;

namespace WinFormsApp1
{
    public partial class Form1 : Form
    {
        public class Licensing
        {

            public string testing { get; private set; }
            private Boolean New_machine;
            private Boolean ID_code;
            public string machineId { get; private set; }

            private Boolean isLicensed;

            public Form1 par { get; private set; }

            public Licensing(Form1 d)
            {
                this.machineId = System.Environment.MachineName;
                par = d;
            }


            public async Task async_license()
            {

                await Task.Delay(1500);

                b_decrypt();

                if (Return_licensed())
                {
                    Dictation_Test.Properties.Settings.Default.LC = true;
                    Dictation_Test.Properties.Settings.Default.Save();
                }
                
            }

            public void SetResult(bool b)
            {
                this.ID_code = b;
            }

            private bool Get_result()
            {
                return ID_code;
            }

            public void SetNM(bool b)
            {
                New_machine = b;
            }

            private bool Get_NM()
            {
                return New_machine;
            }

            public bool Return_licensed()
            {
                return isLicensed;
            }

            private bool b_decrypt()
            {

                String licensePath;
                string filePath = "";
                Boolean ret = true;

                licensePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);

                int mach = 2;
                if (mach == 1) { licensePath = licensePath + filePath + '\\' + "SP.lic"; }
                else if (mach == 2) { licensePath = licensePath + filePath + '\\' + "SP2.lic"; }
                else if (mach == 3) { licensePath = licensePath + filePath + '\\' + "SP3.lic"; }
                else if (mach == 4) { licensePath = licensePath + filePath + '\\' + "SP4.lic"; }
                
                if (!File.Exists(licensePath))
                {
                    
                    par.richTextBox1.Text = "-->   No Nordwind Labs license found!  <--";
                    par.label1.Text = "NO LICENSE!";
                    par.label1.BackColor = Color.Red;
                    par.label1.ForeColor = Color.White;
                    ret = false;
                    Task.Delay(5000).Wait();  // pause before shutting down
                    kill_process();
                    return false;
                }
                Byte[] buffer = ReadFile(licensePath);
                Task.Delay(200).Wait();
                AesEncryption myAes = new AesEncryption();

                
                try 
                {
                    Byte[] key2 = Convert.FromBase64String("<AES_KEY_BASE64>");
                    byte[] iv = Convert.FromBase64String("<AES_IV_BASE64>");
                    Byte[] dataToDecrypt2 = Convert.FromBase64String(Encoding.Default.GetString(buffer));

                    Byte[] decrypted2 = myAes.Decrypt(dataToDecrypt2, key2, iv);

                    string smash = Encoding.UTF8.GetString(decrypted2);

                    string[] smashArray = smash.Split(new string[] { ":~:" }, StringSplitOptions.None);
                                                                                                         // array = now, name, licType, machineId, email, checkDate


                    if (!smashArray[2].Contains("SpecialBypass")) // allow bypass code
                    {
                        
                        if (smashArray[4].StartsWith("EmailAddress="))
                        {
                            // then pop up a form that says, "confirm email address", provide text box for email
                            new License_Confirm_(this, smashArray[4].Split('=')[1], "Confirming your license.").ShowDialog();
                            if (Get_result())
                            {
                                smashArray[4] = smashArray[4].Split('=')[1]; // remove the "EmailAddress=" portion of the string for FG user.
                                smashArray[1] = "MT";
                            }
                        }

                        else if (smashArray[3].Equals(machineId))
                        {
                            if (smashArray[2].Contains("paid")) // license good and proceed
                            {
                                return ret;
                                
                            }
                        }
                        else
                        {
                            new License_Confirm_(this, smashArray[4].Split('=')[1], "The machine ID has changed, Please Revalidate your machine License.").ShowDialog();
                            if (Get_result())
                            {
                                smashArray[1] = "MT";
                            }

                        }
                    }
                    else // if special bypass, just emulate the login above
                    {
                        smashArray[4] = smashArray[4].Split('=')[1];
                        smashArray[1] = "MT";
                        smashArray[2] = "paid";
                    }

                    DateTime now = DateTime.Today;

                    if (smashArray[2].Contains("test"))
                    {
                        MessageBox.Show(smash);

                    }
                    string userName = Environment.UserName;

                    if (!userName.Equals(smashArray[1]))
                    {

                        if (smashArray[1].Contains("MT")) // permit updating of a new user to machine
                        {
                            try
                            {

                                using (StreamWriter writer = new StreamWriter(licensePath)) // overwriting license file with updated NEW USER but preexisting date
                                {
                                    testing = now.ToString() + ":~:" + userName + ":~:" + smashArray[2] + ":~:" + machineId.ToString() + ":~:" + smashArray[4] + ":~:" + smashArray[5];
                                    byte[] encrypted = myAes.Encrypt(Encoding.UTF8.GetBytes(testing), key2, iv);
                                    testing = Convert.ToBase64String(encrypted);
                                    writer.Write(testing);
                                    return ret;
                                }
                            }
                            catch (Exception e2)
                            {
                                MessageBox.Show(e2.Message);
                            }
                        }
                        else
                        {
                            par.label1.Text = "There is a problem with your license, please contact Nordwind Labs!";
                            Task.Delay(2000).Wait();
                            ret = false;
                        }
                    }


                    if (smashArray[2].Contains("demo"))
                    {
                        par.Text += "       EVALUATION LICENSE " + (30 - (now - Convert.ToDateTime(smashArray[0])).TotalDays).ToString() + " days remaining";
                    }
                    DateTime temp1 = Convert.ToDateTime(smashArray[0]).AddDays(30);

                    DateTime temp2 = Convert.ToDateTime(smashArray[5]).AddDays(37);

                    if (now > temp1 || now > temp2)   // evaluation period over
                    {
                        if (MessageBox.Show("Your demo has expired, please consider purchasing!    Clicking Yes will take you to our website.", "Visit the Nordwind Labs Site",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(new ProcessStartInfo("http://nordwind.example/buy.html") { UseShellExecute = true });
                        }

                        ret = false;
                    }

                    if (!ret)
                    {
                        if (smashArray[2].Contains("test"))
                            { MessageBox.Show("because we're testing, we will proceed, otherwise we close up shop"); }
                        else 
                            { kill_process(); }
                    }
                    
                }
                catch(Exception)
                {
                    par.label1.Text = "Sorry, your license file has been corrupted.";
                    par.Text = "Sorry, your license file has been corrupted.";
                    Task.Delay(5000).Wait();  // pause before shutting down
                    kill_process();
                    
                }


                return ret;


            }

            void kill_process()
            {
                Process[] process = Process.GetProcessesByName("dictation box");
                foreach (Process p in process)
                {
                    p.Kill();
                }
            }

            public static byte[] ReadFile(string filePath)
            {

                byte[] buffer;
                FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                try
                {
                    int length = (int)fileStream.Length;  // get file length
                    buffer = new byte[length];            // create buffer
                    int count;                            // actual number of bytes read
                    int sum = 0;                          // total number of bytes read

                    // read until Read method returns 0 (end of the stream has been reached)
                    while ((count = fileStream.Read(buffer, sum, length - sum)) > 0)
                        sum += count;  // sum is a buffer offset for next reading
                }
                finally
                {
                    fileStream.Close();
                }
                return buffer;

            }

            public class AesEncryption
            {
                public byte[] GenerateRandomNumber(int length)
                {
                    using (var randomNumberGenerator = new RNGCryptoServiceProvider())
                    {
                        var randomNumber = new byte[length];
                        randomNumberGenerator.GetBytes(randomNumber);
                        return randomNumber;
                    }
                }

                public byte[] Encrypt(byte[] dataToEncrypt, byte[] key, byte[] iv)
                {
                    using (var aes = new AesCryptoServiceProvider())
                    {
                        aes.Mode = CipherMode.CBC;
                        aes.Padding = PaddingMode.PKCS7;
                        aes.Key = key;
                        aes.IV = iv;
                        using (var memoryStream = new MemoryStream())
                        {
                            var cryptoStream = new CryptoStream(memoryStream, aes.CreateEncryptor(), CryptoStreamMode.Write);
                            cryptoStream.Write(dataToEncrypt, 0, dataToEncrypt.Length);
                            cryptoStream.FlushFinalBlock();
                            return memoryStream.ToArray();
                        }
                    }
                }

                public byte[] Decrypt(byte[] dataToDecrypt, byte[] key, byte[] IV)
                {
                    // This method decrypts the specified encrypted data to a byte array using
                    // the specified input key and initialization vector. 
                    // If decryption succeeds, the decrypted data is returned as
                    // a byte array.
                    using (var aes = new AesCryptoServiceProvider())
                    {
                        aes.Mode = CipherMode.CBC;
                        aes.Padding = PaddingMode.PKCS7;
                        aes.Key = key;
                        aes.IV = IV;

                        using (var memoryStream = new MemoryStream())
                        {
                            var cryptoStream = new CryptoStream(memoryStream, aes.CreateDecryptor(), CryptoStreamMode.Write);
                            cryptoStream.Write(dataToDecrypt, 0, dataToDecrypt.Length);
                            cryptoStream.FlushFinalBlock();
                            return memoryStream.ToArray();
                        }
                    }
                }
            }


        }
        


        internal enum ShowWindowCommands : int
        {
            /// <summary>
            /// Hides the window and activates another window.
            /// </summary>
            Hide = 0,
            /// <summary>
            /// Activates and displays a window. If the window is minimized or 
            /// maximized, the system restores it to its original size and position.
            /// An application should specify this flag when displaying the window 
            /// for the first time.
            /// </summary>
            Normal = 1,
            /// <summary>
            /// Activates the window and displays it as a minimized window.
            /// </summary>
            ShowMinimized = 2,
            /// <summary>
            /// Maximizes the specified window.
            /// </summary>
            Maximize = 3,
            /// <summary>
            /// Activates the window and displays it as a maximized window.
            /// </summary>       
            ShowMaximized = 3,
            /// <summary>
            /// Displays a window in its most recent size and position. This value 
            /// is similar to Normal, except 
            /// the window is not actived.
            /// </summary>
            ShowNoActivate = 4,
            /// <summary>
            /// Activates the window and displays it in its current size and position. 
            /// </summary>
            Show = 5,
            /// <summary>
            /// Minimizes the specified window and activates the next top-level 
            /// window in the Z order.
            /// </summary>
            Minimize = 6,
            /// <summary>
            /// Displays the window as a minimized window. This value is similar to
            /// ShowMinimized, except the 
            /// window is not activated.
            /// </summary>
            ShowMinNoActive = 7,
            /// <summary>
            /// Displays the window in its current size and position. This value is 
            /// similar to Show, except the 
            /// window is not activated.
            /// </summary>
            ShowNA = 8,
            /// <summary>
            /// Activates and displays the window. If the window is minimized or 
            /// maximized, the system restores it to its original size and position. 
            /// An application should specify this flag when restoring a minimized window.
            /// </summary>
            Restore = 9,
            /// <summary>
            /// Sets the show state based on the SW_* value specified in the 
            /// STARTUPINFO structure passed to the CreateProcess function by the 
            /// program that started the application.
            /// </summary>
            ShowDefault = 10,
            /// <summary>
            ///  <b>Windows 2000/XP:</b> Minimizes a window, even if the thread 
            /// that owns the window is hung. This flag should only be used when 
            /// minimizing windows from a different thread.
            /// </summary>
            ForceMinimize = 11
        }

        /// <summary>
        /// The WINDOWPLACEMENT structure specifies the show state and the 
        /// normal (restored), minimized, and maximized positions of a window.
        /// To get or set more detailed information about a window's show state, 
        /// use the GetWindowPlacement and SetWindowPlacement functions.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Sequential)]
        internal struct WINDOWPLACEMENT
        {
            /// <summary>
            /// The length of the structure, in bytes. Before calling the 
            /// GetWindowPlacement or SetWindowPlacement functions, set this 
            /// member to sizeof(WINDOWPLACEMENT). GetWindowPlacement and 
            /// SetWindowPlacement fail if this member is not set correctly.
            /// </summary>
            public int length;

            /// <summary>
            /// Specifies flags that control the position of the minimized window 
            /// and the method by which the window is restored.
            /// </summary>
            public int flags;

            /// <summary>
            /// The current show state of the window.
            ///  <see cref="ShowWindowCommands"/>
            /// </summary>
            public ShowWindowCommands showCmd;

            /// <summary>
            /// The coordinates of the window's upper-left corner when the 
            /// window is minimized.
            /// </summary>
            public POINT minPosition;

            /// <summary>
            /// The coordinates of the window's upper-left corner when the 
            /// window is maximized.
            /// </summary>
            public POINT maxPosition;

            /// <summary>
            /// The window's coordinates when the window is in the restored 
            /// position.
            /// </summary>
            public RECT normalPosition;

        }

        [Serializable]
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;                        // x position of upper-left corner
            public int Top;                         // y position of upper-left corner
            public int Right;                       // x position of lower-right corner
            public int Bottom;                      // y position of lower-right corner

            public RECT(int left, int top, int right, int bottom)
            {
                Left = left;
                Top = top;
                Right = right;
                Bottom = bottom;
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int X;
            public int Y;

            public POINT(int x, int y)
            {
                this.X = x;
                this.Y = y;
            }
        }
    }
}
