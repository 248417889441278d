namespace Hanbai.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using AppMenuApp;
    using Xunit;

    public class AppMenuTests
    {
        static string Root([CallerFilePath] string path = null) => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(path), "..", ".."));

        static string Bin() => Path.Combine(Root(), "bin");

        static string CmdLine(Process p)
        {
            try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Replace('\0', ' '); }
            catch (Exception) { return string.Empty; }
        }

        static int Parent(Process p)
        {
            try { string s = File.ReadAllText("/proc/" + p.Id + "/stat"); return int.Parse(s.Substring(s.LastIndexOf(')') + 2).Split(' ')[1]); }
            catch (Exception) { return 0; }
        }

        // Other processes whose command line names exe.
        static List<Process> Running(string exe) => Process.GetProcesses().Where(p => p.Id != Process.GetCurrentProcess().Id && CmdLine(p).Contains(exe)).ToList();

        internal static List<Process> Started(string exe) => Running(exe).Where(p => Parent(p) == Process.GetCurrentProcess().Id).ToList();

        // The menu in this process: it starts a program from its own folder (not the current one) once,
        // asks before it ends (the other question while a started program runs) and names a missing
        // exe.
        [Fact]
        public void MenuStartsProgramsOnceAndAsksBeforeEnding()
        {
            // A second copy of the menu's exe (here the test host) would make the menu end this process.
            Assert.Empty(Running(Path.GetFileName(Application.ExecutablePath)));
            // Another ShoMasterMnt would be brought forward instead of starting one.
            Assert.Empty(Running("ShoMasterMnt.exe"));
            string cwd = Environment.CurrentDirectory;
            string empty = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            FieldInfo sufix = typeof(Fr_AppMenu).Assembly.GetType("SyveTec.AppLauncher").GetField("__MySufix", BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                UiDriver.Run(() =>
                {
                    using (UiDriver ui = new UiDriver(new Fr_AppMenu(), d => d.Text("TL_Style") != string.Empty))
                    {
                        Assert.Equal("ワンピース・スタイル", ui.Text("TL_Style"));
                        Assert.Equal(0, ui.Form.Left);
                        Assert.Equal(Screen.FromControl(ui.Form).WorkingArea.Bottom, ui.Form.Bottom);

                        Environment.CurrentDirectory = empty;
                        ui.Click("CM_ShoMasterMnt");
                        ui.Until(() => Started("ShoMasterMnt.exe").Count == 1, "ShoMasterMnt to start");
                        ui.Click("CM_ShoMasterMnt");
                        ui.Pump(1000);
                        Assert.Single(Started("ShoMasterMnt.exe"));

                        ui.Answer(DialogResult.No);
                        ui.Click("CM_EndCm");
                        Assert.Equal("メニューから起動したアプリケーションが動作中です。" + Environment.NewLine + "メニューを終了してもよろしいですか？", ui.LastMessage);
                        foreach (Process p in Started("ShoMasterMnt.exe")) { p.Kill(); p.WaitForExit(); }
                        ui.Pump(1000);
                        ui.Answer(DialogResult.Cancel);
                        ui.Click("CM_EndCm");
                        Assert.Equal("終了します。", ui.LastMessage);

                        // as the two-piece menu (suffix Lcl) it looks for UriageLcl.exe, which is not built
                        sufix.SetValue(null, "Lcl");
                        ui.Answer(DialogResult.OK);
                        ui.Click("CM_Uriage");
                        Assert.Equal("指定された実行ファイルが見つかりません。" + Environment.NewLine + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UriageLcl.exe"), ui.LastMessage);
                        Assert.Empty(ui.Unexpected);
                    }
                });
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                sufix.SetValue(null, null);
                foreach (Process p in Started("ShoMasterMnt.exe")) p.Kill();
                Directory.Delete(empty);
            }
        }

        // The visible windows of the display by name (Mono names each control's window by its text).
        static Dictionary<string, string> Windows()
        {
            string list = Run("sh", "-c \"for w in $(xdotool search --onlyvisible --name .); do echo $w $(xdotool getwindowname $w); done\"");
            Dictionary<string, string> found = new Dictionary<string, string>();
            foreach (string line in list.Split('\n').Where(l => l.Contains(' '))) found[line.Substring(line.IndexOf(' ') + 1)] = line.Substring(0, line.IndexOf(' '));
            return found;
        }

        static string Run(string file, string args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        internal static void ClickWindow(string name)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            string id;
            while (!Windows().TryGetValue(name, out id))
            {
                if (DateTime.Now > end) throw new TimeoutException("no window " + name);
                Thread.Sleep(200);
            }
            Run("xdotool", "mousemove --window " + id + " 5 5 click 1");
        }

        // AppMenu.exe run by a user from bin/ (its own process, driven with xdotool): the style label
        // for its exe name, the help page handed to the opener on PATH (the stand-in prints it), and
        // 終了, which asks first and ends the menu on OK.
        [Fact]
        public void MenuExeOpensHelpAndEndsOnOk()
        {
            UiDriver.Run(() =>
            {
                ProcessStartInfo si = new ProcessStartInfo("mono", "AppMenu.exe") { WorkingDirectory = Bin(), UseShellExecute = false, RedirectStandardOutput = true };
                si.EnvironmentVariables["PATH"] = Path.Combine(Root(), "stubs", "xdg-open") + ":" + Environment.GetEnvironmentVariable("PATH");
                si.EnvironmentVariables["MONO_WINFORMS_XIM_STYLE"] = "disabled";
                using (Process menu = Process.Start(si))
                {
                    try
                    {
                        Task<string> opened = Task.Run(() => menu.StandardOutput.ReadLine());
                        ClickWindow("サンプル解説");
                        Assert.True(opened.Wait(20000), "nothing was opened");
                        Assert.Equal("xdg-open: " + Path.Combine(Bin(), "index.html"), opened.Result);
                        Assert.True(Windows().ContainsKey("ワンピース・スタイル"));

                        ClickWindow("終了");
                        ClickWindow("Cancel");
                        Thread.Sleep(1000);
                        Assert.False(menu.HasExited);
                        ClickWindow("終了");
                        ClickWindow("OK");
                        Assert.True(menu.WaitForExit(20000), "the menu did not end");
                        Assert.Equal(0, menu.ExitCode);
                    }
                    finally
                    {
                        if (!menu.HasExited) menu.Kill();
                    }
                }
            });
        }
    }
}
