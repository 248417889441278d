/*
 * Holds one row of the tax-rate table in Data and maps it to SQL. The fetch methods build
 * parameterised SELECTs, and FetchSingle passes the result to SetDBData, which copies the first
 * row into Data and fixes PrimaryKey from it. Flush writes Data back: a delete then an insert when
 * the row was read, otherwise an insert, and then Clear. Every method that touches Data needs
 * CreateTableData to have run first, because the field has no initial value.
 */
using System;

using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai
{
    /**
     * <summary>
     * 税率マスタテーブルのクラスです。
     * </summary>
     */
    public class 税率マスタ : RDBObject
    {
        /// <summary>
        /// Column order here (code, name, rate) is the order SetDBData reads by index 0 to 2 and
        /// the order GetColumnList reports.
        /// </summary>
        private static readonly string SelectSQLBase =
            "SELECT 税率コード,税率名称,税率 FROM 税率マスタ";


        /**
         * 現在行データクラス
         */
        public class CurrentData
        {

            /// <summary>
            /// A null code or rate stands for a NULL column, as RDBRowSet returns null for those; a
            /// NULL name arrives as an empty string.
            /// </summary>
            internal WrpInteger S_税率コード;
            internal String S_税率名称;
            internal WrpDecimal S_税率;

            /// <summary>
            /// Holds the code that was current before the latest fetch. Fetch also uses it as the
            /// query parameter.
            /// </summary>
            internal WrpInteger Save_税率コード;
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
             * データのGetメソッドです。
             * </summary>
             * @return S_税率名称 税率名称
             */
            public String Get税率名称()
            {
                return S_税率名称;
            }

            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_税率 税率(パーセント)
             */
            public WrpDecimal Get税率()
            {
                return S_税率;
            }

            public CurrentData()
            {



            }
        }
        /* == テーブルデータ本体 == */
        public 税率マスタ.CurrentData Data;

        /**
         * <summary>
         * 税率マスタテーブルのデータベースアクセスクラスです。
         * このクラスは税率マスタテーブルへのアクセス機能を実現します。
         * テーブル単位で設定内容を保持し、RDBObjectをオーバーライドした
         * メソッドを実装します。
         * </summary>
         */
        public 税率マスタ(DataApp ConnProvider)
            : base(ConnProvider)
        {
            // Only item 0 of the key is read or set in this class, and it always carries the tax
            // code.
            PrimaryKey = new IndexInfo(1);
        }
        /** 
     * インスタンス変数に保持しいている値をクリアし、何も値が設定されていないオブジェクトとして
     * このDBObjectを使用可能にします。
     */
        public override void Clear()
        {
            // Clear resets readFromDB as well, so the next Flush only inserts instead of deleting
            // first.
            Data.S_税率コード = null;
            Data.S_税率名称 = "";
            Data.S_税率 = null;

            readFromDB = false;
        }
        /** 
         * PrimaryKeyが確定された状態で、その値をSQLのキー条件としてフェッチをおこないます。
         * @return 値が取得できた時trueが戻ります。
         */
        public bool FetchQuick(WrpInteger Pk_税率コード)
        {
            // The code goes in as a parameter; a null code becomes NULL and matches no row.
            String Sql = 税率マスタ.SelectSQLBase +
                         " WHERE 税率コード=?";


            // Keeps the code held before this fetch; the lookup itself uses only the argument.
            Data.Save_税率コード = Data.S_税率コード;
            return FetchSingle(Sql, Pk_税率コード);
        }


        /** 取得結果をインスタンス変数に保存します。
         * @param Rs 結果が存在するRDBRowSet
         */
        protected override void SetDBData(RDBRowSet Rs)
        {
            // With no row, Data is left as it was and readFromDB is set to false. A later Flush
            // therefore inserts rather than deletes.
            if (! Rs.FetchNext())
            {
                readFromDB = false;
                return;
            }

            // The column numbers 0 to 2 follow the order of SelectSQLBase.
            Data.Save_税率コード = Data.S_税率コード;
            Data.S_税率コード = Rs.GetInteger(0);
            Data.S_税率名称 = Rs.GetString(1);
            Data.S_税率 = Rs.GetDecimal(2);

            // Copies the fetched code into PrimaryKey so that GetDeleteValues targets the row just
            // read, even if Data's code is edited afterwards.
            FixPrimaryKey();
        }


        /**
         * <summary>
         * インスタンス変数に蓄えられた値を、データベースの内容に反映します。
         * </summary>
         */
        override public void Flush()
        {
            // GetDeleteValues takes the code from PrimaryKey, while GetInsertValues takes it from
            // Data. After reading code 1 and changing Data's code to 3, the delete values hold 1
            // and the insert values hold 3.
            if (readFromDB)
            {
                Delete();
                Insert();
            }
            else
            {
                Insert();
            }
            // Empties the object after writing, so it no longer holds the flushed row.
            Clear();
        }


        /** テーブルの最初の行を取得し、このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchFirst()
        {
            String Sql;

            // SetDBData copies only the first row returned, so ascending order yields the lowest
            // code. FetchLast gets the highest code the same way, using DESC.
            Sql = GetRelativeFetchSQL(null, "税率コード");

            return FetchSingle(Sql);
        }

        /** このオブジェクトが保持する次の行を取得し、 このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchNext()
        {
            String Sql;

            Sql =

            GetRelativeFetchSQL("税率コード>?",
            "税率コード");

            // Navigates from the current code: with codes 1, 2 and 5 and the current code 2,
            // FetchNext takes the first row above 2 in ascending order, which is 5. FetchPrev
            // takes the first row below 2 in descending order, which is 1.
            return FetchSingle(Sql, Data.S_税率コード);
        }

        /** テーブルの最終行を取得し、このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchLast()
        {
            String Sql;

            Sql = GetRelativeFetchSQL(null, "税率コード DESC");

            return FetchSingle(Sql);
        }

        /** このオブジェクトが保持する前の行を取得し、 このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchPrev()
        {
            String Sql;

            Sql =

        GetRelativeFetchSQL("税率コード<?",
            "税率コード DESC");

            return FetchSingle(Sql, Data.S_税率コード);
        }

        /** このオブジェクトが保持している情報から、このオブジェクトが保持する行を
         * 削除するSQLを作成します。
         * @return 作成されたSQL文
         */
        override public String GetDeleteSQL()
        {
            String SQL;
            SQL = "DELETE FROM 税率マスタ WHERE 税率コード=?";
            return SQL;
        }

        /** GetDeleteSQLの?に順に渡す値を返します。 */
        protected override object[] GetDeleteValues()
        {
            // The value comes from PrimaryKey, not Data, so the delete removes the row as it was
            // when read.
            return new object[] { PrimaryKey.GetItem(0) };
        }

        /**
         * Update文のSQLを作成します
         * @return 作成されたSQL文  
         */
        override public String GetUpdateSQL()
        {
            String SQL;
            SQL = "UPDATE 税率マスタ SET 税率コード=?,税率名称=?,税率=? WHERE 税率コード=?";
            return SQL;
        }

        /** GetUpdateSQLの?に順に渡す値を返します。 */
        protected override object[] GetUpdateValues()
        {
            // The code fills both the SET list and the WHERE clause from Data, so this update
            // finds the row by its current code and cannot move it to another code.
            return new object[] { Data.S_税率コード, Data.S_税率名称, Data.S_税率, Data.S_税率コード };
        }

        /** インスタンス変数の値が、データベースに存在しないならば
         * 新規登録する為のSQL文を作成します
         */
        override public String GetInsertSQL()
        {
            String SQL;
            SQL = "INSERT INTO 税率マスタ (税率コード,税率名称,税率) VALUES(?,?,?)";
            return SQL;
        }

        /** GetInsertSQLの?に順に渡す値を返します。 */
        protected override object[] GetInsertValues()
        {
            return new object[] { Data.S_税率コード, Data.S_税率名称, Data.S_税率 };
        }

        /** definedPrimaryKeyの値を、現在の値より正しく更新します。 */
        public override void FixPrimaryKey()
        {
            // The key item is set from Data's current code, so whatever code Data holds at the
            // call becomes the row the key names.
            PrimaryKey.SetItem(0, Data.S_税率コード);
        }

        /**
       * キー情報を元にデータベースからデータを取得します。
       * @param Key Indexクラスのオブジェクトに、取得条件にしたいデータを設定して下さい。
       */
        public override Boolean Fetch(IndexInfo Key)
        {
            // When Key differs it replaces PrimaryKey. Data's code is set before the query, so on
            // a miss Data holds the requested code beside the name and rate left from earlier.
            if (!PrimaryKey.Equals(Key))
            {
                PrimaryKey = Key;
            }
            // The first key item must be a WrpInteger.
            Data.S_税率コード = (WrpInteger)PrimaryKey.GetItem(0);
            Data.Save_税率コード = Data.S_税率コード;
            String Sql = 税率マスタ.SelectSQLBase +
                         " WHERE 税率コード=?";
            return FetchSingle(Sql, Data.Save_税率コード);
        }
        /**
         * カレントデータのオブジェクトを作成します。
         * 各子クラスがこのメソッドをオーバーライドし、データホルダを作成する必要があります。
         */
        protected override void CreateTableData()
        {
            // Data is created here, which is the only place this class assigns it.
            Data = new CurrentData();
        }

        /**
         * テーブルのカラム名のリストをカンマ区切りで返します。
         * @return カラム名のリスト(例：Col1,Col2,Col3,Col4)
         */
        protected override String GetColumnList()
        {
            // The names are in the same order as the columns of SelectSQLBase.
            return "税率コード,税率名称,税率";
        }
        /**
        * このクラスが対応するデータベースのテーブル名を返します。
        * @return テーブル名
        */
        protected override String GetTableName()
        {
            return "税率マスタ";
        }
    }
}
