extern alias syvetec;

namespace Hanbai.Tests
{
    using System;
    using AppliTech.WorkFrame;
    using Hanbai;
    using SyveTec;
    using Xunit;
    // System.Data has its own OleDb types; the ones SyveTec throws are its stand-ins.
    using OleDbException = syvetec::System.Data.OleDb.OleDbException;

    // One connection to the database of db/hanbai.sql, made as a program makes it (App.config keys).
    public class DbFixture
    {
        public readonly DataApp App = new DataApp();

        public DbFixture()
        {
            // a database that can't be reached fails here, not in OpenALcl's message box (which waits under Xvfb)
            RDBConnection.GetConnection().Close();
            App.OpenALcl(new FormBase());
        }

        public RDBConnection Connection => App.GetConnection();
    }

    // The data jobs of the Hanbai table classes against PostgreSQL. Each test removes its own rows
    // (codes TT……, slip numbers 999999xx) before and after, so the tests run again on one database.
    public class DataTests : IClassFixture<DbFixture>
    {
        private readonly DbFixture db;

        public DataTests(DbFixture db)
        {
            this.db = db;
        }

        private void Clean(string sql, params object[] values) => db.Connection.ExecuteUpdate(sql, values);

        // 商品マスタ: insert 3 rows, fetch one by code, step First/Next/Prev/Last, update, delete.
        [Fact]
        public void 商品マスタ_InsertFetchStepUpdateDelete()
        {
            const string clean = "DELETE FROM 商品マスタ WHERE 商品コード LIKE ?";
            Clean(clean, "TT%");
            try
            {
                商品マスタ m = new 商品マスタ(db.App);
                foreach (string code in new[] { "TT000001", "TT000002", "TT000003" })
                {
                    m.Clear();
                    m.Data.Set商品コード(code);
                    m.Data.Set商品名称("テスト商品" + code.Substring(7));
                    m.Data.Set単位("個");
                    m.Data.Set税率コード(new WrpInteger(1));
                    m.Data.Set数量入力可否区分(new WrpInteger(1));
                    m.Data.Set単価A(new WrpDecimal(1234.5m));
                    m.Insert();
                }

                m.Clear();
                Assert.True(m.FetchQuick("TT000002"));
                Assert.Equal("テスト商品2", m.Data.Get商品名称());
                Assert.Equal(1, m.Data.Get税率コード().IntegerV);
                Assert.Equal(1234.5m, m.Data.Get単価A().DecimalV);
                Assert.Null(m.Data.Get単価B());

                Assert.True(m.FetchNext());
                Assert.Equal("TT000003", m.Data.Get商品コード());
                Assert.True(m.FetchPrev());
                Assert.True(m.FetchPrev());
                Assert.Equal("TT000001", m.Data.Get商品コード());
                // other products may be in the table: First/Last reach at least as far as the test rows
                Assert.True(m.FetchFirst());
                Assert.True(string.CompareOrdinal(m.Data.Get商品コード(), "TT000001") <= 0);
                Assert.True(m.FetchLast());
                Assert.True(string.CompareOrdinal(m.Data.Get商品コード(), "TT000003") >= 0);

                Assert.True(m.FetchQuick("TT000002"));
                m.Data.Set商品名称("変更後");
                m.Update();
                m.Clear();
                Assert.True(m.FetchQuick("TT000002"));
                Assert.Equal("変更後", m.Data.Get商品名称());

                m.Delete();
                Assert.False(m.FetchQuick("TT000002"));
            }
            finally
            {
                Clean(clean, "TT%");
            }
        }

        // 得意先マスタ: the same jobs.
        [Fact]
        public void 得意先マスタ_InsertFetchStepUpdateDelete()
        {
            const string clean = "DELETE FROM 得意先マスタ WHERE 得意先コード LIKE ?";
            Clean(clean, "TT%");
            try
            {
                得意先マスタ t = new 得意先マスタ(db.App);
                foreach (string code in new[] { "TT000001", "TT000002", "TT000003" })
                {
                    t.Clear();
                    t.Data.Set得意先コード(code);
                    t.Data.Set得意先名称("テスト得意先" + code.Substring(7));
                    t.Data.Set住所1("東京都");
                    t.Data.Set担当者コード(new WrpInteger(1001));
                    t.Data.Setランク("A");
                    t.Data.Set税期間区分(new WrpInteger(2));
                    t.Data.Set締日(new WrpInteger(99));
                    t.Insert();
                }

                t.Clear();
                Assert.True(t.FetchQuick("TT000002"));
                Assert.Equal("テスト得意先2", t.Data.Get得意先名称());
                Assert.Equal("東京都", t.Data.Get住所1());
                Assert.Equal(1001, t.Data.Get担当者コード().IntegerV);
                Assert.Equal(99, t.Data.Get締日().IntegerV);
                Assert.Null(t.Data.Get支払日());

                Assert.True(t.FetchNext());
                Assert.Equal("TT000003", t.Data.Get得意先コード());
                Assert.True(t.FetchPrev());
                Assert.True(t.FetchPrev());
                Assert.Equal("TT000001", t.Data.Get得意先コード());
                Assert.True(t.FetchFirst());
                Assert.True(string.CompareOrdinal(t.Data.Get得意先コード(), "TT000001") <= 0);
                Assert.True(t.FetchLast());
                Assert.True(string.CompareOrdinal(t.Data.Get得意先コード(), "TT000003") >= 0);

                Assert.True(t.FetchQuick("TT000002"));
                t.Data.Set得意先名称("変更後");
                t.Update();
                t.Clear();
                Assert.True(t.FetchQuick("TT000002"));
                Assert.Equal("変更後", t.Data.Get得意先名称());

                t.Delete();
                Assert.False(t.FetchQuick("TT000002"));
            }
            finally
            {
                Clean(clean, "TT%");
            }
        }

        // 売上伝票 with its 売上明細 lines: written, then read back by the slip number.
        [Fact]
        public void 売上伝票_WithLines_WrittenAndReadBack()
        {
            const string cleanLines = "DELETE FROM 売上明細 WHERE 売上伝票番号=?";
            const string cleanSlip = "DELETE FROM 売上伝票 WHERE 売上伝票番号=?";
            Clean(cleanLines, 99999901);
            Clean(cleanSlip, 99999901);
            try
            {
                売上伝票 d = new 売上伝票(db.App);
                d.Data.Set売上伝票番号(new WrpInteger(99999901));
                d.Data.Set伝票日付(new WrpDate(new DateTime(2006, 3, 6)));
                d.Data.Set取引区分(new WrpInteger(11));
                d.Data.Set得意先コード("TT000001");
                d.Data.Set摘要("テスト伝票");
                d.Insert();

                売上明細 l = new 売上明細(db.App);
                l.Data.Set売上伝票番号(new WrpInteger(99999901));
                l.Data.Set行番号(new WrpInteger(1), 0);
                l.Data.Set商品コード("TT000001", 0);
                l.Data.Set売上数量(new WrpDecimal(3m), 0);
                l.Data.Set売上単価(new WrpDecimal(1234.5m), 0);
                l.Data.Set売上金額(new WrpDecimal(3703.5m), 0);
                l.Data.Set行番号(new WrpInteger(2), 1);
                l.Data.Set商品コード("ZZ000001", 1);
                l.Data.Set売上単価(new WrpDecimal(100m), 1);
                l.Data.Set売上金額(new WrpDecimal(-100m), 1);
                l.Insert();

                IndexInfo key = new IndexInfo(1);
                key.SetItem(0, new WrpInteger(99999901));
                d = new 売上伝票(db.App);
                Assert.True(d.Fetch(key));
                Assert.Equal(new DateTime(2006, 3, 6), d.Data.Get伝票日付().DateV);
                Assert.Equal(11, d.Data.Get取引区分().IntegerV);
                Assert.Equal("TT000001", d.Data.Get得意先コード());
                Assert.Equal("テスト伝票", d.Data.Get摘要());

                l = new 売上明細(db.App);
                Assert.True(l.Fetch(key));
                Assert.Equal(2, l.GetSize());
                Assert.Equal(1, l.Data.Get行番号(0).IntegerV);
                Assert.Equal("TT000001", l.Data.Get商品コード(0));
                Assert.Equal(3m, l.Data.Get売上数量(0).DecimalV);
                Assert.Equal(1234.5m, l.Data.Get売上単価(0).DecimalV);
                Assert.Equal(3703.5m, l.Data.Get売上金額(0).DecimalV);
                Assert.Equal(2, l.Data.Get行番号(1).IntegerV);
                Assert.Equal("ZZ000001", l.Data.Get商品コード(1));
                Assert.Null(l.Data.Get売上数量(1));
                Assert.Equal(-100m, l.Data.Get売上金額(1).DecimalV);
            }
            finally
            {
                Clean(cleanLines, 99999901);
                Clean(cleanSlip, 99999901);
            }
        }

        // 税率コードSListModel: the seeded 税率マスタ rows as "code name" in code order.
        [Fact]
        public void 税率コードSListModel_ListsSeededRates()
        {
            Assert.Equal(new[] { " 1 外税5%", " 2 外税3%", " 3 内税", " 4 非課税" },
                税率コードSListModel.CreateModel(db.Connection));
        }

        // A duplicate key comes back as OleDbException with PostgreSQL's SQLSTATE 23505.
        [Fact]
        public void DuplicateKey_Gives23505()
        {
            const string clean = "DELETE FROM 商品マスタ WHERE 商品コード LIKE ?";
            Clean(clean, "TT%");
            try
            {
                商品マスタ m = new 商品マスタ(db.App);
                m.Data.Set商品コード("TT000001");
                m.Insert();
                OleDbException e = Assert.Throws<OleDbException>(() => m.Insert());
                Assert.Equal("23505", e.Errors[e.Errors.Count - 1].SQLState);
            }
            finally
            {
                Clean(clean, "TT%");
            }
        }
    }
}
