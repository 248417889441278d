/*
 * Derives a line's sales amount as quantity times unit price, keeping the entered amount when
 * either is missing. Its check makes a positive amount negative for discount products whose code
 * starts with "ZZ" and writes the new value back to the form. Open sets the help text.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace UriageApp
{
    public class 売上金額 : SyveTec.InteractiveItem
    {
        #region "Derivedセクション"
        // =======================================================================
        // 数量と単価から売上金額を計算する。
        // 数量または単価が無い場合は、入力された売上金額をそのまま戻す。
        // =======================================================================
        public WrpDecimal DerivedLC(WrpDecimal 売上数量, WrpDecimal 売上単価, WrpDecimal 売上金額)
        {
            // Both must be present: quantity 3 and price 150 give 450. Otherwise the entered
            // amount stands.
            if (売上数量 == null || 売上単価 == null) { return 売上金額; }
            return new WrpDecimal(売上数量.DecimalV * 売上単価.DecimalV);
        }

        #endregion

        #region "Checkセクション"
        // ======================================================================
        // この項目をモードにかかわらず検査を実施するCheck関数。
        // 値引き商品(商品コードの上2桁がZZ)で正の金額の場合は、マイナスに置き換える。
        // 戻り値　：
        //      0
        // ======================================================================
        public int CheckLC(FormBase FB, WrpDecimal 売上金額, String 商品コード)
        {
            // Zero and negative amounts are left alone; only a positive amount on a "ZZ" product
            // is changed.
            if (商品コード.StartsWith("ZZ") && (売上金額 != null) && (売上金額.DecimalV > 0))
            {
                // The negated value is written to the form's sales-amount field through setValue,
                // so 500 becomes -500.
                FB.setValue(UriageFormBase.ii_売上金額, new WrpDecimal(decimal.Negate(売上金額.DecimalV)));
            }
            // Always 0, so this check never blocks input; it only corrects the sign.
            return 0;
        }
        #endregion"Checkセクション"

        #region "Openセクション"
        // ======================================================================
        // AEのstart時に呼ばれるopen.各項目の個別なOpen処理
        // ======================================================================
        public bool Open(FormBase FB)
        {
            HelpSentence = new String[]{
                "金額を入力して下さい。",
                "取引金額を入力します。",
                "通常商品では、この項目は入力しません。",
                "値引き商品(商品コードの上2桁がZZ)の場合、必ずマイナスの金額を入力してください。"};
            return true;
        }
        #endregion "Openセクション"
    }
}
