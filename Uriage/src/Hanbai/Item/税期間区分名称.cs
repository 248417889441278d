/*
 * Turns a tax-period code into its display label for a derived field. Codes other than the three
 * known ones yield an empty string.
 */
using System;

namespace Hanbai.Item
{
    public class 税期間区分名称
    {
        #region "Derivedセクション"
        // 税期間区分から表示名を求める
        public string DerivedLC(int 税期間区分)
        {
            switch (税期間区分)
            {
                case Hanbai.Item.税期間区分.請求単位:
                    return "請求単位";
                case Hanbai.Item.税期間区分.伝票単位:
                    return "伝票単位";
                case Hanbai.Item.税期間区分.明細単位:
                    return "明細単位";
                default:
                    return String.Empty;
            }
        }
        #endregion
    }
}
