/*
 * Keeps one shared help window. ShowPage creates it when there is none or it was disposed, fills
 * it and shows it. ShiftPage only swaps text while it is visible, and DisposeWindow drops it so
 * the next ShowPage creates a new one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SyveTec
{
	/// <summary>
	/// 項目ヘルプ(F1)のウィンドウです。ひとつだけ作成し、表示中は現在の項目のヘルプ文に追従します。
	/// </summary>
	public class HelpWindow : Form
	{
		private static HelpWindow Window;
		private TextBox HelpText;

		private HelpWindow()
		{
			this.HelpText = new TextBox();
			this.HelpText.Multiline = true;
			this.HelpText.ReadOnly = true;
			this.HelpText.Dock = DockStyle.Fill;
			this.HelpText.Font = new Font("ＭＳ ゴシック", 10.5f);
			this.ClientSize = new Size(480, 140);
			this.Controls.Add(this.HelpText);
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.ShowInTaskbar = false;
			this.Text = "項目ヘルプ";
		}

		public static void ShowPage(Form Owner, string[] Lines)
		{
			if (Window == null || Window.IsDisposed)
			{
				Window = new HelpWindow();
				// The owner is set only when the window is created, so later ShowPage calls with
				// another owner keep the first one.
				Window.Owner = Owner;
			}
			Window.HelpText.Lines = Lines;
			Window.Show();
		}

		// 表示中のときだけ内容を入れ替えます。
		public static void ShiftPage(Form Owner, string[] Lines)
		{
			if (Window != null && !Window.IsDisposed && Window.Visible)
				Window.HelpText.Lines = Lines;
		}

		public static void DisposeWindow()
		{
			if (Window != null)
			{
				Window.Dispose();
				Window = null;
			}
		}
	}
}
