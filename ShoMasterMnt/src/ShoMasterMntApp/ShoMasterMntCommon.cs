/*
 * Holds the 商品マスタ and 税率マスタ objects shared by the item classes. It implements each of their nested
 * Common interfaces, so an item that casts getCommon() to its own interface reaches these same
 * instances.
 */
using AppliTech.WorkFrame;
using Hanbai;

namespace ShoMasterMntApp
{
    /// <summary>
    /// このアプリケーション用に、Commonを自分で生成して使っています。
    /// </summary>
    class ShoMasterMntCommon : AppliTech.WorkFrame.CommonBase, Hanbai.Item.単位.Common, Hanbai.Item.商品コード.Common, Hanbai.Item.商品名称.Common, Hanbai.Item.数量入力可否区分.Common, Hanbai.Item.税率コード.Common, ShoMasterMnt.Common, ShoMasterMnt_商品コード.Common, Hanbai.Item.税率名称.Common
    {
        #region field
        private Hanbai.商品マスタ pv_商品マスタ;

        private Hanbai.税率マスタ pv_税率マスタ;

        #endregion

        /// <summary>
        /// The form argument is not stored, and both master fields stay null until they are
        /// assigned through the properties.
        /// </summary>
        internal ShoMasterMntCommon(AppliTech.WorkFrame.FormBase pm_fB)
            : base()
        {
        }

        #region Propertyの取得と設定
        /// <summary>
        /// 商品データ
        /// </summary>
        public Hanbai.商品マスタ 商品マスタ
        {
            get
            {
                return this.pv_商品マスタ;
            }
            set
            {
                this.pv_商品マスタ = value;
            }
        }

        /// <summary>
		/// 税率マスタ
		/// </summary>
		public Hanbai.税率マスタ 税率マスタ
        {
            get
            {
                return this.pv_税率マスタ;
            }
            set
            {
                this.pv_税率マスタ = value;
            }
        }

        #endregion


    }
}
