/*
 * Maps message codes to confirmation dialogs, handling four codes itself and passing every other
 * code to the base message library. Each handled code shows an OK/Cancel box on the calling form.
 * The method returns true when the user picks anything but OK, and false after OK.
 */
using System;
using Microsoft.VisualBasic;

using AppliTech.WorkFrame;

namespace Hanbai
{
    class HanbaiMsgLib : global::Ae_MsgL0
    {
        internal HanbaiMsgLib(FormBase pm_fB)
            : base(pm_fB)
        {
        }
        internal override bool AE_MsgLibrary(FormBase fB, string pm_MsgCode, string pm_AdditionalMsg)
        {
            // Upper-casing makes the codes case-insensitive, so "append" also matches "APPEND"; a
            // null code throws here.
            switch (pm_MsgCode.ToUpper())
            {
                case "APPEND":
                    // DefaultButton2 gives Cancel the focus, so pressing Enter on the
                    // new-registration prompt does not commit the data.
                    if (fB.MsgBox(fB.myForm, "データを確定してデータベースに新規登録します。",
                        MsgBoxStyle.OkCancel | MsgBoxStyle.Information | MsgBoxStyle.DefaultButton2, fB.MyTitle) != MsgBoxResult.Ok)
                    {
                        return true;
                    }
                    break;
                case "APPENDC":
                    if (fB.MsgBox(fB.myForm, "追加モードに移行します。",
                        MsgBoxStyle.OkCancel | MsgBoxStyle.Information, fB.MyTitle) != MsgBoxResult.Ok)
                    {
                        return true;
                    }
                    break;
                case "DELETECM":
                    if (fB.MsgBox(fB.myForm, "表示中のデータをデータベースから削除します。",
                        MsgBoxStyle.OkCancel | MsgBoxStyle.Information, fB.MyTitle) != MsgBoxResult.Ok)
                    {
                        return true;
                    }
                    break;
                case "UPDATE":
                    if (fB.MsgBox(fB.myForm, "データを確定してデータベースを更新します。",
                        MsgBoxStyle.OkCancel | MsgBoxStyle.Information | MsgBoxStyle.DefaultButton2, fB.MyTitle) != MsgBoxResult.Ok)
                    {
                        return true;
                    }
                    break;
                // A form whose name starts with "fr_appmenu", in any case, gets false with no
                // dialog; every other form gets the base handling.
                case "ENDCM":
                    if(fB.myForm.Name.ToLower().StartsWith("fr_appmenu"))
                    {
                        return false;
                    }
                    else
                    {
                    return base.AE_MsgLibrary(fB, pm_MsgCode, pm_AdditionalMsg);
                    }
                default:
                    return base.AE_MsgLibrary(fB, pm_MsgCode, pm_AdditionalMsg);
            }
            // Reached only after the user picks OK on one of the four confirmation codes.
            return false;
        }
    }
}
