/*
 * Drives the staff master maintenance form through UiDriver against the database, with the central
 * server started once by the class fixture. The fixture and the test constructor both remove staff
 * codes 1, 2, 9001 and 9999, and xUnit builds a new test instance per test, so each test starts
 * without them. Tests seed what they need with Seed and run the form inside UiDriver.Run. They
 * then check the stored rows on the test thread through Fetch.
 */
namespace Hanbai.Tests
{
    using System;
    using System.Windows.Forms;
    using Hanbai;
    using AppliTech.WorkFrame;
    using TanMasterMntApp;
    using Xunit;

    // The central server the two-piece TanMasterMnt needs, and no test staff (codes 1, 2, 9001, 9999)
    // before and after.
    public class TanMasterMntFixture : DbFixture, IDisposable
    {
        public TanMasterMntFixture()
        {
            // Started before any row is touched; the fixture is built once for the whole class.
            CentralServer.Ensure();
            Clean();
        }

        public void Clean()
        {
            Connection.ExecuteUpdate("DELETE FROM 従業員マスタ WHERE 従業員コード IN (?,?,?,?)", 1, 2, 9001, 9999);
        }

        public void Seed(int code, string name, string kana)
        {
            // Inserts straight into the table without the form; a code already present is not
            // removed first, so callers rely on the constructor's Clean.
            Connection.ExecuteUpdate("INSERT INTO 従業員マスタ (従業員コード,従業員氏名,従業員氏名カナ) VALUES(?,?,?)",
                new WrpInteger(code), name, kana);
        }

        /// <summary>
        /// Removes the test staff once the whole class has run.
        /// </summary>
        public void Dispose() { Clean(); }
    }

    // 担当者マスタ保守 (TanMasterMnt) driven through its form Fr_TanMasterMnt, with its central piece
    // TanMasterMntCnt running in CentralMain behind it, against PostgreSQL.
    public class TanMasterMntTests : IClassFixture<TanMasterMntFixture>
    {
        private readonly TanMasterMntFixture db;

        public TanMasterMntTests(TanMasterMntFixture db)
        {
            this.db = db;
            // Runs before every test, because xUnit makes a new instance per test, so rows seeded
            // by one test never reach the next.
            db.Clean();
        }

        private static UiDriver Open()
        {
            // Callers must call this inside UiDriver.Run; it returns once the mode bar shows 追加.
            return new UiDriver(new Fr_TanMasterMnt(), d => d.Text("Tx_Mode") == "追加");
        }

        private 従業員マスタ Fetch(int code)
        {
            従業員マスタ m = new 従業員マスタ(db.App);
            // Wraps the int for the key lookup; null means no row.
            return m.FetchQuick(new WrpInteger(code)) ? m : null;
        }

        // Add mode: code, name and kana typed, Execute stores them.
        [Fact]
        public void 追加_コード氏名カナを登録()
        {
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    Assert.True(ui.Type("Hd_従業員コード", "9001"));
                    Assert.True(ui.Type("Tl_従業員氏名", "試験一郎"));
                    Assert.True(ui.Type("Tl_従業員氏名カナ", "ｼｹﾝｲﾁﾛｳ"));
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_Execute");
                    Assert.Empty(ui.Unexpected);
                    // Checked before the using block disposes the driver and its form.
                    Assert.True(ui.AllAnswered);
                    Assert.Equal("追加", ui.Text("Tx_Mode"));
                    // The form clears itself after a stored add.
                    Assert.Equal(string.Empty, ui.Text("Tl_従業員氏名"));
                }
            });
            // Read back outside Run, on the test thread, once the form is closed.
            従業員マスタ m = Fetch(9001);
            Assert.NotNull(m);
            Assert.Equal("試験一郎", m.Data.Get従業員氏名());
            Assert.Equal("ｼｹﾝｲﾁﾛｳ", m.Data.Get従業員氏名カナ());
        }

        // The key check on the central side refuses code 0 and, in add mode, a code that exists,
        // each with its message; the refused code stays in the field as typed.
        [Fact]
        public void 追加_ゼロと登録済みのコードを拒否()
        {
            db.Seed(9999, "既存", "ｷｿﾞﾝ");
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    Assert.False(ui.Type("Hd_従業員コード", "0"));
                    Assert.Equal("従業員コードにゼロは使用できません。", ui.Text("Tx_Message"));
                    // 9999 is refused only because Seed put it in first.
                    Assert.False(ui.Type("Hd_従業員コード", "9999"));
                    Assert.Equal("既に登録されているコードです。", ui.Text("Tx_Message"));
                    // The field keeps the refused text for correction.
                    Assert.Equal("9999", ui.Text("Hd_従業員コード"));
                    Assert.True(ui.Type("Hd_従業員コード", "9001"));
                    Assert.Empty(ui.Unexpected);
                }
            });
            // 9001 passed the check but 実行 was never clicked, so no row exists.
            Assert.Null(Fetch(9001));
        }

        // First, next, previous and last over the staff (1 and 2 are the lowest codes, 9999 the
        // highest).
        [Fact]
        public void 表示_先頭次前末尾()
        {
            db.Seed(1, "一番", "ｲﾁﾊﾞﾝ");
            db.Seed(2, "二番", "ﾆﾊﾞﾝ");
            db.Seed(9999, "最後", "ｻｲｺﾞ");
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    ui.Click("Cm_First");
                    Assert.Equal("表示", ui.Text("Tx_Mode"));
                    Assert.Equal("1", ui.Text("Hd_従業員コード"));
                    Assert.Equal("一番", ui.Text("Tl_従業員氏名"));
                    ui.Click("Cm_NextCm");
                    Assert.Equal("2", ui.Text("Hd_従業員コード"));
                    Assert.Equal("ﾆﾊﾞﾝ", ui.Text("Tl_従業員氏名カナ"));
                    ui.Click("Cm_Prev");
                    Assert.Equal("1", ui.Text("Hd_従業員コード"));
                    ui.Click("Cm_Last");
                    Assert.Equal("9999", ui.Text("Hd_従業員コード"));
                    Assert.Equal("最後", ui.Text("Tl_従業員氏名"));
                    Assert.Empty(ui.Unexpected);
                }
            });
        }

        // Select mode: find one by code, another from the pick list, change its kana in update
        // mode, then delete the first one.
        [Fact]
        public void 選択_検索_候補_更新_削除()
        {
            db.Seed(2, "二番", "ﾆﾊﾞﾝ");
            db.Seed(9999, "最後", "ｻｲｺﾞ");
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_SelectCm");
                    // Waits, pumping messages for up to TimeoutMs, until select mode is on before
                    // the code is typed.
                    ui.Until(() => ui.Text("Tx_Mode") == "選択", "select mode");
                    ui.Type("Hd_従業員コード", "2");
                    Assert.Equal("表示", ui.Text("Tx_Mode"));
                    Assert.Equal("二番", ui.Text("Tl_従業員氏名"));

                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_SelectCm");
                    ui.Until(() => ui.Text("Tx_Mode") == "選択", "select mode");
                    // Focus goes to the code field first, so the pick list that 候補 opens is the
                    // staff list.
                    ui.Enter(ui.Find("Hd_従業員コード"));
                    // Chooses the entry whose text starts with 9999.
                    ui.Choose("9999");
                    ui.Click("Cm_SList");
                    Assert.Equal("表示", ui.Text("Tx_Mode"));
                    Assert.Equal("最後", ui.Text("Tl_従業員氏名"));

                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_UpdateC");
                    Assert.Equal("更新", ui.Text("Tx_Mode"));
                    Assert.True(ui.Type("Tl_従業員氏名カナ", "ｻｲｺﾞﾉｶﾅ"));
                    ui.Answer(DialogResult.OK);
                    // Stores the new kana; it is checked after the form is gone.
                    ui.Click("Cm_Execute");

                    // Three answers are queued in this block: select mode, update mode and the
                    // delete confirmation, and AllAnswered checks that all were used.
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_SelectCm");
                    ui.Until(() => ui.Text("Tx_Mode") == "選択", "select mode");
                    // Finds staff 2 again, so the delete below applies to it.
                    ui.Type("Hd_従業員コード", "2");
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_UpdateC");
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_DeleteCm");
                    Assert.Empty(ui.Unexpected);
                    Assert.True(ui.AllAnswered);
                }
            });
            Assert.Equal("ｻｲｺﾞﾉｶﾅ", Fetch(9999).Data.Get従業員氏名カナ());
            Assert.Null(Fetch(2));
        }
    }
}
