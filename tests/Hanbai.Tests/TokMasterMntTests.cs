/*
 * Drives the customer master maintenance form through UiDriver against the database. The class
 * fixture makes staff member 1001, whom every customer here is given, and clears the CT customers
 * and that staff row when built and when disposed. Each test also deletes the CT rows itself
 * before seeding. Seed writes customers through the application's 得意先マスタ class without the form,
 * and tests then work the form inside UiDriver.Run. Fetch reads the rows back afterwards to check
 * what the form stored.
 */
namespace Hanbai.Tests
{
    using System;
    using System.Windows.Forms;
    using Hanbai;
    using AppliTech.WorkFrame;
    using TokMasterMntApp;
    using Xunit;

    // The staff member 1001 the customers are given, and no test customers (codes CT……) before
    // and after.
    public class TokMasterMntFixture : DbFixture, IDisposable
    {
        public TokMasterMntFixture()
        {
            // Clears before inserting, so the fixture starts from no CT customers and no staff
            // 1001.
            Clean();
            Connection.ExecuteUpdate("INSERT INTO 従業員マスタ (従業員コード,従業員氏名,従業員氏名カナ) VALUES(?,?,?)",
                new WrpInteger(1001), "営業一郎", "ｴｲｷﾞｮｳｲﾁﾛｳ");
        }

        public void Clean()
        {
            // Customers go before the staff member they name by 担当者コード.
            Connection.ExecuteUpdate("DELETE FROM 得意先マスタ WHERE 得意先コード LIKE ?", "CT%");
            Connection.ExecuteUpdate("DELETE FROM 従業員マスタ WHERE 従業員コード=?", 1001);
        }

        public void Dispose() { Clean(); }
    }

    // 得意先マスタ保守 (TokMasterMnt) driven through its form Fr_TokMasterMnt against PostgreSQL.
    public class TokMasterMntTests : IClassFixture<TokMasterMntFixture>
    {
        private readonly TokMasterMntFixture db;

        /// <summary>
        /// Unlike the staff tests, the constructor does not clean; each test deletes the CT rows
        /// itself at its start.
        /// </summary>
        public TokMasterMntTests(TokMasterMntFixture db)
        {
            this.db = db;
        }

        private static UiDriver Open()
        {
            return new UiDriver(new Fr_TokMasterMnt(), d => d.Text("Tx_Mode") == "追加");
        }

        private 得意先マスタ Fetch(string code)
        {
            得意先マスタ m = new 得意先マスタ(db.App);
            // Null when no customer has the code.
            return m.FetchQuick(code) ? m : null;
        }

        private void Seed(string code, string name, string rank)
        {
            得意先マスタ m = new 得意先マスタ(db.App);
            // Clear comes first, then each column is set, and Insert writes the new row.
            m.Clear();
            m.Data.Set得意先コード(code);
            m.Data.Set得意先名称(name);
            m.Data.Set担当者コード(new WrpInteger(1001));
            m.Data.Setランク(rank);
            // The select test expects these tax values back as 伝票単位, 10円未満 and 四捨五入.
            m.Data.Set税期間区分(new WrpInteger(2));
            m.Data.Set税端数桁区分(new WrpInteger(2));
            m.Data.Set税端数処理区分(new WrpInteger(2));
            m.Data.Set締日(new WrpInteger(99));
            m.Data.Set支払月区分(new WrpInteger(1));
            m.Data.Set支払日(new WrpInteger(99));
            m.Insert();
        }

        // Add mode: every field typed, the staff name and the three 区分 names derived, Execute
        // stores all 16 columns.
        [Fact]
        public void 追加_全項目を登録()
        {
            // Deleted here as well as in the fixture, since an earlier test of the class may have
            // stored CT000001.
            db.Connection.ExecuteUpdate("DELETE FROM 得意先マスタ WHERE 得意先コード LIKE ?", "CT%");
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    Assert.True(ui.Type("Hd_得意先コード", "CT000001"));
                    Assert.True(ui.Type("Tl_得意先名称", "テスト得意先"));
                    Assert.True(ui.Type("Tl_得意先名称カナ", "ﾃｽﾄﾄｸｲｻｷ"));
                    Assert.True(ui.Type("Tl_郵便番号", "100-0001"));
                    Assert.True(ui.Type("Tl_住所1", "東京都千代田区1-1"));
                    Assert.True(ui.Type("Tl_住所2", "テストビル2F"));
                    Assert.True(ui.Type("Tl_電話番号", "03-1234-5678"));
                    Assert.True(ui.Type("Tl_Fax番号", "03-1234-5679"));
                    Assert.True(ui.Type("Tl_担当者コード", "1001"));
                    // Leaving the staff code fills in the staff name of the fixture's 1001.
                    Assert.Equal("営業一郎", ui.Text("Tl_担当者名"));
                    Assert.True(ui.Type("Tl_ランク", "A"));
                    Assert.True(ui.Type("Tl_税期間区分", "3"));
                    // Each 区分 field fills its name field on leaving: 3 becomes 明細単位 here, and 1
                    // becomes 1円未満 and 切り捨て below.
                    Assert.Equal("明細単位", ui.Text("Tl_税期間区分名称"));
                    Assert.True(ui.Type("Tl_税端数桁区分", "1"));
                    Assert.Equal("1円未満", ui.Text("Tl_税端数桁区分名称"));
                    Assert.True(ui.Type("Tl_税端数処理区分", "1"));
                    Assert.Equal("切り捨て", ui.Text("Tl_税端数処理区分名称"));
                    Assert.True(ui.Type("Tl_締日", "20"));
                    Assert.True(ui.Type("Tl_支払月区分", "2"));
                    Assert.True(ui.Type("Tl_支払日", "10"));

                    ui.Answer(DialogResult.OK);
                    // One OK for the confirmation of the insert.
                    ui.Click("Cm_Execute");
                    Assert.Empty(ui.Unexpected);
                    Assert.True(ui.AllAnswered);
                    Assert.Equal("追加", ui.Text("Tx_Mode"));
                    // Success sends the form back to add mode with the fields emptied.
                    Assert.Equal(string.Empty, ui.Text("Tl_得意先名称"));
                }
            });

            // Read back after the form is closed and compared, column by column, with what was
            // typed.
            得意先マスタ m = Fetch("CT000001");
            Assert.NotNull(m);
            Assert.Equal("テスト得意先", m.Data.Get得意先名称());
            Assert.Equal("ﾃｽﾄﾄｸｲｻｷ", m.Data.Get得意先名称カナ());
            Assert.Equal("100-0001", m.Data.Get郵便番号());
            Assert.Equal("東京都千代田区1-1", m.Data.Get住所1());
            Assert.Equal("テストビル2F", m.Data.Get住所2());
            Assert.Equal("03-1234-5678", m.Data.Get電話番号());
            Assert.Equal("03-1234-5679", m.Data.GetFax番号());
            Assert.Equal(1001, m.Data.Get担当者コード().IntegerV);
            Assert.Equal("A", m.Data.Getランク());
            Assert.Equal(3, m.Data.Get税期間区分().IntegerV);
            Assert.Equal(1, m.Data.Get税端数桁区分().IntegerV);
            Assert.Equal(1, m.Data.Get税端数処理区分().IntegerV);
            Assert.Equal(20, m.Data.Get締日().IntegerV);
            Assert.Equal(2, m.Data.Get支払月区分().IntegerV);
            Assert.Equal(10, m.Data.Get支払日().IntegerV);
        }

        // The checks refuse a code that exists (add mode), an unknown staff code, a rank outside
        // A-C, a day outside 1-30/99 and a payment month outside 1-3, each with its message; the
        // staff code is then picked from its list, and the corrected values pass.
        [Fact]
        public void 追加_誤りの値を拒否()
        {
            db.Connection.ExecuteUpdate("DELETE FROM 得意先マスタ WHERE 得意先コード LIKE ?", "CT%");
            Seed("CT000001", "既存得意先", "B");
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    // Refused because Seed stored CT000001 just before.
                    Assert.False(ui.Type("Hd_得意先コード", "CT000001"));
                    Assert.Equal("既に登録されているコードです。", ui.Text("Tx_Message"));
                    Assert.True(ui.Type("Hd_得意先コード", "CT000002"));

                    Assert.False(ui.Type("Tl_担当者コード", "999"));
                    Assert.Equal("担当者コードが見つかりませんでした。", ui.Text("Tx_Message"));
                    // An unknown staff code leaves the name empty.
                    Assert.Equal(string.Empty, ui.Text("Tl_担当者名"));
                    // 候補 on 担当者 lists the staff; the picked code and its name come in
                    ui.Choose("1001");
                    // The queued Choose answers the staff pick list that 候補 opens for the focused
                    // staff field, taking 1001 with Return.
                    ui.Click("Cm_SList");
                    Assert.Equal("1001", ui.Text("Tl_担当者コード"));
                    Assert.Equal("営業一郎", ui.Text("Tl_担当者名"));

                    Assert.False(ui.Type("Tl_ランク", "Z"));
                    Assert.Equal("ランクは 'A', 'B', 'C' のいずれかです。", ui.Text("Tx_Message"));
                    // Only A, B or C pass.
                    Assert.True(ui.Type("Tl_ランク", "C"));

                    Assert.False(ui.Type("Tl_締日", "45"));
                    Assert.Equal("日が正しくありません。", ui.Text("Tx_Message"));
                    // 99 is accepted as a day, although 45 is not.
                    Assert.True(ui.Type("Tl_締日", "99"));

                    Assert.False(ui.Type("Tl_支払月区分", "7"));
                    Assert.Equal("支払月が正しくありません。", ui.Text("Tx_Message"));
                    Assert.True(ui.Type("Tl_支払月区分", "3"));
                    Assert.Empty(ui.Unexpected);
                }
            });
            // 実行 was never clicked, so CT000002 must not exist even though its code passed.
            Assert.Null(Fetch("CT000002"));
        }

        // Select mode: find by code, step to the next customer, find from the pick list, change
        // the name in update mode, delete the other one.
        [Fact]
        public void 選択_検索_候補_更新_削除()
        {
            db.Connection.ExecuteUpdate("DELETE FROM 得意先マスタ WHERE 得意先コード LIKE ?", "CT%");
            Seed("CT000001", "一番目", "A");
            Seed("CT000002", "二番目", "B");
            UiDriver.Run(() =>
            {
                using (UiDriver ui = Open())
                {
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_SelectCm");
                    // Waits until select mode shows before typing, so the code is read as a
                    // search.
                    ui.Until(() => ui.Text("Tx_Mode") == "選択", "select mode");

                    ui.Type("Hd_得意先コード", "CT000001");
                    Assert.Equal("表示", ui.Text("Tx_Mode"));
                    Assert.Equal("一番目", ui.Text("Tl_得意先名称"));
                    Assert.Equal("営業一郎", ui.Text("Tl_担当者名"));
                    // These names come from the tax values Seed wrote for every customer.
                    Assert.Equal("伝票単位", ui.Text("Tl_税期間区分名称"));
                    Assert.Equal("10円未満", ui.Text("Tl_税端数桁区分名称"));
                    Assert.Equal("四捨五入", ui.Text("Tl_税端数処理区分名称"));

                    // Every CT row was deleted first, so no code can lie between CT000001 and
                    // CT000002.
                    ui.Click("Cm_NextCm");
                    Assert.Equal("CT000002", ui.Text("Hd_得意先コード"));
                    Assert.Equal("二番目", ui.Text("Tl_得意先名称"));

                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_SelectCm");
                    ui.Until(() => ui.Text("Tx_Mode") == "選択", "select mode");
                    // Focus goes on the code field, so 候補 offers the customer list.
                    ui.Enter(ui.Find("Hd_得意先コード"));
                    ui.Choose("CT000001");
                    ui.Click("Cm_SList");
                    Assert.Equal("表示", ui.Text("Tx_Mode"));
                    Assert.Equal("一番目", ui.Text("Tl_得意先名称"));
                    // Update is available once a customer is shown from the list.
                    Assert.True(ui.Find("Cm_UpdateC").Enabled);

                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_UpdateC");
                    Assert.Equal("更新", ui.Text("Tx_Mode"));
                    Assert.True(ui.Type("Tl_得意先名称", "変更後"));
                    ui.Answer(DialogResult.OK);
                    // Stores the new name before the other customer is selected.
                    ui.Click("Cm_Execute");

                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_SelectCm");
                    ui.Until(() => ui.Text("Tx_Mode") == "選択", "select mode");
                    ui.Type("Hd_得意先コード", "CT000002");
                    ui.Answer(DialogResult.OK);
                    ui.Click("Cm_UpdateC");
                    ui.Answer(DialogResult.OK);
                    // Deletes CT000002, the customer just selected; the three answers above cover
                    // select mode, update mode and the delete confirmation.
                    ui.Click("Cm_DeleteCm");
                    Assert.Empty(ui.Unexpected);
                    Assert.True(ui.AllAnswered);
                }
            });
            // Checked after the form is closed: the update took, and the delete removed only
            // CT000002.
            Assert.Equal("変更後", Fetch("CT000001").Data.Get得意先名称());
            Assert.Null(Fetch("CT000002"));
        }

        // A customer read, given another code and written back with Flush moves to that code.
        [Fact]
        public void 読んだ行のコードを変えてFlushすると移る()
        {
            db.Connection.ExecuteUpdate("DELETE FROM 得意先マスタ WHERE 得意先コード LIKE ?", "CT%");
            Seed("CT000001", "移す得意先", "A");
            得意先マスタ m = Fetch("CT000001");
            m.Data.Set得意先コード("CT000002");
            // Flush writes the changed key back, so the row moves from CT000001 to CT000002 with
            // its name.
            m.Flush();
            Assert.Null(Fetch("CT000001"));
            Assert.Equal("移す得意先", Fetch("CT000002").Data.Get得意先名称());
        }
    }
}
