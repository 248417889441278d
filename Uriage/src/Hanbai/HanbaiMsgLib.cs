/*
 * Supplies the application's message hooks. At startup it reads the remoting server URL, falls
 * back to a local address when none is set, passes the URL to the form's DataInputApp hook and
 * then runs the base startup. At run time it turns message codes into OK/Cancel confirmation
 * dialogs. It returns true when the user does not press OK and false when they do. The
 * end-confirmation code is skipped for menu forms, and any other code goes to the base library.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using AppliTech.WorkFrame;


namespace Hanbai
{
	/// <summary>
	/// アプリケーション共通のメッセージライブラリ
	/// </summary>
    class HanbaiMsgLib : Ae_MsgL0 {
        /// <summary>
        /// Only forwards the FormBase to the base message library.
        /// </summary>
        internal HanbaiMsgLib(FormBase pm_fB)
            : base(pm_fB)
        {
        }

        // ======================================================================
        // フォームの初期化処理
        // ======================================================================
        internal override void AE_StartUp(FormBase fB)
        {
            // The next line treats an empty string the same as null, so both fall back to the
            // local default.
            ServerURL = SyveTec.ServerInfo.GetRemoteServerURL();
            
            if (ServerURL == null || ServerURL.Length == 0) ServerURL = "http://localhost:8080/REMOTING";
            CommunicatorAssemblyName = "AppliTech.Remoting8Sample";
            
            // The cast throws InvalidCastException unless the form's hook is a
            // SyveTec.DataInputApp. The URL chosen above is handed to it before base.AE_StartUp
            // runs.
            SyveTec.DataInputApp AP = (SyveTec.DataInputApp)fB.myFormHook;
            AP.SetServerURL(ServerURL);
            
            base.AE_StartUp(fB);
        }

        // ======================================================================
        // AppliEntry本体MsgLibraryから呼ばれる
        // pm_MsgCode：tejで定義したメッセージ区分
        // pm_AdditionalMsg：tejで定義したメッセージ
        // ======================================================================
        internal override bool AE_MsgLibrary(FormBase fB, String pm_MsgCode, String pm_AdditionalMsg)
        {
            // Codes are matched case-insensitively, so "append" and "Append" both reach the first
            // case.
            switch (pm_MsgCode.ToUpper())
            {
                case "APPEND":
                    // DefaultButton2 makes Cancel the default button, so pressing Enter does not
                    // confirm the insert. The UPDATE case does the same, while APPENDC and
                    // DELETECM default to OK.
                    if (fB.MsgBox(fB.myForm, "データを確定してデータベースに新規登録します。", MsgBoxStyle.OkCancel | MsgBoxStyle.Information | MsgBoxStyle.DefaultButton2, fB.MyTitle) != MsgBoxResult.Ok) return true;
                    break;
                case "APPENDC":
                    if (fB.MsgBox(fB.myForm, "追加モードに移行します。", MsgBoxStyle.OkCancel | MsgBoxStyle.Information, fB.MyTitle) != MsgBoxResult.Ok) return true;
                    break;
                case "DELETECM":
                    if (fB.MsgBox(fB.myForm, "表示中のデータをデータベースから削除します。", MsgBoxStyle.OkCancel | MsgBoxStyle.Information, fB.MyTitle) != MsgBoxResult.Ok) return true;
                    break;
                case "UPDATE":
                    if (fB.MsgBox(fB.myForm, "データを確定してデータベースを更新します。", MsgBoxStyle.OkCancel | MsgBoxStyle.Information | MsgBoxStyle.DefaultButton2, fB.MyTitle) != MsgBoxResult.Ok) return true;
                    break;
                case "ENDCM":
                    // The name is compared in lower case, so forms named "Fr_AppMenu" or
                    // "FR_APPMENU2" also get false without calling the base library.
                    if ("fr_appmenu".Length <= fB.myForm.Name.ToLower().Length)
                    {
                        if (fB.myForm.Name.ToLower().StartsWith("fr_appmenu")) return false;
                    }
                    return base.AE_MsgLibrary(fB, pm_MsgCode, pm_AdditionalMsg);
                default:
                    return base.AE_MsgLibrary(fB, pm_MsgCode, pm_AdditionalMsg);
            }
            // Reached only after the user pressed OK in one of the four confirmation cases.
            return false;
        }
    }

}
