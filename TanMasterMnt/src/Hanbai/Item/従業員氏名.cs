/*
 * Staff-name input item. When opened, it sets two help lines asking for the person's name in kanji
 * or kana, and returns true.
 */
#define ASSERT_INTERACTIVEITEM
#define ASSERT_AFTERVALIDATE
#define ASSERT_INIT
#define ASSERT_BEFOREVALIDATE
#define ASSERT_REQUIREDENTER
#define ASSERT_VALIDATED
#define ASSERT_CANCELED
#define ASSERT_CONTROLEVENT
#define ASSERT_APLICHECK
#define ASSERT_DISPLAYMESSAGE
#define ASSERT_FINALSTATUS
#define ASSERT_OPEN
#define KEEP_INTERACTIVEITEM_VARS

using AppliTech.WorkFrame;
using SyveTec;
namespace Hanbai.Item
{
	public partial class 従業員氏名: SyveTec.InteractiveItem
	{
		public bool Open(AppliTech.WorkFrame.FormBase FB) 
		{
			
			this.HelpSentence = new string[]
			{	"担当者名を入力して下さい。"
			,	"担当者の名前を、漢字（ひらがな・カタカナ）で入力して下さい。"
			};
			return true;
		}
		

	}
}
