/*
 * Modal window for showing a caught exception: a main message, a highlighted detail message, and
 * the exception's full text in a read-only, scrollable box. The shorter ShowException overloads
 * supply fixed messages and pass on to the three-argument one. That overload creates a new dialog,
 * shows it modally and disposes it after it closes. The close button carries DialogResult.Cancel,
 * which is what ends ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SyveTec {
	/// <summary>
	/// ユーザモードで発生した実行時例外をキャッチして、ユーザに表示するのを目的とした
	/// ExceptionDialog の概要の説明です。
	/// サンプル：try{
	///                ApplicationException appEx = new ApplicationException("ヌルポインタです。");
	///                appEx.Source = "Module1";
	///                throw appEx;
	///            }
	///            catch(Exception e){
	///                ExceptionDialog.ShowException(e,"処理中にエラーが発生しました。");
	///            }
	/// </summary>
	public class ExceptionDialog : System.Windows.Forms.Form {
		internal System.Windows.Forms.Panel BodyPanel;
		internal System.Windows.Forms.TextBox StackTraceBox;
		internal System.Windows.Forms.Panel TailPanel;
		internal System.Windows.Forms.Button CloseButton;
		internal System.Windows.Forms.Panel HeadPanel;
		public System.Windows.Forms.Label DetailMessage;
		public System.Windows.Forms.Label MainMessage;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region コンストラクタ

		/// <summary>
		/// InitializeComponent creates the labels and text box, so it must run before ShowException
		/// assigns them.
		/// </summary>
		public ExceptionDialog() {
			//
			// Windows フォーム デザイナでは、この呼び出しが必要です。
			//
			InitializeComponent();


		}
		#endregion コンストラクタ
		#region メソッド

		/// <summary>
		/// 実行時に発生した例外の情報をやりとりするための抽象化レイヤです。
		/// </summary>
		/// <param name="e">Exception オブジェクト</param>
		/// <param name="MainMessage">表示するメインメッセージ(表示する事なく無視する場合は null)</param>
		/// <param name="DetailMessage">表示する詳細メッセージ(表示する事なく無視する場合は null)</param>
		public static void ShowException(Exception e,string MainMessage,string DetailMessage) {
			ExceptionDialog formInstance = CreateDialog();
			formInstance.MainMessage.Text = MainMessage;
			formInstance.DetailMessage.Text = DetailMessage;
			// Exception.ToString gives the type, message, inner exceptions and stack trace, not
			// just the message.
			formInstance.StackTraceBox.Text = e.ToString();
			// Blocks the caller until the dialog closes.
			formInstance.ShowDialog();
			// A form shown with ShowDialog is hidden, not disposed, when closed, so its resources
			// are released here.
			formInstance.Dispose();
		}

		/// <summary>
		/// MainMessage を アプリケーションの例外が発生しましたに固定する実行時に発生した例外の情報をやりとりするための抽象化レイヤです。
		/// </summary>
		/// <param name="e">Exception オブジェクト</param>
		/// <param name="DetailMessage">表示する詳細メッセージ(表示する事なく無視する場合は null)</param>
		public static void ShowException(Exception e,string DetailMessage) {
			// Fixes the main message; the detail text comes from the caller.
			ShowException(e,"アプリケーション例外が発生しました。",DetailMessage);
		}

		/// <summary>
		/// MainMessage を アプリケーションの例外が発生しましたに、DetailMessage を 内容を確認して下さいに固定する実行時に発生した例外の情報をやりとりするための抽象化レイヤです。
		/// </summary>
		/// <param name="e">Exception オブジェクト</param>
		public static void ShowException(Exception e) {
			// Uses both fixed texts by way of the two-argument overload.
			ShowException(e,"内容を確認して下さい。");
		}
		/// <summary>
		/// ExceptionDialogのインスタンスを生成
		/// </summary>
		/// <returns>ExceptionDialog</returns>
		private static ExceptionDialog CreateDialog() {
			return new ExceptionDialog();
		}
		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Contained components are released only on explicit disposal, not from a finalizer.
			if( disposing ) {
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion メソッド

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExceptionDialog));
			this.BodyPanel = new System.Windows.Forms.Panel();
			this.StackTraceBox = new System.Windows.Forms.TextBox();
			this.TailPanel = new System.Windows.Forms.Panel();
			this.CloseButton = new System.Windows.Forms.Button();
			this.HeadPanel = new System.Windows.Forms.Panel();
			this.DetailMessage = new System.Windows.Forms.Label();
			this.MainMessage = new System.Windows.Forms.Label();
			this.BodyPanel.SuspendLayout();
			this.TailPanel.SuspendLayout();
			this.HeadPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// BodyPanel
			// 
			this.BodyPanel.Controls.Add(this.StackTraceBox);
			this.BodyPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BodyPanel.Location = new System.Drawing.Point(0, 36);
			this.BodyPanel.Name = "BodyPanel";
			this.BodyPanel.Padding = new System.Windows.Forms.Padding(4);
			this.BodyPanel.Size = new System.Drawing.Size(448, 208);
			this.BodyPanel.TabIndex = 10;
			// 
			// StackTraceBox
			// 
			this.StackTraceBox.BackColor = System.Drawing.Color.White;
			this.StackTraceBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StackTraceBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.StackTraceBox.Location = new System.Drawing.Point(4, 4);
			this.StackTraceBox.Multiline = true;
			this.StackTraceBox.Name = "StackTraceBox";
			this.StackTraceBox.ReadOnly = true;
			this.StackTraceBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.StackTraceBox.Size = new System.Drawing.Size(440, 200);
			this.StackTraceBox.TabIndex = 1;
			this.StackTraceBox.WordWrap = false;
			// 
			// TailPanel
			// 
			this.TailPanel.Controls.Add(this.CloseButton);
			this.TailPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.TailPanel.Location = new System.Drawing.Point(0, 244);
			this.TailPanel.Name = "TailPanel";
			this.TailPanel.Padding = new System.Windows.Forms.Padding(4);
			this.TailPanel.Size = new System.Drawing.Size(448, 30);
			this.TailPanel.TabIndex = 9;
			// 
			// CloseButton
			// 
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CloseButton.Dock = System.Windows.Forms.DockStyle.Right;
			this.CloseButton.Location = new System.Drawing.Point(368, 4);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Size = new System.Drawing.Size(76, 22);
			this.CloseButton.TabIndex = 0;
			this.CloseButton.Text = "閉じる";
			// 
			// HeadPanel
			// 
			this.HeadPanel.Controls.Add(this.DetailMessage);
			this.HeadPanel.Controls.Add(this.MainMessage);
			this.HeadPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.HeadPanel.Location = new System.Drawing.Point(0, 0);
			this.HeadPanel.Name = "HeadPanel";
			this.HeadPanel.Padding = new System.Windows.Forms.Padding(2);
			this.HeadPanel.Size = new System.Drawing.Size(448, 36);
			this.HeadPanel.TabIndex = 8;
			// 
			// DetailMessage
			// 
			this.DetailMessage.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.DetailMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.DetailMessage.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.DetailMessage.ForeColor = System.Drawing.Color.Red;
			this.DetailMessage.Location = new System.Drawing.Point(2, 18);
			this.DetailMessage.Name = "DetailMessage";
			this.DetailMessage.Size = new System.Drawing.Size(444, 16);
			this.DetailMessage.TabIndex = 3;
			this.DetailMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// MainMessage
			// 
			this.MainMessage.Dock = System.Windows.Forms.DockStyle.Top;
			this.MainMessage.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.MainMessage.Location = new System.Drawing.Point(2, 2);
			this.MainMessage.Name = "MainMessage";
			this.MainMessage.Size = new System.Drawing.Size(444, 16);
			this.MainMessage.TabIndex = 2;
			this.MainMessage.Text = "実行時例外が発生しました。";
			this.MainMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ExceptionDialog
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(448, 274);
			this.Controls.Add(this.BodyPanel);
			this.Controls.Add(this.TailPanel);
			this.Controls.Add(this.HeadPanel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ExceptionDialog";
			this.Text = "ExceptionDialog";
			this.BodyPanel.ResumeLayout(false);
			this.BodyPanel.PerformLayout();
			this.TailPanel.ResumeLayout(false);
			this.HeadPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion Windows フォーム デザイナで生成されたコード
	}
}
