using System.Drawing;
using AppliTech.WorkFrame;

namespace Hanbai
{
/// <summary>
/// 得意先コードの候補一覧ウィンドウです。
/// </summary>
public class 得意先コードSList : SyveTec.AbstractSListBox2
{
	public 得意先コードSList(FormBase FB) : base(FB, "得意先")
	{
	}

	protected override Size GetSize()
	{
	  // 幅は半角文字数(20で一覧の初期幅)、高さは行数
	  return new Size(50, 10);
	}

	public override void UpdateList(FormBase fb)
	{
	  // The rows come from the application's Central(FB, request) through the form base, so the
	  // window works the same in one-piece and two-piece programs.
	  SetData(fb.CallCentral("得意先コード_SList"));
	}

	public string GetSelectedValue()
	{
	  return GetSelectedAsString(8);
	}
}
}
