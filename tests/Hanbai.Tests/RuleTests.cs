/*
 * The tax and date rules are checked by calling Uriage's derived-value methods directly with fixed
 * arguments; the server tests start CentralMain.exe from bin and read its console output, and the
 * kill test also starts Uriage.exe and clicks its message box through AppMenuTests.ClickWindow.
 */
namespace Hanbai.Tests
{
    using System.Diagnostics;
    using AppliTech.WorkFrame;
    using Xunit;

    // The rules the slip entry and the central server rest on: tax rounding, the payment due date and
    // CentralMain's console commands, with kill of a live session.
    public class RuleTests
    {
        /// <summary>
        /// Line tax at a 5% rate with 3 as the first argument (the next test shows 2 gives null
        /// here); keta picks the place rounded at and shori the way of rounding.
        /// </summary>
        static decimal? LineTax(int keta, int shori, string amount)
        {
            WrpDecimal tax = new UriageApp.Uriage().消費税額_DerivedLC(3, keta, shori, new WrpDecimal(5m), new WrpDecimal(decimal.Parse(amount)));
            return tax == null ? (decimal?)null : tax.DecimalV;
        }

        [Fact]
        public void 消費税は桁と端数処理の区分で丸める()
        {
            // 1234 × 5% = 61.7
            Assert.Equal(61m, LineTax(1, 1, "1234"));   // 1円未満 切り捨て
            Assert.Equal(62m, LineTax(1, 2, "1234"));   // 1円未満 四捨五入
            Assert.Equal(62m, LineTax(1, 3, "1230"));   // 61.5 切り上げ
            // With keta 2 the rounding falls on the tens, so 61.7 truncated gives 60; with keta 3
            // and rounding, 61.7 gives 100.
            Assert.Equal(60m, LineTax(2, 1, "1234"));   // 10円未満 切り捨て
            Assert.Equal(100m, LineTax(3, 2, "1234"));  // 100円未満 四捨五入
            Assert.Equal(-62m, LineTax(1, 3, "-1234")); // 値引の行は符号のまま切り上げ
        }

        [Fact]
        public void 伝票単位と請求単位の消費税()
        {
            UriageApp.Uriage u = new UriageApp.Uriage();
            // With first argument 2 the per-line method gives no tax, and the total method below
            // takes it instead.
            Assert.Null(u.消費税額_DerivedLC(2, 1, 1, new WrpDecimal(5m), new WrpDecimal(1000m)));
            // The total tax rounds 1234 × 5% = 61.7 down to 61; its last argument may be null.
            Assert.Equal(61m, u.合計消費税額_DerivedLC(2, new WrpDecimal(1234m), 1, 1, new WrpDecimal(5m), null).DecimalV);
            Assert.Null(u.合計消費税額_DerivedLC(1, new WrpDecimal(1234m), 1, 1, new WrpDecimal(5m), null));
        }

        [Fact]
        public void 支払予定日は締日を過ぎると一月先()
        {
            UriageApp.Uriage u = new UriageApp.Uriage();
            // The 20th is not past the closing day 20, so the two months count from December,
            // giving 10 February; a day later they count from January, giving 10 March.
            Assert.Equal("2027-02-10", u.支払予定日_DerivedLC("2026-12-20", 20, 2, 10));
            Assert.Equal("2027-03-10", u.支払予定日_DerivedLC("2026-12-21", 20, 2, 10));
            // A blank date gives a blank date of the padded form, not an error.
            Assert.Equal("    -  -  ", u.支払予定日_DerivedLC("-  -", 20, 2, 10));
        }

        // A server of its own (the test run's is ended first) takes the commands; a second server
        // cannot take the port and ends with the reason.
        [Fact]
        public void CentralMainのコマンド()
        {
            // The server this test run started holds port 8080, so it is ended first; the next
            // Ensure starts a new one.
            CentralServer.Stop();
            using (Process p = CentralServer.Start())
            {
                // The second server must start only once the first listens, so that it finds the
                // port taken and ends with exit code 1.
                CentralServer.WaitListening();
                using (Process second = CentralServer.Start())
                {
                    Assert.True(second.WaitForExit(20000));
                    Assert.StartsWith("サーバを起動できません。", second.StandardOutput.ReadToEnd());
                    Assert.Equal(1, second.ExitCode);
                }
                // The order matters: max 3 comes before max 1 and kill 5, so the later messages
                // name 3 as the maximum; max 12 is refused as a bad parameter, and kill 2 names a
                // number in range that has no session.
                p.StandardInput.WriteLine("kill");
                p.StandardInput.WriteLine("max 3");
                p.StandardInput.WriteLine("max 1");
                p.StandardInput.WriteLine("max 12");
                p.StandardInput.WriteLine("kill 2");
                p.StandardInput.WriteLine("kill 5");
                p.StandardInput.WriteLine("exit");
                Assert.True(p.WaitForExit(20000));
                string output = p.StandardOutput.ReadToEnd();
                Assert.Contains("Kill すべきアクティブなセッションはありません。", output);
                Assert.Contains("識別番号の最大値を 3 にしました。", output);
                Assert.Contains("識別番号の最大値 3 を下げることはできません。", output);
                Assert.Contains("タイプインされた Max コマンドのパラメタに誤りがあります。", output);
                Assert.Contains("指定の識別番号はアクティブでないので Kill できません。", output);
                Assert.Contains("Kill コマンドのパラメタは､ 識別番号の最大値 3 以下でなければなりません。", output);
                Assert.Equal(0, p.ExitCode);
            }
        }

        // With Uriage.exe (its own process) holding a session, `exit` is refused; `kill N` ends the
        // session, Uriage says so and, after OK, ends.
        [Fact]
        public void CentralMainのkillで動作中のプログラムが終わる()
        {
            // Reuses the server already listening or starts one; the lines it writes are collected
            // for WaitFor.
            CentralServer.Ensure();
            UiDriver.Run(() =>
            {
                // Only lines written after this count are searched, so messages of earlier tests
                // cannot match.
                int seen = CentralServer.Lines;
                ProcessStartInfo si = new ProcessStartInfo("mono", "Uriage.exe") { WorkingDirectory = CentralServer.BinDir, UseShellExecute = false };
                si.EnvironmentVariables["MONO_WINFORMS_XIM_STYLE"] = "disabled";
                using (Process local = Process.Start(si))
                {
                    try
                    {
                        // The session number is the second space-separated word of the start line.
                        string id = CentralServer.WaitFor(seen, "のセッションを開始しました。(UriageApp.UriageFormBase)").Split(' ')[1];
                        CentralServer.Command("exit");
                        // While Uriage holds a session, exit is refused and the server keeps
                        // running.
                        CentralServer.WaitFor(seen, "あるので Exit は有効に働きません。");
                        CentralServer.Command("kill " + id);
                        CentralServer.WaitFor(seen, "識別番号 " + id + " のセッションを終了しました。");
                        AppMenuTests.ClickWindow("OK");
                        Assert.True(local.WaitForExit(20000), "Uriage did not end");
                        // After the OK of its message box, Uriage ends with exit code 1.
                        Assert.Equal(1, local.ExitCode);
                    }
                    finally
                    {
                        // A Uriage left running would keep its session on the shared server.
                        if (!local.HasExited) local.Kill();
                    }
                }
            });
        }
    }
}
