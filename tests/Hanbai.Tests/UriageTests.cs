/*
 * End-to-end tests for the sales-slip entry form. An xUnit class fixture stores one test customer
 * and three test products, all under codes that start with UT. Each test drives the form through
 * UiDriver: it types into named controls, clicks command buttons, and then reads the database back
 * through the data classes or plain SQL. Every test instance first deletes the UT slips, while the
 * master rows stay for the whole class until Dispose. The numbering test adds a second connection
 * and reads the PostgreSQL activity view to time its commit.
 */
namespace Hanbai.Tests
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Hanbai;
    using SyveTec;
    using AppliTech.WorkFrame;
    using UriageApp;
    using Xunit;

    // The test customer UT000001 (rank B, tax per line, 1円未満 切り捨て, closing day 20, paid the
    // 10th of the next month) and products UT100001 (5%, A/B/C 120/110/100), UT100002 (an amount
    // only, 5%) and UT100003 (3%, 200/190/180); no slips of UT customers before and after.
    public class UriageFixture : DbFixture, IDisposable
    {
        public UriageFixture()
        {
            // Removes any UT rows left by an earlier run that was interrupted before Dispose, so
            // the inserts below start from no UT rows at all.
            Clean();
            // The insert is positional, so the order of these sixteen values must match the column
            // order of 得意先マスタ exactly; any added column in the table breaks it.
            Connection.ExecuteUpdate("INSERT INTO 得意先マスタ VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)",
                "UT000001", "売上テスト商事", "ｳﾘｱｹﾞﾃｽﾄ", "100-0001", "東京都", "千代田区", "03-0000-0000", "03-0000-0001",
                null, "B", new WrpInteger(3), new WrpInteger(1), new WrpInteger(1), new WrpInteger(20), new WrpInteger(1), new WrpInteger(10));
            Product("UT100001", "りんご", "個", 1, 1, 120m, 110m, 100m);
            // Passing 2 as kahi makes this the amount-only product that 追加_金額だけの商品 relies on; its
            // three prices are equal and are not expected on the form.
            Product("UT100002", "送料", "式", 1, 2, 500m, 500m, 500m);
            Product("UT100003", "みかん", "箱", 2, 1, 200m, 190m, 180m);
        }

        void Product(string code, string name, string unit, int tax, int kahi, decimal a, decimal b, decimal c)
        {
            // Also positional: code, name, unit, the tax and kahi values as integers, a null, then
            // the three rank prices A, B and C as decimals.
            Connection.ExecuteUpdate("INSERT INTO 商品マスタ VALUES(?,?,?,?,?,?,?,?,?)", code, name, unit,
                new WrpInteger(tax), new WrpInteger(kahi), null, new WrpDecimal(a), new WrpDecimal(b), new WrpDecimal(c));
        }

        /// <summary>
        /// Deletes only slips of UT customers, so slips of real customers and the master rows are
        /// left alone; the test class calls this before each test.
        /// </summary>
        public void CleanSlips()
        {
            // The lines must go first, because their subquery finds the slip numbers in 売上伝票; if
            // the slips were deleted first, their lines could no longer be matched and would stay
            // behind.
            Connection.ExecuteUpdate("DELETE FROM 売上明細 WHERE 売上伝票番号 IN (SELECT 売上伝票番号 FROM 売上伝票 WHERE 得意先コード LIKE ?)", "UT%");
            Connection.ExecuteUpdate("DELETE FROM 売上伝票 WHERE 得意先コード LIKE ?", "UT%");
        }

        public void Clean()
        {
            CleanSlips();
            Connection.ExecuteUpdate("DELETE FROM 商品マスタ WHERE 商品コード LIKE ?", "UT%");
            Connection.ExecuteUpdate("DELETE FROM 得意先マスタ WHERE 得意先コード LIKE ?", "UT%");
        }

        /// <summary>
        /// The fixture lives for the whole test class, so this runs once after the last test and
        /// leaves no UT slips, products or customer.
        /// </summary>
        public void Dispose() { Clean(); }
    }

    // 売上伝票入力 (Uriage, two-piece) driven through its local form Fr_Uriage, with UriageCnt
    // running in CentralMain behind it. Slips seeded here take the numbers 9999998x.
    public class UriageTests : IClassFixture<UriageFixture>
    {
        private readonly UriageFixture db;

        /// <summary>
        /// xUnit builds a new instance for every test but shares one fixture, so this clears UT
        /// slips before each test; a test never sees slips seeded by another.
        /// </summary>
        public UriageTests(UriageFixture db)
        {
            this.db = db;
            db.CleanSlips();
        }

        private static UiDriver Open()
        {
            // The form is a local client of the server process, so the server is made sure of
            // before the form is built.
            CentralServer.Ensure();
            // The condition passed along holds once the mode box reads 追加, the state in which a
            // freshly opened form accepts a new slip.
            return new UiDriver(new Fr_Uriage(), d => d.Text("Tx_Mode") == "追加");
        }

        // Enters a field and leaves it as it is (its initial value is taken).
        private static void Pass(UiDriver ui, string name)
        {
            Control c = ui.Find(name);
            ui.Enter(c);
            // Leave reports whether the field accepted its value; the field name goes along as the
            // assertion message so a failure names the field.
            Assert.True(ui.Leave(c), name);
        }

        // Takes the new slip's number, type and date as given and enters customer UT000001; returns the number.
        private static int EnterHead(UiDriver ui)
        {
            Pass(ui, "Hd_売上伝票番号");
            // The number is read as soon as its field is left, before the type and date are
            // passed, so it is the number the form gave out.
            int number = int.Parse(ui.Text("Hd_売上伝票番号"));
            Pass(ui, "Hd_伝票区分");
            Pass(ui, "Hd_伝票日付");
            Assert.True(ui.Type("Hd_得意先コード", "UT000001"));
            return number;
        }

        // A slip of UT000001 dated 2006-03-06 with lines of UT100001 (quantity, price B 110).
        private void Seed(int number, params int[] quantities)
        {
            // Writes the slip straight through the data classes, without the form; type 11 is the
            // plain sale that the form also shows as 売上.
            売上伝票 d = new 売上伝票(db.App);
            d.Data.Set売上伝票番号(new WrpInteger(number));
            d.Data.Set伝票日付(new WrpDate(new DateTime(2006, 3, 6)));
            d.Data.Set取引区分(new WrpInteger(11));
            d.Data.Set得意先コード("UT000001");
            d.Insert();
            売上明細 l = new 売上明細(db.App);
            // Each quantity fills row i of the lines' data with line number i+1 and an amount of
            // quantity times 110, so quantities 2 and 3 give 220 and 330. One Insert then stores
            // all the rows; no tax is stored.
            for (int i = 0; i < quantities.Length; i++)
            {
                l.Data.Set売上伝票番号(new WrpInteger(number));
                l.Data.Set行番号(new WrpInteger(i + 1), i);
                l.Data.Set商品コード("UT100001", i);
                l.Data.Set売上数量(new WrpDecimal(quantities[i]), i);
                l.Data.Set売上単価(new WrpDecimal(110m), i);
                l.Data.Set売上金額(new WrpDecimal(quantities[i] * 110m), i);
            }
            l.Insert();
        }

        private 売上伝票 Slip(int number)
        {
            売上伝票 d = new 売上伝票(db.App);
            // Yields null when no slip has that number; the delete test asserts on that null.
            return d.FetchQuick(new WrpInteger(number)) ? d : null;
        }

        private 売上明細 Lines(int number)
        {
            売上明細 l = new 売上明細(db.App);
            // The fetch result is ignored: when nothing is found, GetSize gives 0, which the
            // delete test checks.
            l.FetchQuick(new WrpInteger(number));
            return l;
        }

        private int NextNumber()
        {
            // Reads the counter row with 採番コード 1, the same row the form draws slip numbers from;
            // the add and numbering tests compare against it.
            RDBRowSet rs = db.Connection.ExecuteQuery("SELECT 次番号 FROM 自動採番マスタ WHERE 採番コード=?", new WrpInteger(1));
            rs.FetchNext();
            int n = rs.GetInteger(0).IntegerV;
            rs.Close();
            return n;
        }

        private static void SelectMode(UiDriver ui)
        {
            // The answer is queued before the click, because the click can raise a confirmation
            // box that must be met with OK while the click is still running.
            ui.Answer(DialogResult.OK);
            ui.Click("Cm_SelectCm");
            // Waits until the mode box shows 選択, since the switch need not be finished when Click
            // returns.
            ui.Until(() => ui.Text("Tx_Mode") == "選択", "select mode");
        }

        // 操作 → マスタ保守 on the customer code starts TokMasterMnt, on a product code ShoMasterMnt,
        // from the program's folder whatever the current folder.
        [Fact]
        public void マスタ保守で保守プログラムを起動()
        {
            // The current folder is changed below and must be put back afterwards, or later tests
            // would run from the temp folder.
            string cwd = Environment.CurrentDirectory;
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    // Looks through the second-level menu items for the entry by its text, so the
                    // test does not depend on where that entry sits in the menu.
                    MenuItem master = ui.Form.Menu.MenuItems.Cast<MenuItem>().SelectMany(m => m.MenuItems.Cast<MenuItem>()).First(m => m.Text == "マスタ保守(&M)");
                    try
                    {
                        // With the temp folder as the current folder, a launch that resolved its
                        // program relative to the current folder would find nothing, so a start
                        // proves the program's own folder is used.
                        Environment.CurrentDirectory = System.IO.Path.GetTempPath();
                        ui.Enter(ui.Find("Hd_得意先コード"));
                        // The menu entry must be enabled while the customer code has focus, and
                        // focus decides which maintenance program the click starts.
                        Assert.True(master.Enabled);
                        ui.Click(master);
                        ui.Until(() => AppMenuTests.Started("TokMasterMnt.exe").Count == 1, "TokMasterMnt to start");
                        // A valid customer is entered first so the body becomes reachable; a
                        // product field then holds focus for the second click.
                        Assert.True(ui.Type("Hd_得意先コード", "UT000001"));
                        ui.Enter(ui.Find("Bd_商品コード_0"));
                        ui.Click(master);
                        ui.Until(() => AppMenuTests.Started("ShoMasterMnt.exe").Count == 1, "ShoMasterMnt to start");
                        Assert.Empty(ui.Unexpected);
                    }
                    finally
                    {
                        Environment.CurrentDirectory = cwd;
                        // Both started programs are killed even when an assertion failed, so they
                        // are not left running after the test.
                        foreach (System.Diagnostics.Process p in AppMenuTests.Started("TokMasterMnt.exe").Concat(AppMenuTests.Started("ShoMasterMnt.exe"))) p.Kill();
                    }
                }
            });
        }

        // A new slip: the number from 自動採番マスタ, type 11 売上, today's date, the customer's
        // name, rank, tax settings and due date; two lines with name, unit, the rank's price,
        // amount, line tax and totals; Execute writes 売上伝票 and 売上明細.
        [Fact]
        public void 追加_二行の伝票を登録()
        {
            int before = NextNumber();
            int number = 0;
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    Pass(ui, "Hd_売上伝票番号");
                    number = int.Parse(ui.Text("Hd_売上伝票番号"));
                    Pass(ui, "Hd_伝票区分");
                    Assert.Equal("11", ui.Text("Hd_伝票区分"));
                    Assert.Equal("売上", ui.Text("Hd_伝票区分名称"));
                    Pass(ui, "Hd_伝票日付");
                    Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), ui.Text("Hd_伝票日付"));

                    Assert.True(ui.Type("Hd_得意先コード", "UT000001"));
                    Assert.Equal("売上テスト商事", ui.Text("Hd_得意先名称"));
                    Assert.Equal("B", ui.Text("Hd_ランク"));
                    Assert.Equal("明細単位", ui.Text("Hd_税期間区分名称"));
                    Assert.Equal("1円未満", ui.Text("Hd_税端数桁区分名称"));
                    Assert.Equal("切り捨て", ui.Text("Hd_税端数処理区分名称"));
                    // The customer closes on the 20th and pays on the 10th of the next month. A
                    // slip dated the 20th or earlier is due the 10th of the next month; one dated
                    // the 21st or later falls into the next period and is due the 10th two months
                    // on.
                    DateTime due = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 10).AddMonths(DateTime.Today.Day > 20 ? 2 : 1);
                    Assert.Equal(due.ToString("yyyy-MM-dd"), ui.Text("Hd_支払予定日"));

                    Assert.True(ui.Type("Bd_商品コード_0", "UT100001"));
                    Assert.Equal("1", ui.Text("Bd_行番号_0"));
                    Assert.Equal("りんご", ui.Text("Bd_商品名称_0"));
                    Assert.Equal("個", ui.Text("Bd_単位_0"));
                    Assert.Equal("110.00", ui.Text("Bd_売上単価_0"));
                    Assert.True(ui.Type("Bd_売上数量_0", "3"));
                    Assert.Equal("330", ui.Text("Bd_売上金額_0"));
                    // Line tax is 5% of 330, which is 16.5, cut to 16 because the customer
                    // truncates below one yen.
                    Assert.Equal("16", ui.Text("Bd_消費税額_0"));
                    // Leaving the price completes the first line, which opens the second line for
                    // entry.
                    Pass(ui, "Bd_売上単価_0");

                    Assert.True(ui.Type("Bd_商品コード_1", "UT100003"));
                    Assert.Equal("2", ui.Text("Bd_行番号_1"));
                    Assert.Equal("190.00", ui.Text("Bd_売上単価_1"));
                    Assert.True(ui.Type("Bd_売上数量_1", "2"));
                    Assert.Equal("380", ui.Text("Bd_売上金額_1"));
                    // 3% of 380 is 11.4, truncated to 11. The totals are 330+380=710 and 16+11=27,
                    // so the tax is rounded per line and not on the total.
                    Assert.Equal("11", ui.Text("Bd_消費税額_1"));
                    Assert.Equal("710", ui.Text("Tl_合計売上金額"));
                    Assert.Equal("27", ui.Text("Tl_合計消費税額"));

                    // OK is queued for the confirmation that Execute raises; AllAnswered then
                    // proves the dialog really came and used the answer.
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_Execute");
                    Assert.Empty(ui.Unexpected);
                    Assert.True(ui.AllAnswered);
                    Assert.Equal("追加", ui.Text("Tx_Mode"));
                    // After a successful Execute the form goes back to an empty slip in add mode.
                    Assert.Equal(string.Empty, ui.Text("Hd_得意先コード"));
                }
            });

            // The number must be above the counter read before the test and no higher than the
            // counter afterwards; other numbering in between can only raise it.
            Assert.True(number > before && number <= NextNumber());
            売上伝票 d = Slip(number);
            Assert.NotNull(d);
            Assert.Equal(11, d.Data.Get取引区分().IntegerV);
            Assert.Equal(DateTime.Today, d.Data.Get伝票日付().DateV);
            Assert.Equal("UT000001", d.Data.Get得意先コード());
            売上明細 l = Lines(number);
            Assert.Equal(2, l.GetSize());
            Assert.Equal(1, l.Data.Get行番号(0).IntegerV);
            Assert.Equal("UT100001", l.Data.Get商品コード(0));
            Assert.Equal(3m, l.Data.Get売上数量(0).DecimalV);
            Assert.Equal(110m, l.Data.Get売上単価(0).DecimalV);
            Assert.Equal(330m, l.Data.Get売上金額(0).DecimalV);
            Assert.Equal(2, l.Data.Get行番号(1).IntegerV);
            Assert.Equal("UT100003", l.Data.Get商品コード(1));
            Assert.Equal(380m, l.Data.Get売上金額(1).DecimalV);
        }

        // Past the eighth line the body scrolls: the ninth line is entered in the last row shown (and
        // leaving it opens the tenth there), and the nine lines entered are stored.
        [Fact]
        public void 追加_九行目で明細がスクロール()
        {
            int number = 0;
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    number = EnterHead(ui);
                    for (int i = 0; i < 9; i++)
                    {
                        int row = Math.Min(i, 7);
                        Assert.True(ui.Type("Bd_商品コード_" + row, "UT100001"));
                        Assert.Equal((i + 1).ToString(), ui.Text("Bd_行番号_" + row));
                        Assert.True(ui.Type("Bd_売上数量_" + row, "1"));
                        Pass(ui, "Bd_売上単価_" + row);
                    }
                    Assert.Equal("3", ui.Text("Bd_行番号_0"));
                    // Nine lines of one unit at price B 110 give 990.
                    Assert.Equal("990", ui.Text("Tl_合計売上金額"));
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_Execute");
                    Assert.Empty(ui.Unexpected);
                }
            });
            Assert.Equal(9, Lines(number).GetSize());
        }

        // Another user takes the next number between the numbering's read and its update: the slip
        // gets the number after it, and 自動採番マスタ holds the number given.
        [Fact]
        public void 追加_採番中に他で取られた番号の次を取る()
        {
            int before = NextNumber();
            int number = 0;
            // A second connection plays the other user; its uncommitted update of the counter row
            // holds that row's lock until Commit.
            RDBConnection other = RDBConnection.GetConnection();
            other.BeginTransaction();
            // Moves the counter one past the value read before, so the form, once the lock is
            // released, must skip that number.
            other.ExecuteUpdate("UPDATE 自動採番マスタ SET 次番号=? WHERE 採番コード=?", new WrpInteger(before + 1), new WrpInteger(1));
            // the other user's work ends once the numbering waits for its row
            Task commit = Task.Run(() =>
            {
                // Polls every 50 ms, up to about 20 seconds, for a session waiting on a lock, then
                // commits anyway, so the test never hangs when no wait is seen.
                for (int i = 0; i < 400 && LockWaits() == 0; i++) Thread.Sleep(50);
                other.Commit();
                other.Close();
            });
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    Pass(ui, "Hd_売上伝票番号");
                    number = int.Parse(ui.Text("Hd_売上伝票番号"));
                }
            });
            // The commit task is awaited so the other connection is closed before the assertions
            // and before the next test.
            commit.Wait();
            // The other user took before+1, so the form's number is before+2, and the counter
            // holds exactly the number given.
            Assert.Equal(before + 2, number);
            Assert.Equal(number, NextNumber());
        }

        private int LockWaits()
        {
            // Counts the sessions of this database that PostgreSQL shows waiting on a lock; a
            // count above zero means the form's numbering is blocked on the counter row.
            RDBRowSet rs = db.Connection.ExecuteQuery("SELECT COUNT(*) FROM pg_stat_activity WHERE wait_event_type=? AND datname=current_database()", "Lock");
            rs.FetchNext();
            int n = rs.GetInteger(0).IntegerV;
            rs.Close();
            return n;
        }

        // Execute with a field that must be entered left empty (the slip type and date were skipped
        // with the mouse) stops at that field with its message and writes nothing.
        [Fact]
        public void 追加_必須項目が空なら実行しない()
        {
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    // The number, type and date fields are never entered, so their values are not
                    // filled in the way Pass would fill them.
                    Assert.True(ui.Type("Hd_得意先コード", "UT000001"));
                    Assert.True(ui.Type("Bd_商品コード_0", "UT100001"));
                    Assert.True(ui.Type("Bd_売上数量_0", "1"));
                    // No answer is queued: Execute stops at the empty field before any
                    // confirmation, and a dialog would show up in Unexpected.
                    ui.Click("Cm_Execute");
                    // The check of required fields and the move of focus happen in later window
                    // messages, so they are pumped before the message text is read.
                    ui.Pump(100);
                    Assert.Equal("この項目にはインプットが必要です。", ui.Text("Tx_Message"));
                    Assert.True(ui.Find("Hd_伝票区分").ContainsFocus);
                    Assert.Equal("追加", ui.Text("Tx_Mode"));
                    Assert.Empty(ui.Unexpected);
                }
            });
            // The count is zero only because the constructor removed every UT slip; any slip of
            // UT000001 here would have come from this Execute.
            RDBRowSet rs = db.Connection.ExecuteQuery("SELECT COUNT(*) FROM 売上伝票 WHERE 得意先コード=?", "UT000001");
            rs.FetchNext();
            Assert.Equal(0, rs.GetInteger(0).IntegerV);
            rs.Close();
        }

        // An unknown customer or product code is refused with its message; the known one passes.
        [Fact]
        public void 追加_未登録コードを拒否()
        {
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    // Type gives false when the field refuses to be left; the wrong code stays in
                    // the field so it can be corrected.
                    Assert.False(ui.Type("Hd_得意先コード", "UT999999"));
                    Assert.Equal("得意先コードが見つかりませんでした。", ui.Text("Tx_Message"));
                    Assert.Equal("UT999999", ui.Text("Hd_得意先コード"));
                    Assert.True(ui.Type("Hd_得意先コード", "UT000001"));
                    Assert.False(ui.Type("Bd_商品コード_0", "UT999999"));
                    Assert.Equal("商品コードが見つかりませんでした。", ui.Text("Tx_Message"));
                    Assert.Equal("UT999999", ui.Text("Bd_商品コード_0"));
                    // A refused product code fills in nothing on the line.
                    Assert.Equal(string.Empty, ui.Text("Bd_商品名称_0"));
                    Assert.True(ui.Type("Bd_商品コード_0", "UT100001"));
                    Assert.Equal("りんご", ui.Text("Bd_商品名称_0"));
                    Assert.Empty(ui.Unexpected);
                }
            });
        }

        // A product with 数量入力可否区分 2 takes no quantity and price, only an amount, which gives
        // the line tax and totals and is stored without quantity and price.
        [Fact]
        public void 追加_金額だけの商品()
        {
            int number = 0;
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    number = EnterHead(ui);
                    Assert.True(ui.Type("Bd_商品コード_0", "UT100002"));
                    Assert.Equal("送料", ui.Text("Bd_商品名称_0"));
                    // Both quantity and price are read-only for this product, while the amount is
                    // the one field left open for input.
                    Assert.True(((TextBox)ui.Find("Bd_売上数量_0")).ReadOnly);
                    Assert.True(((TextBox)ui.Find("Bd_売上単価_0")).ReadOnly);
                    Assert.Equal(string.Empty, ui.Text("Bd_売上単価_0"));
                    Assert.False(((TextBox)ui.Find("Bd_売上金額_0")).ReadOnly);
                    Assert.True(ui.Type("Bd_売上金額_0", "500"));
                    // The tax is 5% of 500, exactly 25, so no rounding is involved here.
                    Assert.Equal("25", ui.Text("Bd_消費税額_0"));
                    Assert.Equal("500", ui.Text("Tl_合計売上金額"));
                    Assert.Equal("25", ui.Text("Tl_合計消費税額"));
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_Execute");
                    Assert.Empty(ui.Unexpected);
                    Assert.True(ui.AllAnswered);
                }
            });
            売上明細 l = Lines(number);
            Assert.Equal(1, l.GetSize());
            Assert.Equal("UT100002", l.Data.Get商品コード(0));
            // Quantity and price come back null and not zero, so nothing is stored for them at
            // all.
            Assert.Null(l.Data.Get売上数量(0));
            Assert.Null(l.Data.Get売上単価(0));
            Assert.Equal(500m, l.Data.Get売上金額(0).DecimalV);
        }

        // Last, previous, next, and past the end; first is the lowest slip number.
        [Fact]
        public void 表示_先頭_前_次_末尾()
        {
            Seed(99999981, 1);
            Seed(99999982, 2, 3);
            // The lowest number is taken over the whole table, not just UT slips, because First
            // goes to the lowest slip of any customer.
            RDBRowSet rs = db.Connection.ExecuteQuery("SELECT MIN(売上伝票番号) FROM 売上伝票");
            rs.FetchNext();
            string first = rs.GetInteger(0).IntegerV.ToString();
            rs.Close();
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    // Last lands on 99999982 only while no slip in the table has a higher number.
                    ui.Click("Cm_Last");
                    Assert.Equal("表示", ui.Text("Tx_Mode"));
                    Assert.Equal("99999982", ui.Text("Hd_売上伝票番号"));
                    Assert.Equal("売上テスト商事", ui.Text("Hd_得意先名称"));
                    Assert.Equal("りんご", ui.Text("Bd_商品名称_1"));
                    Assert.Equal("330", ui.Text("Bd_売上金額_1"));
                    // The lines are 2×110=220 and 3×110=330, so the total is 550; the tax is 11
                    // plus 16.5 cut to 16, which is 27, worked out on display although the seeded
                    // lines store no tax.
                    Assert.Equal("550", ui.Text("Tl_合計売上金額"));
                    Assert.Equal("27", ui.Text("Tl_合計消費税額"));
                    ui.Click("Cm_Prev");
                    Assert.Equal("99999981", ui.Text("Hd_売上伝票番号"));
                    // The previous slip has a single line, so the second row is cleared when it is
                    // shown.
                    Assert.Equal(string.Empty, ui.Text("Bd_商品コード_1"));
                    Assert.Equal("110", ui.Text("Tl_合計売上金額"));
                    ui.Click("Cm_NextCm");
                    Assert.Equal("99999982", ui.Text("Hd_売上伝票番号"));
                    // Moving past the last slip raises a message box, so OK is queued for it; the
                    // slip shown stays the same.
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_NextCm");
                    Assert.Equal("この後ろにデータはありません。", ui.LastMessage);
                    Assert.Equal("99999982", ui.Text("Hd_売上伝票番号"));
                    ui.Click("Cm_First");
                    Assert.Equal(first, ui.Text("Hd_売上伝票番号"));
                    Assert.Empty(ui.Unexpected);
                    Assert.True(ui.AllAnswered);
                }
            });
        }

        // Select mode: a slip found by its number, then one chosen from the slip-number list.
        [Fact]
        public void 選択_番号と候補で検索()
        {
            Seed(99999981, 1);
            Seed(99999982, 2, 3);
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    SelectMode(ui);
                    // The result of Type is not asserted, since leaving the number switches the
                    // form into display mode.
                    ui.Type("Hd_売上伝票番号", "99999981");
                    Assert.Equal("表示", ui.Text("Tx_Mode"));
                    Assert.Equal("UT000001", ui.Text("Hd_得意先コード"));
                    Assert.Equal("2006-03-06", ui.Text("Hd_伝票日付"));
                    Assert.Equal("110", ui.Text("Bd_売上金額_0"));

                    SelectMode(ui);
                    ui.Enter(ui.Find("Hd_売上伝票番号"));
                    // The choice is queued before the list button is clicked, so the list dialog
                    // picks 99999982 when it opens.
                    ui.Choose("99999982");
                    ui.Click("Cm_SList");
                    Assert.Equal("表示", ui.Text("Tx_Mode"));
                    Assert.Equal("99999982", ui.Text("Hd_売上伝票番号"));
                    Assert.Equal("330", ui.Text("Bd_売上金額_1"));
                    Assert.Empty(ui.Unexpected);
                    Assert.True(ui.AllAnswered);
                }
            });
        }

        // Update mode: a line's quantity changed gives a new amount; Execute rewrites the lines.
        [Fact]
        public void 更新_明細を変更()
        {
            Seed(99999983, 1, 2);
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    SelectMode(ui);
                    ui.Type("Hd_売上伝票番号", "99999983");
                    // Switching to update mode asks for confirmation, so OK is queued first.
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_UpdateC");
                    Assert.Equal("更新", ui.Text("Tx_Mode"));
                    Assert.True(ui.Type("Bd_売上数量_1", "5"));
                    // 5×110=550, and the total becomes 110+550=660.
                    Assert.Equal("550", ui.Text("Bd_売上金額_1"));
                    Assert.Equal("660", ui.Text("Tl_合計売上金額"));
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_Execute");
                    Assert.Empty(ui.Unexpected);
                    Assert.True(ui.AllAnswered);
                }
            });
            売上明細 l = Lines(99999983);
            Assert.Equal(2, l.GetSize());
            Assert.Equal(1m, l.Data.Get売上数量(0).DecimalV);
            // The first line keeps quantity 1, so Execute rewrote the unchanged line as well as
            // the edited one.
            Assert.Equal(5m, l.Data.Get売上数量(1).DecimalV);
            Assert.Equal(550m, l.Data.Get売上金額(1).DecimalV);
        }

        // Update mode, then delete: the slip and its lines are gone.
        [Fact]
        public void 削除_伝票を削除()
        {
            Seed(99999984, 1, 2);
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    SelectMode(ui);
                    ui.Type("Hd_売上伝票番号", "99999984");
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_UpdateC");
                    // Delete asks for confirmation too; once it is confirmed, the form returns to
                    // add mode with an empty slip.
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_DeleteCm");
                    Assert.Equal("追加", ui.Text("Tx_Mode"));
                    Assert.Empty(ui.Unexpected);
                    Assert.True(ui.AllAnswered);
                }
            });
            Assert.Null(Slip(99999984));
            // The lines are checked separately from the slip, so a slip deleted without its lines
            // would still fail here.
            Assert.Equal(0, Lines(99999984).GetSize());
        }
    }
}
