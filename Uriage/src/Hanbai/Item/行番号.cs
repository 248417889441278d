/*
 * Derives a one-based row number from the zero-based cursor row index, so index 0 gives row 1.
 */
using System.Windows.Forms;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class 行番号
    {
        #region "Derivedセクション"

        // この項目が何行目であるかを初期値として補填します
        public int InitValLC(int de_index)
        {
            // カーソル行（＝de_index）+1で行番号を計算
            return de_index + 1;
        }
        #endregion
    }
}
