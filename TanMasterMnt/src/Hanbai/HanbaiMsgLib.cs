/*
 * Reads the remote server address at start-up, falling back to a local default, and passes it to
 * the application object before the base start-up runs. It also asks for OK/Cancel confirmation on
 * four data-entry command codes, and hands any other code to the base library.
 */
#define ASSERT_INTERACTIVEITEM
#define KEEP_INTERACTIVEITEM_VARS

using System;
using Microsoft.VisualBasic;
using SyveTec;
using AppliTech.WorkFrame;
using System.Runtime.Remoting.Activation; 

namespace Hanbai
{
    internal class HanbaiMsgLib : global::Ae_MsgL0
	{
		internal HanbaiMsgLib(FormBase pm_fB) : base(pm_fB)
		{
		}
		
		internal override void AE_StartUp(AppliTech.WorkFrame.FormBase fB)
		{
			Ae_MsgL0.ServerURL                       = SyveTec.ServerInfo.GetRemoteServerURL();
            // An address that is missing or empty falls back to a fixed local one.
            if (Ae_MsgL0.ServerURL == null || Ae_MsgL0.ServerURL.Length == 0)
            {
                Ae_MsgL0.ServerURL = "http://localhost:8080/REMOTING";
            }
            Ae_MsgL0.CommunicatorAssemblyName = "AppliTech.Remoting8Sample";
			SyveTec.DataInputApp dataInputApp = (DataInputApp) fB.myFormHook; 
			dataInputApp.SetServerURL(Ae_MsgL0.ServerURL);
            base.AE_StartUp(fB);
        }
        
        internal override bool AE_MsgLibrary(AppliTech.WorkFrame.FormBase fB, string pm_MsgCode, string pm_AdditionalMsg)
		{
			// Upper-casing makes matching case-insensitive, so "update" takes the UPDATE branch. A
			// null code throws here.
			string MsgCode = pm_MsgCode.ToUpper();
			
			if (MsgCode == "APPEND")
			{
				// DefaultButton2 makes Cancel the default, so pressing Enter picks Cancel. Any
				// answer other than OK returns true.
				if (fB.MsgBox(fB.myForm, Strings.Replace("データを確定してデータベースに新規登録します。", "\t", "　"), MsgBoxStyle.OkCancel | MsgBoxStyle.Information | MsgBoxStyle.DefaultButton2, fB.MyTitle) != MsgBoxResult.Ok)
				{ return true; }
			}
            else if (MsgCode == "APPENDC")
            {
                if (fB.MsgBox(fB.myForm, Strings.Replace("追加モードに移行します。", "\t", "　"), MsgBoxStyle.OkCancel | MsgBoxStyle.Information, fB.MyTitle) != MsgBoxResult.Ok)
                { return true; }
            }
			else if (MsgCode == "DELETECM")
			{
				if (fB.MsgBox(fB.myForm, Strings.Replace("表示中のデータをデータベースから削除します。", "\t", "　"), MsgBoxStyle.OkCancel | MsgBoxStyle.Information, fB.MyTitle) != MsgBoxResult.Ok)
				{ return true; }
			}
			else if (MsgCode == "UPDATE")
			{
				if (fB.MsgBox(fB.myForm, Strings.Replace("データを確定してデータベースを更新します。", "\t", "　"), MsgBoxStyle.OkCancel | MsgBoxStyle.Information | MsgBoxStyle.DefaultButton2, fB.MyTitle) != MsgBoxResult.Ok)
				{ return true; }
			}
			else if (MsgCode.Equals("ENDCM") && fB.myForm.Name.ToLower().StartsWith("fr_appmenu")) { return false; }
			else { return base.AE_MsgLibrary(fB, pm_MsgCode, pm_AdditionalMsg); }
			// Reached only after OK was pressed in one of the four confirmation branches.
			return false;
		}
		}
	}
