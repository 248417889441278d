namespace Hanbai.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net.Sockets;
    using System.Threading;

    // The central server for the two-piece programs' tests: bin/CentralMain.exe, started once for the
    // test run unless one already listens on its port, with room for ten sessions ("max 9").
    public static class CentralServer
    {
        static Process server;
        static readonly List<string> output = new List<string>();

        public static string BinDir
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "Hanbai.slnx"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return Path.Combine(dir, "bin");
            }
        }

        public static void Ensure()
        {
            lock (typeof(CentralServer))
            {
                if (Listening()) return;
                server = Start();
                server.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
                server.BeginOutputReadLine();
                WaitListening();
                server.StandardInput.WriteLine("max 9");
                AppDomain.CurrentDomain.ProcessExit += delegate { if (!server.HasExited) server.Kill(); };
            }
        }

        // A CentralMain of bin/ with its console (input and output) redirected.
        public static Process Start()
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "CentralMain.exe");
            psi.WorkingDirectory = BinDir;
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            psi.RedirectStandardOutput = true;
            return Process.Start(psi);
        }

        // Ends the server this run started (the next Ensure starts another).
        public static void Stop()
        {
            lock (typeof(CentralServer))
            {
                if (server == null || server.HasExited) return;
                server.Kill();
                server.WaitForExit();
            }
        }

        public static void WaitListening()
        {
            for (int i = 0; i < 100 && !Listening(); i++) Thread.Sleep(100);
        }

        // Types a command at the server's console (a server this run started).
        public static void Command(string line) { server.StandardInput.WriteLine(line); }

        public static int Lines { get { lock (output) return output.Count; } }

        // The first line the server wrote after the first `from` lines that contains text.
        public static string WaitFor(int from, string text)
        {
            for (int i = 0; i < 200; i++, Thread.Sleep(100))
                lock (output) { string line = output.Skip(from).FirstOrDefault(l => l.Contains(text)); if (line != null) return line; }
            throw new TimeoutException("CentralMain wrote no line with " + text);
        }

        static bool Listening()
        {
            try { using (TcpClient c = new TcpClient("localhost", 8080)) return true; }
            catch (SocketException) { return false; }
        }
    }
}
