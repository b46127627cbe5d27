using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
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
			// Main runs on its own STA thread, as Windows Forms requires, so this thread stays
			// free to poll for its window.
			Thread start = new Thread(() => { main.Invoke(null, new object[] { new string[0] }); returned = true; });
			start.SetApartmentState(ApartmentState.STA);
			start.Start();
			Form alert = null;
			// Polls up to 600 × 100 ms, about a minute.
			for (int i = 0; i < 600 && alert == null; i++)
			{
				Thread.Sleep(100);
				foreach (Form f in Application.OpenForms.Cast<Form>())
				{
					alert = f;
				}
			}
			Assert.NotNull(alert);
			// Any window other than the login dialog means start stopped before login.
			Assert.IsNotType<frmLogin>(alert);
			// Close has to run on the form's own UI thread.
			alert.Invoke(new Action(alert.Close));
			Assert.True(start.Join(10000));
			// returned is set only if Main came back without throwing.
			Assert.True(returned);
		}

		[Fact]
		public void StartWithAnOlderUpdateBesideTheProgramGoesOnToTheExpiryCheck()
		{
			// The program's own start in its own process, so update.xml and the product version are
			// Dragon.exe's. A proxy setting points the expiry check's request at this listener.
			string dir = Path.GetDirectoryName(typeof(Program).Assembly.Location);
			string update = Path.Combine(dir, "update.xml");
			File.WriteAllText(update, "<update version=\"0.0.0.1\"/>");
			TcpListener timeServer = new TcpListener(IPAddress.Loopback, 0);
			timeServer.Start();
			ProcessStartInfo info = new ProcessStartInfo("mono", "Dragon.exe") { WorkingDirectory = dir, UseShellExecute = false };
			// Port 0 lets the system pick a free port. http_proxy sends the program's HTTP request
			// to this listener.
			info.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + ((IPEndPoint)timeServer.LocalEndpoint).Port + "/";
			Process start = Process.Start(info);
			try
			{
				Task<TcpClient> request = timeServer.AcceptTcpClientAsync();
				for (int i = 0; i < 600 && !request.IsCompleted && !start.HasExited; i++)
				{
					Thread.Sleep(100);
				}
				Assert.True(request.IsCompleted, "start ended before the expiry check");
				string line = new StreamReader(request.Result.GetStream()).ReadLine();
				// Through a proxy, the request line carries the absolute URI, so it names the time
				// server's host.
				Assert.Contains("time.example", line);
				request.Result.Close();
			}
			finally
			{
				if (!start.HasExited)
				{
					start.Kill();
				}
				timeServer.Stop();
				// update.xml sits beside the program, so leaving it behind would change later
				// starts.
				File.Delete(update);
			}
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
