/*
 * Holds the values of a table key as a fixed number of object slots, with helpers to create
 * single-item keys, test or clear the key, and format it. The count given to the constructor
 * bounds every loop, while GetItem and SetItem index the array directly.
 */
using System;
using System.Text;


namespace SyveTec
{
    /// <summary>
    /// テーブルのキー項目の値を保持するクラスです。
    /// </summary>
    public class IndexInfo
    {
        private int CountValue;
        private Object[] Items = new Object[1];

        /// <summary>
        /// 指定された項目数のキー情報を作成します。
        /// </summary>
        /// <param name="Cnt">キー項目の数</param>
        public IndexInfo(int Cnt)
        {
            CountValue = Cnt;
            // The array gets Cnt + 1 slots. The last one lies outside every loop's range but can
            // still be reached through GetItem and SetItem.
            Items = new Object[CountValue + 1];
        }

        /// <summary>
        /// 文字列のキー項目をひとつ持つキー情報を作成します。
        /// </summary>
        /// <param name="StringKeyValue">キーの値</param>
        public static IndexInfo NewInstance(String StringKeyValue)
        {
            IndexInfo key = new IndexInfo(1);
            key.SetItem(0, StringKeyValue);
            return key;
        }

        /// <summary>
        /// 整数のキー項目をひとつ持つキー情報を作成します。
        /// </summary>
        /// <param name="IntegerKeyValue">キーの値</param>
        public static IndexInfo NewInstance(int IntegerKeyValue)
        {
            IndexInfo key = new IndexInfo(1);
            key.SetItem(0, IntegerKeyValue);
            return key;
        }

        /// <summary>
        /// すべてのキー項目が未設定の時trueを返します。
        /// </summary>
        public bool IsClear()
        {
            for (int i = 0; i < CountValue; i++)
            {
                if (Items[i] != null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// すべてのキー項目をクリアします。
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < CountValue; i++)
            {
                Items[i] = null;
            }
        }

        /// <summary>
        /// キーの値を設定します。配列が指定された時は各項目に順に設定します。
        /// </summary>
        /// <param name="Value">キーの値、または値の配列</param>
        public void SetValue(Object Value)
        {
            // An array argument must be an Object[] with at least CountValue elements. An int[]
            // fails the cast with InvalidCastException, and a shorter array throws
            // IndexOutOfRangeException. Any other value goes into slot 0 only, and a null Value
            // throws at GetType.
            if (Value.GetType().IsArray)
            {
                Object[] values = (Object[])Value;
                for (int i = 0; i < CountValue; i++)
                {
                    Items[i] = values[i];
                }
                return;
            }
            Items[0] = Value;
        }

        /// <summary>
        /// キーの値を[値1:値2]の形式で返します。
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[");
            for (int i = 0; i < CountValue; i++)
            {
                if (i != 0)
                {
                    sb.Append(":");
                }
                // A null slot appends nothing. A two-item key holding null and 3 prints [:3]; one
                // holding A and 3 prints [A:3].
                sb.Append(Items[i]);
            }
            sb.Append("]");
            return sb.ToString();
        }

        /// <summary>
        /// キー項目の数を返します。
        /// </summary>
        public int Count()
        {
            return CountValue;
        }

        /// <summary>
        /// 指定位置のキー項目の値を返します。
        /// </summary>
        public Object GetItem(int Index)
        {
            return Items[Index];
        }

        /// <summary>
        /// 指定位置のキー項目に値を設定します。
        /// </summary>
        public void SetItem(int Index, Object Value)
        {
            Items[Index] = Value;
        }
    }

}
