/*
 * Base for tables that write several rows at once: Insert runs one parameterized statement for
 * each index from 0 to GetSize() - 1.
 */
using System;
using System.Data;


namespace SyveTec
{
    /// <summary>
    /// 複数行をまとめて挿入するテーブルの基底クラスです。
    /// </summary>
    public abstract class RDBMultiObject : RDBObject
    {
        /// <summary>
        /// insert_SQLの作成し返します
        ///  
        /// </summary>
        /// <param name="Index">配列のインデックス</param>
        public abstract String GetInsertSQL(int Index);

        /// <summary>
        /// insert_SQLの?に順に渡す値を返します(既定は値なし)
        /// </summary>
        /// <param name="Index">配列のインデックス</param>
        protected virtual object[] GetInsertValues(int Index)
        {
            // An empty array suits SQL that has no ? placeholders.
            return new object[0];
        }


        public RDBMultiObject(DataApp ConnProvider) : base(ConnProvider)
        {
        }



        /// <summary>
        /// INSERTを実行します
        /// </summary>
        public override void Insert()
        {
            for(int i=0;i<GetSize();i++)
            {
                String sql = GetInsertSQL(i);
                int Cnt = connection.ExecuteUpdate(sql, GetInsertValues(i));

                // A row that inserts nothing stops the loop with DataException. Statements already
                // run for lower indexes are not undone here.
                if(Cnt==0)
                {
                    throw new DataException("DBMSにより挿入処理が行われませんでした。");
                }
            }
        }

    }

}
