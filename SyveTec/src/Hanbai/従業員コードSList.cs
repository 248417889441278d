using System.Drawing;
using AppliTech.WorkFrame;

namespace Hanbai
{
/// <summary>
/// 従業員コードの候補一覧ウィンドウです。
/// </summary>
public class 従業員コードSList : SyveTec.AbstractSListBox2
{
	public 従業員コードSList(FormBase FB) : base(FB, "担当者")
	{
	}

	protected override Size GetSize()
	{
	  // 幅は半角文字数(20で一覧の初期幅)、高さは行数
	  return new Size(38, 10);
	}

	public override void UpdateList(FormBase fb)
	{
	  // The rows come from the application's Central(FB, request) through the form base, so the
	  // window works the same in one-piece and two-piece programs.
	  SetData(fb.CallCentral("従業員コード_SList"));
	}

	public WrpInteger GetSelectedValue()
	{
	  return GetSelectedAsInteger(4);
	}
}
}
