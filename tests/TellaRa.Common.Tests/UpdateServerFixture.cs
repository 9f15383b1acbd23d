/*
 * Starts a python3 http.server process that serves the updateserver folder beside the test
 * binaries on a loopback port chosen by FreePort. It waits until that port accepts connections and
 * only then writes LiveUpdateUrl and ProductsDBUrl into Settings.Default, so the code under test
 * fetches from this server. If DISPLAY is unset, it starts Xvfb on the first display number from
 * 90 that has no lock file and sets DISPLAY. Dispose kills both processes. UpdateServerCollection
 * makes the fixture one shared instance for every test class in the "UpdateServer" collection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using TellaRa.Common.Properties;
using Xunit;

namespace TellaRa.Common.Tests
{
	/// <summary>
	/// Serves stubs/updateserver with python3's http.server on 127.0.0.1 at a free port and points the
	/// TellaRa.Common settings at it. WinForms under Mono needs an X display: without DISPLAY, an Xvfb is
	/// started for the tests.
	/// </summary>
	public sealed class UpdateServerFixture : IDisposable
	{
		private readonly Process server;
		private readonly Process xvfb;

		public UpdateServerFixture()
		{
			Port = FreePort();
			// The port is fixed before the process starts and is passed in its arguments, so Url
			// and the settings can be built from Port alone.
			server = Start("python3", "-m http.server --bind 127.0.0.1 " + Port + " --directory \"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updateserver") + "\"");
			WaitForPort(Port);
			Settings.Default["LiveUpdateUrl"] = Url("updates.xml");
			Settings.Default["ProductsDBUrl"] = Url("productsdb.xml");
			if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
			{
				int display = 90;
				// For example, if /tmp/.X90-lock and /tmp/.X91-lock exist, Xvfb is started on :92.
				while (File.Exists("/tmp/.X" + display + "-lock"))
					display++;
				xvfb = Start("Xvfb", ":" + display + " -nolisten tcp");
				// Waits at most 100 × 100 ms for the display socket and carries on without an
				// error if it never appears.
				for (int i = 0; i < 100 && !File.Exists("/tmp/.X11-unix/X" + display); i++)
					Thread.Sleep(100);
				Environment.SetEnvironmentVariable("DISPLAY", ":" + display);
			}
		}

		public int Port { get; private set; }

		public string Url(string path)
		{
			return "http://127.0.0.1:" + Port + "/" + path;
		}

		public void Dispose()
		{
			server.Kill();
			// xvfb stays null when DISPLAY was already set, because the constructor started no
			// Xvfb.
			if (xvfb != null)
				xvfb.Kill();
		}

		internal static int FreePort()
		{
			// Port 0 lets the OS pick an unused loopback port, which is read back and released.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		private static Process Start(string fileName, string arguments)
		{
			Process process = Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
			// Both redirected streams are read asynchronously so that the child's output pipes are
			// drained and cannot fill up and block it.
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
			return process;
		}

		private static void WaitForPort(int port)
		{
			// Tries up to 100 times with 100 ms pauses, about 10 s in all, and then throws
			// TimeoutException.
			for (int i = 0; i < 100; i++)
			{
				try
				{
					// The first connection that opens proves the server is listening; the client
					// is disposed at once.
					using (TcpClient client = new TcpClient("127.0.0.1", port))
						return;
				}
				catch (SocketException)
				{
					Thread.Sleep(100);
				}
			}
			throw new TimeoutException("The update server did not start.");
		}
	}

	[CollectionDefinition("UpdateServer")]
	public sealed class UpdateServerCollection : ICollectionFixture<UpdateServerFixture>
	{
	}
}
