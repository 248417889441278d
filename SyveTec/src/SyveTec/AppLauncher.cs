/*
 * Starts companion executables and keeps one instance per executable name. GetSufix derives a
 * suffix from the running executable's name and caches it. Launch appends that suffix to the
 * requested name, checks for the .exe beside this program, and either starts it or brings its
 * first running process to the front. SwitchRunningProcess lets a second copy of this program hand
 * focus to the running one and exit through EmergencyExit.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using AppliTech.WorkFrame;

namespace SyveTec {
	/// <summary>
	/// AppLauncher の概要の説明です。
	/// アプリケーションの別インスタンス や 別プロセスの起動、別インスタンスへのスイッチを行うクラスです。
	/// </summary>
	public class AppLauncher {
		private static string __MySufix;
		public AppLauncher() {
		}
		public static string GetSufix(){
			if(__MySufix==null){
				String path = Application.ExecutablePath;
				string AppName = System.IO.Path.GetFileNameWithoutExtension(path);
				string AppUpperName = AppName.ToUpper();
				// The check ignores case and tests LCL before JC: a name ending in LCL gives
				// "Lcl", one ending in JC gives "JC", and any other name gives an empty suffix.
				if(AppUpperName.EndsWith("LCL")){
					__MySufix = "Lcl";
				}
				else if(AppUpperName.EndsWith("JC")){
					__MySufix = "JC";
				}
				else{
					__MySufix="";
				}
			}
			return __MySufix;
		}

		[DllImport("USER32.DLL")]
		public static extern bool SetForegroundWindow(System.IntPtr hWnd);

		/// <summary>
		/// このアプリケーションと同じ実行ファイル名の別のインスタンスが起動中かをチェックし、
		/// 起動中の場合は、そのアプリケーションへ前面移動を行ない、自分は終了する。
		/// 起動していない場合は自分が終了することなく、継続動作する。
		/// </summary>
		public static void SwitchRunningProcess(FormBase FB){
			String path = Application.ExecutablePath;
			string AppName = System.IO.Path.GetFileNameWithoutExtension(path);

			Process[] procs = FB.GetProcesses(AppName);
			// A single match means only this process is running, so it carries on.
			if(procs.Length == 1){
				return;
			}
			Process me=Process.GetCurrentProcess();
			int myId = me.Id;
			for(int i=0;i<procs.Length;i++){
				// The first process that is not this one gets the foreground, then this one exits.
				if(myId != procs[i].Id){
					IntPtr ptr = procs[i].MainWindowHandle;
					SetForegroundWindow(ptr);
					FB.EmergencyExit();
					break;				
				}
			}
		}

		/// <summary>
		/// 指定されたアプリケーションが起動中でなければ、実行ファイル名を生成して新規に起動する。
		/// 既に起動中であれば、そのウィンドウを前面へ スイッチする。
		/// </summary>
		/// <param name="AppName">アプリケーション名</param>
		public static Process Launch(string AppName,FormBase FB) {
			// With suffix "Lcl", Launch("A") looks for ALcl.exe.
			string newAppName=AppName+GetSufix();
			// Looked up in this program's folder, whatever the working directory.
			string commandLine= System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, newAppName+ ".exe");
			if(!System.IO.File.Exists(commandLine)){
				FB.MsgBox("指定された実行ファイルが見つかりません。"+System.Environment.NewLine+commandLine, MsgBoxStyle.Critical, "アプリケーション起動");
				return null;
			}

			Process[] procs = FB.GetProcesses(newAppName);
			// If none is running, a new process is started and returned; otherwise the first match
			// is brought forward and returned.
			if(procs.Length == 0){
				return Process.Start(commandLine);
			}
			IntPtr ptr = procs[0].MainWindowHandle;
			SetForegroundWindow(ptr);
			return procs[0];
		}
	}
}
