/*
 * Sales-slip logic. It derives the payment due date from the slip date and the closing and payment
 * terms, and derives line and slip tax according to the tax-period code through one shared tax
 * routine. BeginPrg shades alternate records, and database transfer is unsupported locally.
 * ErrorMsg reacts to the discount-sign error, and two handlers launch the customer and product
 * master maintenance programs.
 */
using Hanbai.Item;
using System;
using System.Drawing;
using SyveTec;
using AppliTech.WorkFrame;

namespace UriageApp
{
    /// <summary>伝票再計算を実装する
    /// </summary>
    public class Uriage : Hanbai.HanbaiDataInputApp
    {
        /// <summary>
        /// ErrorMsg reacts to this code; nothing in this class raises it.
        /// </summary>
        public const int NEBIKI_MUST_MINUS = 2050;

        public String 支払予定日_DerivedLC(String 伝票日付, int 締日, int 支払月区分, int 支払日)
        {
            // A null date or the empty mask "-  -" yields a blank date mask instead of a parsed
            // value. Any other text that DateTime.Parse cannot read throws FormatException.
            if ((伝票日付 == null) || (伝票日付.Equals("-  -")))
            {
                return "    -  -  ";
            }

            DateTime 転記日付型 = DateTime.Parse(伝票日付);
            DateTime 支払目安年月日;
            int 日 = 転記日付型.Day;
            // A slip dated after the closing day moves to the next cycle, so one extra month is
            // added.
            if (日 > 締日)
            {
                支払目安年月日= 転記日付型.AddMonths(支払月区分+1);
            }
            else
            {
                支払目安年月日 = 転記日付型.AddMonths(支払月区分);
            }
            // Subtracting the day of the month always lands on the last day of the previous month,
            // even when AddMonths clamped the day, so the pay day is then counted from the start
            // of the target month. Example: slip day 25, closing day 20, month offset 1 and pay
            // day 10. Add two months to day 25, step back 25 days to the end of the month before,
            // then add 10 days. The result is day 10 of the month two months after the slip month.
            支払目安年月日 = 支払目安年月日.AddDays(支払目安年月日.Day*-1);
            // A pay day larger than the target month's length rolls into the following month: 31
            // in a 30-day month gives the 1st of the next month.
            支払目安年月日 = 支払目安年月日.AddDays(支払日);
            return 支払目安年月日.ToString("yyyy-MM-dd");
        }
        // 消費税額
        // 税期間区分が３：明細単位で、売上金額があったときのみ、消費税計算を行う。
        public WrpDecimal 消費税額_DerivedLC(int 税期間区分, int 税端数桁区分, int 税端数処理区分, WrpDecimal 税率, WrpDecimal 売上金額)
        {
            // Line tax is computed only for per-line tax periods. For other periods each line's
            // tax is null and 合計消費税額_DerivedLC works out the total.
            if (税期間区分 != Hanbai.Item.税期間区分.明細単位) return null;
            if (売上金額 == null) return null;
            return CalcTax(税期間区分, 税端数桁区分, 税端数処理区分, 税率, 売上金額);
        }

        //合計売上金額
        public WrpDecimal 合計売上金額_DerivedLC(WrpDecimal SU_売上金額)
        {
            return SU_売上金額;
        }
        //合計消費税額
        public WrpDecimal 合計消費税額_DerivedLC(int 税期間区分, WrpDecimal SU_売上金額, int 税端数桁区分, int 税端数処理区分, WrpDecimal 税率, WrpDecimal SU_消費税額)
        {
            // For 請求単位 no slip total is produced here. For 伝票単位 the tax is computed once on the
            // summed sales amount. Per-line periods, and any other code, take the sum of the line
            // taxes.
            if (税期間区分 == Hanbai.Item.税期間区分.請求単位) return null;
            if (税期間区分 == Hanbai.Item.税期間区分.伝票単位)
            {
                if (SU_売上金額 == null) return null;
                return CalcTax(税期間区分, 税端数桁区分, 税端数処理区分, 税率, SU_売上金額);
            }
            return SU_消費税額;
        }

        private static readonly WrpDecimal DECIMAL_100 = new WrpDecimal("100");
        private static WrpDecimal CalcTax(int 税期間区分, int 税端数桁区分, int 税端数処理区分, WrpDecimal 税率, WrpDecimal 金額)
        {
            if (金額 == null) return null;
            if (税率 == null) return null;

            // Starts at 1, the mode used for 切り捨て, so an unknown rounding code rounds like 切り捨て.
            int rounding = 1;
            switch (税端数処理区分)
            {
                case Hanbai.Item.税端数処理区分.切り上げ:
                    rounding = 0;
                    break;
                case Hanbai.Item.税端数処理区分.切り捨て:
                    rounding = 1;
                    break;
                case Hanbai.Item.税端数処理区分.四捨五入:
                    rounding = 4;
                    break;
            }
            //下位四桁を丸める　先に100で割るよりは桁落ちが少ないと考え（推測）こちらの方法をとった
            WrpDecimal 消費税額 = 金額.multiply(税率).movePointLeft(税端数桁区分 - 1).divide(DECIMAL_100, rounding).movePointRight(税端数桁区分 - 1);
            // The product is shifted left by 税端数桁区分 - 1 places before the division by 100 and
            // shifted back after it. For amount 1234 at rate 5 with 十円単位, 6170 becomes 617.0, is
            // divided by 100 under the chosen mode and is then shifted one place right again.
            return 消費税額;
        }

        /// <summary>
        /// The record index is (row - BodyPx) / BodyV, and rows of odd records get colour slot 1,
        /// Azure. With BodyV 2, rows BodyPx and BodyPx+1 stay plain while BodyPx+2 and BodyPx+3 are
        /// shaded.
        /// </summary>
        public override bool BeginPrg(FormBase FB)
        {
            // The base setup runs first, before the colours are changed.
            base.BeginPrg(FB);
            
            // 基準背景色設定
            FB.BackColors[1] = System.Drawing.Color.Azure;
            
            // 基準背景色を適用させる行設定
            for (int i = FB.BodyPx; i < FB.EBodyPx; i++)
                // 帯行と同じ行を設定
                if (((i - FB.BodyPx) / FB.BodyV) % 2 == 1 )
                    FB.SetCLs( i, 1 );
            return true;
        }
        /// <summary>
        /// ローカル側では使われません。データベースとの受け渡しはセントラル側の Uriage が行います。
        /// </summary>
        protected override int TransferFromDB(FormBase fB)
        {
            // Every call throws, so no local path may rely on loading from the database.
            throw new NotSupportedException();
        }

        protected override void TransferToDB(FormBase fB)
        {
            // Writing to the database throws in the same way.
            throw new NotSupportedException();
        }

        public bool ErrorMsg(FormBase FB, int Cd_Error)
        {
            // Only NEBIKI_MUST_MINUS changes the status line, passing an empty text with red.
            // Every code returns true.
            if (Cd_Error == NEBIKI_MUST_MINUS)
            {
                FB.StatusOut("", System.Drawing.Color.Red, true);               
            }
            
            return true;
        }

		/// <summary>得意先マスタ保守プログラムを起動する
		/// </summary>
		/// <param name="FB">AEFormBase</param>
		/// <returns>常に true</returns>
		/// <remarks>tejファイルの項目に追加します。</remarks>
		public bool 得意先コード_Master(FormBase FB)
		{
            ExecuteFile(FB, "TokMasterMnt");
            return true;
		}

		/// <summary>商品マスタ保守プログラムを起動する
		/// </summary>
		/// <param name="FB">AEFormBase</param>
		/// <returns>常に true</returns>
		/// <remarks>tejファイルの項目に追加します。</remarks>
		public bool 商品コード_Master(FormBase FB)
		{
            ExecuteFile(FB, "ShoMasterMnt");
            return true;
		}
	}
}
