/*
 * A candidate window whose rows come only from AddItem, sized from the constructor arguments.
 * PrepareSize runs while the base-constructor arguments are evaluated and stores the size that
 * GetSize then returns.
 */
using System;
using System.Drawing;
using AppliTech.WorkFrame;

namespace SyveTec
{
	/// <summary>
	/// 固定の候補(コード + 空白 + 名称)を表示する候補一覧ウィンドウです。幅は全角文字数、高さは行数で指定します。
	/// </summary>
	public class FixedSlistBox : AbstractSListBox2
	{
		// 基底クラスのコンストラクタが GetSize を呼ぶため、大きさはコンストラクタ引数の評価時に保持しておきます。
		[ThreadStatic]
		private static Size NextSize;

		private static string PrepareSize(string Title, int Width, int Rows)
		{
			// A width counted in full-width characters becomes half-width units plus 3: Width 10
			// and Rows 5 give Size(23, 5).
			NextSize = new Size(Width * 2 + 3, Rows);
			return Title;
		}

		public FixedSlistBox(FormBase FB, string Title, int Width, int Rows) : base(FB, PrepareSize(Title, Width, Rows))
		{
			// デザイナの見本の行を消し、AddItem の候補だけにします。
			DataBox.Items.Clear();
		}

		protected override Size GetSize()
		{
			return NextSize;
		}

		// 候補は AddItem で与えられるので、一覧の再取得はしません。
		public override void UpdateList(FormBase fb)
		{
		}

		public void AddItem(string Item)
		{
			DataBox.Items.Add(Item);
		}
	}
}
