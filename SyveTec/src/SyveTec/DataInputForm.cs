/*
 * Builds a fixed-size data-entry window whose content is a command strip docked at the bottom. The
 * strip places a gray F1 to F12 label above each button and ends with a message box. The main menu
 * offers the same commands under five top-level entries, with function-key shortcuts that match
 * the labels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SyveTec {
	public class DataInputForm : System.Windows.Forms.Form {
		/// <summary>
		/// Owns MainMenu1 and ToolTip1, which are created with it, so disposing it releases both.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.MenuItem Mn_UpdateC;
		public System.Windows.Forms.MenuItem Mn_SelectCm;
		internal System.Windows.Forms.MenuItem MenuItem7;
		internal System.Windows.Forms.MenuItem MenuItem12;
		public System.Windows.Forms.MenuItem Mn_AppendC;
		public System.Windows.Forms.MenuItem Mn_Indicate;
		public System.Windows.Forms.MenuItem Mn_SList;
		public System.Windows.Forms.MenuItem Mn_ClearItm;
		public System.Windows.Forms.MenuItem Mn_MenuTitle2;
		public System.Windows.Forms.MenuItem Mn_UndoItem;
		public System.Windows.Forms.MenuItem Mn_Cancel;
		public System.Windows.Forms.MenuItem Mn_EndCm;
		public System.Windows.Forms.MenuItem Mn_MenuTitle3;
		public System.Windows.Forms.MenuItem Mn_Execute;
		public System.Windows.Forms.MenuItem Mn_DeleteCm;
		internal System.Windows.Forms.MenuItem MenuItem1;
		public System.Windows.Forms.MenuItem Mn_Help;
		public System.Windows.Forms.MenuItem Mn_MenuTitle5;
		public System.Windows.Forms.MenuItem Mn_AboutDialog;
		/// <summary>
		/// Docked to the bottom with a height of 71, so in the 305-pixel-high client area it starts
		/// at y 234 (305 − 71).
		/// </summary>
		internal System.Windows.Forms.Panel Panel2;
		internal System.Windows.Forms.Label F11Label;
		internal System.Windows.Forms.Label F10Label;
		internal System.Windows.Forms.Label F09Label;
		internal System.Windows.Forms.Label F08Label;
		internal System.Windows.Forms.Label F07Label;
		internal System.Windows.Forms.Label F06Label;
		internal System.Windows.Forms.Label F05Label;
		internal System.Windows.Forms.Label F04Label;
		internal System.Windows.Forms.Label F03Label;
		internal System.Windows.Forms.Label F02Label;
		internal System.Windows.Forms.Label F01Label;
		internal System.Windows.Forms.Label F12Label;
		public System.Windows.Forms.TextBox Tx_Message;
		/// <summary>
		/// No strip button is a tab stop, so Tab never moves focus onto them; they are reached by a
		/// click or by the matching menu shortcut.
		/// </summary>
		public System.Windows.Forms.Button Cm_AppendC;
		internal System.Windows.Forms.ToolTip ToolTip1;
		public System.Windows.Forms.Button Cm_Indicate;
		public System.Windows.Forms.Button Cm_UpdateC;
		public System.Windows.Forms.Button Cm_SelectCm;
		public System.Windows.Forms.Button Cm_Last;
		public System.Windows.Forms.Button Cm_First;
		public System.Windows.Forms.Button Cm_NextCm;
		public System.Windows.Forms.Button Cm_Prev;
		public System.Windows.Forms.Button Cm_SList;
		public System.Windows.Forms.Button Cm_DeleteCm;
		public System.Windows.Forms.Button Cm_Execute;
		public System.Windows.Forms.Button Cm_Help;
		/// <summary>
		/// This button is the form's CancelButton and has DialogResult.Cancel, so pressing Esc acts
		/// as a click on it.
		/// </summary>
		public System.Windows.Forms.Button Cm_EndCm;
		public System.Windows.Forms.MenuItem Mn_NextCm;
		public System.Windows.Forms.MenuItem Mn_First;
		public System.Windows.Forms.MenuItem Mn_MenuTitle4;
		public System.Windows.Forms.MenuItem Mn_Last;
		internal System.Windows.Forms.MenuItem MenuItem9;
		public System.Windows.Forms.MenuItem Mn_Prev;
		internal System.Windows.Forms.MainMenu MainMenu1;
		public System.Windows.Forms.MenuItem Mn_MenuTitle1;

		/// <summary>
		/// The owned components are released only on an explicit dispose; on the finalizer path
		/// (disposing false) it goes straight to the base.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout of Panel2 and of the form is suspended while the properties are set and resumed
		/// once at the end, so positions are computed a single time.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataInputForm));
			this.Mn_UpdateC = new System.Windows.Forms.MenuItem();
			this.Mn_SelectCm = new System.Windows.Forms.MenuItem();
			this.MenuItem7 = new System.Windows.Forms.MenuItem();
			this.MenuItem12 = new System.Windows.Forms.MenuItem();
			this.Mn_AppendC = new System.Windows.Forms.MenuItem();
			this.Mn_Indicate = new System.Windows.Forms.MenuItem();
			this.Mn_SList = new System.Windows.Forms.MenuItem();
			this.Mn_ClearItm = new System.Windows.Forms.MenuItem();
			this.Mn_MenuTitle2 = new System.Windows.Forms.MenuItem();
			this.Mn_UndoItem = new System.Windows.Forms.MenuItem();
			this.Mn_Cancel = new System.Windows.Forms.MenuItem();
			this.Mn_EndCm = new System.Windows.Forms.MenuItem();
			this.Mn_MenuTitle3 = new System.Windows.Forms.MenuItem();
			this.Mn_Execute = new System.Windows.Forms.MenuItem();
			this.Mn_DeleteCm = new System.Windows.Forms.MenuItem();
			this.MenuItem1 = new System.Windows.Forms.MenuItem();
			this.Mn_Help = new System.Windows.Forms.MenuItem();
			this.Mn_MenuTitle5 = new System.Windows.Forms.MenuItem();
			this.Mn_AboutDialog = new System.Windows.Forms.MenuItem();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.F11Label = new System.Windows.Forms.Label();
			this.F10Label = new System.Windows.Forms.Label();
			this.F09Label = new System.Windows.Forms.Label();
			this.F08Label = new System.Windows.Forms.Label();
			this.F07Label = new System.Windows.Forms.Label();
			this.F06Label = new System.Windows.Forms.Label();
			this.F05Label = new System.Windows.Forms.Label();
			this.F04Label = new System.Windows.Forms.Label();
			this.F03Label = new System.Windows.Forms.Label();
			this.F02Label = new System.Windows.Forms.Label();
			this.F01Label = new System.Windows.Forms.Label();
			this.F12Label = new System.Windows.Forms.Label();
			this.Tx_Message = new System.Windows.Forms.TextBox();
			this.Cm_AppendC = new System.Windows.Forms.Button();
			this.Cm_Indicate = new System.Windows.Forms.Button();
			this.Cm_UpdateC = new System.Windows.Forms.Button();
			this.Cm_SelectCm = new System.Windows.Forms.Button();
			this.Cm_Last = new System.Windows.Forms.Button();
			this.Cm_First = new System.Windows.Forms.Button();
			this.Cm_NextCm = new System.Windows.Forms.Button();
			this.Cm_Prev = new System.Windows.Forms.Button();
			this.Cm_SList = new System.Windows.Forms.Button();
			this.Cm_DeleteCm = new System.Windows.Forms.Button();
			this.Cm_Execute = new System.Windows.Forms.Button();
			this.Cm_Help = new System.Windows.Forms.Button();
			this.Cm_EndCm = new System.Windows.Forms.Button();
			this.Mn_NextCm = new System.Windows.Forms.MenuItem();
			this.Mn_First = new System.Windows.Forms.MenuItem();
			this.Mn_MenuTitle4 = new System.Windows.Forms.MenuItem();
			this.Mn_Last = new System.Windows.Forms.MenuItem();
			this.MenuItem9 = new System.Windows.Forms.MenuItem();
			this.Mn_Prev = new System.Windows.Forms.MenuItem();
			this.MainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.Mn_MenuTitle1 = new System.Windows.Forms.MenuItem();
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Mn_UpdateC
			// 
			this.Mn_UpdateC.Index = 3;
			this.Mn_UpdateC.Shortcut = System.Windows.Forms.Shortcut.F10;
			this.Mn_UpdateC.Text = "更新モードへ移行";
			// 
			// Mn_SelectCm
			// 
			this.Mn_SelectCm.Index = 2;
			this.Mn_SelectCm.Shortcut = System.Windows.Forms.Shortcut.F9;
			this.Mn_SelectCm.Text = "選択モードへ移行";
			// 
			// MenuItem7
			// 
			this.MenuItem7.Index = 1;
			this.MenuItem7.Text = "-";
			// 
			// MenuItem12
			// 
			this.MenuItem12.Index = 6;
			this.MenuItem12.Text = "-";
			// 
			// Mn_AppendC
			// 
			this.Mn_AppendC.Index = 5;
			this.Mn_AppendC.Shortcut = System.Windows.Forms.Shortcut.F12;
			this.Mn_AppendC.Text = "追加モードへ移行";
			// 
			// Mn_Indicate
			// 
			this.Mn_Indicate.Index = 4;
			this.Mn_Indicate.Shortcut = System.Windows.Forms.Shortcut.F11;
			this.Mn_Indicate.Text = "表示モードへ移行";
			// 
			// Mn_SList
			// 
			this.Mn_SList.Index = 0;
			this.Mn_SList.Shortcut = System.Windows.Forms.Shortcut.F4;
			this.Mn_SList.Text = "値の候補一覧(&S)";
			// 
			// Mn_ClearItm
			// 
			this.Mn_ClearItm.Index = 0;
			this.Mn_ClearItm.Text = "項目初期化(&I)";
			// 
			// Mn_MenuTitle2
			// 
			this.Mn_MenuTitle2.Index = 1;
			this.Mn_MenuTitle2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.Mn_ClearItm,
			this.Mn_UndoItem,
			this.Mn_Cancel});
			this.Mn_MenuTitle2.Text = "編集(&E)";
			// 
			// Mn_UndoItem
			// 
			this.Mn_UndoItem.Index = 1;
			this.Mn_UndoItem.Text = "項目復元(&U)";
			// 
			// Mn_Cancel
			// 
			this.Mn_Cancel.Index = 2;
			this.Mn_Cancel.Text = "開始画面復元(&C)";
			// 
			// Mn_EndCm
			// 
			this.Mn_EndCm.Index = 0;
			this.Mn_EndCm.Text = "アプリケーションの終了(&X)";
			// 
			// Mn_MenuTitle3
			// 
			this.Mn_MenuTitle3.Index = 2;
			this.Mn_MenuTitle3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.Mn_SList,
			this.MenuItem7,
			this.Mn_SelectCm,
			this.Mn_UpdateC,
			this.Mn_Indicate,
			this.Mn_AppendC,
			this.MenuItem12,
			this.Mn_Execute,
			this.Mn_DeleteCm});
			this.Mn_MenuTitle3.Text = "操作(&O)";
			// 
			// Mn_Execute
			// 
			this.Mn_Execute.Index = 7;
			this.Mn_Execute.Shortcut = System.Windows.Forms.Shortcut.F2;
			this.Mn_Execute.Text = "データの登録・更新(&A)";
			// 
			// Mn_DeleteCm
			// 
			this.Mn_DeleteCm.Index = 8;
			this.Mn_DeleteCm.Shortcut = System.Windows.Forms.Shortcut.F3;
			this.Mn_DeleteCm.Text = "データの削除(&D)";
			// 
			// MenuItem1
			// 
			this.MenuItem1.Index = 1;
			this.MenuItem1.Text = "-";
			// 
			// Mn_Help
			// 
			this.Mn_Help.Index = 0;
			this.Mn_Help.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.Mn_Help.Text = "項目ヘルプ(&H)";
			// 
			// Mn_MenuTitle5
			// 
			this.Mn_MenuTitle5.Index = 4;
			this.Mn_MenuTitle5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.Mn_Help,
			this.MenuItem1,
			this.Mn_AboutDialog});
			this.Mn_MenuTitle5.Text = "ヘルプ(&H)";
			// 
			// Mn_AboutDialog
			// 
			this.Mn_AboutDialog.Index = 2;
			this.Mn_AboutDialog.Text = "バージョン情報(&V)";
			// 
			// Panel2
			// 
			this.Panel2.Controls.Add(this.F11Label);
			this.Panel2.Controls.Add(this.F10Label);
			this.Panel2.Controls.Add(this.F09Label);
			this.Panel2.Controls.Add(this.F08Label);
			this.Panel2.Controls.Add(this.F07Label);
			this.Panel2.Controls.Add(this.F06Label);
			this.Panel2.Controls.Add(this.F05Label);
			this.Panel2.Controls.Add(this.F04Label);
			this.Panel2.Controls.Add(this.F03Label);
			this.Panel2.Controls.Add(this.F02Label);
			this.Panel2.Controls.Add(this.F01Label);
			this.Panel2.Controls.Add(this.F12Label);
			this.Panel2.Controls.Add(this.Tx_Message);
			this.Panel2.Controls.Add(this.Cm_AppendC);
			this.Panel2.Controls.Add(this.Cm_Indicate);
			this.Panel2.Controls.Add(this.Cm_UpdateC);
			this.Panel2.Controls.Add(this.Cm_SelectCm);
			this.Panel2.Controls.Add(this.Cm_Last);
			this.Panel2.Controls.Add(this.Cm_First);
			this.Panel2.Controls.Add(this.Cm_NextCm);
			this.Panel2.Controls.Add(this.Cm_Prev);
			this.Panel2.Controls.Add(this.Cm_SList);
			this.Panel2.Controls.Add(this.Cm_DeleteCm);
			this.Panel2.Controls.Add(this.Cm_Execute);
			this.Panel2.Controls.Add(this.Cm_Help);
			this.Panel2.Controls.Add(this.Cm_EndCm);
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point(0, 234);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new System.Drawing.Size(486, 71);
			this.Panel2.TabIndex = 3;
			// 
			// F11Label
			// 
			this.F11Label.BackColor = System.Drawing.Color.Gray;
			this.F11Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.F11Label.ForeColor = System.Drawing.Color.White;
			this.F11Label.Location = new System.Drawing.Point(414, 4);
			this.F11Label.Name = "F11Label";
			this.F11Label.Size = new System.Drawing.Size(30, 12);
			this.F11Label.TabIndex = 25;
			this.F11Label.Text = "F11";
			this.F11Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// F10Label
			// 
			this.F10Label.BackColor = System.Drawing.Color.Gray;
			this.F10Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.F10Label.ForeColor = System.Drawing.Color.White;
			this.F10Label.Location = new System.Drawing.Point(378, 4);
			this.F10Label.Name = "F10Label";
			this.F10Label.Size = new System.Drawing.Size(30, 12);
			this.F10Label.TabIndex = 24;
			this.F10Label.Text = "F10";
			this.F10Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// F09Label
			// 
			this.F09Label.BackColor = System.Drawing.Color.Gray;
			this.F09Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.F09Label.ForeColor = System.Drawing.Color.White;
			this.F09Label.Location = new System.Drawing.Point(342, 4);
			this.F09Label.Name = "F09Label";
			this.F09Label.Size = new System.Drawing.Size(30, 12);
			this.F09Label.TabIndex = 23;
			this.F09Label.Text = "F9";
			this.F09Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// F08Label
			// 
			this.F08Label.BackColor = System.Drawing.Color.Gray;
			this.F08Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.F08Label.ForeColor = System.Drawing.Color.White;
			this.F08Label.Location = new System.Drawing.Point(302, 4);
			this.F08Label.Name = "F08Label";
			this.F08Label.Size = new System.Drawing.Size(30, 12);
			this.F08Label.TabIndex = 22;
			this.F08Label.Text = "F8";
			this.F08Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// F07Label
			// 
			this.F07Label.BackColor = System.Drawing.Color.Gray;
			this.F07Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.F07Label.ForeColor = System.Drawing.Color.White;
			this.F07Label.Location = new System.Drawing.Point(266, 4);
			this.F07Label.Name = "F07Label";
			this.F07Label.Size = new System.Drawing.Size(30, 12);
			this.F07Label.TabIndex = 21;
			this.F07Label.Text = "F7";
			this.F07Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// F06Label
			// 
			this.F06Label.BackColor = System.Drawing.Color.Gray;
			this.F06Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.F06Label.ForeColor = System.Drawing.Color.White;
			this.F06Label.Location = new System.Drawing.Point(230, 4);
			this.F06Label.Name = "F06Label";
			this.F06Label.Size = new System.Drawing.Size(30, 12);
			this.F06Label.TabIndex = 20;
			this.F06Label.Text = "F6";
			this.F06Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// F05Label
			// 
			this.F05Label.BackColor = System.Drawing.Color.Gray;
			this.F05Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.F05Label.ForeColor = System.Drawing.Color.White;
			this.F05Label.Location = new System.Drawing.Point(194, 4);
			this.F05Label.Name = "F05Label";
			this.F05Label.Size = new System.Drawing.Size(30, 12);
			this.F05Label.TabIndex = 19;
			this.F05Label.Text = "F5";
			this.F05Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// F04Label
			// 
			this.F04Label.BackColor = System.Drawing.Color.Gray;
			this.F04Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.F04Label.ForeColor = System.Drawing.Color.White;
			this.F04Label.Location = new System.Drawing.Point(154, 4);
			this.F04Label.Name = "F04Label";
			this.F04Label.Size = new System.Drawing.Size(30, 12);
			this.F04Label.TabIndex = 18;
			this.F04Label.Text = "F4";
			this.F04Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// F03Label
			// 
			this.F03Label.BackColor = System.Drawing.Color.Gray;
			this.F03Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.F03Label.ForeColor = System.Drawing.Color.White;
			this.F03Label.Location = new System.Drawing.Point(118, 4);
			this.F03Label.Name = "F03Label";
			this.F03Label.Size = new System.Drawing.Size(30, 12);
			this.F03Label.TabIndex = 17;
			this.F03Label.Text = "F3";
			this.F03Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// F02Label
			// 
			this.F02Label.BackColor = System.Drawing.Color.Gray;
			this.F02Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.F02Label.ForeColor = System.Drawing.Color.White;
			this.F02Label.Location = new System.Drawing.Point(82, 4);
			this.F02Label.Name = "F02Label";
			this.F02Label.Size = new System.Drawing.Size(30, 12);
			this.F02Label.TabIndex = 16;
			this.F02Label.Text = "F2";
			this.F02Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// F01Label
			// 
			this.F01Label.BackColor = System.Drawing.Color.Gray;
			this.F01Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.F01Label.ForeColor = System.Drawing.Color.White;
			this.F01Label.Location = new System.Drawing.Point(46, 4);
			this.F01Label.Name = "F01Label";
			this.F01Label.Size = new System.Drawing.Size(30, 12);
			this.F01Label.TabIndex = 15;
			this.F01Label.Text = "F1";
			this.F01Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// F12Label
			// 
			this.F12Label.BackColor = System.Drawing.Color.Gray;
			this.F12Label.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.F12Label.ForeColor = System.Drawing.Color.White;
			this.F12Label.Location = new System.Drawing.Point(450, 4);
			this.F12Label.Name = "F12Label";
			this.F12Label.Size = new System.Drawing.Size(30, 12);
			this.F12Label.TabIndex = 14;
			this.F12Label.Text = "F12";
			this.F12Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Tx_Message
			// 
			this.Tx_Message.BackColor = System.Drawing.SystemColors.Control;
			this.Tx_Message.Location = new System.Drawing.Point(4, 48);
			this.Tx_Message.Name = "Tx_Message";
			this.Tx_Message.Size = new System.Drawing.Size(476, 22);
			this.Tx_Message.TabIndex = 13;
			this.Tx_Message.Text = "メッセージ領域";
			// 
			// Cm_AppendC
			// 
			this.Cm_AppendC.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_AppendC.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_AppendC.Location = new System.Drawing.Point(448, 18);
			this.Cm_AppendC.Name = "Cm_AppendC";
			this.Cm_AppendC.Size = new System.Drawing.Size(34, 28);
			this.Cm_AppendC.TabIndex = 12;
			this.Cm_AppendC.TabStop = false;
			this.Cm_AppendC.Text = "追加";
			this.ToolTip1.SetToolTip(this.Cm_AppendC, "追加モードへ移行します。F12キーも同機能です。");
			// 
			// Cm_Indicate
			// 
			this.Cm_Indicate.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_Indicate.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_Indicate.Location = new System.Drawing.Point(412, 18);
			this.Cm_Indicate.Name = "Cm_Indicate";
			this.Cm_Indicate.Size = new System.Drawing.Size(34, 28);
			this.Cm_Indicate.TabIndex = 11;
			this.Cm_Indicate.TabStop = false;
			this.Cm_Indicate.Text = "表示";
			this.ToolTip1.SetToolTip(this.Cm_Indicate, "表示モードへ移行します。F11キーも同機能です。");
			// 
			// Cm_UpdateC
			// 
			this.Cm_UpdateC.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_UpdateC.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_UpdateC.Location = new System.Drawing.Point(376, 18);
			this.Cm_UpdateC.Name = "Cm_UpdateC";
			this.Cm_UpdateC.Size = new System.Drawing.Size(34, 28);
			this.Cm_UpdateC.TabIndex = 10;
			this.Cm_UpdateC.TabStop = false;
			this.Cm_UpdateC.Text = "更新";
			this.ToolTip1.SetToolTip(this.Cm_UpdateC, "更新モードへ移行します。F10キーも同機能です。");
			// 
			// Cm_SelectCm
			// 
			this.Cm_SelectCm.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_SelectCm.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_SelectCm.Location = new System.Drawing.Point(340, 18);
			this.Cm_SelectCm.Name = "Cm_SelectCm";
			this.Cm_SelectCm.Size = new System.Drawing.Size(34, 28);
			this.Cm_SelectCm.TabIndex = 9;
			this.Cm_SelectCm.TabStop = false;
			this.Cm_SelectCm.Text = "選択";
			this.ToolTip1.SetToolTip(this.Cm_SelectCm, "選択モードへ移行します。F9キーも同機能です。");
			// 
			// Cm_Last
			// 
			this.Cm_Last.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_Last.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_Last.Location = new System.Drawing.Point(300, 18);
			this.Cm_Last.Name = "Cm_Last";
			this.Cm_Last.Size = new System.Drawing.Size(34, 28);
			this.Cm_Last.TabIndex = 8;
			this.Cm_Last.TabStop = false;
			this.Cm_Last.Text = "末尾";
			this.ToolTip1.SetToolTip(this.Cm_Last, "末尾データを取得して表示します。F8キー押下も同機能です。");
			// 
			// Cm_First
			// 
			this.Cm_First.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_First.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_First.Location = new System.Drawing.Point(264, 18);
			this.Cm_First.Name = "Cm_First";
			this.Cm_First.Size = new System.Drawing.Size(34, 28);
			this.Cm_First.TabIndex = 7;
			this.Cm_First.TabStop = false;
			this.Cm_First.Text = "先頭";
			this.ToolTip1.SetToolTip(this.Cm_First, "先頭データを取得して表示します。F7キー押下も同機能です。");
			// 
			// Cm_NextCm
			// 
			this.Cm_NextCm.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_NextCm.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_NextCm.Location = new System.Drawing.Point(228, 18);
			this.Cm_NextCm.Name = "Cm_NextCm";
			this.Cm_NextCm.Size = new System.Drawing.Size(34, 28);
			this.Cm_NextCm.TabIndex = 6;
			this.Cm_NextCm.TabStop = false;
			this.Cm_NextCm.Text = "次";
			this.ToolTip1.SetToolTip(this.Cm_NextCm, "表示中の次のデータを取得して表示します。F6キー押下も同機能です。");
			// 
			// Cm_Prev
			// 
			this.Cm_Prev.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_Prev.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_Prev.Location = new System.Drawing.Point(192, 18);
			this.Cm_Prev.Name = "Cm_Prev";
			this.Cm_Prev.Size = new System.Drawing.Size(34, 28);
			this.Cm_Prev.TabIndex = 5;
			this.Cm_Prev.TabStop = false;
			this.Cm_Prev.Text = "前";
			this.ToolTip1.SetToolTip(this.Cm_Prev, "表示中のデータよりひとつ手前のデータを取得して表示します。F5キー押下も同機能です。");
			// 
			// Cm_SList
			// 
			this.Cm_SList.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_SList.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_SList.Location = new System.Drawing.Point(152, 18);
			this.Cm_SList.Name = "Cm_SList";
			this.Cm_SList.Size = new System.Drawing.Size(34, 28);
			this.Cm_SList.TabIndex = 4;
			this.Cm_SList.TabStop = false;
			this.Cm_SList.Text = "候補";
			this.ToolTip1.SetToolTip(this.Cm_SList, "項目に入力できるデータを一覧表示します。F4キー押下も同機能です。");
			// 
			// Cm_DeleteCm
			// 
			this.Cm_DeleteCm.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_DeleteCm.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_DeleteCm.Location = new System.Drawing.Point(116, 18);
			this.Cm_DeleteCm.Name = "Cm_DeleteCm";
			this.Cm_DeleteCm.Size = new System.Drawing.Size(34, 28);
			this.Cm_DeleteCm.TabIndex = 3;
			this.Cm_DeleteCm.TabStop = false;
			this.Cm_DeleteCm.Text = "削除";
			this.ToolTip1.SetToolTip(this.Cm_DeleteCm, "表示中のデータをデータベースから削除します。F3キー押下も同機能です。");
			// 
			// Cm_Execute
			// 
			this.Cm_Execute.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_Execute.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_Execute.Location = new System.Drawing.Point(80, 18);
			this.Cm_Execute.Name = "Cm_Execute";
			this.Cm_Execute.Size = new System.Drawing.Size(34, 28);
			this.Cm_Execute.TabIndex = 2;
			this.Cm_Execute.TabStop = false;
			this.Cm_Execute.Text = "実行";
			this.ToolTip1.SetToolTip(this.Cm_Execute, "入力データを確定してデータベースを書き換える処理を実行します。F2キー押下も同機能です。");
			// 
			// Cm_Help
			// 
			this.Cm_Help.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_Help.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_Help.Location = new System.Drawing.Point(44, 18);
			this.Cm_Help.Name = "Cm_Help";
			this.Cm_Help.Size = new System.Drawing.Size(34, 28);
			this.Cm_Help.TabIndex = 1;
			this.Cm_Help.TabStop = false;
			this.Cm_Help.Text = "ヘルプ";
			this.ToolTip1.SetToolTip(this.Cm_Help, "項目の入力内容を説明するヘルプウィンドウを表示します。F1キー押下も同機能です。");
			// 
			// Cm_EndCm
			// 
			this.Cm_EndCm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cm_EndCm.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cm_EndCm.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.Cm_EndCm.Location = new System.Drawing.Point(4, 18);
			this.Cm_EndCm.Name = "Cm_EndCm";
			this.Cm_EndCm.Size = new System.Drawing.Size(34, 28);
			this.Cm_EndCm.TabIndex = 0;
			this.Cm_EndCm.TabStop = false;
			this.Cm_EndCm.Text = "終了";
			// 
			// Mn_NextCm
			// 
			this.Mn_NextCm.Index = 4;
			this.Mn_NextCm.Shortcut = System.Windows.Forms.Shortcut.F6;
			this.Mn_NextCm.Text = "次(&N)";
			// 
			// Mn_First
			// 
			this.Mn_First.Index = 0;
			this.Mn_First.Shortcut = System.Windows.Forms.Shortcut.F7;
			this.Mn_First.Text = "先頭(&F)";
			// 
			// Mn_MenuTitle4
			// 
			this.Mn_MenuTitle4.Index = 3;
			this.Mn_MenuTitle4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.Mn_First,
			this.Mn_Last,
			this.MenuItem9,
			this.Mn_Prev,
			this.Mn_NextCm});
			this.Mn_MenuTitle4.Text = "データ(&D)";
			// 
			// Mn_Last
			// 
			this.Mn_Last.Index = 1;
			this.Mn_Last.Shortcut = System.Windows.Forms.Shortcut.F8;
			this.Mn_Last.Text = "末尾(&L)";
			// 
			// MenuItem9
			// 
			this.MenuItem9.Index = 2;
			this.MenuItem9.Text = "-";
			// 
			// Mn_Prev
			// 
			this.Mn_Prev.Index = 3;
			this.Mn_Prev.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.Mn_Prev.Text = "前(&P)";
			// 
			// MainMenu1
			// 
			this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.Mn_MenuTitle1,
			this.Mn_MenuTitle2,
			this.Mn_MenuTitle3,
			this.Mn_MenuTitle4,
			this.Mn_MenuTitle5});
			// 
			// Mn_MenuTitle1
			// 
			this.Mn_MenuTitle1.Index = 0;
			this.Mn_MenuTitle1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.Mn_EndCm});
			this.Mn_MenuTitle1.Text = "主操作(&F)";
			// 
			// DataInputForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.CancelButton = this.Cm_EndCm;
			this.ClientSize = new System.Drawing.Size(486, 305);
			this.Controls.Add(this.Panel2);
			this.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Menu = this.MainMenu1;
			this.Name = "DataInputForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "MANDALA.net 販売管理アプリケーション";
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.ResumeLayout(false);
		}
		
		public DataInputForm() {
			InitializeComponent();
		}
		
	}
}
