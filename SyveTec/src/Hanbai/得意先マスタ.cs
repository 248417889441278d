/*
 * Maps the 得意先マスタ table onto one in-memory row held in Data, and builds each SQL statement for it
 * by string concatenation. The fetch methods build a SELECT that is keyed or ordered on 得意先コード and
 * return FetchSingle's result. SetDBData copies the columns of the first result row into Data by
 * position and moves each displaced value into its Save_ field. FixPrimaryKey then records the
 * code in PrimaryKey. Flush writes Data back through Delete and Insert, then calls Clear. Data is
 * only assigned in CreateTableData, so every member that dereferences it fails until that has run.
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
     * 得意先マスタテーブルのクラスです。
     * </summary>
     */
    public class 得意先マスタ : RDBObject
    {
        /// <summary>
        /// The column order here fixes the positions 0 to 15 that SetDBData reads with GetString
        /// and GetInteger. Adding or moving a column means changing those indexes, GetColumnList
        /// and GetInsertSQL together.
        /// </summary>
        private static readonly string SelectSQLBase =
            "SELECT 得意先コード,得意先名称,得意先名称カナ,郵便番号,住所1,住所2,電話番号,Fax番号,担当者コード,ランク,税期間区分,税端数桁区分,税端数処理区分,締日,支払月区分,支払日 FROM 得意先マスタ";


        /**
         * 現在行データクラス
         */
        public class CurrentData
        {

            /// <summary>
            /// S_ fields hold the current values of the row. The setters write only these, and
            /// every SQL builder reads from them. The WrpInteger fields stand for the numeric
            /// columns and may be null, as Clear leaves them.
            /// </summary>
            internal String S_得意先コード;
            internal String S_得意先名称;
            internal String S_得意先名称カナ;
            internal String S_郵便番号;
            internal String S_住所1;
            internal String S_住所2;
            internal String S_電話番号;
            internal String S_Fax番号;
            internal WrpInteger S_担当者コード;
            internal String S_ランク;
            internal WrpInteger S_税期間区分;
            internal WrpInteger S_税端数桁区分;
            internal WrpInteger S_税端数処理区分;
            internal WrpInteger S_締日;
            internal WrpInteger S_支払月区分;
            internal WrpInteger S_支払日;

            /// <summary>
            /// Save_ fields keep the value each S_ field held just before SetDBData overwrote it.
            /// After moving from one row to the next they therefore hold the previous row's values,
            /// not the database's. Only Save_得意先コード is also written elsewhere, by FetchQuick and
            /// Fetch.
            /// </summary>
            internal String Save_得意先コード;
            internal String Save_得意先名称;
            internal String Save_得意先名称カナ;
            internal String Save_郵便番号;
            internal String Save_住所1;
            internal String Save_住所2;
            internal String Save_電話番号;
            internal String Save_Fax番号;
            internal WrpInteger Save_担当者コード;
            internal String Save_ランク;
            internal WrpInteger Save_税期間区分;
            internal WrpInteger Save_税端数桁区分;
            internal WrpInteger Save_税端数処理区分;
            internal WrpInteger Save_締日;
            internal WrpInteger Save_支払月区分;
            internal WrpInteger Save_支払日;
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 得意先コードです
             */
            public void Set得意先コード(String Val)
            {
                // Changing the code here does not touch PrimaryKey, so after a fetch GetDeleteSQL
                // still targets the row that was read, while GetInsertSQL uses this new value.
                S_得意先コード = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_得意先コード 得意先コード
             */
            public String Get得意先コード()
            {
                return S_得意先コード;
            }

            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 得意先名称です
             */
            public void Set得意先名称(String Val)
            {
                S_得意先名称 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_得意先名称 得意先名称
             */
            public String Get得意先名称()
            {
                return S_得意先名称;
            }

            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 得意先名称カナです
             */
            public void Set得意先名称カナ(String Val)
            {
                S_得意先名称カナ = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_得意先名称カナ 得意先名称カナ
             */
            public String Get得意先名称カナ()
            {
                return S_得意先名称カナ;
            }

            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 郵便番号です
             */
            public void Set郵便番号(String Val)
            {
                S_郵便番号 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_郵便番号 郵便番号
             */
            public String Get郵便番号()
            {
                return S_郵便番号;
            }

            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 住所1です
             */
            public void Set住所1(String Val)
            {
                S_住所1 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_住所1 住所1
             */
            public String Get住所1()
            {
                return S_住所1;
            }

            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 住所2です
             */
            public void Set住所2(String Val)
            {
                S_住所2 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_住所2 住所2
             */
            public String Get住所2()
            {
                return S_住所2;
            }

            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 電話番号です
             */
            public void Set電話番号(String Val)
            {
                S_電話番号 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_電話番号 電話番号
             */
            public String Get電話番号()
            {
                return S_電話番号;
            }

            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val FAX番号です
             */
            public void SetFax番号(String Val)
            {
                S_Fax番号 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_Fax番号 FAX番号
             */
            public String GetFax番号()
            {
                return S_Fax番号;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 担当者コードです
             */
            public void Set担当者コード(WrpInteger Val)
            {
                S_担当者コード = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_担当者コード 担当者コード
             */
            public WrpInteger Get担当者コード()
            {
                return S_担当者コード;
            }

            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val ランクです
             */
            public void Setランク(String Val)
            {
                S_ランク = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_ランク ランク
             */
            public String Getランク()
            {
                return S_ランク;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 税期間区分です
             */
            public void Set税期間区分(WrpInteger Val)
            {
                S_税期間区分 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_税期間区分 税期間区分
             */
            public WrpInteger Get税期間区分()
            {
                return S_税期間区分;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 税端数桁区分です
             */
            public void Set税端数桁区分(WrpInteger Val)
            {
                S_税端数桁区分 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_税端数桁区分 税端数桁区分
             */
            public WrpInteger Get税端数桁区分()
            {
                return S_税端数桁区分;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 税端数処理区分です
             */
            public void Set税端数処理区分(WrpInteger Val)
            {
                S_税端数処理区分 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_税端数処理区分 税端数処理区分
             */
            public WrpInteger Get税端数処理区分()
            {
                return S_税端数処理区分;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 締日です
             */
            public void Set締日(WrpInteger Val)
            {
                S_締日 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_締日 締日
             */
            public WrpInteger Get締日()
            {
                return S_締日;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 支払月区分です
             */
            public void Set支払月区分(WrpInteger Val)
            {
                S_支払月区分 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_支払月区分 支払月区分
             */
            public WrpInteger Get支払月区分()
            {
                return S_支払月区分;
            }
            /**
             * <summary>
             * データのSetメソッドです。
             * </summary>
             * @param Val 支払日です
             */
            public void Set支払日(WrpInteger Val)
            {
                S_支払日 = Val;
            }
            /**
             * <summary>
             * データのGetメソッドです。
             * </summary>
             * @return S_支払日 支払日
             */
            public WrpInteger Get支払日()
            {
                return S_支払日;
            }

            public CurrentData()
            {



            }
        }
        /* == テーブルデータ本体 == */
        public 得意先マスタ.CurrentData Data;

        /**
         * <summary>
         * 得意先マスタテーブルのデータベースアクセスクラスです。
         * このクラスは得意先マスタテーブルへのアクセス機能を実現します。
         * テーブル単位で設定内容を保持し、RDBObjectをオーバーライドした
         * メソッドを実装します。
         * </summary>
         */
        public 得意先マスタ(DataApp ConnProvider)
            : base(ConnProvider)
        {
            // One key item: slot 0 holds 得意先コード, written by FixPrimaryKey and read by GetDeleteSQL
            // and Fetch.
            PrimaryKey = new IndexInfo(1);
        }
        /** 
     * インスタンス変数に保持しいている値をクリアし、何も値が設定されていないオブジェクトとして
     * このDBObjectを使用可能にします。
     */
        public override void Clear()
        {
            // Text columns are reset to empty strings while numeric ones go back to null. The
            // Save_ fields and PrimaryKey are left as they were.
            Data.S_得意先コード = "";
            Data.S_得意先名称 = "";
            Data.S_得意先名称カナ = "";
            Data.S_郵便番号 = "";
            Data.S_住所1 = "";
            Data.S_住所2 = "";
            Data.S_電話番号 = "";
            Data.S_Fax番号 = "";
            Data.S_担当者コード = null;
            Data.S_ランク = "";
            Data.S_税期間区分 = null;
            Data.S_税端数桁区分 = null;
            Data.S_税端数処理区分 = null;
            Data.S_締日 = null;
            Data.S_支払月区分 = null;
            Data.S_支払日 = null;

            // With readFromDB false, the next Flush runs Insert alone instead of Delete followed
            // by Insert.
            readFromDB = false;
        }
        /** 
         * PrimaryKeyが確定された状態で、その値をSQLのキー条件としてフェッチをおこないます。
         * @return 値が取得できた時trueが戻ります。
         */
        public bool FetchQuick(String Pk_得意先コード)
        {
            // Looks the row up by the argument rather than by Data or PrimaryKey, so no key has to
            // be set first. The quotes around the escaped value treat the code as text.
            String Sql = 得意先マスタ.SelectSQLBase +
                         " WHERE 得意先コード='" + RDBObject.Escape(Pk_得意先コード) + "'";


            // Keeps the code held before the fetch. When a row is found, SetDBData writes the same
            // value here again, because it saves S_得意先コード before overwriting it.
            Data.Save_得意先コード = Data.S_得意先コード;
            return FetchSingle(Sql);
        }


        /** 取得結果をインスタンス変数に保存します。
         * @param Rs 結果が存在するRDBRowSet
         */
        protected override void SetDBData(RDBRowSet Rs)
        {
            // Only the first row of the result set is consumed; any further rows are ignored.
            if (! Rs.FetchNext())
            {
                // On no row, Data keeps whatever it held before, and readFromDB false makes a
                // later Flush insert rather than replace.
                readFromDB = false;
                return;
            }

            // Each pair saves the old value first and then reads the new one. Swapping the two
            // lines would make every Save_ field equal the new value.
            Data.Save_得意先コード = Data.S_得意先コード;
            Data.S_得意先コード = Rs.GetString(0);
            Data.Save_得意先名称 = Data.S_得意先名称;
            Data.S_得意先名称 = Rs.GetString(1);
            Data.Save_得意先名称カナ = Data.S_得意先名称カナ;
            Data.S_得意先名称カナ = Rs.GetString(2);
            Data.Save_郵便番号 = Data.S_郵便番号;
            Data.S_郵便番号 = Rs.GetString(3);
            Data.Save_住所1 = Data.S_住所1;
            Data.S_住所1 = Rs.GetString(4);
            Data.Save_住所2 = Data.S_住所2;
            Data.S_住所2 = Rs.GetString(5);
            Data.Save_電話番号 = Data.S_電話番号;
            Data.S_電話番号 = Rs.GetString(6);
            Data.Save_Fax番号 = Data.S_Fax番号;
            Data.S_Fax番号 = Rs.GetString(7);
            Data.Save_担当者コード = Data.S_担当者コード;
            // Numeric columns are read with GetInteger into WrpInteger, matching the unquoted
            // numbers written by the INSERT and UPDATE text.
            Data.S_担当者コード = Rs.GetInteger(8);
            Data.Save_ランク = Data.S_ランク;
            Data.S_ランク = Rs.GetString(9);
            Data.Save_税期間区分 = Data.S_税期間区分;
            Data.S_税期間区分 = Rs.GetInteger(10);
            Data.Save_税端数桁区分 = Data.S_税端数桁区分;
            Data.S_税端数桁区分 = Rs.GetInteger(11);
            Data.Save_税端数処理区分 = Data.S_税端数処理区分;
            Data.S_税端数処理区分 = Rs.GetInteger(12);
            Data.Save_締日 = Data.S_締日;
            Data.S_締日 = Rs.GetInteger(13);
            Data.Save_支払月区分 = Data.S_支払月区分;
            Data.S_支払月区分 = Rs.GetInteger(14);
            Data.Save_支払日 = Data.S_支払日;
            Data.S_支払日 = Rs.GetInteger(15);

            // Must come after the columns are read, since it copies the new S_得意先コード. Before this
            // call PrimaryKey still holds the previous row's code.
            FixPrimaryKey();
        }


        /**
         * <summary>
         * インスタンス変数に蓄えられた値を、データベースの内容に反映します。
         * </summary>
         */
        override public void Flush()
        {
            // A row that was read from the database is written back as a delete and then an
            // insert, not as an UPDATE. The delete uses the key of the row read, so a changed code
            // moves the row.
            if (readFromDB)
            {
                // Delete must come before Insert: with an unchanged code the new row would
                // otherwise sit beside the old one, and a delete by that code would then remove
                // both.
                Delete();
                Insert();
            }
            else
            {
                Insert();
            }
            // Clear runs on both paths, so after every Flush that completes, Data is empty and
            // readFromDB is false. A caller needing the written values must read them before
            // calling Flush.
            Clear();
        }


        /** テーブルの最初の行を取得し、このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchFirst()
        {
            String Sql;

            // Passes null as the condition and sorts ascending. Because SetDBData reads only the
            // first returned row, that row is the one with the lowest 得意先コード.
            Sql = GetRelativeFetchSQL(null, "得意先コード");

            return FetchSingle(Sql);
        }

        /** このオブジェクトが保持する次の行を取得し、 このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchNext()
        {
            String Sql;

            // Strictly greater than the current code and sorted ascending, so the first row
            // returned is the next one. For example, with codes A001, A002 and A005 and Data on
            // A002, the result is A005. Navigation starts from S_得意先コード, so editing the code in
            // Data changes where it continues.
            Sql =

            GetRelativeFetchSQL("得意先コード>'" + RDBObject.Escape(Data.S_得意先コード) + "'",
            "得意先コード");

            return FetchSingle(Sql);
        }

        /** テーブルの最終行を取得し、このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchLast()
        {
            String Sql;

            // Same as FetchFirst but descending, so the first row read holds the highest code.
            Sql = GetRelativeFetchSQL(null, "得意先コード DESC");

            return FetchSingle(Sql);
        }

        /** このオブジェクトが保持する前の行を取得し、 このオブジェクトにセットします
         * @return  検索データが無い時は false
         */
        public override bool FetchPrev()
        {
            String Sql;

            // Mirror of FetchNext: strictly smaller and descending. From A005 among A001, A002 and
            // A005, it moves to A002.
            Sql =

        GetRelativeFetchSQL("得意先コード<'" + RDBObject.Escape(Data.S_得意先コード) + "'",
            "得意先コード DESC");

            return FetchSingle(Sql);
        }

        /** このオブジェクトが保持している情報から、このオブジェクトが保持する行を
         * 削除するSQLを作成します。
         * @return 作成されたSQL文
         */
        override public String GetDeleteSQL()
        {
            String SQL;
            // The delete matches on the key of the row read (FixPrimaryKey), so the row removed is
            // the one read even when the code in Data has changed since.
            SQL = "DELETE FROM 得意先マスタ WHERE 得意先コード='" + RDBObject.Escape((String)PrimaryKey.GetItem(0)) + "'";
            // The cast requires slot 0 to hold a String. A key made with
            // IndexInfo.NewInstance(int) would throw InvalidCastException here.
            return SQL;
        }

        /**
         * Update文のSQLを作成します
         * @return 作成されたSQL文  
         */
        override public String GetUpdateSQL()
        {
            String SQL;
            // Strings are wrapped in quotes and WrpInteger values are written bare. The WHERE
            // clause takes the code from Data, not PrimaryKey, so it matches only a row under the
            // code currently set.
            SQL = "UPDATE 得意先マスタ SET 得意先コード='" + RDBObject.Escape(Data.S_得意先コード) + "',得意先名称='" + RDBObject.Escape(Data.S_得意先名称) + "',得意先名称カナ='" + RDBObject.Escape(Data.S_得意先名称カナ) + "',郵便番号='" + RDBObject.Escape(Data.S_郵便番号) + "',住所1='" + RDBObject.Escape(Data.S_住所1) + "',住所2='" + RDBObject.Escape(Data.S_住所2) + "',電話番号='" + RDBObject.Escape(Data.S_電話番号) + "',Fax番号='" + RDBObject.Escape(Data.S_Fax番号) + "',担当者コード=" + RDBObject.Escape(Data.S_担当者コード) + ",ランク='" + RDBObject.Escape(Data.S_ランク) + "',税期間区分=" + RDBObject.Escape(Data.S_税期間区分) + ",税端数桁区分=" + RDBObject.Escape(Data.S_税端数桁区分) + ",税端数処理区分=" + RDBObject.Escape(Data.S_税端数処理区分) + ",締日=" + RDBObject.Escape(Data.S_締日) + ",支払月区分=" + RDBObject.Escape(Data.S_支払月区分) + ",支払日=" + RDBObject.Escape(Data.S_支払日) + " WHERE 得意先コード='" + RDBObject.Escape(Data.S_得意先コード) + "'";
            return SQL;
        }

        /** インスタンス変数の値が、データベースに存在しないならば
         * 新規登録する為のSQL文を作成します
         */
        override public String GetInsertSQL()
        {
            String SQL;
            // The column list and the VALUES list follow the order of SelectSQLBase. The nine text
            // values are quoted and the seven WrpInteger values are not, as in GetUpdateSQL.
            SQL = "INSERT INTO 得意先マスタ (得意先コード,得意先名称,得意先名称カナ,郵便番号,住所1,住所2,電話番号,Fax番号,担当者コード,ランク,税期間区分,税端数桁区分,税端数処理区分,締日,支払月区分,支払日) VALUES('" + RDBObject.Escape(Data.S_得意先コード) + "','" + RDBObject.Escape(Data.S_得意先名称) + "','" + RDBObject.Escape(Data.S_得意先名称カナ) + "','" + RDBObject.Escape(Data.S_郵便番号) + "','" + RDBObject.Escape(Data.S_住所1) + "','" + RDBObject.Escape(Data.S_住所2) + "','" + RDBObject.Escape(Data.S_電話番号) + "','" + RDBObject.Escape(Data.S_Fax番号) + "'," + RDBObject.Escape(Data.S_担当者コード) + ",'" + RDBObject.Escape(Data.S_ランク) + "'," + RDBObject.Escape(Data.S_税期間区分) + "," + RDBObject.Escape(Data.S_税端数桁区分) + "," + RDBObject.Escape(Data.S_税端数処理区分) + "," + RDBObject.Escape(Data.S_締日) + "," + RDBObject.Escape(Data.S_支払月区分) + "," + RDBObject.Escape(Data.S_支払日) + ")" ;
            return SQL;
        }

        /** definedPrimaryKeyの値を、現在の値より正しく更新します。 */
        public override void FixPrimaryKey()
        {
            // Called at the end of SetDBData. It stores into the existing PrimaryKey object, which
            // after Fetch may be the caller's IndexInfo, so the caller sees its key change.
            PrimaryKey.SetItem(0, Data.S_得意先コード);
        }

        /**
       * キー情報を元にデータベースからデータを取得します。
       * @param Key Indexクラスのオブジェクトに、取得条件にしたいデータを設定して下さい。
       */
        public override Boolean Fetch(IndexInfo Key)
        {
            // IndexInfo does not override Equals, so this compares references. Any other instance,
            // even with equal values, replaces PrimaryKey, and from then on this object shares the
            // caller's IndexInfo.
            if (!PrimaryKey.Equals(Key))
            {
                PrimaryKey = Key;
            }
            // Only slot 0 is used, and the cast needs a String there, so a key from
            // IndexInfo.NewInstance(int) throws InvalidCastException. Data's code is set before
            // querying, so it holds the requested code even when no row is found.
            Data.S_得意先コード = (String)PrimaryKey.GetItem(0);
            Data.Save_得意先コード = Data.S_得意先コード;
            String Sql = 得意先マスタ.SelectSQLBase +
                         " WHERE 得意先コード='" + RDBObject.Escape(Data.Save_得意先コード) + "'";
            return FetchSingle(Sql);
        }
        /**
         * カレントデータのオブジェクトを作成します。
         * 各子クラスがこのメソッドをオーバーライドし、データホルダを作成する必要があります。
         */
        protected override void CreateTableData()
        {
            // The only place Data is assigned. Until it runs, Clear, SetDBData, FetchQuick and the
            // SQL builders throw NullReferenceException.
            Data = new CurrentData();
        }

        /**
         * テーブルのカラム名のリストをカンマ区切りで返します。
         * @return カラム名のリスト(例：Col1,Col2,Col3,Col4)
         */
        protected override String GetColumnList()
        {
            // Kept in the same order as SelectSQLBase and GetInsertSQL.
            return "得意先コード,得意先名称,得意先名称カナ,郵便番号,住所1,住所2,電話番号,Fax番号,担当者コード,ランク,税期間区分,税端数桁区分,税端数処理区分,締日,支払月区分,支払日";
        }
        /**
        * このクラスが対応するデータベースのテーブル名を返します。
        * @return テーブル名
        */
        protected override String GetTableName()
        {
            return "得意先マスタ";
        }
    }
}
