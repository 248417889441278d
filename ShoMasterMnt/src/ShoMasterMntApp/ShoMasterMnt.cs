using System;
using AppliTech.WorkFrame;
using Hanbai;

namespace ShoMasterMntApp
{
    /// <summary>
    /// [ID] ShoMasterMnt.ShoMasterMnt
    ///        [Abs] 商品マスタ保守
    /// </summary>
    public class ShoMasterMnt : HanbaiDataInputApp
    {
        /// <summary>
        /// [ID] ShoMasterMnt
        ///        [Abs] コンストラクタ
        /// </summary>
        public ShoMasterMnt()
            : base()
        {
        }

        /// <summary>
        /// 商品マスタと税率マスタを共通部に置きます。
        /// </summary>
        public interface Common
        {
            Hanbai.商品マスタ 商品マスタ { get; set; }
            Hanbai.税率マスタ 税率マスタ { get; set; }
        }

        public override bool OpenALcl(FormBase fb)
        {
            base.OpenALcl(fb);
            Common common = (Common)fb.getCommon();
            common.商品マスタ = new Hanbai.商品マスタ(this);
            common.税率マスタ = new Hanbai.税率マスタ(this);
            this.MainTable = common.商品マスタ;
            return true;
        }

        /// <summary>
        /// 読み込んだ商品を画面に移します。読み込めていないときは 0 を返します。
        /// </summary>
        protected override int TransferFromDB(FormBase fB)
        {
            Hanbai.商品マスタ MT = ((Common)fB.getCommon()).商品マスタ;
            fB.setValue(ShoMasterMntFormBase.ii_商品コード, MT.Data.Get商品コード());
            fB.setValue(ShoMasterMntFormBase.ii_商品名称, MT.Data.Get商品名称());
            fB.setValue(ShoMasterMntFormBase.ii_単位, MT.Data.Get単位());
            fB.setValue(ShoMasterMntFormBase.ii_税率コード, MT.Data.Get税率コード());
            fB.setValue(ShoMasterMntFormBase.ii_数量入力可否区分, MT.Data.Get数量入力可否区分());
            fB.setValue(ShoMasterMntFormBase.ii_単価A, MT.Data.Get単価A());
            fB.setValue(ShoMasterMntFormBase.ii_単価B, MT.Data.Get単価B());
            fB.setValue(ShoMasterMntFormBase.ii_単価C, MT.Data.Get単価C());
            return MT.IsReadFromDB() ? 1 : 0;
        }

        /// <summary>
        /// 画面の値を商品マスタに移します。符号区分は画面にないので読み込んだ値のままです。
        /// </summary>
        protected override void TransferToDB(FormBase fB)
        {
            Hanbai.商品マスタ MT = ((Common)fB.getCommon()).商品マスタ;
            MT.Data.Set商品コード(fB.getValue(ShoMasterMntFormBase.ii_商品コード));
            MT.Data.Set商品名称(fB.getValue(ShoMasterMntFormBase.ii_商品名称));
            MT.Data.Set単位(fB.getValue(ShoMasterMntFormBase.ii_単位));
            MT.Data.Set税率コード(fB.getValue(ShoMasterMntFormBase.ii_税率コード));
            MT.Data.Set数量入力可否区分(fB.getValue(ShoMasterMntFormBase.ii_数量入力可否区分));
            MT.Data.Set単価A(fB.getValue(ShoMasterMntFormBase.ii_単価A));
            MT.Data.Set単価B(fB.getValue(ShoMasterMntFormBase.ii_単価B));
            MT.Data.Set単価C(fB.getValue(ShoMasterMntFormBase.ii_単価C));
        }

        /// <summary>
        /// Returns the search-list model named by the request string, or null for anything else.
        /// </summary>
        public object Central(FormBase FB, object RM_Object)
        {
            if (RM_Object is String)
            {
                String SqlStr = (String)RM_Object;
                if (SqlStr.Equals("商品コード_SList"))
                {
                    return Hanbai.商品コードSListModel.CreateModel(GetConnection());
                }
                if (SqlStr.Equals("税率コード_SList"))
                {
                    return Hanbai.税率コードSListModel.CreateModel(GetConnection());
                }
            }
            return null;
        }
    }
}
