/*
 * Windows form that shows items with their counts in a two-column detail list filling the window.
 * The caller builds the form, then calls ShowItems, which clears the list and adds one row per
 * item, looking each id up in the game's item table for its display name.
 */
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
        private System.Windows.Forms.ListView lvItems;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colCount;

        // constructor with no arguments
        public frmBagInfo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Lists the items, one row each: the name from the game's item table (the id where the
        /// table has none), then the count.
        /// </summary>
        public void ShowItems(System.Collections.Generic.List<Props> items)
        {
            // Clearing first lets ShowItems be called again on the same form without rows piling
            // up; an empty list leaves the view blank.
            this.lvItems.Items.Clear();
            foreach (Props item in items)
            {
                MimeTec.JSON.JavaScriptObject info = GameMain.GetItem(item.id);
                // A missing table entry falls back to the numeric id, e.g. id 1001 with no entry
                // shows as "1001".
                string name = info == null ? item.id.ToString() : info.getString("name");
                this.lvItems.Items.Add(new ListViewItem(new string[] { name, item.count.ToString() }));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lvItems = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colCount = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            this.colName.Text = "Name";
            this.colName.Width = 180;
            this.colCount.Text = "Count";
            this.colCount.Width = 80;
            this.lvItems.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colName, this.colCount });
            this.lvItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItems.FullRowSelect = true;
            this.lvItems.Name = "lvItems";
            this.lvItems.View = System.Windows.Forms.View.Details;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.lvItems);
            this.Name = "frmBagInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bag";
            this.ResumeLayout(false);
        }
    }
}
