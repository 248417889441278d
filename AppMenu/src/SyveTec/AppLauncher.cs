/*
 * Launch helpers shared by the menu: the ending of the running executable's name (Lcl, JC or none)
 * is read once and reused as a suffix, so a launched program is the matching variant, looked up
 * beside this executable. Before starting, Launch checks for a running process by that name and
 * reuses it. SwitchRunningProcess hands control to a copy of this program already running by
 * focusing it and calling FB.EmergencyExit.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using AppliTech.WorkFrame;
using Microsoft.VisualBasic;

namespace SyveTec
{
	public class AppLauncher
	{
		#region "PInvoke"
		/// <summary>
		/// 作成したプロセスのメインウィンドウを最前面にする。
		/// </summary>
		/// <param name="hWnd">作成したプロセスのメインウィンドウのハンドル。</param>
		/// <returns>成功:0以外,失敗:0</returns>
		[DllImport("USER32.DLL", EntryPoint = "SetForegroundWindow")]
		public static extern bool SetForegroundWindow(IntPtr hWnd);
		#endregion

		// 起動時に該当プロセスの重複をチェックして、残っていたら古い方を切り替え
		// 自分は終了します。
		public static void SwitchRunningProcess(FormBase FB)
		{
			string exePath = Application.ExecutablePath;
			string bareName = Path.GetFileNameWithoutExtension(exePath);
			Process[] processes = FB.GetProcesses(bareName);
			// One match is this process alone. Otherwise the first other process with the same
			// name is focused and FB.EmergencyExit is called for this one.
			if (processes.Length == 1)
				return;

			Process me = Process.GetCurrentProcess();
			int thisId = me.Id;
			foreach (Process prcs in processes)
			{
				if (thisId != prcs.Id)
				{
					SetForegroundWindow(prcs.MainWindowHandle);
					FB.EmergencyExit();
					break;
				}
			}
		}

		#region "アプリケーションの起動/起動中プロセスIDの取得"
		// 指定されたアプリケーション名を指定サフィックスと結合して起動する
		public static Process Launch(string AppName, FormBase FB)
		{
			// アプリケーションのフルパスはサフィックスにマッチする名前をもつ
			// 実行ファイルを探すこと。
			string AppFullName = AppName + AppLauncher.GetSufix();
			// The program is looked up in this program's folder, whatever the working directory.
			string AppFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppFullName + ".exe");
			// For AppName "Uriage" run from AppMenuLcl.exe, the path is UriageLcl.exe in this
			// program's folder; if that file is missing, an error box shows the path and null is
			// returned.
			if (!File.Exists(AppFullPath))
			{
				FB.MsgBox("指定された実行ファイルが見つかりません。" + Environment.NewLine + AppFullPath,
					MsgBoxStyle.Critical, "アプリケーション起動");
				return null;
			}

			// サフィックスと拡張子を除いたパスを名前に使っている実行中のプロセスがあるか調べ、
			// あったらそのプロセスを、なかったら新規に起動したプロセスを返却している。
			Process[] processes = FB.GetProcesses(AppFullName);
			// Only the first of several matching processes is focused and returned.
			if (processes.Length == 0)
			{
				return Process.Start(AppFullPath);
			}

			// 起動済みの場合
			SetForegroundWindow(processes[0].MainWindowHandle);
			return processes[0];

		} //Launch 

		// 自分の実行ファイル名のサフィックスを取得する（static）
		private static string __MySufix;
		public static string GetSufix()
		{
			// Cached after the first call; the check ignores case, and LCL is tested before JC.
			if (__MySufix == null)
			{
				string exePath = Application.ExecutablePath;
				string bareName = Path.GetFileNameWithoutExtension(exePath);
				string upper = bareName.ToUpper();
				if (upper.EndsWith("LCL"))
					__MySufix = "Lcl";
				else if (upper.EndsWith("JC"))
					__MySufix = "JC";
				else
					__MySufix = "";
			}
			return __MySufix;
		} //GetSufix
		#endregion

	}
}
