/*
 * Holds the customer master maintenance logic on the HanbaiDataInputApp base. It keeps a customer
 * master and an employee master in the form's common part and copies one customer record between
 * that master and the screen items. OpenALcl must run before the transfer methods, because they
 * read the master back from the common part that it fills. TransferFromDB and TransferToDB move
 * the same sixteen stored fields in the same order. The employee name and the three 区分 names are
 * not stored; the screen derives them. Central answers string requests for selection-list models.
 */
using System;
using AppliTech.WorkFrame;
using Hanbai;

namespace TokMasterMntApp
{
    /// <summary>
    /// [ID] TokMasterMnt.TokMasterMnt
    ///        [Abs] 得意先マスタ保守
    /// </summary>
    public class TokMasterMnt : HanbaiDataInputApp
    {
        /// <summary>
        /// [ID] TokMasterMnt
        ///        [Abs] コンストラクタ
        /// </summary>
        public TokMasterMnt()
            : base()
        {
        }

        /// <summary>
        /// 得意先マスタと従業員マスタ(担当者)を共通部に置きます。
        /// </summary>
        public interface Common
        {
            /// <summary>
            /// The form's common object must implement this interface, because OpenALcl and both
            /// transfer methods cast getCommon() to it; TokMasterMntCommon does so.
            /// </summary>
            Hanbai.得意先マスタ 得意先マスタ { get; set; }
            Hanbai.従業員マスタ 従業員マスタ { get; set; }
        }

        /// <summary>
        /// Runs the base open first, then creates both masters bound to this app object. It returns
        /// true whatever the base call returned.
        /// </summary>
        public override bool OpenALcl(FormBase fb)
        {
            base.OpenALcl(fb);
            Common common = (Common)fb.getCommon();
            common.得意先マスタ = new Hanbai.得意先マスタ(this);
            common.従業員マスタ = new Hanbai.従業員マスタ(this);
            // Only the customer master becomes MainTable; the employee master is created and kept
            // in the common part next to it.
            this.MainTable = common.得意先マスタ;
            return true;
        }

        /// <summary>
        /// 読み込んだ得意先を画面に移します。読み込めていないときは 0 を返します。
        /// 担当者名と区分の名称は、画面の再計算で導出されます。
        /// </summary>
        protected override int TransferFromDB(FormBase fB)
        {
            // Each ii_ handle carries the screen item index, so the 得意先コード handle (0) through the
            // 支払日 handle (19) line up with the item rows registered in the form base.
            Hanbai.得意先マスタ MT = ((Common)fB.getCommon()).得意先マスタ;
            fB.setValue(TokMasterMntFormBase.ii_得意先コード, MT.Data.Get得意先コード());
            fB.setValue(TokMasterMntFormBase.ii_得意先名称, MT.Data.Get得意先名称());
            fB.setValue(TokMasterMntFormBase.ii_得意先名称カナ, MT.Data.Get得意先名称カナ());
            fB.setValue(TokMasterMntFormBase.ii_郵便番号, MT.Data.Get郵便番号());
            fB.setValue(TokMasterMntFormBase.ii_住所1, MT.Data.Get住所1());
            fB.setValue(TokMasterMntFormBase.ii_住所2, MT.Data.Get住所2());
            fB.setValue(TokMasterMntFormBase.ii_電話番号, MT.Data.Get電話番号());
            fB.setValue(TokMasterMntFormBase.ii_Fax番号, MT.Data.GetFax番号());
            fB.setValue(TokMasterMntFormBase.ii_担当者コード, MT.Data.Get担当者コード());
            fB.setValue(TokMasterMntFormBase.ii_ランク, MT.Data.Getランク());
            fB.setValue(TokMasterMntFormBase.ii_税期間区分, MT.Data.Get税期間区分());
            fB.setValue(TokMasterMntFormBase.ii_税端数桁区分, MT.Data.Get税端数桁区分());
            fB.setValue(TokMasterMntFormBase.ii_税端数処理区分, MT.Data.Get税端数処理区分());
            fB.setValue(TokMasterMntFormBase.ii_締日, MT.Data.Get締日());
            fB.setValue(TokMasterMntFormBase.ii_支払月区分, MT.Data.Get支払月区分());
            fB.setValue(TokMasterMntFormBase.ii_支払日, MT.Data.Get支払日());
            // The screen items are overwritten before this test, so a result of 0 still leaves
            // whatever the master currently holds on screen.
            return MT.IsReadFromDB() ? 1 : 0;
        }

        /// <summary>
        /// 画面の値を得意先マスタに移します。
        /// </summary>
        protected override void TransferToDB(FormBase fB)
        {
            // 担当者コード, the three 区分 fields, 締日, 支払月区分 and 支払日 use IntegerHdTl handles, so those
            // getValue calls read typed integer items rather than text.
            Hanbai.得意先マスタ MT = ((Common)fB.getCommon()).得意先マスタ;
            MT.Data.Set得意先コード(fB.getValue(TokMasterMntFormBase.ii_得意先コード));
            MT.Data.Set得意先名称(fB.getValue(TokMasterMntFormBase.ii_得意先名称));
            MT.Data.Set得意先名称カナ(fB.getValue(TokMasterMntFormBase.ii_得意先名称カナ));
            MT.Data.Set郵便番号(fB.getValue(TokMasterMntFormBase.ii_郵便番号));
            MT.Data.Set住所1(fB.getValue(TokMasterMntFormBase.ii_住所1));
            MT.Data.Set住所2(fB.getValue(TokMasterMntFormBase.ii_住所2));
            MT.Data.Set電話番号(fB.getValue(TokMasterMntFormBase.ii_電話番号));
            MT.Data.SetFax番号(fB.getValue(TokMasterMntFormBase.ii_Fax番号));
            MT.Data.Set担当者コード(fB.getValue(TokMasterMntFormBase.ii_担当者コード));
            MT.Data.Setランク(fB.getValue(TokMasterMntFormBase.ii_ランク));
            MT.Data.Set税期間区分(fB.getValue(TokMasterMntFormBase.ii_税期間区分));
            MT.Data.Set税端数桁区分(fB.getValue(TokMasterMntFormBase.ii_税端数桁区分));
            MT.Data.Set税端数処理区分(fB.getValue(TokMasterMntFormBase.ii_税端数処理区分));
            MT.Data.Set締日(fB.getValue(TokMasterMntFormBase.ii_締日));
            MT.Data.Set支払月区分(fB.getValue(TokMasterMntFormBase.ii_支払月区分));
            MT.Data.Set支払日(fB.getValue(TokMasterMntFormBase.ii_支払日));
        }

        /// <summary>
        /// Reached through the form base's h2 hook. A string request is matched with ordinal
        /// Equals, and each match builds a new model on GetConnection(). Any other string, a
        /// non-string, or null falls through and returns null.
        /// </summary>
        public object Central(FormBase FB, object RM_Object)
        {
            if (RM_Object is String)
            {
                String SqlStr = (String)RM_Object;
                if (SqlStr.Equals("得意先コード_SList"))
                {
                    return Hanbai.得意先コードSListModel.CreateModel(GetConnection());
                }
                if (SqlStr.Equals("従業員コード_SList"))
                {
                    return Hanbai.従業員コードSListModel.CreateModel(GetConnection());
                }
            }
            return null;
        }
    }
}
