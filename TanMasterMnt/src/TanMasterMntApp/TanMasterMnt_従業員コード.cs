#define ASSERT_MAINKEYITEM
#define ASSERT_AFTERVALIDATE
#define ASSERT_INIT
#define ASSERT_BEFOREVALIDATE
#define ASSERT_REQUIREDENTER
#define ASSERT_VALIDATED
#define ASSERT_CANCELED
#define ASSERT_APLICHECK
#define ASSERT_RESPONSE
#define ASSERT_INITIALVALUE
#define ASSERT_CONTROLEVENT
#define ASSERT_ERROREVENT
#define ASSERT_EXECUTE
#define ASSERT_REGULAR
#define ASSERT_FINDRECORD
#define ASSERT_FIRST
#define ASSERT_HELP
#define ASSERT_INDICATE
#define ASSERT_INSERTRECORD
#define ASSERT_LAST
#define ASSERT_MODE
#define ASSERT_OPENCOPY_OR_RECORDRETRIEVEWHOLE
#define ASSERT_LASTRECORDNO
#define ASSERT_NEXT
#define ASSERT_PREW
#define ASSERT_PROMPT
#define ASSERT_SLIST
#define ASSERT_ORDER
#define ASSERT_UPDATERECORD
#define ASSERT_YOUSO
#define ASSERT_BLOCK
#define ASSERT_CLEARABLE
#define ASSERT_CLEARITEMS
#define ASSERT_CODEGOZISYAME
#define ASSERT_CODEGOZISYAMERYAKU
#define ASSERT_CODESHOHIN
#define ASSERT_FINALSTATUS
#define ASSERT_MODECHANGE
#define ASSERT_OPEN
#define KEEP_MAINKEY_VARS

using Microsoft.VisualBasic;

using System.Windows.Forms;

using AppliTech.WorkFrame;
using SyveTec;
using Item=Hanbai.Item;

namespace TanMasterMntApp
{
	/// <summary>
	/// Main key item for this screen; the messages and help it shows depend on whether the screen
	/// is in append or select mode.
	/// </summary>
	public class TanMasterMnt_従業員コード: SyveTec.MainKeyItem
	{
		/// <summary>
		/// Error code for a staff code of zero, which is rejected.
		/// </summary>
		public const int TAN_CODE_IS_ZERO = 20010;
		
		public interface Common
		{
			Hanbai.従業員マスタ 従業員マスタ { get; set; }
		}
		
		public bool TanMasterMnt_従業員コード_Response(FormBase FB, int Cd_Error)
		{
			switch (Cd_Error)
			{
				case TAN_CODE_IS_ZERO: 
					DisplayMessage(FB, "従業員コードにゼロは使用できません。");
					// After its own message it still passes the code on to the base handling; any
					// other code (the key checks' errors) goes to the base handling alone.
					return base.Response(FB, Cd_Error);
			}
			return base.Response(FB, Cd_Error);
		}
		
		
		public bool TanMasterMnt_従業員コード_Open(AppliTech.WorkFrame.FormBase FB)
		{
			
			this.AppendingHelpMessage = new string[]
			{	"従業員コードを入力して下さい。"
			,	"現在追加モードです。"
			,	"新しい従業員コードを入力して下さい。既に存在するデータと重複するコードを入力するとエラーになります。"
			};
			
			this.SelectingHelpMessage = new string[]
			{	"従業員コードを入力して下さい。"
			,	"現在選択モードです。"
			,	"従業員コードを入力すると、該当するコードのデータを表示し、内容を編集することができるようになります。"
			};

			return true;
		}
		
		
		public bool TanMasterMnt_従業員コード_Help(AppliTech.WorkFrame.FormBase FB)
		{
			return Help(FB);
		}
		
		public string TanMasterMnt_従業員コード_Prompt(AppliTech.WorkFrame.FormBase FB)
		{
			return Prompt(FB);
		}
		
		public WrpInteger TanMasterMnt_従業員コード_Slist(FormBase FB, System.Windows.Forms.Control CT_従業員コード)
		{
			// The selected value is read as an integer; 4 matches the 4-character width of the
			// code field.
			return SlistObject(FB, CT_従業員コード).GetSelectedAsInteger(4);
		}
		
		/// <summary>
		/// Main-key check (run on the central side, it reads the staff master): an empty code passes,
		/// zero is refused, then the code must be new in add mode and must exist in select mode.
		/// </summary>
		public int TanMasterMnt_従業員コード_Check(FormBase FB, WrpInteger 従業員コード)
		{
			Common c = (Common)FB.getCommon();
			
			if (従業員コード == null)
			{
				// ナビゲートボタンが押下された場合は、ここで抜ける
				return CheckOK;
			}
			if (従業員コード.IntegerV == 0)
			{
				return TAN_CODE_IS_ZERO;
			}
			return CheckExist(FB, c.従業員マスタ.FetchQuick(従業員コード));
		}
		
		/// <summary>
		/// Supplies the pick list window that SlistObject shows for this item.
		/// </summary>
		protected override AbstractSListBox2 GetSlistWindow(FormBase FB)
		{
			return new Hanbai.従業員コードSList(FB);
		}
		
		
	}
}
