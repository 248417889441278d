/*
 * Staff-code input item. It shows a not-found message for one error code, opens a reusable
 * pick-list dialog to choose a code, and sets the item's help text when opened.
 */
#define ASSERT_INTERACTIVEITEM
#define ASSERT_AFTERVALIDATE
#define ASSERT_INIT
#define ASSERT_BEFOREVALIDATE
#define ASSERT_REQUIREDENTER
#define ASSERT_VALIDATED
#define ASSERT_CANCELED
#define ASSERT_CONTROLWE
#define ASSERT_UIPAINT
#define ASSERT_HELP
#define ASSERT_PROMPT
#define ASSERT_SLIST
#define ASSERT_CONTROLEVENT
#define ASSERT_DISPLAYMESSAGE
#define ASSERT_TERMINATE
#define ASSERT_OPEN
#define KEEP_INTERACTIVEITEM_VARS


using System.Windows.Forms;
using Microsoft.VisualBasic;
using AppliTech.WorkFrame ;
using SyveTec;
namespace Hanbai.Item
{
	public partial class 従業員コード: SyveTec.InteractiveItem
	{
		/// <summary>
		/// Created on the first Slist call and then kept, so later calls only refresh its list.
		/// </summary>
		private 従業員コードSList SlistWindow;
		public bool Response(FormBase FB, int Cd_Error)
		{
			switch (Cd_Error)
			{
				case TAN_CODE_NOT_FOUND: 
					DisplayMessage(FB, "担当者コードが見つかりませんでした。");
					break;
			}
			// Returns true for every error code, including codes that get no message here.
			return true;
		}
		
		public WrpInteger Slist(FormBase FB, System.Windows.Forms.Control CT_従業員コード)
		{
			if (SlistWindow == null)
			{
				SlistWindow = new 従業員コードSList(FB);
			}
			else
			{
				SlistWindow.UpdateList(FB);
			}
			
			SlistWindow.SetTargetControl(CT_従業員コード);
			SlistWindow.ShowDialog();
			// Runs after the modal dialog closes, so it reads the choice made there.
			return SlistWindow.GetSelectedValue();
		}
		
		public bool Open(AppliTech.WorkFrame.FormBase FB) 
		{
			
			this.HelpSentence = new string[]
			{	"営業担当者コードを入力して下さい。"
			,	"担当者は、担当者マスタに登録されていなければなりません。"
			,	"「候補」ボタンをクリックすると、マスタに登録されている担当者の一覧が表示できます。"
			};

			return true;
		}
		

	}
}
