using System.Drawing;
using AppliTech.WorkFrame;

namespace Hanbai
{
/// <summary>
/// 売上伝票番号の候補一覧ウィンドウです。
/// </summary>
public class 売上伝票番号SList : SyveTec.AbstractSListBox2
{
	public 売上伝票番号SList(FormBase FB) : base(FB, "売上伝票")
	{
	}

	protected override Size GetSize()
	{
	  // 幅は半角文字数(20で一覧の初期幅)、高さは行数
	  return new Size(28, 10);
	}

	public override void UpdateList(FormBase fb)
	{
	  // The rows come from the application's Central(FB, request) through the form base, so the
	  // window works the same in one-piece and two-piece programs.
	  SetData(fb.CallCentral("売上伝票番号_SList"));
	}
}
}
