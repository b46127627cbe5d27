using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MimeTec;
using Xunit;

namespace Dragon.Tests
{
	// Windows Forms state is process-wide: every test class that opens a window runs in this one
	// collection, one after another.
	[CollectionDefinition("UI", DisableParallelization = true)]
	public class UICollection { }

	[Collection("UI")]
	public class StartTests
	{
		[Fact]
		public void StartEndsAtTheExpiryCheckWhenTheTimeServerCannotBeReached()
		{
			MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
			bool returned = false;
			Thread start = new Thread(() => { main.Invoke(null, new object[] { new string[0] }); returned = true; });
			start.SetApartmentState(ApartmentState.STA);
			start.Start();
			Form alert = null;
			for (int i = 0; i < 600 && alert == null; i++)
			{
				Thread.Sleep(100);
				foreach (Form f in Application.OpenForms.Cast<Form>())
				{
					alert = f;
				}
			}
			Assert.NotNull(alert);
			Assert.IsNotType<frmLogin>(alert);
			alert.Invoke(new Action(alert.Close));
			Assert.True(start.Join(10000));
			Assert.True(returned);
		}

		[Fact]
		public void LoginDialogAsMainCreatesIt()
		{
			using (frmLogin login = new frmLogin())
			{
				login.Show();
				Assert.True(login.Visible);
				Assert.Equal(DialogResult.None, login.DialogResult);
			}
		}
	}
}
