/*
 * Runs the product master maintenance form end to end against the database. Each test goes through
 * WithForm, which clears the TS and ZZ99999 rows, inserts any seed products and opens
 * Fr_ShoMasterMnt on the shared UI thread. Afterwards it checks that every queued answer was used
 * and that no modal window came unexpected. Tests type into fields and click buttons and menus
 * through UiDriver, queuing an answer before each click that opens a modal window. They then read
 * the stored row back through Fetch, which uses the application's own 商品マスタ class.
 */
namespace Hanbai.Tests
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using Hanbai;
    using ShoMasterMntApp;
    using SyveTec;
    using Xunit;

    // The jobs of ShoMasterMnt (商品マスタ保守) driven through Fr_ShoMasterMnt's fields, buttons and
    // menus as a user drives them, against PostgreSQL. Each test removes its rows (codes TS……, ZZ999997..9)
    // before and after.
    public class ShoMasterMntTests : IClassFixture<DbFixture>
    {
        /// <summary>
        /// Two LIKE patterns, bound in order: "TS%" catches the codes the add tests type, such as
        /// TS000001, and "ZZ99999%" catches the seeded ZZ999997 to ZZ999999.
        /// </summary>
        const string Clean = "DELETE FROM 商品マスタ WHERE 商品コード LIKE ? OR 商品コード LIKE ?";
        private readonly DbFixture db;

        public ShoMasterMntTests(DbFixture db)
        {
            this.db = db;
        }

        // Runs body on a new 商品マスタ保守 window (started in 追加 mode) with the test rows removed
        // around it; rows are the products ZZ999997.. put in first.
        void WithForm(Action<UiDriver, Fr_ShoMasterMnt> body, params string[] rows)
        {
            // Cleans before seeding too, so rows left behind by an aborted run cannot clash with
            // the inserts or show up in navigation.
            db.Connection.ExecuteUpdate(Clean, "TS%", "ZZ99999%");
            try
            {
                foreach (string code in rows)
                    db.Connection.ExecuteUpdate("INSERT INTO 商品マスタ (商品コード, 商品名称, 単位, 税率コード, 数量入力可否区分, 単価A) VALUES (?, ?, ?, ?, ?, ?)", code, "商品" + code, "個", 1, 1, 100m);
                // The form is built and used on UiDriver's single UI thread; an exception in the
                // body comes back out of Run and still reaches the finally below.
                UiDriver.Run(() =>
                {
                    Fr_ShoMasterMnt form = new Fr_ShoMasterMnt();
                    // The driver shows the form and waits until the mode bar reads 追加, so body
                    // starts on a ready form.
                    using (UiDriver ui = new UiDriver(form, d => d.Text("Tx_Mode") == "追加"))
                    {
                        body(ui, form);
                        // These checks run before the driver is disposed. A modal window that
                        // found no queued answer was closed with Cancel and listed in Unexpected,
                        // and a leftover answer means an expected window never opened.
                        Assert.Empty(ui.Unexpected);
                        Assert.True(ui.AllAnswered);
                    }
                });
            }
            finally
            {
                db.Connection.ExecuteUpdate(Clean, "TS%", "ZZ99999%");
            }
        }

        商品マスタ Fetch(string code)
        {
            商品マスタ m = new 商品マスタ(db.App);
            // Returns null when no row has the code, so tests can assert a deletion with
            // Assert.Null.
            return m.FetchQuick(code) ? m : null;
        }

        // 選択 (select mode), then the code typed in: the product is shown.
        static void Select(UiDriver ui, string code)
        {
            // Queued before the click, this OK goes to the modal window that the switch to select
            // mode opens; without it that window would be cancelled and recorded as unexpected.
            ui.Answer(DialogResult.OK);
            ui.Click("Cm_SelectCm");
            Assert.Equal("選択", ui.Text("Tx_Mode"));
            ui.Type("Hd_商品コード", code); // no field is open once it is shown: the focus stays
            Assert.Equal("表示", ui.Text("Tx_Mode"));
        }

        [Fact]
        public void 追加_コードと名称と税と単価を入れて実行すると商品マスタに入る()
        {
            WithForm((ui, form) =>
            {
                Assert.True(ui.Type("Hd_商品コード", "TS000001"));
                Assert.True(ui.Type("Tl_商品名称", "テスト\"追加\""));
                Assert.True(ui.Type("Tl_単位", "個"));
                Assert.True(ui.Type("Tl_税率コード", "1"));
                // Leaving the tax code field fills the tax name from code 1.
                Assert.Equal("外税5%", ui.Text("Tl_税率名称"));
                Assert.True(ui.Type("Tl_数量入力可否区分", "1"));
                Assert.Equal("可", ui.Text("Tl_数量入力可否区分名称"));
                Assert.True(ui.Type("Tl_単価A", "100"));
                Assert.True(ui.Type("Tl_単価B", "90"));
                ui.Find("Tl_単価C").Text = "80.5"; // typed, then 実行 straight away
                // One OK for the confirmation box that 実行 opens; its text is then read through
                // LastMessage.
                ui.Answer(DialogResult.OK);
                ui.Click("Cm_Execute");
                Assert.Equal("データを確定してデータベースに新規登録します。", ui.LastMessage);
                // After a successful add the form goes back to add mode, with the code field
                // emptied for the next entry.
                Assert.Equal("追加", ui.Text("Tx_Mode"));
                Assert.Equal("", ui.Text("Hd_商品コード"));

                商品マスタ m = Fetch("TS000001");
                Assert.NotNull(m);
                // The embedded double quotes must come back unchanged from the database.
                Assert.Equal("テスト\"追加\"", m.Data.Get商品名称());
                Assert.Equal("個", m.Data.Get単位());
                Assert.Equal(1, m.Data.Get税率コード().IntegerV);
                Assert.Equal(1, m.Data.Get数量入力可否区分().IntegerV);
                Assert.Equal(100m, m.Data.Get単価A().DecimalV);
                Assert.Equal(90m, m.Data.Get単価B().DecimalV);
                // 80.5 was never left by Tab, yet it is stored, so 実行 takes the field's text as it
                // stands.
                Assert.Equal(80.5m, m.Data.Get単価C().DecimalV);
            });
        }

        [Fact]
        public void 追加_書式違いのコードと無い税率コードは断られる()
        {
            WithForm((ui, form) =>
            {
                // Type returns false because the focus stays on the code field when its check
                // refuses mm01.
                Assert.False(ui.Type("Hd_商品コード", "mm01"));
                Assert.Equal("商品コードは英字 2桁 + 数字 6桁で構成して下さい。", ui.Text("Tx_Message"));
                Assert.True(ui.Type("Hd_商品コード", "TS000002"));
                Assert.False(ui.Type("Tl_税率コード", "99"));
                Assert.Equal("消費税コードが見つかりませんでした。", ui.Text("Tx_Message"));
                // A refused tax code leaves the name field empty rather than showing a stale name.
                Assert.Equal("", ui.Text("Tl_税率名称"));
                // 実行 stops at the refused field
                ui.Click("Cm_Execute");
                // No answer is queued here, and WithForm requires Unexpected to be empty, so 実行
                // must stop without opening any modal window.
                Assert.Equal("追加", ui.Text("Tx_Mode"));
                Assert.Null(Fetch("TS000002"));
            });
        }

        [Fact]
        public void 先頭前次最終で商品を順に見る()
        {
            WithForm((ui, form) =>
            {
                ui.Click("Cm_Last");
                Assert.Equal("表示", ui.Text("Tx_Mode"));
                // This relies on no product code sorting after ZZ999999 in the table.
                Assert.Equal("ZZ999999", ui.Text("Hd_商品コード"));
                Assert.Equal("商品ZZ999999", ui.Text("Tl_商品名称"));
                ui.Click("Cm_Prev");
                Assert.Equal("ZZ999998", ui.Text("Hd_商品コード"));
                ui.Click("Cm_Prev");
                Assert.Equal("ZZ999997", ui.Text("Hd_商品コード"));
                ui.Click("Cm_NextCm");
                Assert.Equal("ZZ999998", ui.Text("Hd_商品コード"));
                Assert.Equal("外税5%", ui.Text("Tl_税率名称"));
                // The unit price shows with two decimals, so 100 becomes 100.00.
                Assert.Equal("100.00", ui.Text("Tl_単価A"));
                // other products may come first
                ui.Click("Cm_First");
                // Only an upper bound can be checked, since products sorting before ZZ999997 may
                // exist.
                Assert.True(string.CompareOrdinal(ui.Text("Hd_商品コード"), "ZZ999997") <= 0);
            }, "ZZ999997", "ZZ999998", "ZZ999999");
        }

        [Fact]
        public void 選択で商品コードを打つと見つかり候補一覧からも選べる()
        {
            WithForm((ui, form) =>
            {
                Select(ui, "ZZ999998");
                Assert.Equal("商品ZZ999998", ui.Text("Tl_商品名称"));

                // F9, then F4 and the product picked from the list
                ui.Answer(DialogResult.OK);
                ui.Click(form.Mn_SelectCm);
                Assert.Equal("選択", ui.Text("Tx_Mode"));
                ui.Choose("ZZ999999");
                ui.Click(form.Mn_SList);
                // ListEntries holds what the list showed, so the list must offer the other seeded
                // products too, not only the chosen one.
                Assert.Contains(ui.ListEntries, e => e.StartsWith("ZZ999997"));
                Assert.Equal("表示", ui.Text("Tx_Mode"));
                Assert.Equal("ZZ999999", ui.Text("Hd_商品コード"));
                Assert.Equal("商品ZZ999999", ui.Text("Tl_商品名称"));
            }, "ZZ999997", "ZZ999998", "ZZ999999");
        }

        [Fact]
        public void 更新で名称を変えて実行すると商品マスタが変わる()
        {
            WithForm((ui, form) =>
            {
                Select(ui, "ZZ999998");
                // Answers the window that entering update mode opens.
                ui.Answer(DialogResult.OK);
                ui.Click("Cm_UpdateC");
                Assert.Equal("更新", ui.Text("Tx_Mode"));
                Assert.True(ui.Type("Tl_商品名称", "変更後"));
                ui.Answer(DialogResult.OK);
                ui.Click("Cm_Execute");
                Assert.Equal("データを確定してデータベースを更新します。", ui.LastMessage);
                Assert.Equal("変更後", Fetch("ZZ999998").Data.Get商品名称());
                // Only the name changes; the seeded price of 100 stays.
                Assert.Equal(100m, Fetch("ZZ999998").Data.Get単価A().DecimalV);
            }, "ZZ999998");
        }

        [Fact]
        public void 更新から削除すると商品マスタから消える()
        {
            WithForm((ui, form) =>
            {
                Select(ui, "ZZ999998");
                // Two answers in sequence: the first for entering update mode, the second for the
                // delete confirmation.
                ui.Answer(DialogResult.OK);
                ui.Click("Cm_UpdateC");
                ui.Answer(DialogResult.OK);
                ui.Click("Cm_DeleteCm");
                Assert.Equal("表示中のデータをデータベースから削除します。", ui.LastMessage);
                Assert.Null(Fetch("ZZ999998"));
                // Deletion touches only the shown product.
                Assert.NotNull(Fetch("ZZ999997"));
            }, "ZZ999997", "ZZ999998");
        }

        // A product read, given another code and written back with Flush moves to that code.
        [Fact]
        public void 読んだ商品のコードを変えてFlushすると移る()
        {
            WithForm((ui, form) =>
            {
                商品マスタ m = Fetch("ZZ999998");
                m.Data.Set商品コード("ZZ999997");
                // Flush writes the changed key back, so the row under the old code must be gone
                // and the new code must carry the old name.
                m.Flush();
                Assert.Null(Fetch("ZZ999998"));
                Assert.Equal("商品ZZ999998", Fetch("ZZ999997").Data.Get商品名称());
            }, "ZZ999998");
        }

        [Fact]
        public void バージョン情報と項目ヘルプと候補一覧が開いて選んだ値を返す()
        {
            WithForm((ui, form) =>
            {
                string about = null;
                // The about window's title and every label text are joined into one string, and
                // the window is then closed with OK.
                ui.Expect(f => { about = f.Text + ":" + string.Join("|", f.Controls.OfType<Label>().Select(l => l.Text)); f.DialogResult = DialogResult.OK; });
                ui.Click(form.Mn_AboutDialog);
                Assert.StartsWith("バージョン情報:", about);
                Assert.Contains("Version", about);

                // ヘルプ on the code field; the window follows the field entered next
                ui.Enter(ui.Find("Hd_商品コード"));
                ui.Click("Cm_Help");
                // The help window is not answered as a modal window; it is looked up among the
                // visible open forms instead.
                HelpWindow help = UiDriver.OpenForm<HelpWindow>();
                Assert.NotNull(help);
                Assert.StartsWith("商品コードを入力して下さい。", help.Controls[0].Text);
                ui.Enter(ui.Find("Tl_税率コード"));
                // Entering another field changes the same help window's text without a new click.
                Assert.StartsWith("消費税コードを入力して下さい。", help.Controls[0].Text);
                // Closing it here keeps the help window from staying open into later tests.
                HelpWindow.DisposeWindow();

                // 候補 on the empty tax code, then on the quantity flag (its fixed list)
                ui.Choose("3");
                ui.Click("Cm_SList");
                // The tax code list offers four entries.
                Assert.Equal(4, ui.ListEntries.Count);
                Assert.Equal("3", ui.Text("Tl_税率コード"));
                Assert.Equal("内税", ui.Text("Tl_税率名称"));
                // After the pick the focus moves on to the next field, so the menu 候補 below acts
                // on the quantity flag.
                Assert.True(ui.Find("Tl_数量入力可否区分").ContainsFocus);
                ui.Choose("2");
                ui.Click(form.Mn_SList);
                // The quantity flag list is a fixed pair of code and name.
                Assert.Equal(new[] { "1 可", "2 否" }, ui.ListEntries);
                Assert.Equal("2", ui.Text("Tl_数量入力可否区分"));
                Assert.Equal("否", ui.Text("Tl_数量入力可否区分名称"));
            });
        }
    }
}
