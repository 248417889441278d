/*
 * Base for primary-key items. It chooses the add-mode or select-mode help, checks key existence
 * against the mode, shows the matching message in Response, and keeps a single candidate window
 * per item.
 */
using System.Windows.Forms;
using AppliTech.WorkFrame;

namespace SyveTec
{
	/// <summary>
	/// 主キー項目の基底クラスです。追加モードと選択モードでヘルプ文を切り替え、キーの存在チェックと候補一覧を提供します。
	/// </summary>
	public abstract class MainKeyItem : InteractiveItem
	{
		public const int KEY_ALREADY_EXISTS = 10010;
		public const int KEY_NOT_FOUND = 10020;

		public string[] AppendingHelpMessage = new string[] { string.Empty };
		public string[] SelectingHelpMessage = new string[] { string.Empty };

		private AbstractSListBox2 SlistWindow;

		protected override string[] GetHelpMessages(FormBase FB)
		{
			// In add mode the appending help is used; in every other mode the selecting help is
			// used.
			return (FB.Mode == FormBase.MODE_ADD) ? AppendingHelpMessage : SelectingHelpMessage;
		}

		// 候補一覧ウィンドウを作成します。候補一覧を持つ主キー項目がオーバーライドします。
		protected virtual AbstractSListBox2 GetSlistWindow(FormBase FB)
		{
			return null;
		}

		/// <summary>
		/// The first call builds the window through GetSlistWindow, and later calls refresh its
		/// rows with UpdateList. Either way the window is pointed at Target and shown modally.
		/// </summary>
		public AbstractSListBox2 SlistObject(FormBase FB, Control Target)
		{
			// 候補一覧ウィンドウは最初の呼び出しで作成し、以降は一覧の内容を更新します。
			if (SlistWindow == null)
				SlistWindow = GetSlistWindow(FB);
			else
				SlistWindow.UpdateList(FB);
			SlistWindow.SetTargetControl(Target);
			SlistWindow.ShowDialog();
			return SlistWindow;
		}

		// 追加モードではキーが存在しないこと、選択モードではキーが存在することをチェックします。
		public int CheckExist(FormBase FB, bool Exists)
		{
			// In add mode an existing key gives KEY_ALREADY_EXISTS; when Mode equals 2, a missing
			// key gives KEY_NOT_FOUND. Every other mode and combination gives CheckOK.
			if (FB.Mode == FormBase.MODE_ADD && Exists)
				return KEY_ALREADY_EXISTS;
			if (FB.Mode == 2 && !Exists)
				return KEY_NOT_FOUND;
			return CheckOK;
		}

		public override bool Response(FormBase FB, int Cd_Error)
		{
			switch (Cd_Error)
			{
				case KEY_ALREADY_EXISTS:
					DisplayMessage(FB, "既に登録されているコードです。");
					break;
				case KEY_NOT_FOUND:
					DisplayMessage(FB, "該当するデータが見つかりませんでした。");
					break;
			}
			return true;
		}
	}
}
