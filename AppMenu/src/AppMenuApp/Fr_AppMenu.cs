/*
 * Builds and runs the main menu window of a sales-management sample: six command buttons, a
 * read-only mode box and a message box, with an AppMenuFormBase wrapper (fB) that takes over the
 * buttons and messages. The constructor given a parent creates the wrapper at once. The
 * parameterless path waits for the Load event to create it. The constructor with a parent and both
 * ShowDialog overloads point the shared baseFB's current form base at this form's wrapper while
 * the form is active, then restore the caller's values afterwards. Mouse handlers restyle the
 * buttons and the vendor label on hover.
 */
using System;

#pragma warning disable SA1649
#pragma warning disable SA1402

namespace AppMenuApp
{

	// vVv 2006/03/06 20:51:54 Generate from 'AppMenu.FormBase' by 'cs_form.vbs'
	//
	public class Fr_AppMenu : System.Windows.Forms.Form
	{
		internal const string WindowTitle = "アプリケーションメニュー";
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Wrapper for this form; null until the parent constructor or the first Load creates it,
		/// and replaced by the value fB.Dispose returns.
		/// </summary>
		private AppliTech.WorkFrame.FormBase fB;
		private AppliTech.WorkFrame.FormBase parentFB;
		/// <summary>
		/// Set by the first Load, so the wrapper is created and set up only once.
		/// </summary>
		private bool Loaded;
		/// <summary>
		/// Passed to the wrapper when it is created, so on the parameterless path it must be set
		/// before Load to have any effect.
		/// </summary>
		internal string[] MainArgs = null;

		protected override void Dispose(bool disposing)
		{
			// ワークフレームでの終了処理
			if (!(fB == null))
			{
				// Skips the wrapper's own disposal when the shared baseFB reports it has already
				// been disposed.
				if (!fB.baseFB.Disposed)
				{
					fB = fB.Dispose(disposing);
				}
			}
			if (disposing && !(components == null))
			{
				components.Dispose();      // コンポーネントまわりの後始末
			}
			if (disposing && !(Menu == null))
			{
				Menu.Dispose();      // メニューまわりの後始末
			}
			base.Dispose(disposing);
		}

		// inserted by 2005/08/03 FormDesigner for Designer Support: デザイナでこの位置より下に追加した処理は、
		// デザイナと連動しているときにはデザイナから変更ができなくなります。
		// この領域をコードエディタで変更しないでください。
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fr_AppMenu));
			TX_Mode = new System.Windows.Forms.TextBox();
			Label3 = new System.Windows.Forms.Label();
			UseProxy = new System.Windows.Forms.CheckBox();
			CM_TokMasterMnt = new System.Windows.Forms.Button();
			CM_Uriage = new System.Windows.Forms.Button();
			Label2 = new System.Windows.Forms.Label();
			Label1 = new System.Windows.Forms.Label();
			TX_Message = new System.Windows.Forms.TextBox();
			Cm_AppHelp = new System.Windows.Forms.Button();
			Label4 = new System.Windows.Forms.Label();
			TL_Style = new System.Windows.Forms.Label();
			AppliTechLabel = new System.Windows.Forms.Label();
			ToolTip1 = new System.Windows.Forms.ToolTip(components);
			CM_EndCm = new System.Windows.Forms.Button();
			CM_TanMasterMnt = new System.Windows.Forms.Button();
			CM_ShoMasterMnt = new System.Windows.Forms.Button();
			SuspendLayout();
			//
			//TX_Mode
			//
			this.TX_Mode.AcceptsReturn = true;
			this.TX_Mode.BackColor = System.Drawing.SystemColors.Window;
			this.TX_Mode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TX_Mode.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TX_Mode.Font = new System.Drawing.Font("ＭＳ ゴシック", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
			this.TX_Mode.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TX_Mode.Location = new System.Drawing.Point(352, 48);
			this.TX_Mode.Name = "TX_Mode";
			this.TX_Mode.ReadOnly = true;
			this.TX_Mode.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TX_Mode.Size = new System.Drawing.Size(41, 23);
			this.TX_Mode.TabIndex = 35;
			this.TX_Mode.TabStop = false;
			this.TX_Mode.Text = "ﾓｰﾄﾞ";
			//
			//Label3
			//
			this.Label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Label3.BackColor = System.Drawing.Color.White;
			this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Label3.Location = new System.Drawing.Point(-19, 318);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(368, 40);
			this.Label3.TabIndex = 39;
			//
			//UseProxy
			//
			this.UseProxy.Checked = true;
			this.UseProxy.CheckState = System.Windows.Forms.CheckState.Checked;
			this.UseProxy.Location = new System.Drawing.Point(29, 352);
			this.UseProxy.Name = "UseProxy";
			this.UseProxy.Size = new System.Drawing.Size(256, 16);
			this.UseProxy.TabIndex = 34;
			this.UseProxy.Text = "プロキシ経由で接続(Internet Explorer の設定)";
			//
			//CM_TokMasterMnt
			//
			this.CM_TokMasterMnt.BackColor = System.Drawing.Color.LightCyan;
			this.CM_TokMasterMnt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.CM_TokMasterMnt.Font = new System.Drawing.Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)128);
			this.CM_TokMasterMnt.ForeColor = System.Drawing.Color.RoyalBlue;
			this.CM_TokMasterMnt.Image = (System.Drawing.Image)resources.GetObject("CM_TokMasterMnt.Image");
			this.CM_TokMasterMnt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CM_TokMasterMnt.Location = new System.Drawing.Point(20, 112);
			this.CM_TokMasterMnt.Name = "CM_TokMasterMnt";
			this.CM_TokMasterMnt.Size = new System.Drawing.Size(292, 32);
			this.CM_TokMasterMnt.TabIndex = 30;
			this.CM_TokMasterMnt.TabStop = false;
			this.CM_TokMasterMnt.Text = "得意先マスタ保守";
			this.CM_TokMasterMnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ToolTip1.SetToolTip(this.CM_TokMasterMnt, "サンプルアプリケーション「得意先マスタ保守」を実行します");
			this.CM_TokMasterMnt.UseVisualStyleBackColor = false;
			//
			//CM_Uriage
			//
			this.CM_Uriage.BackColor = System.Drawing.Color.LightCyan;
			this.CM_Uriage.Cursor = System.Windows.Forms.Cursors.Hand;
			this.CM_Uriage.Font = new System.Drawing.Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)128);
			this.CM_Uriage.ForeColor = System.Drawing.Color.RoyalBlue;
			this.CM_Uriage.Image = (System.Drawing.Image)resources.GetObject("CM_Uriage.Image");
			this.CM_Uriage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CM_Uriage.Location = new System.Drawing.Point(20, 72);
			this.CM_Uriage.Name = "CM_Uriage";
			this.CM_Uriage.Size = new System.Drawing.Size(292, 32);
			this.CM_Uriage.TabIndex = 29;
			this.CM_Uriage.TabStop = false;
			this.CM_Uriage.Text = "売上伝票入力";
			this.CM_Uriage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ToolTip1.SetToolTip(this.CM_Uriage, "サンプルアプリケーション「売上伝票入力」を実行します");
			this.CM_Uriage.UseVisualStyleBackColor = false;
			//
			//Label2
			//
			this.Label2.BackColor = System.Drawing.Color.Honeydew;
			this.Label2.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 20.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)128);
			this.Label2.ForeColor = System.Drawing.Color.DarkMagenta;
			this.Label2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label2.Location = new System.Drawing.Point(24, 36);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(280, 32);
			this.Label2.TabIndex = 37;
			this.Label2.Text = "販売管理システム";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//Label1
			//
			this.Label1.BackColor = System.Drawing.Color.Honeydew;
			this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.Label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
			this.Label1.Image = (System.Drawing.Image)resources.GetObject("Label1.Image");
			this.Label1.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
			this.Label1.Location = new System.Drawing.Point(20, 4);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(292, 64);
			this.Label1.TabIndex = 36;
			this.Label1.Text = "サンプルアプリケーション";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//TX_Message
			//
			this.TX_Message.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.TX_Message.BackColor = System.Drawing.Color.White;
			this.TX_Message.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.TX_Message.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TX_Message.Font = new System.Drawing.Font("ＭＳ ゴシック", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
			this.TX_Message.ForeColor = System.Drawing.Color.Red;
			this.TX_Message.Location = new System.Drawing.Point(58, 324);
			this.TX_Message.Name = "TX_Message";
			this.TX_Message.ReadOnly = true;
			this.TX_Message.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TX_Message.Size = new System.Drawing.Size(128, 23);
			this.TX_Message.TabIndex = 38;
			this.TX_Message.TabStop = false;
			this.TX_Message.Text = "エラーやプロンプトのメッセージが出力されるところです。";
			//
			//Cm_AppHelp
			//
			this.Cm_AppHelp.BackColor = System.Drawing.Color.LightCyan;
			this.Cm_AppHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Cm_AppHelp.Font = new System.Drawing.Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)128);
			this.Cm_AppHelp.ForeColor = System.Drawing.Color.RoyalBlue;
			this.Cm_AppHelp.Image = (System.Drawing.Image)resources.GetObject("Cm_AppHelp.Image");
			this.Cm_AppHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Cm_AppHelp.Location = new System.Drawing.Point(20, 244);
			this.Cm_AppHelp.Name = "Cm_AppHelp";
			this.Cm_AppHelp.Size = new System.Drawing.Size(292, 32);
			this.Cm_AppHelp.TabIndex = 43;
			this.Cm_AppHelp.TabStop = false;
			this.Cm_AppHelp.Text = "サンプル解説";
			this.Cm_AppHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ToolTip1.SetToolTip(this.Cm_AppHelp, "サンプルアプリケーションについての解説をウェブブラウザで表示します");
			this.Cm_AppHelp.UseVisualStyleBackColor = false;
			//
			//Label4
			//
			this.Label4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Label4.BackColor = System.Drawing.Color.White;
			this.Label4.Font = new System.Drawing.Font("MS UI Gothic", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)128);
			this.Label4.ForeColor = System.Drawing.Color.Black;
			this.Label4.Location = new System.Drawing.Point(6, 324);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(136, 12);
			this.Label4.TabIndex = 42;
			this.Label4.Text = "Visual C# 2005";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ToolTip1.SetToolTip(this.Label4, "使用されている開発言語を表示しています");
			//
			//TL_Style
			//
			this.TL_Style.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.TL_Style.BackColor = System.Drawing.Color.White;
			this.TL_Style.Location = new System.Drawing.Point(6, 336);
			this.TL_Style.Name = "TL_Style";
			this.TL_Style.Size = new System.Drawing.Size(208, 12);
			this.TL_Style.TabIndex = 41;
			this.ToolTip1.SetToolTip(this.TL_Style, "起動するアプリケーションのスタイルを表示しています");
			//
			//AppliTechLabel
			//
			this.AppliTechLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.AppliTechLabel.BackColor = System.Drawing.Color.White;
			this.AppliTechLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.AppliTechLabel.Image = (System.Drawing.Image)resources.GetObject("AppliTechLabel.Image");
			this.AppliTechLabel.Location = new System.Drawing.Point(226, 328);
			this.AppliTechLabel.Name = "AppliTechLabel";
			this.AppliTechLabel.Size = new System.Drawing.Size(103, 19);
			this.AppliTechLabel.TabIndex = 40;
			this.ToolTip1.SetToolTip(this.AppliTechLabel, "Webブラウザでベンダー社のサイトを表示します");
			//
			//CM_EndCm
			//
			this.CM_EndCm.BackColor = System.Drawing.Color.LightCyan;
			this.CM_EndCm.Cursor = System.Windows.Forms.Cursors.Hand;
			this.CM_EndCm.Font = new System.Drawing.Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)128);
			this.CM_EndCm.ForeColor = System.Drawing.Color.RoyalBlue;
			this.CM_EndCm.Image = (System.Drawing.Image)resources.GetObject("CM_EndCm.Image");
			this.CM_EndCm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CM_EndCm.Location = new System.Drawing.Point(20, 280);
			this.CM_EndCm.Name = "CM_EndCm";
			this.CM_EndCm.Size = new System.Drawing.Size(292, 32);
			this.CM_EndCm.TabIndex = 33;
			this.CM_EndCm.TabStop = false;
			this.CM_EndCm.Text = "終了";
			this.CM_EndCm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ToolTip1.SetToolTip(this.CM_EndCm, "このメニューを終了します");
			this.CM_EndCm.UseVisualStyleBackColor = false;
			//
			//CM_TanMasterMnt
			//
			this.CM_TanMasterMnt.BackColor = System.Drawing.Color.LightCyan;
			this.CM_TanMasterMnt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.CM_TanMasterMnt.Font = new System.Drawing.Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)128);
			this.CM_TanMasterMnt.ForeColor = System.Drawing.Color.RoyalBlue;
			this.CM_TanMasterMnt.Image = (System.Drawing.Image)resources.GetObject("CM_TanMasterMnt.Image");
			this.CM_TanMasterMnt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CM_TanMasterMnt.Location = new System.Drawing.Point(20, 192);
			this.CM_TanMasterMnt.Name = "CM_TanMasterMnt";
			this.CM_TanMasterMnt.Size = new System.Drawing.Size(292, 32);
			this.CM_TanMasterMnt.TabIndex = 32;
			this.CM_TanMasterMnt.TabStop = false;
			this.CM_TanMasterMnt.Text = "従業員マスタ保守";
			this.CM_TanMasterMnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ToolTip1.SetToolTip(this.CM_TanMasterMnt, "サンプルアプリケーション「従業員マスタ保守」を実行します");
			this.CM_TanMasterMnt.UseVisualStyleBackColor = false;
			//
			//CM_ShoMasterMnt
			//
			this.CM_ShoMasterMnt.BackColor = System.Drawing.Color.LightCyan;
			this.CM_ShoMasterMnt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.CM_ShoMasterMnt.Font = new System.Drawing.Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)128);
			this.CM_ShoMasterMnt.ForeColor = System.Drawing.Color.RoyalBlue;
			this.CM_ShoMasterMnt.Image = (System.Drawing.Image)resources.GetObject("CM_ShoMasterMnt.Image");
			this.CM_ShoMasterMnt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CM_ShoMasterMnt.Location = new System.Drawing.Point(20, 152);
			this.CM_ShoMasterMnt.Name = "CM_ShoMasterMnt";
			this.CM_ShoMasterMnt.Size = new System.Drawing.Size(292, 32);
			this.CM_ShoMasterMnt.TabIndex = 31;
			this.CM_ShoMasterMnt.TabStop = false;
			this.CM_ShoMasterMnt.Text = "商品マスタ保守";
			this.CM_ShoMasterMnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ToolTip1.SetToolTip(this.CM_ShoMasterMnt, "サンプルアプリケーション「商品マスタ保守」を実行します");
			this.CM_ShoMasterMnt.UseVisualStyleBackColor = false;
			//
			//Fr_AppMenu
			//
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.LightCyan;
			ClientSize = new System.Drawing.Size(334, 358);
			this.Controls.Add(TX_Mode);
			this.Controls.Add(CM_TokMasterMnt);
			this.Controls.Add(CM_Uriage);
			this.Controls.Add(Label2);
			this.Controls.Add(Label1);
			this.Controls.Add(Cm_AppHelp);
			this.Controls.Add(Label4);
			this.Controls.Add(TL_Style);
			this.Controls.Add(AppliTechLabel);
			this.Controls.Add(CM_EndCm);
			this.Controls.Add(CM_TanMasterMnt);
			this.Controls.Add(CM_ShoMasterMnt);
			this.Controls.Add(Label3);
			this.Controls.Add(UseProxy);
			this.Controls.Add(TX_Message);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			Name = "Fr_AppMenu";
			Text = "MANDALA.net 販売管理アプリケーション";
			Load += Fr_AppMenu_Load;
			this.Load += new System.EventHandler(Fr_AppMenu_Load);
			ResumeLayout(false);
			PerformLayout();
		}
		private System.Windows.Forms.TextBox TX_Mode;
		internal System.Windows.Forms.Label Label3;
		internal System.Windows.Forms.CheckBox UseProxy;
		internal System.Windows.Forms.Button CM_TokMasterMnt;
		internal System.Windows.Forms.ToolTip ToolTip1;
		internal System.Windows.Forms.Button CM_Uriage;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;
		private System.Windows.Forms.TextBox TX_Message;
		internal System.Windows.Forms.Button Cm_AppHelp;
		internal System.Windows.Forms.Label Label4;
		internal System.Windows.Forms.Label TL_Style;
		internal System.Windows.Forms.Label AppliTechLabel;
		internal System.Windows.Forms.Button CM_EndCm;
		internal System.Windows.Forms.Button CM_TanMasterMnt;
		internal System.Windows.Forms.Button CM_ShoMasterMnt;

		/// <summary>
		/// The caller's current form base and its id, saved before this form becomes current and
		/// written back when it is done.
		/// </summary>
		private int FormBaseIdOfCaller;
		private AppliTech.WorkFrame.FormBase FormBaseOfCaller;
		public Fr_AppMenu()
		{
			InitializeComponent();
			InitializeOriginal();
		}
		public Fr_AppMenu(AppliTech.WorkFrame.FormBase pm_parentFB) : this()
		{
			parentFB = pm_parentFB;
			if (components is null)
				components = new System.ComponentModel.Container();

			// MainArgs is still null here, because neither this() nor its initialisers assign it.
			fB = new AppMenuFormBase(MainArgs, parentFB, this, components, TX_Mode, TX_Message, null, null, "2006年03月06日20時51分54秒");
			// Saves the caller's state, makes this wrapper current, runs FormLoadHelper, then
			// restores the caller. Any code that runs inside FormLoadHelper therefore sees this
			// form as current. The later Load finds fB set and only calls FormLoaded.
			FormBaseIdOfCaller = fB.baseFB.CurrentFormBaseId;
			FormBaseOfCaller = fB.baseFB.CurrentFormBase;
			fB.baseFB.CurrentFormBaseId = fB.FormBaseId;
			fB.baseFB.CurrentFormBase = fB;
			FormLoadHelper();
			fB.baseFB.CurrentFormBaseId = FormBaseIdOfCaller;
			fB.baseFB.CurrentFormBase = FormBaseOfCaller;
		}
		public new System.Windows.Forms.DialogResult ShowDialog()
		{
			if (!(fB is null))
			{
				// Called on whichever form base is current before the switch below.
				fB.baseFB.CurrentFormBase.MakeItemsCoherent();
				// Defaults that apply when there is no parent. For example, with parentFB null,
				// after the dialog closes CurrentFormBaseId becomes -1 and CurrentFormBase is fB
				// itself.
				FormBaseIdOfCaller = -1;
				FormBaseOfCaller = fB;
				if (!(parentFB is null))
					FormBaseIdOfCaller = parentFB.baseFB.CurrentFormBaseId;
				if (!(parentFB is null))
					FormBaseOfCaller = parentFB.baseFB.CurrentFormBase;
				if (!(fB is null))
					fB.baseFB.CurrentFormBaseId = fB.FormBaseId;
				if (!(fB is null))
					fB.baseFB.CurrentFormBase = fB;
				var FunctionReturnValue = base.ShowDialog();
				fB.baseFB.CurrentFormBaseId = FormBaseIdOfCaller;
				fB.baseFB.CurrentFormBase = FormBaseOfCaller;
				return FunctionReturnValue;
			}
			// Without a wrapper the form is shown as a plain dialog, with no switch of the current
			// form base.
			return base.ShowDialog();
		}

		/// <summary>
		/// Same steps as the parameterless overload, but the dialog is shown with the given owner.
		/// </summary>
		public new System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner)
		{
			if (!(fB is null))
			{
				fB.baseFB.CurrentFormBase.MakeItemsCoherent();
				FormBaseIdOfCaller = -1;
				FormBaseOfCaller = fB;
				if (!(parentFB is null))
					FormBaseIdOfCaller = parentFB.baseFB.CurrentFormBaseId;
				if (!(parentFB is null))
					FormBaseOfCaller = parentFB.baseFB.CurrentFormBase;
				if (!(fB is null))
					fB.baseFB.CurrentFormBaseId = fB.FormBaseId;
				if (!(fB is null))
					fB.baseFB.CurrentFormBase = fB;
				var FunctionReturnValue = base.ShowDialog(owner);
				fB.baseFB.CurrentFormBaseId = FormBaseIdOfCaller;
				fB.baseFB.CurrentFormBase = FormBaseOfCaller;
				return FunctionReturnValue;
			}
			return base.ShowDialog(owner);
		}

		private void Fr_AppMenu_Load(object eventSender, System.EventArgs eventArgs)
		{
			// InitializeComponent subscribes this handler twice, so it runs twice per Load; the
			// flag makes the second run return at once.
			if (Loaded)
				return;
			Loaded = true;
			if (components is null)
				components = new System.ComponentModel.Container();

			if (fB is null)
			{
				// On this path the current form base is not switched around FormLoadHelper, unlike
				// in the parent constructor.
				fB = new AppMenuFormBase(MainArgs, parentFB, this, components, TX_Mode, TX_Message, null, null, "2006年03月06日20時51分54秒");
				FormLoadHelper();
			}
			((AppMenuFormBase)fB).FormLoaded();
		}

		private void FormLoadHelper()
		{
			fB.ControlLoad(this, TL_Style, 0);
			fB.ControlSetup(TL_Style, 0, 0);
			// Each button is routed to the wrapper's button handling, so a new button must be
			// connected here too. SetupOnePiece runs only after all six are connected.
			fB.ConnectToButtonEH(Cm_AppHelp);
			fB.ConnectToButtonEH(CM_EndCm);
			fB.ConnectToButtonEH(CM_ShoMasterMnt);
			fB.ConnectToButtonEH(CM_TanMasterMnt);
			fB.ConnectToButtonEH(CM_TokMasterMnt);
			fB.ConnectToButtonEH(CM_Uriage);
			((AppMenuFormBase)fB).SetupOnePiece();
		}
		// vVv 2005/09/04 19:03:13 Append from 'AppMenu.FormBase::getFormBase'
		public AppliTech.WorkFrame.FormBase getFormBase()
		{
			return fB;
		}
		internal void SetMenuEnabled(int pm_MenuTitleEnables, int pm_Mode, int pm_InitValStatus)
		{
			// DoNothing
		}

		// vVv 2005/07/28 13:54:12 Append template
		private void InitializeOriginal()
		{
			// Places the form at the left edge with its bottom on the bottom of the screen's
			// working area. For example, with a working height of 1040 and a form Height of 390,
			// the top edge is at y = 650.
			var ScrWorkSize = System.Windows.Forms.Screen.FromControl(this).WorkingArea.Size;
			// Manual start position keeps the DesktopLocation set below instead of letting Windows
			// choose where to place the form.
			StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			DesktopLocation = new System.Drawing.Point(0, ScrWorkSize.Height - this.Height);

			CM_Uriage.MouseEnter += OnMouseEnterToButton;
			CM_TokMasterMnt.MouseEnter += OnMouseEnterToButton;
			CM_ShoMasterMnt.MouseEnter += OnMouseEnterToButton;
			CM_TanMasterMnt.MouseEnter += OnMouseEnterToButton;
			Cm_AppHelp.MouseEnter += OnMouseEnterToButton;
			CM_EndCm.MouseEnter += OnMouseEnterToButton;

			CM_Uriage.MouseLeave += OnMouseLeaveFromButton;
			CM_TokMasterMnt.MouseLeave += OnMouseLeaveFromButton;
			CM_ShoMasterMnt.MouseLeave += OnMouseLeaveFromButton;
			CM_TanMasterMnt.MouseLeave += OnMouseLeaveFromButton;
			Cm_AppHelp.MouseLeave += OnMouseLeaveFromButton;
			CM_EndCm.MouseLeave += OnMouseLeaveFromButton;

			AppliTechLabel.Click += OnAppliTechClick;
			AppliTechLabel.MouseEnter += OnMouseEnterToAppliTech;
			AppliTechLabel.MouseLeave += OnMouseLeaveFromAppliTech;

			Closing += OnWindowClosing;
		}

		private void OnMouseEnterToButton(object sender, System.EventArgs ev)
		{
			// Senders that are not a Button are ignored.
			if (!(sender is System.Windows.Forms.Button))
				return ;

			var obj = (System.Windows.Forms.Button)sender;
			// Builds a new font from the current one with Bold and Underline added, so the size
			// and family are kept.
			obj.Font = new System.Drawing.Font(obj.Font, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
			obj.ForeColor = System.Drawing.Color.Aquamarine;
			obj.BackColor = System.Drawing.Color.DarkCyan;
			// Moving focus to the hovered button lets the Enter key press it.
			obj.Focus();
		}

		private void OnMouseLeaveFromButton(object sender, System.EventArgs ev)
		{
			if (!(sender is System.Windows.Forms.Button))
				return ;

			var obj = (System.Windows.Forms.Button)sender;
			// Restores the designer's look: bold only, RoyalBlue text, and the form's own
			// background colour.
			obj.Font = new System.Drawing.Font(obj.Font, System.Drawing.FontStyle.Bold);
			obj.ForeColor = System.Drawing.Color.RoyalBlue;
			obj.BackColor = BackColor;
		}

		private void OnAppliTechClick(object sender, System.EventArgs ev)
		{
			System.Diagnostics.Process.Start("http://www.vendor.example/");
		}

		private void OnMouseEnterToAppliTech(object sender, System.EventArgs ev)
		{
			// Highlighted while hovered; the leave handler returns it to the White set in the
			// designer.
			AppliTechLabel.BackColor = System.Drawing.Color.Cyan;
		}

		private void OnMouseLeaveFromAppliTech(object sender, System.EventArgs ev)
		{
			AppliTechLabel.BackColor = System.Drawing.Color.White;
		}

		private void OnWindowClosing(object sender, System.ComponentModel.CancelEventArgs ev)
		{
		}
	}
}
