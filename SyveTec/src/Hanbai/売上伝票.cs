/*
 * Maps rows of the 売上伝票 table, keyed by 売上伝票番号, to and from a CurrentData holder. Each fetch
 * builds a SELECT for FetchSingle, and SetDBData copies the row's five columns into the S_ fields
 * while keeping their previous values in the Save_ fields. Flush writes the S_ values back, as
 * either a delete plus an insert or a plain insert depending on readFromDB, and then clears them.
 * The SELECT, the INSERT and SetDBData share one column order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai
{
	/// <summary>
	/// 売上伝票クラス
	/// </summary>
	public class 売上伝票 : RDBObject
	{
		/// <summary>
		/// SetDBData reads these columns by position 0 to 4, so reordering them here shifts every
		/// value it reads.
		/// </summary>
		private static readonly String SelectSQLBase="SELECT 売上伝票番号,伝票日付,取引区分,得意先コード,摘要 FROM 売上伝票";
		/// <summary>
		/// 売上伝票データクラス(FETCHするとここに格納)
		/// </summary>
		public class CurrentData
		{
			/// <summary>
			/// Values of the current record, filled by SetDBData and read by the SQL builders.
			/// </summary>
			internal WrpInteger S_売上伝票番号;
			internal WrpDate S_伝票日付;
			internal WrpInteger S_取引区分;
			internal String S_得意先コード;
			internal String S_摘要;

			/// <summary>
			/// Values the S_ fields held before the last fetch overwrote them.
			/// </summary>
			internal WrpInteger Save_売上伝票番号;
			internal WrpDate Save_伝票日付;
			internal WrpInteger Save_取引区分;
			internal String Save_得意先コード;
			internal String Save_摘要;

			public void Set売上伝票番号(WrpInteger Val)
			{
				S_売上伝票番号 = Val;
			}
			public WrpInteger Get売上伝票番号()
			{
				return S_売上伝票番号;
			}
			public void Set伝票日付(WrpDate Val)
			{
				S_伝票日付 = Val;
			}
			public WrpDate Get伝票日付()
			{
				return S_伝票日付;
			}
			public void Set取引区分(WrpInteger Val)
			{
				S_取引区分 = Val;
			}
			public WrpInteger Get取引区分()
			{
				return S_取引区分;
			}
			public void Set得意先コード(String Val)
			{
				S_得意先コード = Val;
			}
			public String Get得意先コード()
			{
				return S_得意先コード;
			}
			public void Set摘要(String Val)
			{
				S_摘要 = Val;
			}
			public String Get摘要()
			{
				return S_摘要;
			}
		}

		/// <summary>
		/// Clear, the fetches and the SQL builders all dereference this, so CreateTableData must
		/// have created it first.
		/// </summary>
		public CurrentData Data;

		/// <summary>
		/// 売上伝票クラスのコンストラクタ(売上伝票番号が主キー)
		/// </summary>
		/// <param name="ConnProvider">データアプリケーション</param>
		public 売上伝票(DataApp ConnProvider)
			:base(ConnProvider)
		{
			// FixPrimaryKey and Fetch use index 0 of this key for 売上伝票番号.
			this.PrimaryKey = new IndexInfo(1);
		}

		/// <summary>
		/// 各データフィールドをクリアする
		/// </summary>
		public override void Clear()
		{
			Data.S_売上伝票番号 = null;
			Data.S_伝票日付 = null;
			Data.S_取引区分 = null;
			// The number and date fields become null, while the text fields become empty strings.
			Data.S_得意先コード = "";
			Data.S_摘要 = "";

			// This makes the next Flush only insert.
			this.readFromDB = false;
		}

		/// <summary>
		/// 主キー以外の情報も取得する
		/// </summary>
		/// <param name="Pk_売上伝票番号">売上伝票番号</param>
		/// <returns>Fetch結果</returns>
		public bool FetchQuick(WrpInteger Pk_売上伝票番号)
		{
			String sql = SelectSQLBase+" WHERE 売上伝票番号=" + Pk_売上伝票番号.toString();
			// Save_ gets the number held before this call, not Pk_売上伝票番号.
			this.Data.Save_売上伝票番号 = this.Data.S_売上伝票番号;
			return FetchSingle(sql);
		}
		/// <summary>
		/// データベースから取得した情報を売上伝票クラスにセットする
		/// </summary>
		/// <param name="Rs">データベースから取得した情報</param>
		protected override void SetDBData(RDBRowSet Rs)
		{
			if (Rs.FetchNext() != true)
			{
				// When there is no row, the fields keep their old values.
				readFromDB = false;
				return;
			}
			Data.Save_売上伝票番号 = Data.S_売上伝票番号;
			Data.S_売上伝票番号 = Rs.GetInteger(0);
			Data.Save_伝票日付 = Data.S_伝票日付;
			Data.S_伝票日付 = Rs.GetDate(1);
			Data.Save_取引区分 = Data.S_取引区分;
			Data.S_取引区分 = Rs.GetInteger(2);
			Data.Save_得意先コード = Data.S_得意先コード;
			Data.S_得意先コード = Rs.GetString(3);
			Data.Save_摘要 = Data.S_摘要;
			Data.S_摘要 = Rs.GetString(4);

			// Brings the key in line with the number just read.
			this.FixPrimaryKey();
		}
		/// <summary>
		/// 売上伝票クラスの情報をデータベースへ反映
		/// </summary>
		public override void Flush()
		{
			// A record read from the database is replaced: the row with the current number is
			// deleted, then the held values are inserted.
			if (readFromDB == true)
			{
				Delete();
				Insert();
			}
			else
			{
				Insert();
			}
			// Runs in both cases, so the held values are gone once Flush returns.
			Clear();
		}
		/// <summary>
		/// 主キーが最小のレコードをデータベースから取得
		/// </summary>
		/// <returns>Fetch結果</returns>
		public override bool FetchFirst()
		{
			String sql = GetRelativeFetchSQL(null, "売上伝票番号");
			return FetchSingle(sql);
		}
		/// <summary>
		/// 主キーが次のレコードをデータベースから取得
		/// </summary>
		/// <returns>Fetch結果</returns>
		public override bool FetchNext()
		{
			// Needs a current number, and Clear leaves it null. With 105 current and rows 103, 107
			// and 110, the condition >105 in ascending order puts 107 first.
			String sql = GetRelativeFetchSQL("売上伝票番号>" + Data.S_売上伝票番号.toString(), "売上伝票番号");
			return FetchSingle(sql);
		}
		/// <summary>
		/// 主キーが最大のレコードをデータベースから取得
		/// </summary>
		/// <returns>Fetch結果</returns>
		public override bool FetchLast()
		{
			String sql = GetRelativeFetchSQL(null, "売上伝票番号 DESC");
			return FetchSingle(sql);
		}
		/// <summary>
		/// 主キーが前のレコードをデータベースから取得
		/// </summary>
		/// <returns>Fetch結果</returns>
		public override bool FetchPrev()
		{
			// With 105 current, the condition <105 in descending order puts 103 first.
			String sql = GetRelativeFetchSQL("売上伝票番号<" + Data.S_売上伝票番号.toString(), "売上伝票番号 DESC");
			return FetchSingle(sql);
		}
		/// <summary>
		/// 売上伝票テーブルのデータを削除するDELETE文を作成・取得
		/// </summary>
		/// <returns>売上伝票テーブルのデータを削除するDELETE文</returns>
		public override string GetDeleteSQL()
		{
			return "DELETE FROM 売上伝票 WHERE 売上伝票番号="+Data.S_売上伝票番号.toString();
		}
		/// <summary>
		/// 売上伝票テーブルのデータを更新するUPDATE文を作成・取得
		/// </summary>
		/// <returns>売上伝票テーブルのデータを更新するUPDATE文</returns>
		public override String GetUpdateSQL()
		{
			// Numbers go in bare and the date and text values go inside single quotes, each passed
			// through Escape.
			return  "UPDATE 売上伝票 SET "+
				"売上伝票番号="+Escape(Data.S_売上伝票番号)+","+
				"伝票日付='"+Escape(Data.S_伝票日付)+"',"+
				"取引区分="+Escape(Data.S_取引区分)+","+
				"得意先コード='"+Escape(Data.S_得意先コード)+"',"+
				"摘要='"+Escape(Data.S_摘要)+"'"+
				" WHERE 売上伝票番号="+Data.S_売上伝票番号.IntegerV;
		}
		/// <summary>
		/// 売上伝票テーブルのデータを追加INSERT文を作成・取得
		/// </summary>
		/// <returns>売上伝票テーブルのデータを挿入する INSERT文</returns>
		public override string GetInsertSQL()
		{
			return 
				"INSERT INTO 売上伝票 ("+
				"売上伝票番号,"+
				"伝票日付,"+
				"取引区分,"+
				"得意先コード,"+
				"摘要)"+
				" VALUES("+
				""+Escape(Data.S_売上伝票番号)+","+
				"'"+Escape(Data.S_伝票日付)+"',"+
				""+Escape(Data.S_取引区分)+","+
				"'"+Escape(Data.S_得意先コード)+"',"+
				"'"+Escape(Data.S_摘要)+"')";
		}

		/// <summary>
		/// 主キー情報を現在設定されている項目群の値を元に設定する。
		/// </summary>
		public override void FixPrimaryKey()
		{
			PrimaryKey.SetItem(0, Data.S_売上伝票番号);
		}

		/// <summary>
		/// IndexInfo Key で指定された主キー情報で売上伝票テーブルにあるデータをセットする
		/// </summary>
		/// <param name="Key">売上伝票テーブルの主キー(IndexInfo)</param>
		/// <returns>Fetch結果</returns>
		public override bool Fetch(IndexInfo Key)
		{
			if (PrimaryKey.Equals(Key) == false)
			{
				PrimaryKey = Key;
			}
			// The cast needs item 0 to be a WrpInteger; the number becomes both the current and
			// the saved value before the SELECT.
			Data.S_売上伝票番号 = (WrpInteger)PrimaryKey.GetItem(0);
			Data.Save_売上伝票番号 = Data.S_売上伝票番号;
			String sql = SelectSQLBase+" WHERE 売上伝票番号=" + Data.Save_売上伝票番号.toString();
			return FetchSingle(sql);
		}
		/// <summary>
		/// テーブルデータを生成する
		/// </summary>
		protected override void CreateTableData()
		{
			Data = new CurrentData();
		}

		/// <summary>
		/// カラムリストを取得 
		/// 売上伝票番号,伝票日付,取引区分,得意先コードおよび 摘要を返却
		/// </summary>
		protected override String GetColumnList()
		{
			return "売上伝票番号,伝票日付,取引区分,得意先コード,摘要";
		}
		/// <summary>
		/// テーブル名を取得 売上伝票 を返却
		/// </summary>
		protected override String GetTableName()
		{
			return "売上伝票";
		}
	}
}
