#define ASSERT_PAGEPARTS
#define ASSERT_OPERATION
#define ASSERT_INITIALVALUE
#define ASSERT_OPENCOPY_OR_RECORDRETRIEVEWHOLE
#define ASSERT_APPLIEVENT
#define ASSERT_CONSTRUCTON
#define ASSERT_DELETERECORD
#define ASSERT_INSERTRECORD
#define ASSERT_MODIFYRECORD
#define ASSERT_PASSAGE
#define KEEP_PROTO_AND_INSTANCE_VARS

using SyveTec;
using AppliTech.WorkFrame ;

namespace TanMasterMntApp
{
	/// <summary>
	/// Application object for this screen; the staff master (従業員マスタ) is its main table, and the
	/// rest of its behaviour comes from HanbaiDataInputApp. The same class serves the local piece
	/// (TanMasterMnt.exe) and the central piece (TanMasterMntCnt.dll), where the database work runs.
	/// </summary>
	public class TanMasterMnt: Hanbai.HanbaiDataInputApp
	{
		/// <summary>
		/// 従業員マスタを共通部に置きます。
		/// </summary>
		public interface Common
		{
			Hanbai.従業員マスタ 従業員マスタ { get; set; }
		}

		public override bool OpenALcl(FormBase fb)
		{
			base.OpenALcl(fb);
			Common common = (Common)fb.getCommon();
			common.従業員マスタ = new Hanbai.従業員マスタ(this);
			this.MainTable = common.従業員マスタ;
			return true;
		}

		/// <summary>
		/// 読み込んだ従業員を画面に移します。読み込めていないときは 0 を返します。
		/// </summary>
		protected override int TransferFromDB(FormBase fB)
		{
			Hanbai.従業員マスタ MT = ((Common)fB.getCommon()).従業員マスタ;
			fB.setValue(TanMasterMntFormBase.ii_従業員コード, MT.Data.Get従業員コード());
			fB.setValue(TanMasterMntFormBase.ii_従業員氏名, MT.Data.Get従業員氏名());
			fB.setValue(TanMasterMntFormBase.ii_従業員氏名カナ, MT.Data.Get従業員氏名カナ());
			return MT.IsReadFromDB() ? 1 : 0;
		}

		/// <summary>
		/// 画面の値を従業員マスタに移します。
		/// </summary>
		protected override void TransferToDB(FormBase fB)
		{
			Hanbai.従業員マスタ MT = ((Common)fB.getCommon()).従業員マスタ;
			MT.Data.Set従業員コード(fB.getValue(TanMasterMntFormBase.ii_従業員コード));
			MT.Data.Set従業員氏名(fB.getValue(TanMasterMntFormBase.ii_従業員氏名));
			MT.Data.Set従業員氏名カナ(fB.getValue(TanMasterMntFormBase.ii_従業員氏名カナ));
		}

		/// <summary>
		/// Returns the search-list model named by the request string, or null for anything else.
		/// </summary>
		public object Central(FormBase FB, object RM_Object)
		{
			if (RM_Object is string)
			{
				string SqlStr = (string)RM_Object;
				if (SqlStr.Equals("従業員コード_SList"))
				{
					return Hanbai.従業員コードSListModel.CreateModel(GetConnection());
				}
			}
			return null;
		}
	}
}
