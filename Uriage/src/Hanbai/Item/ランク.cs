/*
 * Validates the rank field and explains errors. The check accepts an empty value or any text whose
 * first character is an uppercase A, B or C, and returns WRONG_RANK otherwise. Response turns that
 * code into an on-screen message, and Open fills the help lines.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class ランク : SyveTec.InteractiveItem
    {
        #region "Checksセクション"

        public const int WRONG_RANK = 10060;
        public int CheckLC(string ランク)
        {
            // An empty rank counts as valid, so leaving the field blank raises no error.
            if (ランク.Length == 0) { return 0; }
            char 先頭文字 = ランク[0];
            // Only the first character is tested: "B9" passes, while a lowercase "a" fails.
            if ('A' <= 先頭文字 && 先頭文字 <= 'C')
            {
                return 0;
            }
            return WRONG_RANK;
        }
        #endregion "Checksセクション"

        #region "Responseセクション"
        // ======================================================================
        // この項目が無効なときに、そのエラーコードを表示するのに呼ばれる関数。
        // ======================================================================
        public bool Response(FormBase FB, int Cd_Error)
        {
            switch (Cd_Error)
            {
                case WRONG_RANK:
                    DisplayMessage(FB, "ランクは 'A', 'B', 'C' のいずれかです。");
                    break;
                default:
                    break;
            }
            // Returns true for every code, including ones it has no message for.
            return true;
        }
        #endregion "Responseセクション"

        #region "Openセクション"
        // ======================================================================
        // AEのstart時に呼ばれるopen.各項目の個別なOpen処理
        // ======================================================================
        public bool Open(FormBase FB)
        {
            HelpSentence = new String[]{
                "得意先ランクを入力して下さい。",
                "ランクはアルファベット１文字で、A, B, C のいずれかが入力できます。"};
            return true;
        }
        #endregion "Openセクション"
    }
}
