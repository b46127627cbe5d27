/*
 * A fixed-size dialog with one text box and OK and Cancel buttons; when shown modally, Enter and
 * Escape close it with DialogResult OK or Cancel, and InputText reads or presets the text.
 */
using System.Windows.Forms;

namespace MimeTec.Dragon
{
    public class frmInputBox : Form
    {
        private System.ComponentModel.IContainer components = null;
        private TextBox txtInput;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// The line of text the user typed; set it before showing to offer a default.
        /// </summary>
        public string InputText
        {
            get { return this.txtInput.Text; }
            set { this.txtInput.Text = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtInput = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.txtInput.Location = new System.Drawing.Point(12, 12);
            this.txtInput.Size = new System.Drawing.Size(260, 20);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(116, 42);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 42);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 77);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "frmInputBox";
        }

        public frmInputBox()
        {
            InitializeComponent();
            // Replaces the font scaling set in InitializeComponent, so the hand-placed pixel
            // positions stay as laid out.
            this.AutoScaleMode = AutoScaleMode.None;
            this.ShowInTaskbar = false;
        }
    }
}
