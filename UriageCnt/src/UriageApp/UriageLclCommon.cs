/*
 * Holds the sales form's connection, the product, customer and tax-rate masters, and the slip
 * header and detail tables in one object. It implements Uriage.Common and the Common interface of
 * each item class, so that each item's cast of getCommon() to its own interface finds the same
 * instances. Uriage.OpenALcl fills the properties; until then each returns null.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace UriageApp
{
	/// <summary>
	/// UriageLclCommon はクラスライブラリローカルコモンです。
	/// </summary>
	internal class UriageLclCommon : CommonBase, Uriage.Common,
		売上伝票番号.Common,
		Hanbai.Item.単位.Common,
		Hanbai.Item.商品コード.Common,
		Hanbai.Item.商品名称.Common,
		Hanbai.Item.数量入力可否区分.Common,
		Hanbai.Item.税率コード.Common,
        売上単価.Common,
		Hanbai.Item.ランク.Common,
		Hanbai.Item.得意先コード.Common,
		Hanbai.Item.得意先名称.Common,
		Hanbai.Item.支払日.Common,
		Hanbai.Item.支払月区分.Common,
		Hanbai.Item.税期間区分.Common,
		Hanbai.Item.税端数処理区分.Common,
		Hanbai.Item.税端数桁区分.Common,
		Hanbai.Item.締日.Common,
        Hanbai.Item.税率.Common,
		Hanbai.Item.税率名称.Common
    {
		internal UriageLclCommon(FormBase pm_fB)
		{
		}
		private RDBConnection pv_Connection;
		private Hanbai.商品マスタ pv_商品マスタ;
		private Hanbai.売上伝票 pv_売上伝票;
		private Hanbai.売上明細 pv_売上明細;
		private Hanbai.得意先マスタ pv_得意先マスタ;
		private Hanbai.税率マスタ pv_税率マスタ;
		
		public RDBConnection Connection
		{
			set
			{
				pv_Connection = value;
			}
			get
			{
				return pv_Connection;
			}
		}

		public Hanbai.商品マスタ 商品マスタ
		{
			set
			{
				pv_商品マスタ = value;
			}
			get
			{
				return pv_商品マスタ;
			}
		}

		public Hanbai.売上伝票 売上伝票
		{
			set
			{
				pv_売上伝票 = value;
			}
			get
			{
				return pv_売上伝票;
			}
		}

		public Hanbai.売上明細 売上明細
		{
			set
			{
				pv_売上明細 = value;
			}
			get
			{
				return pv_売上明細;
			}
		}

		public Hanbai.得意先マスタ 得意先マスタ
		{
			set
			{
				pv_得意先マスタ = value;
			}
			get
			{
				return pv_得意先マスタ;
			}
		}

		public Hanbai.税率マスタ 税率マスタ
		{
			set
			{
				pv_税率マスタ = value;
			}
			get
			{
				return pv_税率マスタ;
			}
		}
	}
}
