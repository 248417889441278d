using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai
{
	/// <summary>
	/// 売上明細クラス(一伝票分の明細行を保持)
	/// </summary>
	public class 売上明細 : RDBMultiObject
	{
		/// <summary>
		/// Column order must match the indexes 0 to 5 read in SetDBData and the list in
		/// GetColumnList.
		/// </summary>
		private static readonly String SelectSQLBase="SELECT 売上伝票番号,行番号,商品コード,売上数量,売上単価,売上金額 FROM 売上明細";
		/// <summary>
		/// 明細の最大行数(売上伝票入力画面の明細行数)
		/// </summary>
		private const int 最大行数 = 20;
		/// <summary>
		/// 売上明細データクラス(FETCHするとここに格納、配列の添字が明細の行)
		/// </summary>
		public class CurrentData
		{
			internal WrpInteger S_売上伝票番号;
			internal WrpInteger[] S_行番号 = new WrpInteger[最大行数];
			internal String[] S_商品コード = new String[最大行数];
			internal WrpDecimal[] S_売上数量 = new WrpDecimal[最大行数];
			internal WrpDecimal[] S_売上単価 = new WrpDecimal[最大行数];
			internal WrpDecimal[] S_売上金額 = new WrpDecimal[最大行数];
			/// <summary>
			/// 保持している明細の行数
			/// </summary>
			internal int S_行数;

			internal WrpInteger Save_売上伝票番号;

			/// <summary>
			/// 指定された行までを保持している行とする
			/// </summary>
			private void SetLine(int Index)
			{
				if (S_行数 <= Index)
				{
					S_行数 = Index + 1;
				}
			}

			// The slip number is one value for every line, so it has no index.
			public void Set売上伝票番号(WrpInteger Val)
			{
				S_売上伝票番号 = Val;
			}
			public void Set行番号(WrpInteger Val, int Index)
			{
				S_行番号[Index] = Val;
				SetLine(Index);
			}
			public WrpInteger Get行番号(int Index)
			{
				return S_行番号[Index];
			}
			public void Set商品コード(String Val, int Index)
			{
				S_商品コード[Index] = Val;
				SetLine(Index);
			}
			public String Get商品コード(int Index)
			{
				return S_商品コード[Index];
			}
			public void Set売上数量(WrpDecimal Val, int Index)
			{
				S_売上数量[Index] = Val;
				SetLine(Index);
			}
			public WrpDecimal Get売上数量(int Index)
			{
				return S_売上数量[Index];
			}
			public void Set売上単価(WrpDecimal Val, int Index)
			{
				S_売上単価[Index] = Val;
				SetLine(Index);
			}
			public WrpDecimal Get売上単価(int Index)
			{
				return S_売上単価[Index];
			}
			public void Set売上金額(WrpDecimal Val, int Index)
			{
				S_売上金額[Index] = Val;
				SetLine(Index);
			}
			public WrpDecimal Get売上金額(int Index)
			{
				return S_売上金額[Index];
			}
		}

		public CurrentData Data;

		/// <summary>
		/// 売上明細クラスのコンストラクタ(売上伝票番号で一伝票分の明細を扱う)
		/// </summary>
		/// <param name="ConnProvider">データアプリケーション</param>
		public 売上明細(DataApp ConnProvider)
			:base(ConnProvider)
		{
			// The key is the slip number only, the same key as 売上伝票.
			this.PrimaryKey = new IndexInfo(1);
		}

		/// <summary>
		/// 各データフィールドをクリアする
		/// </summary>
		public override void Clear()
		{
			Data.S_売上伝票番号 = null;
			for (int i = 0; i < 最大行数; i++)
			{
				Data.S_行番号[i] = null;
				Data.S_商品コード[i] = "";
				Data.S_売上数量[i] = null;
				Data.S_売上単価[i] = null;
				Data.S_売上金額[i] = null;
			}
			Data.S_行数 = 0;

			this.readFromDB = false;
		}

		/// <summary>
		/// 保持している明細の行数を返す
		/// </summary>
		/// <returns>明細行数</returns>
		public override int GetSize()
		{
			return Data.S_行数;
		}

		/// <summary>
		/// 売上伝票番号で明細をすべて取得する
		/// </summary>
		/// <param name="Pk_売上伝票番号">売上伝票番号</param>
		/// <returns>Fetch結果(明細が1行も無い時false)</returns>
		public bool FetchQuick(WrpInteger Pk_売上伝票番号)
		{
			String sql = SelectSQLBase+" WHERE 売上伝票番号=? ORDER BY 行番号";
			this.Data.Save_売上伝票番号 = this.Data.S_売上伝票番号;
			return FetchSingle(sql, Pk_売上伝票番号);
		}
		/// <summary>
		/// データベースから取得した明細をすべて売上明細クラスにセットする
		/// </summary>
		/// <param name="Rs">データベースから取得した情報</param>
		protected override void SetDBData(RDBRowSet Rs)
		{
			// The lines held before are replaced by the rows read, in 行番号 order; with no row the
			// object holds no line and readFromDB becomes false.
			Data.Save_売上伝票番号 = Data.S_売上伝票番号;
			Data.S_行数 = 0;
			int i = 0;
			while (Rs.FetchNext())
			{
				Data.S_売上伝票番号 = Rs.GetInteger(0);
				Data.S_行番号[i] = Rs.GetInteger(1);
				Data.S_商品コード[i] = Rs.GetString(2);
				Data.S_売上数量[i] = Rs.GetDecimal(3);
				Data.S_売上単価[i] = Rs.GetDecimal(4);
				Data.S_売上金額[i] = Rs.GetDecimal(5);
				i++;
			}
			Data.S_行数 = i;
			if (i == 0)
			{
				readFromDB = false;
				return;
			}

			this.FixPrimaryKey();
		}
		/// <summary>
		/// 売上明細クラスの情報をデータベースへ反映
		/// </summary>
		public override void Flush()
		{
			// The lines read are replaced as a whole: all lines of the slip are deleted, then every
			// line held is inserted.
			if (readFromDB == true)
			{
				Delete();
				Insert();
			}
			else
			{
				Insert();
			}
			Clear();
		}
		/// <summary>
		/// 明細は売上伝票番号をキーにFetch/FetchQuickで取得するので、順次取得はしない
		/// </summary>
		/// <returns>常にfalse</returns>
		public override bool FetchFirst()
		{
			return false;
		}
		/// <summary>
		/// 明細は売上伝票番号をキーにFetch/FetchQuickで取得するので、順次取得はしない
		/// </summary>
		/// <returns>常にfalse</returns>
		public override bool FetchNext()
		{
			return false;
		}
		/// <summary>
		/// 明細は売上伝票番号をキーにFetch/FetchQuickで取得するので、順次取得はしない
		/// </summary>
		/// <returns>常にfalse</returns>
		public override bool FetchLast()
		{
			return false;
		}
		/// <summary>
		/// 明細は売上伝票番号をキーにFetch/FetchQuickで取得するので、順次取得はしない
		/// </summary>
		/// <returns>常にfalse</returns>
		public override bool FetchPrev()
		{
			return false;
		}
		/// <summary>
		/// 伝票の明細をすべて削除するDELETE文を作成・取得
		/// </summary>
		/// <returns>売上明細テーブルのデータを削除するDELETE文</returns>
		public override string GetDeleteSQL()
		{
			return "DELETE FROM 売上明細 WHERE 売上伝票番号=?";
		}
		/// <summary>
		/// DELETE文の?に渡す値(売上伝票番号)
		/// </summary>
		protected override object[] GetDeleteValues()
		{
			return new object[] { Data.S_売上伝票番号 };
		}
		/// <summary>
		/// 明細は削除と挿入で更新するので(DataInputApp.Update)、UPDATE文は作成しない
		/// </summary>
		public override String GetUpdateSQL()
		{
			throw new NotSupportedException("売上明細はDELETEとINSERTで更新します。");
		}
		/// <summary>
		/// 先頭行の明細を追加するINSERT文を作成・取得
		/// (Insertは行ごとにGetInsertSQL(int)を使用)
		/// </summary>
		/// <returns>売上明細テーブルのデータを挿入する INSERT文</returns>
		public override string GetInsertSQL()
		{
			return GetInsertSQL(0);
		}
		/// <summary>
		/// 指定された行の明細を追加するINSERT文を作成・取得
		/// </summary>
		/// <param name="Index">明細の行(0から)</param>
		/// <returns>売上明細テーブルのデータを挿入する INSERT文</returns>
		public override String GetInsertSQL(int Index)
		{
			// The values go in as parameters (GetInsertValues), in the order of the column list.
			return 
				"INSERT INTO 売上明細 ("+
				"売上伝票番号,"+
				"行番号,"+
				"商品コード,"+
				"売上数量,"+
				"売上単価,"+
				"売上金額)"+
				" VALUES(?,?,?,?,?,?)";
		}
		/// <summary>
		/// 指定された行のINSERT文の?に渡す値
		/// </summary>
		/// <param name="Index">明細の行(0から)</param>
		protected override object[] GetInsertValues(int Index)
		{
			return new object[] {
				Data.S_売上伝票番号,
				Data.S_行番号[Index],
				Data.S_商品コード[Index],
				Data.S_売上数量[Index],
				Data.S_売上単価[Index],
				Data.S_売上金額[Index] };
		}

		/// <summary>
		/// 主キー情報を現在設定されている項目群の値を元に設定する。
		/// </summary>
		public override void FixPrimaryKey()
		{
			PrimaryKey.SetItem(0, Data.S_売上伝票番号);
		}

		/// <summary>
		/// IndexInfo Key で指定された売上伝票の主キーで、その伝票の明細をすべてセットする
		/// </summary>
		/// <param name="Key">売上伝票テーブルの主キー(IndexInfo)</param>
		/// <returns>Fetch結果</returns>
		public override bool Fetch(IndexInfo Key)
		{
			// Item 0 of Key must be a WrpInteger, or the cast below throws.
			if (PrimaryKey.Equals(Key) == false)
			{
				PrimaryKey = Key;
			}
			Data.S_売上伝票番号 = (WrpInteger)PrimaryKey.GetItem(0);
			Data.Save_売上伝票番号 = Data.S_売上伝票番号;
			String sql = SelectSQLBase+" WHERE 売上伝票番号=? ORDER BY 行番号";
			return FetchSingle(sql, Data.Save_売上伝票番号);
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
		/// 売上伝票番号,行番号,商品コード,売上数量,売上単価および 売上金額を返却
		/// </summary>
		protected override String GetColumnList()
		{
			return "売上伝票番号,行番号,商品コード,売上数量,売上単価,売上金額";
		}
		/// <summary>
		/// テーブル名を取得 売上明細 を返却
		/// </summary>
		protected override String GetTableName()
		{
			return "売上明細";
		}
	}
}
