using System.Windows.Forms;

namespace MimeTec.Dragon
{
	/// <summary>
	/// Main window.
	/// </summary>
	public class frmMain : Form
	{
		public frmMain()
		{
			Text = "Dragon";
		}
	}
}
