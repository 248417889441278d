/*
 * Base for input items. GetHelpMessages supplies the help lines: Help shows them in HelpWindow,
 * and Prompt returns the first line while updating a visible help window. DisplayMessage writes
 * red status text.
 */
using System.Drawing;
using AppliTech.WorkFrame;

namespace SyveTec
{
	/// <summary>
	/// 入力項目クラスの基底クラスです。ヘルプ文(HelpSentence)の表示、プロンプト、エラーメッセージの表示を行います。
	/// </summary>
	public abstract class InteractiveItem
	{
		public const int CheckOK = PanelSuper.CheckOK;

		/// <summary>
		/// Starts as one empty line, so Prompt has a first element to return even when no help is
		/// set.
		/// </summary>
		private string[] helpSentence = new string[] { string.Empty };
		public string[] HelpSentence
		{
			get { return helpSentence; }
			set { helpSentence = value; }
		}

		// ヘルプウィンドウに表示する文。先頭行がプロンプトになります。
		protected virtual string[] GetHelpMessages(FormBase FB)
		{
			return HelpSentence;
		}

		public void DisplayMessage(FormBase FB, string Message)
		{
			FB.StatusOut(Message, Color.Red);
		}

		public bool Help(FormBase FB)
		{
			HelpWindow.ShowPage(FB.myForm, GetHelpMessages(FB));
			return true;
		}

		public string Prompt(FormBase FB)
		{
			string[] lines = GetHelpMessages(FB);
			HelpWindow.ShiftPage(FB.myForm, lines);
			// Needs at least one line from GetHelpMessages; an empty array would fail here.
			return lines[0];
		}

		public virtual bool Response(FormBase FB, int Cd_Error)
		{
			return true;
		}
	}
}
