/*
 * Supplies the help lines and prompt for entering one rank's unit price. Help shows the two help
 * lines, and Prompt moves the help window to them and returns the prompt text. Both texts are
 * built from the subclass's Getランク.
 */
using System;
using System.Windows.Forms;
using AppliTech.WorkFrame;
using SyveTec;

namespace Hanbai
{
	/// <summary>
	/// [売上単価設定] のAUTOモードでのエントリ処理を司るレベル３以下のクラスです。
	/// </summary>
	public abstract class TankaItem{
		string[] HelpMessages = null;
		string PromptMessage = null;
		protected abstract string Getランク();

		public bool Help(FormBase FB) {
			HelpWindow.ShowPage(FB.myForm,GetHelpMessages());
			return true;
		}
		public string Prompt(FormBase FB){
			HelpWindow.ShiftPage(FB.myForm,GetHelpMessages());
			return GetPromptMessage();
		}
		private string[] GetHelpMessages(){
			// Built on first use and cached, so Getランク is read only then.
			if(HelpMessages == null){
				HelpMessages = new String[]{
											   "ランク "+Getランク()+" 単価を入力して下さい。",
											   "ランク "+Getランク()+" 得意先への売上単価を設定します。"};
			}
			return HelpMessages;
		}
		private string GetPromptMessage(){
			if(PromptMessage == null){
				PromptMessage = "ランク "+Getランク()+" 単価を入力してください";
			}
			return PromptMessage;
		}
	}
}
