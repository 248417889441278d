/*
 * Shows a fixed-size modal box with the product name and version from Application and the server
 * URL passed to SetServerURL. The OK button is also the accept button, so Enter closes the box
 * with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTec
{
	/// <summary>
	/// バージョン情報ダイアログです。プログラム名、バージョンと接続先サーバのURLを表示します。
	/// </summary>
	public class AboutDialog : Form
	{
		private Label InfoLabel;
		private Button OkButton;

		public AboutDialog()
		{
			this.InfoLabel = new Label();
			this.OkButton = new Button();
			this.InfoLabel.Location = new Point(12, 12);
			this.InfoLabel.Size = new Size(360, 80);
			this.OkButton.DialogResult = DialogResult.OK;
			this.OkButton.Location = new Point(297, 100);
			this.OkButton.Text = "OK";
			this.AcceptButton = this.OkButton;
			this.ClientSize = new Size(384, 135);
			this.Controls.Add(this.InfoLabel);
			this.Controls.Add(this.OkButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			// Fills the label right away, so it reads "(なし)" until a caller passes a URL.
			SetServerURL(string.Empty);
		}

		public void SetServerURL(string ServerURL)
		{
			// An empty string shows "(なし)". A null URL would fail on the Length check, so callers
			// pass string.Empty instead.
			InfoLabel.Text = Application.ProductName + "  Version " + Application.ProductVersion
				+ Environment.NewLine + Environment.NewLine
				+ "サーバ: " + (ServerURL.Length > 0 ? ServerURL : "(なし)");
		}
	}
}
