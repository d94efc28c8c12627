/*
 * Runs the ManagerStub program under mono on a given port with its own copy of the data folder, so
 * its reports and customers stay separate from those of other tests. The stub's printed lines are
 * read back one by one through NextCall, and Dispose kills the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Tests
{
    /// <summary>
    /// Runs the Manager and reporting stand-in (stubs/ManagerStub) on a port, with a copy of its data
    /// folder of its own. Each call it answers is read back, in order, with NextCall.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        private readonly Process _process;
        public readonly int Port;
        public readonly string DataFolder = TestFolder.Create();

        public StandIn(int port)
        {
            Port = port;
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")))
            {
                File.Copy(file, Path.Combine(DataFolder, Path.GetFileName(file)));
            }
            // Standard output is redirected so that NextCall can read the stub's printed lines.
            _process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ManagerStub.exe") + "\" " + port + " \"" + DataFolder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Waits for the stub's first line, the one saying it is listening. This ensures the
            // port is open before any request, and this line is never taken as a call.
            NextCall();
        }

        /// <summary>
        /// Binding to port 0 lets the operating system pick an unused port. The port is read back
        /// and then released for the caller.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public string NextCall()
        {
            // Blocks until the stub prints its next line.
            return _process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            _process.Kill();
            _process.WaitForExit();
        }
    }

    static class TestFolder
    {
        public static string Create()
        {
            // A new GUID name gives each caller an empty folder of its own under the temp folder's
            // ed8tests.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ed8tests", Guid.NewGuid().ToString("N"))).FullName;
        }
    }
}
