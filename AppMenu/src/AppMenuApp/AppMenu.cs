/*
 * Drives the menu form: each item starts a sibling executable through SyveTec.AppLauncher, and the
 * started processes are kept in _Processes, keyed by application name. BeginPrg must run first,
 * because it creates that table, which StartProgram, ProcessExited and EndCm_GetEvent all use.
 * ProcessExited drops an entry when its process ends, so the exit prompt knows whether any
 * launched program is still open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using AppliTech.WorkFrame;
using Microsoft.VisualBasic;
using System.IO;

namespace AppMenuApp
{
	public class AppMenu
	{
		#region "プログラム全体に影響する処理"
		// テーブルやデータにアクセス可能になる前の初期化処理などは
		// ここに定義してください
		public bool BeginPrg(FormBase FB)
		{
			// 既存ウィンドウのフォーカスを当ててアプリケーションを終了
			SyveTec.AppLauncher.SwitchRunningProcess(FB);

			// このアプリケーションからロンチした実行プロセスの一覧
			_Processes = new Hashtable();

			return true;
		}
		#endregion

		#region "各メニュー項目が選択された時の動作"
		// ワンピース/ツーピースのスタイル表示の初期値
		public string Style_InitVal(FormBase FB)
		{
			// GetSufix yields "Lcl", "JC" or nothing, so lowering it gives the values compared
			// here; running as AppMenuLcl.exe picks the .NET two-piece label.
			string suffix = SyveTec.AppLauncher.GetSufix().ToLower();
			if (suffix.Equals("lcl"))
				return "ツーピース・スタイル(セントラル=.NET)";
			else if (suffix.Equals("jc"))
				return "ツーピース・スタイル(セントラル=.Java)";

			else
				return "ワンピース・スタイル";
		}

		// 売上登録アプリ
		public bool Uriage_GetEvent(FormBase FB)
		{
			StartProgram("Uriage", FB);
			return true;
		}
		// 得意先マスタメンテ
		public bool TokMasterMnt_GetEvent(FormBase FB)
		{
			StartProgram("TokMasterMnt", FB);
			return true;
		}
		// 担当者マスタメンテ
		public bool TanMasterMnt_GetEvent(FormBase FB)
		{
			StartProgram("TanMasterMnt", FB);
			return true;
		}
		// 商品マスタメンテ
		public bool ShoMasterMnt_GetEvent(FormBase FB)
		{
			StartProgram("ShoMasterMnt", FB);
			return true;
		}

		// メニューから起動したアプリが動作中なら終了してよいか確認する
		public bool EndCm_GetEvent(FormBase FB)
		{
			// Entries still present mean a launched program has not been seen to exit; both
			// dialogs default to the second button, so pressing Enter declines closing.
			if (_Processes.Count > 0)
			{
				DialogResult answer = MessageBox.Show(
					"メニューから起動したアプリケーションが動作中です。" + Environment.NewLine + "メニューを終了してもよろしいですか？",
					"アプリケーションメニュー",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button2);
				return answer == DialogResult.Yes;
			}
			else
			{
				DialogResult answer = MessageBox.Show(
					"終了します。",
					"アプリケーションメニュー",
					MessageBoxButtons.OKCancel,
					MessageBoxIcon.Asterisk,
					MessageBoxDefaultButton.Button2);
				return answer == DialogResult.OK;
			}
		}



		#endregion

		#region "フォームのプロパティやメソッドを組み合わせて実行時ロジックを記述する部分"
		// メニューで起動したプロセスが終了したときに一覧から取り除きます
		private void ProcessExited(object Sender, EventArgs Ea)
		{
			if ((Sender != null) && (Sender is Process))
			{
				// Matches the Process by reference; the break stops the loop right after Remove,
				// before the enumerator would move over the changed table.
				foreach (object key in _Processes.Keys)
				{
					if (Sender == _Processes[key])
					{
						_Processes.Remove(key);
						break;
					}
				}
			} // if
		} // ProcessExited


		// プロセスを起動し、同一プロセスが実行中ならそちらにフォーカスを当てます。
		Hashtable _Processes;
		private void StartProgram(string AppName, FormBase FB)
		{
			// A live entry is only brought to the front; an exited or missing one leads to a new
			// launch.
			object v = _Processes[AppName];
			if ((v != null) && (v is Process))
			{
				Process p = (Process)v;
				if (!p.HasExited)
				{
					// 起動済みなので対象プロセスを最前面に表示して何もせず終了
					SyveTec.AppLauncher.SetForegroundWindow(p.MainWindowHandle);
					return;
				}
			}

			// 新規起動
			Process newProcess = SyveTec.AppLauncher.Launch(AppName, FB);
			if (newProcess != null)
			{
				// Launch can also return a process that was already running; it is stored and
				// watched the same way, replacing any stale entry for the name.
				_Processes[AppName] = newProcess;
				// Events must be enabled, or Exited never fires and the entry stays in the table. Exited
				// runs on the menu's thread, the one that uses the table.
				newProcess.SynchronizingObject = FB.myForm;
				newProcess.EnableRaisingEvents = true;
				newProcess.Exited += new EventHandler(ProcessExited);
			}
		}


		#endregion

		#region "その他のメニュー項目"
		internal bool AppHelp_GetEvent(FormBase fB)
		{
			// Tries the startup folder, then its parent, then two levels up; false means no
			// index.html was found and nothing is opened.
			string path = Application.StartupPath;
			string index = Path.Combine(path, "index.html");
			if (!File.Exists(index))
				index = Path.Combine(path, @"..\index.html");
			if (!File.Exists(index))
				index = Path.Combine(path, @"..\..\index.html");
			if (!File.Exists(index))
				return false;

			System.Diagnostics.Process.Start(index);
			return true;
		}
		#endregion

	}
}
