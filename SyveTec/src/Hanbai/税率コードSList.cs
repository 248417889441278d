using System.Drawing;
using AppliTech.WorkFrame;

namespace Hanbai
{
/// <summary>
/// 税率コードの候補一覧ウィンドウです。
/// </summary>
public class 税率コードSList : SyveTec.AbstractSListBox2
{
	public 税率コードSList(FormBase FB) : base(FB, "消費税")
	{
	}

	protected override Size GetSize()
	{
	  // 幅は半角文字数(20で一覧の初期幅)、高さは行数
	  return new Size(12, 5);
	}

	public override void UpdateList(FormBase fb)
	{
	  // The rows come from the application's Central(FB, request) through the form base, so the
	  // window works the same in one-piece and two-piece programs.
	  SetData(fb.CallCentral("税率コード_SList"));
	}

	public WrpInteger GetSelectedValue()
	{
	  return GetSelectedAsInteger(2);
	}
}
}
