using System.Windows.Forms;

namespace MimeTec.Dragon
{
    public class frmInputBox : Form
    {
        private System.ComponentModel.IContainer components = null;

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
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "frmInputBox";
        }

        public frmInputBox()
        {
            InitializeComponent();
            // Replaces the Font scaling set in InitializeComponent, so the dialog is not rescaled
            // automatically.
            this.AutoScaleMode = AutoScaleMode.None;
            this.ShowInTaskbar = false;
        }
    }
}
