/*
 * Serves as the form's common part and holds the customer master and the employee master.
 * TokMasterMnt.OpenALcl creates both masters here, and the transfer methods read them back through
 * the interfaces this class implements.
 */
using AppliTech.WorkFrame;
using Hanbai;

namespace TokMasterMntApp
{
    /// <summary>
    /// このアプリケーション用に、Commonを自分で生成して使っています。
    /// </summary>
    class TokMasterMntCommon : AppliTech.WorkFrame.CommonBase, TokMasterMnt.Common, TokMasterMnt_得意先コード.Common, Hanbai.Item.従業員コード.Common, Hanbai.Item.従業員氏名.Common
    {
        #region field
        /// <summary>
        /// Both backing fields stay null until OpenALcl assigns them.
        /// </summary>
        private Hanbai.得意先マスタ pv_得意先マスタ;

        private Hanbai.従業員マスタ pv_従業員マスタ;

        #endregion

        /// <summary>
        /// The form base builds this in SetupOnePiece only when it has no parent form base; the
        /// pm_fB argument is not stored.
        /// </summary>
        internal TokMasterMntCommon(AppliTech.WorkFrame.FormBase pm_fB)
            : base()
        {
        }

        #region Propertyの取得と設定
        /// <summary>
        /// 得意先データ
        /// </summary>
        public Hanbai.得意先マスタ 得意先マスタ
        {
            get
            {
                return this.pv_得意先マスタ;
            }
            set
            {
                this.pv_得意先マスタ = value;
            }
        }

        /// <summary>
        /// 従業員マスタ(担当者)
        /// </summary>
        public Hanbai.従業員マスタ 従業員マスタ
        {
            get
            {
                return this.pv_従業員マスタ;
            }
            set
            {
                this.pv_従業員マスタ = value;
            }
        }

        #endregion


    }
}
