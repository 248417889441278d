/*
 * Replaces the framework's standard confirmation messages for data entry: APPEND, APPENDC,
 * DELETECM and UPDATE get an OK/Cancel dialog here, and every other code is handed to the base
 * Ae_MsgL0 library.
 */
using System;
using System.Windows.Forms;
using AppliTech.WorkFrame;
using Microsoft.VisualBasic;


namespace Hanbai
{
	class HanbaiMsgLib : Ae_MsgL0
	{
		internal HanbaiMsgLib(FormBase pm_fB) : base(pm_fB) { }


		// 表示を標準版から置き換えることが可能です。
		internal override bool AE_MsgLibrary(FormBase fB, string pm_MsgCode, string pm_AdditionalMsg)
		{
			// Codes match without regard to case. For the four codes handled here, the method
			// returns true when the user does not press OK and false when they confirm.
			switch (pm_MsgCode.ToUpper())
			{
				case "APPEND":
					if (fB.MsgBox(fB.myForm, "データを確定してデータベースに新規登録します。", MsgBoxStyle.OkCancel | MsgBoxStyle.Information | MsgBoxStyle.DefaultButton2, fB.MyTitle) != MsgBoxResult.Ok)
						return true;
					break;
				case "APPENDC":
					if (fB.MsgBox(fB.myForm, "追加モードに移行します。", MsgBoxStyle.OkCancel | MsgBoxStyle.Information, fB.MyTitle) != MsgBoxResult.Ok)
						return true;
					break;
				case "DELETECM":
					if (fB.MsgBox(fB.myForm, "表示中のデータをデータベースから削除します。", MsgBoxStyle.OkCancel | MsgBoxStyle.Information, fB.MyTitle) != MsgBoxResult.Ok)
						return true;
					break;
				case "UPDATE":
					if (fB.MsgBox(fB.myForm, "データを確定してデータベースを更新します。", MsgBoxStyle.OkCancel | MsgBoxStyle.Information | MsgBoxStyle.DefaultButton2, fB.MyTitle) != MsgBoxResult.Ok)
						return true;
					break;
				case "ENDCM":
					// A form whose name starts with fr_appmenu, in any case, gets false with no
					// dialog here.
					if (fB.myForm.Name.ToLower().StartsWith("fr_appmenu"))
						return false;
					// 共通版に処理を委ねる
					return base.AE_MsgLibrary(fB, pm_MsgCode, pm_AdditionalMsg);
				default:
					return base.AE_MsgLibrary(fB, pm_MsgCode, pm_AdditionalMsg);
			}
			// データに関する警告表示時とダイアログ中断のボタン処理
			return false;
		} // AE_MsgLibrary

	} // HanbaiMsgLib
}
