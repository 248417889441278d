/*
 * Maps one row of the 商品マスタ table onto an RDBObject. The current row lives in Data, where each S_
 * field has a Save_ partner holding the value it replaced. Reads append a WHERE on 商品コード to
 * SelectSQLBase or a relative fetch and pass the text to FetchSingle. SetDBData copies a result
 * row by column position and then fixes the one-item primary key from the code. Navigation orders
 * rows by 商品コード against the current code. Flush writes Data back and then clears it, and every
 * value enters SQL text through RDBObject.Escape.
 */
using System;
using System.Text;
using System.Data;

using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai
{
    /**
     * <summary>
     * 商品マスタテーブルのクラスです。
     * </summary>
     */
    public class 商品マスタ : RDBObject
    {
        /// <summary>
        /// The column order here fixes the indexes 0 to 8 that SetDBData reads, so any reordering
        /// must be mirrored there.
        /// </summary>
        private static readonly string SelectSQLBase =
            "SELECT 商品コード,商品名称,単位,税率コード,数量入力可否区分,符号区分,単価A,単価B,単価C FROM 商品マスタ";


        /**
         * 現在行データクラス
         */
        public class CurrentData
        {

            /// <summary>
            /// Current values, written by SetDBData, the Set methods, Clear and Fetch.
            /// </summary>
            internal String S_商品コード;
            internal String S_商品名称;
            internal String S_単位;
            /// <summary>
            /// The wrapper types are reference types here, so Clear can leave the numeric columns
            /// as null.
            /// </summary>
            internal WrpInteger S_税率コード;
            internal WrpInteger S_数量入力可否区分;
            internal WrpInteger S_符号区分;
            internal WrpDecimal S_単価A;
            internal WrpDecimal S_単価B;
            internal WrpDecimal S_単価C;

            /// <summary>
            /// Each Save_ field receives its S_ field's old value just before SetDBData overwrites
            /// it. FetchQuick and Fetch also set Save_商品コード.
            /// </summary>
            internal String Save_商品コード;
            internal String Save_商品名称;
            internal String Save_単位;
            internal WrpInteger Save_税率コード;
            internal WrpInteger Save_数量入力可否区分;
            internal WrpInteger Save_符号区分;
            internal WrpDecimal Save_単価A;
            internal WrpDecimal Save_単価B;
            internal WrpDecimal Save_単価C;
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 商品コードです
             */
            public void Set商品コード(String Val)
            {
                S_商品コード = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_商品コード 商品コード
             */
            public String Get商品コード()
            {
                return S_商品コード;
            }

            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 商品名称です
             */
            public void Set商品名称(String Val)
            {
                S_商品名称 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_商品名称 商品名称
             */
            public String Get商品名称()
            {
                return S_商品名称;
            }

            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 単位です
             */
            public void Set単位(String Val)
            {
                S_単位 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_単位 単位
             */
            public String Get単位()
            {
                return S_単位;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 税率コードです
             */
            public void Set税率コード(WrpInteger Val)
            {
                S_税率コード = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_税率コード 税率コード
             */
            public WrpInteger Get税率コード()
            {
                return S_税率コード;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 数量入力可否区分です
             */
            public void Set数量入力可否区分(WrpInteger Val)
            {
                S_数量入力可否区分 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_数量入力可否区分 数量入力可否区分
             */
            public WrpInteger Get数量入力可否区分()
            {
                return S_数量入力可否区分;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 符号区分です
             */
            public void Set符号区分(WrpInteger Val)
            {
                S_符号区分 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_符号区分 符号区分
             */
            public WrpInteger Get符号区分()
            {
                return S_符号区分;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 単価Aです
             */
            public void Set単価A(WrpDecimal Val)
            {
                S_単価A = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_単価A 単価A
             */
            public WrpDecimal Get単価A()
            {
                return S_単価A;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 単価Bです
             */
            public void Set単価B(WrpDecimal Val)
            {
                S_単価B = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_単価B 単価B
             */
            public WrpDecimal Get単価B()
            {
                return S_単価B;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 単価Cです
             */
            public void Set単価C(WrpDecimal Val)
            {
                S_単価C = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_単価C 単価C
             */
            public WrpDecimal Get単価C()
            {
                return S_単価C;
            }

            public CurrentData()
            {



            }
        }
        /* == テーブルデータ本体 == */
        public 商品マスタ.CurrentData Data;

        /**
         * <summary>
         * 商品マスタテーブルのデータベースアクセスクラスです。
         * このクラスは商品マスタテーブルへのアクセス機能を実現します。
         * テーブル単位で設定内容を保持し、RDBObjectをオーバーライドした
         * メソッドを実装します。
         * </summary>
         */
        public 商品マスタ(DataApp ConnProvider)
            : base(ConnProvider)
        {
            // One key item: item 0 holds 商品コード. FixPrimaryKey and Fetch set it, and GetDeleteSQL
            // reads it.
            PrimaryKey = new IndexInfo(1);
        }
        /** 
     * インスタンス変数に保持しいている値をクリアし、何も値が設定されていないオブジェクトとして
     * このDBObjectを使用可能にします。
     */
        public override void Clear()
        {
            // Text columns reset to empty strings and numeric ones to null. Setting readFromDB to
            // false makes the next Flush insert without deleting.
            Data.S_商品コード = "";
            Data.S_商品名称 = "";
            Data.S_単位 = "";
            Data.S_税率コード = null;
            Data.S_数量入力可否区分 = null;
            Data.S_符号区分 = null;
            Data.S_単価A = null;
            Data.S_単価B = null;
            Data.S_単価C = null;

            readFromDB = false;
        }
        /** 
         * PrimaryKeyが確定された状態で、その値をSQLのキー条件としてフェッチをおこないます。
         * @return 値が取得できた時trueが戻ります。
         */
        public bool FetchQuick(String Pk_商品コード)
        {
            String Sql = 商品マスタ.SelectSQLBase +
                         " WHERE 商品コード='" + RDBObject.Escape(Pk_商品コード) + "'";


            // Only Save_商品コード changes before the query; Pk_商品コード is not copied into S_商品コード.
            Data.Save_商品コード = Data.S_商品コード;
            return FetchSingle(Sql);
        }


        /** 取得結果をインスタンス変数に保存します。
         * @param Rs 結果が存在するRDBRowSet
         */
        protected override void SetDBData(RDBRowSet Rs)
        {
            // When there is no row, readFromDB becomes false and Data keeps its previous values.
            if (! Rs.FetchNext())
            {
                readFromDB = false;
                return;
            }

            // Each Save_ field takes the old S_ value just before it is replaced, so the Save_
            // fields describe the row that was loaded before this one.
            Data.Save_商品コード = Data.S_商品コード;
            Data.S_商品コード = Rs.GetString(0);
            Data.Save_商品名称 = Data.S_商品名称;
            Data.S_商品名称 = Rs.GetString(1);
            Data.Save_単位 = Data.S_単位;
            Data.S_単位 = Rs.GetString(2);
            Data.Save_税率コード = Data.S_税率コード;
            Data.S_税率コード = Rs.GetInteger(3);
            Data.Save_数量入力可否区分 = Data.S_数量入力可否区分;
            Data.S_数量入力可否区分 = Rs.GetInteger(4);
            Data.Save_符号区分 = Data.S_符号区分;
            Data.S_符号区分 = Rs.GetInteger(5);
            Data.Save_単価A = Data.S_単価A;
            Data.S_単価A = Rs.GetDecimal(6);
            Data.Save_単価B = Data.S_単価B;
            Data.S_単価B = Rs.GetDecimal(7);
            Data.Save_単価C = Data.S_単価C;
            Data.S_単価C = Rs.GetDecimal(8);

            // Fixing the key after the copy makes GetDeleteSQL target the code just read.
            FixPrimaryKey();
        }


        /**
         * <summary>
         * インスタンス変数に蓄えられた値を、データベースの内容に反映します。
         * </summary>
         */
        override public void Flush()
        {
            // A row that came from the database is replaced by Delete followed by Insert, not by
            // GetUpdateSQL; a new row is only inserted.
            if (readFromDB)
            {
                Delete();
                Insert();
            }
            else
            {
                Insert();
            }
            // Data is empty after every Flush, so it must be fetched or filled again before it is
            // written once more.
            Clear();
        }


        /** テーブルの最初の行を取得し、このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchFirst()
        {
            String Sql;

            // With no condition and ascending order, this returns the row with the smallest 商品コード.
            Sql = GetRelativeFetchSQL(null, "商品コード");

            return FetchSingle(Sql);
        }

        /** このオブジェクトが保持する次の行を取得し、 このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchNext()
        {
            String Sql;

            // Strictly greater than the current code, in ascending order, gives the next code.
            // With codes A001, A002 and A005 and A002 current, this loads A005.
            Sql =

            GetRelativeFetchSQL("商品コード>'" + RDBObject.Escape(Data.S_商品コード) + "'",
            "商品コード");

            return FetchSingle(Sql);
        }

        /** テーブルの最終行を取得し、このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchLast()
        {
            String Sql;

            // With no condition and descending order, this returns the largest code.
            Sql = GetRelativeFetchSQL(null, "商品コード DESC");

            return FetchSingle(Sql);
        }

        /** このオブジェクトが保持する前の行を取得し、 このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchPrev()
        {
            String Sql;

            // Strictly smaller, in descending order, gives the nearest lower code; from A005 in
            // the set above, this loads A002.
            Sql =

        GetRelativeFetchSQL("商品コード<'" + RDBObject.Escape(Data.S_商品コード) + "'",
            "商品コード DESC");

            return FetchSingle(Sql);
        }

        /** このオブジェクトが保持している情報から、このオブジェクトが保持する行を
         * 削除するSQLを作成します。
         * @return 作成されたSQL文
         */
        override public String GetDeleteSQL()
        {
            String SQL;
            // Uses key item 0 rather than Data.S_商品コード, so the row deleted is the one whose code
            // was fixed at fetch time, even if the code was edited afterwards.
            SQL = "DELETE FROM 商品マスタ WHERE 商品コード='" + RDBObject.Escape((String)PrimaryKey.GetItem(0)) + "'";
            return SQL;
        }

        /**
         * Update文のSQLを作成します
         * @return 作成されたSQL文  
         */
        override public String GetUpdateSQL()
        {
            String SQL;
            // Text columns are quoted and numeric ones are written bare. The WHERE uses the
            // current S_商品コード, not the key.
            SQL = "UPDATE 商品マスタ SET 商品コード='" + RDBObject.Escape(Data.S_商品コード) + "',商品名称='" + RDBObject.Escape(Data.S_商品名称) + "',単位='" + RDBObject.Escape(Data.S_単位) + "',税率コード=" + RDBObject.Escape(Data.S_税率コード) + ",数量入力可否区分=" + RDBObject.Escape(Data.S_数量入力可否区分) + ",符号区分=" + RDBObject.Escape(Data.S_符号区分) + ",単価A=" + RDBObject.Escape(Data.S_単価A) + ",単価B=" + RDBObject.Escape(Data.S_単価B) + ",単価C=" + RDBObject.Escape(Data.S_単価C) + " WHERE 商品コード='" + RDBObject.Escape(Data.S_商品コード) + "'";
            return SQL;
        }

        /** インスタンス変数の値が、データベースに存在しないならば
         * 新規登録する為のSQL文を作成します
         */
        override public String GetInsertSQL()
        {
            String SQL;
            // Columns and values follow the order of GetColumnList, with text values quoted and
            // numeric ones bare.
            SQL = "INSERT INTO 商品マスタ (商品コード,商品名称,単位,税率コード,数量入力可否区分,符号区分,単価A,単価B,単価C) VALUES('" + RDBObject.Escape(Data.S_商品コード) + "','" + RDBObject.Escape(Data.S_商品名称) + "','" + RDBObject.Escape(Data.S_単位) + "'," + RDBObject.Escape(Data.S_税率コード) + "," + RDBObject.Escape(Data.S_数量入力可否区分) + "," + RDBObject.Escape(Data.S_符号区分) + "," + RDBObject.Escape(Data.S_単価A) + "," + RDBObject.Escape(Data.S_単価B) + "," + RDBObject.Escape(Data.S_単価C) + ")";
            return SQL;
        }

        /** definedPrimaryKeyの値を、現在の値より正しく更新します。 */
        public override void FixPrimaryKey()
        {
            PrimaryKey.SetItem(0, Data.S_商品コード);
        }

        /**
       * キー情報を元にデータベースからデータを取得します。
       * @param Key Indexクラスのオブジェクトに、取得条件にしたいデータを設定して下さい。
       */
        public override Boolean Fetch(IndexInfo Key)
        {
            // A different key replaces PrimaryKey; an equal one leaves the existing object in
            // place.
            if (!PrimaryKey.Equals(Key))
            {
                PrimaryKey = Key;
            }
            // Item 0 of the key becomes both the current and the saved code, and the query filters
            // on it.
            Data.S_商品コード = (String)PrimaryKey.GetItem(0);
            Data.Save_商品コード = Data.S_商品コード;
            String Sql = 商品マスタ.SelectSQLBase +
                         " WHERE 商品コード='" + RDBObject.Escape(Data.Save_商品コード) + "'";
            return FetchSingle(Sql);
        }
        /**
         * カレントデータのオブジェクトを作成します。
         * 各子クラスがこのメソッドをオーバーライドし、データホルダを作成する必要があります。
         */
        protected override void CreateTableData()
        {
            // Clear, SetDBData and the fetch methods all dereference Data, so they depend on this
            // having run.
            Data = new CurrentData();
        }

        /**
         * テーブルのカラム名のリストをカンマ区切りで返します。
         * @return カラム名のリスト(例：Col1,Col2,Col3,Col4)
         */
        protected override String GetColumnList()
        {
            // Same columns in the same order as SelectSQLBase and GetInsertSQL.
            return "商品コード,商品名称,単位,税率コード,数量入力可否区分,符号区分,単価A,単価B,単価C";
        }
        /**
        * このクラスが対応するデータベースのテーブル名を返します。
        * @return テーブル名
        */
        protected override String GetTableName()
        {
            return "商品マスタ";
        }
    }
}
