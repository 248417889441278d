/*
 * Maps one row of the 従業員マスタ table, keyed by 従業員コード, to and from the CurrentData holder. Fetch,
 * FetchQuick and the four relative fetches each build SQL and pass it, with any key value, to
 * FetchSingle. SetDBData copies the first fetched row into Data and points PrimaryKey at the code
 * read. Flush writes the held values back, either by delete and insert or by insert alone, and
 * then clears the object. FetchNext and FetchPrev move relative to the code currently held in
 * Data.
 */
using System;

using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai
{
    /**
     * <summary>
     * 従業員マスタテーブルのクラスです。
     * </summary>
     */
    public class 従業員マスタ : RDBObject
    {
        /// <summary>
        /// Fetch and FetchQuick append a WHERE clause on 従業員コード to this text.
        /// </summary>
        private static readonly string SelectSQLBase =
            "SELECT 従業員コード,従業員氏名,従業員氏名カナ FROM 従業員マスタ";


        /**
         * 現在行データクラス
         */
        public class CurrentData
        {

            /// <summary>
            /// These are internal so the outer class reads and writes them directly, bypassing the
            /// Get and Set methods.
            /// </summary>
            internal WrpInteger S_従業員コード;
            internal String S_従業員氏名;
            internal String S_従業員氏名カナ;

            /// <summary>
            /// FetchQuick and SetDBData store here the code held before they load a row. Fetch
            /// stores the requested key here and passes it as the query parameter.
            /// </summary>
            internal WrpInteger Save_従業員コード;
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 従業員コードです
             */
            public void Set従業員コード(WrpInteger Val)
            {
                S_従業員コード = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_従業員コード 従業員コード
             */
            public WrpInteger Get従業員コード()
            {
                return S_従業員コード;
            }

            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 従業員氏名です
             */
            public void Set従業員氏名(String Val)
            {
                S_従業員氏名 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_従業員氏名 従業員氏名
             */
            public String Get従業員氏名()
            {
                return S_従業員氏名;
            }

            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 従業員氏名カナです
             */
            public void Set従業員氏名カナ(String Val)
            {
                S_従業員氏名カナ = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_従業員氏名カナ 従業員氏名カナ
             */
            public String Get従業員氏名カナ()
            {
                return S_従業員氏名カナ;
            }

            /// <summary>
            /// The fields start as null; Clear later sets the code to null and both names to empty
            /// strings.
            /// </summary>
            public CurrentData()
            {



            }
        }
        /* == テーブルデータ本体 == */
        public 従業員マスタ.CurrentData Data;

        /**
         * <summary>
         * 従業員マスタテーブルのデータベースアクセスクラスです。
         * このクラスは従業員マスタテーブルへのアクセス機能を実現します。
         * テーブル単位で設定内容を保持し、RDBObjectをオーバーライドした
         * メソッドを実装します。
         * </summary>
         */
        public 従業員マスタ(DataApp ConnProvider)
            : base(ConnProvider)
        {
            // The key has one item, the employee code: FixPrimaryKey sets it, and GetDeleteValues
            // and Fetch read it.
            PrimaryKey = new IndexInfo(1);
        }
        /** 
     * インスタンス変数に保持しいている値をクリアし、何も値が設定されていないオブジェクトとして
     * このDBObjectを使用可能にします。
     */
        public override void Clear()
        {
            // A null code with empty names marks an empty record.
            Data.S_従業員コード = null;
            Data.S_従業員氏名 = "";
            Data.S_従業員氏名カナ = "";

            // With readFromDB false, the next Flush inserts without deleting first.
            readFromDB = false;
        }
        /** 
         * PrimaryKeyが確定された状態で、その値をSQLのキー条件としてフェッチをおこないます。
         * @return 値が取得できた時trueが戻ります。
         */
        public bool FetchQuick(WrpInteger Pk_従業員コード)
        {
            // The code goes in as a parameter; a null code becomes NULL and matches no row.
            String Sql = 従業員マスタ.SelectSQLBase +
                         " WHERE 従業員コード=?";


            Data.Save_従業員コード = Data.S_従業員コード;
            return FetchSingle(Sql, Pk_従業員コード);
        }


        /** 取得結果をインスタンス変数に保存します。
         * @param Rs 結果が存在するRDBRowSet
         */
        protected override void SetDBData(RDBRowSet Rs)
        {
            // With no matching row, the held values stay as they were and the object is marked as
            // not read from the database.
            if (! Rs.FetchNext())
            {
                readFromDB = false;
                return;
            }

            // The column numbers 0 to 2 follow the order of SelectSQLBase.
            Data.Save_従業員コード = Data.S_従業員コード;
            Data.S_従業員コード = Rs.GetInteger(0);
            Data.S_従業員氏名 = Rs.GetString(1);
            Data.S_従業員氏名カナ = Rs.GetString(2);

            // From here PrimaryKey holds the code just read, so a later Delete removes this row.
            FixPrimaryKey();
        }


        /**
         * <summary>
         * インスタンス変数に蓄えられた値を、データベースの内容に反映します。
         * </summary>
         */
        override public void Flush()
        {
            // A row read from the database is deleted by the code in PrimaryKey, then the held
            // values are inserted. For example, after fetching code 12 and calling Set従業員コード with
            // 15, Flush deletes row 12 and inserts row 15.
            if (readFromDB)
            {
                Delete();
                Insert();
            }
            else
            {
                Insert();
            }
            // Clear runs on both paths, so the held values are gone once Flush returns.
            Clear();
        }


        /** テーブルの最初の行を取得し、このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchFirst()
        {
            String Sql;

            // No condition and ascending order, so the row loaded is the one with the lowest code.
            Sql = GetRelativeFetchSQL(null, "従業員コード");

            return FetchSingle(Sql);
        }

        /** このオブジェクトが保持する次の行を取得し、 このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchNext()
        {
            String Sql;

            // Next means the smallest code above the held one. With codes 3, 7 and 9 and code 7
            // held, row 9 is loaded; with 9 held, no row matches.
            Sql =

            GetRelativeFetchSQL("従業員コード>?",
            "従業員コード");

            return FetchSingle(Sql, Data.S_従業員コード);
        }

        /** テーブルの最終行を取得し、このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchLast()
        {
            String Sql;

            // Descending order, so the row loaded is the one with the highest code.
            Sql = GetRelativeFetchSQL(null, "従業員コード DESC");

            return FetchSingle(Sql);
        }

        /** このオブジェクトが保持する前の行を取得し、 このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchPrev()
        {
            String Sql;

            // Mirror of FetchNext: with codes 3, 7 and 9 and code 7 held, row 3 is loaded; with 3
            // held, no row matches.
            Sql =

        GetRelativeFetchSQL("従業員コード<?",
            "従業員コード DESC");

            return FetchSingle(Sql, Data.S_従業員コード);
        }

        /** このオブジェクトが保持している情報から、このオブジェクトが保持する行を
         * 削除するSQLを作成します。
         * @return 作成されたSQL文
         */
        override public String GetDeleteSQL()
        {
            String SQL;
            SQL = "DELETE FROM 従業員マスタ WHERE 従業員コード=?";
            return SQL;
        }

        /** GetDeleteSQLの?に順に渡す値を返します。 */
        protected override object[] GetDeleteValues()
        {
            // The code comes from PrimaryKey, not Data, so the row deleted is the one last fetched
            // or fixed even if S_従業員コード has changed since.
            return new object[] { PrimaryKey.GetItem(0) };
        }

        /**
         * Update文のSQLを作成します
         * @return 作成されたSQL文  
         */
        override public String GetUpdateSQL()
        {
            String SQL;
            // The new code and the WHERE key both come from S_従業員コード, so this statement cannot
            // change a code. Flush renames by deleting and inserting instead.
            SQL = "UPDATE 従業員マスタ SET 従業員コード=?,従業員氏名=?,従業員氏名カナ=? WHERE 従業員コード=?";
            return SQL;
        }

        /** GetUpdateSQLの?に順に渡す値を返します。 */
        protected override object[] GetUpdateValues()
        {
            // The values follow the four ? marks in order: three SET values, then the key.
            return new object[] { Data.S_従業員コード, Data.S_従業員氏名, Data.S_従業員氏名カナ, Data.S_従業員コード };
        }

        /** インスタンス変数の値が、データベースに存在しないならば
         * 新規登録する為のSQL文を作成します
         */
        override public String GetInsertSQL()
        {
            String SQL;
            SQL = "INSERT INTO 従業員マスタ (従業員コード,従業員氏名,従業員氏名カナ) VALUES(?,?,?)";
            return SQL;
        }

        /** GetInsertSQLの?に順に渡す値を返します。 */
        protected override object[] GetInsertValues()
        {
            // The order must match the column list in GetInsertSQL.
            return new object[] { Data.S_従業員コード, Data.S_従業員氏名, Data.S_従業員氏名カナ };
        }

        /** definedPrimaryKeyの値を、現在の値より正しく更新します。 */
        public override void FixPrimaryKey()
        {
            // Called after SetDBData reads a row, so the delete key follows the database row.
            PrimaryKey.SetItem(0, Data.S_従業員コード);
        }

        /**
       * キー情報を元にデータベースからデータを取得します。
       * @param Key Indexクラスのオブジェクトに、取得条件にしたいデータを設定して下さい。
       */
        public override Boolean Fetch(IndexInfo Key)
        {
            // When Key differs from the current key, it becomes PrimaryKey, which GetDeleteValues
            // uses later.
            if (!PrimaryKey.Equals(Key))
            {
                PrimaryKey = Key;
            }
            // The first key item must be a WrpInteger.
            Data.S_従業員コード = (WrpInteger)PrimaryKey.GetItem(0);
            // The requested code is held before the query. On no match it stays in S_従業員コード while
            // readFromDB becomes false.
            Data.Save_従業員コード = Data.S_従業員コード;
            String Sql = 従業員マスタ.SelectSQLBase +
                         " WHERE 従業員コード=?";
            return FetchSingle(Sql, Data.Save_従業員コード);
        }
        /**
         * カレントデータのオブジェクトを作成します。
         * 各子クラスがこのメソッドをオーバーライドし、データホルダを作成する必要があります。
         */
        protected override void CreateTableData()
        {
            Data = new CurrentData();
        }

        /**
         * テーブルのカラム名のリストをカンマ区切りで返します。
         * @return カラム名のリスト(例：Col1,Col2,Col3,Col4)
         */
        protected override String GetColumnList()
        {
            // Same columns and order as SelectSQLBase and the INSERT statement.
            return "従業員コード,従業員氏名,従業員氏名カナ";
        }
        /**
        * このクラスが対応するデータベースのテーブル名を返します。
        * @return テーブル名
        */
        protected override String GetTableName()
        {
            return "従業員マスタ";
        }
    }
}
