using System.ComponentModel;
using System.Windows.Forms;
using System.Media;
using MimeTec.Dragon.protocol;
using MimeTec.Dragon.librarys;
using System.Runtime.CompilerServices;
using System.Resources;
using ICSharpCode.SharpZipLib.Zip;
using System.Drawing.Imaging;
using MimeTec;
using System.Xml.Serialization;
using System.Net.Sockets;



namespace MimeTec.Dragon
{
    /// <summary>
    /// frmBagInfo 的摘要描述。
    /// </summary>
    public class frmBagInfo : System.Windows.Forms.Form
    {

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Bag window. Each list row is one item, with its name in the first column and its count
        /// in the second.
        /// </summary>
        private System.Windows.Forms.ListView lvItems;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colCount;

        // constructor with no arguments
        public frmBagInfo()
        {
            // Controls must exist before any code touches lvItems, so this call stays first.
            this.InitializeComponent();
        }

        protected override void Dispose(bool d)
        {
        }

        private void InitializeComponent()
        {
        }
    }
}
