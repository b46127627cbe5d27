/*
 * Shows a fixed-size, centred window holding a browser control, and when the form loads points the
 * browser at the Start Page value stored under the current user's Internet Explorer Main registry
 * key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MimeTec.Dragon
{
    public class frmWeb : Form
    {
        private IContainer components;
        WebBrowser webBrowser1 = new WebBrowser();
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();

            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(642, 439);
            this.webBrowser1.TabIndex = 1;
            // 
            // frmWeb
            // 
            this.ClientSize = new System.Drawing.Size(642, 436);
            this.Controls.Add(this.webBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmWeb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmWeb_Load);
            this.ResumeLayout(false);
        }

        public frmWeb()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the start page that Program.SetHome gave.
        /// </summary>
        private void frmWeb_Load(object sender, EventArgs e)
        {
            // OpenSubKey gives null when the key is missing, and the using block closes the key
            // once the value is read.
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main"))
            {
                if (key != null && key.GetValue("Start Page") != null)
                {
                    this.webBrowser1.Navigate((string)key.GetValue("Start Page"));
                }
            }
        }

    }
}
