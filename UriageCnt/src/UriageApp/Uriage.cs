/*
 * Runs sales slip entry. OpenALcl puts the connection, three masters and the slip header and
 * detail tables on the form's shared common, where every item class finds them through
 * getCommon(). TransferFromDB copies a loaded header and its detail rows onto the form, and
 * TransferToDB copies the form back and rebuilds the detail rows. The DerivedLC handlers compute
 * the payment due date and line and slip tax, with CalcTax doing the rounding both taxes share.
 * Central answers search-list requests by name.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;


namespace UriageApp
{
	/// <summary>
	/// Uriage の概要の説明です。
	/// </summary>
	public class Uriage : Hanbai.HanbaiDataInputApp
	{
		public const int NEBIKI_MUST_MINUS = 2050;
        /// <summary>
        /// Divisor that turns 税率 from a percentage into a fraction inside CalcTax.
        /// </summary>
        static WrpDecimal DECIMAL_100 = new WrpDecimal("100");
		public Uriage()
		{
		}

		/// <summary>
		/// 売上伝票処理の初期化
		/// </summary>
		/// <returns></returns>
		public override bool OpenALcl(FormBase fb)
		{
			// Base setup runs first. The masters are then built with this app and stored on
			// common, so this must run before any item's Derived or Check reads them.
			base.OpenALcl(fb);
			Common common = (Common)fb.getCommon();
			RDBConnection con = base.GetConnection();
			common.Connection = con;
			common.商品マスタ = new Hanbai.商品マスタ(this);
			common.得意先マスタ = new Hanbai.得意先マスタ(this);
			common.税率マスタ = new Hanbai.税率マスタ(this);

			common.売上伝票 = new Hanbai.売上伝票(this);
			common.売上明細 = new Hanbai.売上明細(this);
			// The header and detail objects stored on common are also registered as this app's
			// main and body tables, so both routes reach the same instances.
			this.MainTable = common.売上伝票;
			this.BodyTable = common.売上明細;
			return true;
		}

		/// <summary>
		/// The part of the shared common this app reads; UriageLclCommon implements it along with
		/// the item interfaces.
		/// </summary>
		public interface Common
		{
			Hanbai.売上伝票 売上伝票
			{
				get; set;
			}
			Hanbai.売上明細 売上明細
			{
				get; set;
			}
			Hanbai.得意先マスタ 得意先マスタ
			{
				get; set;
			}
			Hanbai.商品マスタ 商品マスタ
			{
				get; set;
			}
			Hanbai.税率マスタ 税率マスタ
			{
				get; set;
			}
			RDBConnection Connection
			{
				get; set;
			}
		}

		/// <summary>
		/// IsFound == false の場合、DBにデータがない
		/// </summary>
		/// <param name="fB"></param>
		/// <returns></returns>
		protected override int TransferFromDB(FormBase fB)
		{
			// Returns the number of detail rows copied, for example 3 for a three-line slip; the
			// date goes onto the form as yyyy-MM-dd text.
			Hanbai.売上明細 OT = ((Common)fB.getCommon()).売上明細;
			Hanbai.売上伝票 MT = ((Common)fB.getCommon()).売上伝票;

			fB.setValue(UriageFormBase.ii_売上伝票番号, MT.Data.Get売上伝票番号());
			fB.setValue(UriageFormBase.ii_伝票区分, MT.Data.Get取引区分());
			fB.setValue(UriageFormBase.ii_伝票日付, MT.Data.Get伝票日付().ToString("yyyy-MM-dd"));
			fB.setValue(UriageFormBase.ii_得意先コード, MT.Data.Get得意先コード());

			int i;
			for (i = 0; i < OT.GetSize(); i++)
			{
				fB.setValue(UriageFormBase.ii_行番号, i, OT.Data.Get行番号(i));
				fB.setValue(UriageFormBase.ii_商品コード, i, OT.Data.Get商品コード(i));
				fB.setValue(UriageFormBase.ii_売上数量, i, OT.Data.Get売上数量(i));
				fB.setValue(UriageFormBase.ii_売上単価, i, OT.Data.Get売上単価(i));
				fB.setValue(UriageFormBase.ii_売上金額, i, OT.Data.Get売上金額(i));
			}
            fB.setValue(UriageFormBase.ii_摘要, MT.Data.Get摘要());
            return i;
		}

		protected override void TransferToDB(FormBase fB)
		{
			Hanbai.売上明細 OT = ((Common)fB.getCommon()).売上明細;
			Hanbai.売上伝票 MT = ((Common)fB.getCommon()).売上伝票;
			
			// Detail rows are cleared before refilling, so rows from an earlier transfer do not
			// survive; only rows 0 to fB.LastDe − 1 are written.
			OT.Clear();

			MT.Data.Set売上伝票番号(fB.getValue(UriageFormBase.ii_売上伝票番号));
			MT.Data.Set取引区分(fB.getValue(UriageFormBase.ii_伝票区分));
			// The form's date text is wrapped back into a WrpDate.
			MT.Data.Set伝票日付(new WrpDate(fB.getValue(UriageFormBase.ii_伝票日付)));
			MT.Data.Set得意先コード(fB.getValue(UriageFormBase.ii_得意先コード));

			for (int i = 0; i < fB.LastDe; ++i)
			{
				OT.Data.Set売上伝票番号(fB.getValue(UriageFormBase.ii_売上伝票番号));
				OT.Data.Set行番号(fB.getValue(UriageFormBase.ii_行番号, i), i);
				OT.Data.Set商品コード(fB.getValue(UriageFormBase.ii_商品コード, i), i);
				OT.Data.Set売上数量(fB.getValue(UriageFormBase.ii_売上数量, i), i);
				OT.Data.Set売上単価(fB.getValue(UriageFormBase.ii_売上単価, i), i);
				OT.Data.Set売上金額(fB.getValue(UriageFormBase.ii_売上金額, i), i);
			}
			MT.Data.Set摘要(fB.getValue(UriageFormBase.ii_摘要));
		}

		/// <summary>
		/// Returns 2 without touching any field modes when the product is missing; otherwise it
		/// returns the product's setting after switching the row's quantity, price and amount
		/// modes.
		/// </summary>
		public int Uriage_数量入力可否区分_Derived(FormBase FB, string 商品コード, int De_Index)
		{
			Uriage.Common common = (Uriage.Common)FB.getCommon();
			if (!common.商品マスタ.FetchQuick(商品コード)) return 2;
			int kahi = common.商品マスタ.Data.Get数量入力可否区分().IntegerV;

			ItemBase IB = FB.getItemBase(UriageFormBase.ii_売上数量, De_Index);
			ItemBase IB1 = FB.getItemBase(UriageFormBase.ii_売上単価, De_Index);
			ItemBase IB2 = FB.getItemBase(UriageFormBase.ii_売上金額, De_Index);

			// Only 1 gives quantity and price mode "3003" and amount mode "0000"; any other value
			// reverses them and clears that row's quantity and price.
			if (kahi==1)
			{
				// 数量入力可
				IB.InOutModeItem("3003");
				IB1.InOutModeItem("3003");
				IB2.InOutModeItem("0000");
			}
			else
			{
				// 数量入力否
				IB.InOutModeItem("0000");
				IB1.InOutModeItem("0000");
				IB2.InOutModeItem("3003");
				FB.setValue(UriageFormBase.ii_売上数量, De_Index, (WrpDecimal)null);
				FB.setValue(UriageFormBase.ii_売上単価, De_Index, (WrpDecimal)null);
			}
			return kahi;
		}

		#region DerivedLCハンドラ

        /// <summary>
        /// 伝票日付・締日をもとに支払予定日を求める
        /// </summary>
        /// <param name="伝票日付"></param>
        /// <param name="締日"></param>
        /// <returns></returns>
        public string 支払予定日_DerivedLC(string 伝票日付, int 締日, int 支払月区分, int 支払日)
        {
            // 初期表示時に伝票日付を初期化するとこの関数が呼ばれるのであらかじめ伝票日付は初期化しておく
            if (伝票日付 == null || 伝票日付.Equals("-  -"))
            {
                return "    -  -  ";
            }

            // Past the cutoff day 締日 the due month moves one further: with 締日 20 and 支払月区分 1, a
            // slip on the 25th goes two months ahead and one on the 15th goes one.
            DateTime date = DateTime.Parse(伝票日付);
            DateTime payDate;
            int day = date.Day;
            if (day > 締日)
            {
                payDate = date.AddMonths(支払月区分 + 1);
            }
            else
            {
                payDate = date.AddMonths(支払月区分);
            }
            // Subtracting the day number lands on the previous month's last day, so adding 支払日
            // counts from there: day 25 minus 25 days, then plus 10, gives the 10th.
            payDate = payDate.AddDays(payDate.Day * -1);
            payDate = payDate.AddDays(支払日);

            return payDate.ToString("yyyy-MM-dd");
        }

		public WrpDecimal 消費税額_DerivedLC(int 税期間区分, int 税端数桁区分, int 税端数処理区分, WrpDecimal 税率, WrpDecimal 売上金額)
		{
			// Line tax is computed only under 明細単位; other periods and empty amounts give null.
			if (税期間区分 != Hanbai.Item.税期間区分.明細単位) return null;
			if (売上金額 == null) return null;
			return CalcTax(税期間区分, 税端数桁区分, 税端数処理区分, 税率, 売上金額);
		}

		/// <summary>
		/// The slip total is the summed line amount, passed through unchanged.
		/// </summary>
		public WrpDecimal 合計売上金額_DerivedLC(WrpDecimal SU_売上金額)
        {
			return SU_売上金額;
        }

		public WrpDecimal 合計消費税額_DerivedLC(int 税期間区分, WrpDecimal SU_売上金額, int 税端数桁区分, int 税端数処理区分, WrpDecimal 税率, WrpDecimal SU_消費税額)
		{
			// 請求単位 gives no slip tax, 伝票単位 taxes the summed amount once, and any other period,
			// 明細単位 included, takes the sum of the line taxes.
			if (税期間区分 == Hanbai.Item.税期間区分.請求単位) return null;
			if (税期間区分 == Hanbai.Item.税期間区分.伝票単位)
			{
				if (SU_売上金額 == null) return null;
				return CalcTax(税期間区分, 税端数桁区分, 税端数処理区分, 税率, SU_売上金額);
			}
			return SU_消費税額;
		}


		static WrpDecimal CalcTax(int 税期間区分, int 税端数桁区分, int 税端数処理区分, WrpDecimal 税率, WrpDecimal 金額)
        {
			// Either input missing gives null.
			if (金額 == null || 税率 == null) return null;
			// An unknown 税端数処理区分 keeps mode 1, the same mode 切り捨て uses.
			int roundingMode = 1;
			switch (税端数処理区分)
			{
				case Hanbai.Item.税端数処理区分.切り上げ:
					roundingMode = 0;
					break;
				case Hanbai.Item.税端数処理区分.切り捨て:
					roundingMode = 1;
					break;
				case Hanbai.Item.税端数処理区分.四捨五入:
					roundingMode = 4;
					break;
			}
			// The product is divided by 100 as a percentage, e.g. 1000 × 8 / 100 = 80, and the
			// point shifts by 税端数桁区分 − 1 places around the division: none for 一円単位, one for 十円単位,
			// two for 百円単位.
			return 金額.multiply(税率).movePointLeft(税端数桁区分 - 1).divide(DECIMAL_100, roundingMode).movePointRight(税端数桁区分 - 1);
		}
		#endregion

		/// <summary>
		/// Maps a request name to a search-list model on the app's connection; a null request, a
		/// non-string or an unknown name returns null.
		/// </summary>
		public object Central(FormBase FB, object RM_Object)
		{
			if (RM_Object == null)
				return null;
			if (RM_Object is String)
			{
				String SqlStr = (String)RM_Object;

				if (SqlStr.Equals("売上伝票番号_SList"))
				{
					return Hanbai.売上伝票番号SListModel.CreateModel(GetConnection());
				}
				if (SqlStr.Equals("得意先コード_SList"))
				{
					return Hanbai.得意先コードSListModel.CreateModel(GetConnection());
				}
				if (SqlStr.Equals("商品コード_SList"))
				{
					return Hanbai.商品コードSListModel.CreateModel(GetConnection());
				}
			}

			return null;
		}
	}
}
