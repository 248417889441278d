/*
 * Staff-master maintenance form. It lays out a code box, two name boxes and a mode box, and binds
 * them, the inherited command buttons and the menu items to a form-base object that drives data
 * entry. That object is built in the parent-taking constructor or, failing that, on the first
 * Load, and either path then runs FormLoadHelper. While the object is being built, or while the
 * form is shown modally, the shared current-form-base id and object point at this form; the
 * caller's values are restored afterwards. SetMenuEnabled turns mode and flag bits into menu
 * enablement.
 */
#define ASSERT_INTERACTIVEITEM
#define KEEP_INTERACTIVEITEM_VARS
#define ASSERT_APPLI_MAIN
#define ASSERT_BASECONTROL
#define KEEP_FORM_AND_CONTROL_VARS


using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Remoting;

using AppliTech.WorkFrame;

namespace TanMasterMntApp
{
    public class Fr_TanMasterMnt
        : SyveTec.DataInputForm
    {
        protected override void Dispose(bool disposing)
        {
            // The form base is disposed only if its shared base object is not already disposed.
            // Its return value replaces the field.
            if (fB != null && !fB.baseFB.Disposed) fB = fB.Dispose(disposing);
            if (disposing && components != null) components.Dispose();
            if (disposing && Menu != null) Menu.Dispose();
            
            base.Dispose(disposing);
        }
        
        internal System.Windows.Forms.TextBox Tl_従業員氏名カナ;
        internal System.Windows.Forms.TextBox Tl_従業員氏名;
        internal System.Windows.Forms.TextBox Hd_従業員コード;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.TextBox Tx_Mode;
        internal System.Windows.Forms.Label Label1;
        
        /// <summary>
        /// Null until the parent-taking constructor or the first Load creates it.
        /// </summary>
        private FormBase fB;
        private FormBase parentFB;
        internal string[] MainArgs;
        /// <summary>
        /// Hold the current form-base id and object saved before this form makes itself current, so
        /// they can be put back afterwards.
        /// </summary>
        private int FormBaseIdOfCaller;
        private FormBase FormBaseOfCaller;
    
        private IContainer components;

        /// <summary>
        /// Each control is moved to child index 0 in turn, so the kana box, moved last, ends up
        /// frontmost. Load is hooked here, so both constructors get the handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tl_従業員氏名カナ = new System.Windows.Forms.TextBox();
            this.Tl_従業員氏名 = new System.Windows.Forms.TextBox();
            this.Hd_従業員コード = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Tx_Mode = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Tl_従業員氏名カナ
            // 
            this.Tl_従業員氏名カナ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_従業員氏名カナ.Location = new System.Drawing.Point(123, 84);
            this.Tl_従業員氏名カナ.Multiline = true;
            this.Tl_従業員氏名カナ.Name = "Tl_従業員氏名カナ";
            this.Tl_従業員氏名カナ.Size = new System.Drawing.Size(265, 20);
            this.Tl_従業員氏名カナ.TabIndex = 29;
            this.Tl_従業員氏名カナ.Text = "XXXXXXXXXXXXXXXXXXXXXXXXXXXXXXXX";
            // 
            // Tl_従業員氏名
            // 
            this.Tl_従業員氏名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_従業員氏名.Location = new System.Drawing.Point(123, 65);
            this.Tl_従業員氏名.Multiline = true;
            this.Tl_従業員氏名.Name = "Tl_従業員氏名";
            this.Tl_従業員氏名.Size = new System.Drawing.Size(265, 20);
            this.Tl_従業員氏名.TabIndex = 28;
            this.Tl_従業員氏名.Text = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // Hd_従業員コード
            // 
            this.Hd_従業員コード.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_従業員コード.Location = new System.Drawing.Point(123, 40);
            this.Hd_従業員コード.Multiline = true;
            this.Hd_従業員コード.Name = "Hd_従業員コード";
            this.Hd_従業員コード.Size = new System.Drawing.Size(50, 20);
            this.Hd_従業員コード.TabIndex = 27;
            this.Hd_従業員コード.Text = "9999";
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label4.Location = new System.Drawing.Point(8, 84);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(116, 20);
            this.Label4.TabIndex = 26;
            this.Label4.Text = "氏名(カナ)";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label3.Location = new System.Drawing.Point(8, 65);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(116, 20);
            this.Label3.TabIndex = 25;
            this.Label3.Text = "氏名";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label2.Location = new System.Drawing.Point(8, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(116, 20);
            this.Label2.TabIndex = 24;
            this.Label2.Text = "コード";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tx_Mode
            // 
            this.Tx_Mode.AcceptsReturn = true;
            this.Tx_Mode.BackColor = System.Drawing.SystemColors.Window;
            this.Tx_Mode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tx_Mode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Tx_Mode.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Tx_Mode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Tx_Mode.Location = new System.Drawing.Point(435, 10);
            this.Tx_Mode.MaxLength = 0;
            this.Tx_Mode.Multiline = true;
            this.Tx_Mode.Name = "Tx_Mode";
            this.Tx_Mode.ReadOnly = true;
            this.Tx_Mode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Tx_Mode.Size = new System.Drawing.Size(41, 21);
            this.Tx_Mode.TabIndex = 30;
            this.Tx_Mode.TabStop = false;
            this.Tx_Mode.Text = "ﾓｰﾄﾞ";
            this.Tx_Mode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label1.Font = new System.Drawing.Font("ＭＳ 明朝", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label1.ForeColor = System.Drawing.Color.DarkGreen;
            this.Label1.Location = new System.Drawing.Point(4, 4);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(477, 32);
            this.Label1.TabIndex = 23;
            this.Label1.Text = "担当者マスタ保守";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Fr_TanMasterMnt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(486, 180);
            this.Controls.Add(this.Tl_従業員氏名カナ);
            this.Controls.Add(this.Tl_従業員氏名);
            this.Controls.Add(this.Hd_従業員コード);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Tx_Mode);
            this.Controls.Add(this.Label1);
            this.Name = "Fr_TanMasterMnt";
            this.Controls.SetChildIndex(this.Label1, 0);
            this.Controls.SetChildIndex(this.Tx_Mode, 0);
            this.Controls.SetChildIndex(this.Label2, 0);
            this.Controls.SetChildIndex(this.Label3, 0);
            this.Controls.SetChildIndex(this.Label4, 0);
            this.Controls.SetChildIndex(this.Hd_従業員コード, 0);
            this.Controls.SetChildIndex(this.Tl_従業員氏名, 0);
            this.Controls.SetChildIndex(this.Tl_従業員氏名カナ, 0);
            this.ResumeLayout(false);
            this.Load += new System.EventHandler(Fr_TanMasterMnt_Load);
            this.PerformLayout();
        }

        public Fr_TanMasterMnt() {
            InitializeComponent();
        }

        public Fr_TanMasterMnt(FormBase pm_parentFB) : this() {
            parentFB = pm_parentFB;
            if (components == null) components = new Container();
            fB = new TanMasterMntFormBase(this.MainArgs, parentFB, this, this.components, this.Tx_Mode, this.Tx_Message, null, null, "2006年03月06日20時51分26秒"); 
            // The caller's current form base is saved, this form is made current while
            // FormLoadHelper binds the controls, and the saved values are then restored.
            FormBaseIdOfCaller = fB.baseFB.CurrentFormBaseId;
            FormBaseOfCaller = fB.baseFB.CurrentFormBase;
            fB.baseFB.CurrentFormBaseId = fB.FormBaseId;
            fB.baseFB.CurrentFormBase = fB;
            FormLoadHelper(); 
            fB.baseFB.CurrentFormBaseId = this.FormBaseIdOfCaller;
            fB.baseFB.CurrentFormBase = this.FormBaseOfCaller;
        }

        /// <summary>
        /// Makes the current form base's items coherent, then makes this form current for the modal
        /// run and restores the caller's values afterwards. With no parent, the restore target is
        /// id -1 and this form's own base.
        /// </summary>
        new public DialogResult ShowDialog()
        {
            if (fB != null) {
                fB.baseFB.CurrentFormBase.MakeItemsCoherent();
                FormBaseIdOfCaller = -1;
                FormBaseOfCaller = fB;
                if (parentFB != null) FormBaseIdOfCaller = parentFB.baseFB.CurrentFormBaseId;
                if (parentFB != null) FormBaseOfCaller = parentFB.baseFB.CurrentFormBase;
                if (fB != null) fB.baseFB.CurrentFormBaseId = fB.FormBaseId;
                if (fB != null) fB.baseFB.CurrentFormBase = fB;
                // Blocks until the dialog closes, so the restore below runs only after that.
                DialogResult dR = base.ShowDialog();
                fB.baseFB.CurrentFormBaseId = this.FormBaseIdOfCaller;
                fB.baseFB.CurrentFormBase = this.FormBaseOfCaller;
                return dR; 
            }
            else return base.ShowDialog();
        }

        /// <summary>
        /// Same switching as the parameterless ShowDialog, but with an owner window.
        /// </summary>
        new public DialogResult ShowDialog(IWin32Window owner)
        {
            if (fB != null) {
                fB.baseFB.CurrentFormBase.MakeItemsCoherent();
                FormBaseIdOfCaller = -1;
                FormBaseOfCaller = fB;
                if (parentFB != null) FormBaseIdOfCaller = parentFB.baseFB.CurrentFormBaseId;
                if (parentFB != null) FormBaseOfCaller = parentFB.baseFB.CurrentFormBase;
                if (fB != null) fB.baseFB.CurrentFormBaseId = fB.FormBaseId;
                if (fB != null) fB.baseFB.CurrentFormBase = fB;
                DialogResult dR = base.ShowDialog(owner);
                fB.baseFB.CurrentFormBaseId = this.FormBaseIdOfCaller;
                fB.baseFB.CurrentFormBase = this.FormBaseOfCaller;
                return dR;
            }
            else return base.ShowDialog(owner);
        }

        /// <summary>
        /// The form base handles Tab first. Normal focus movement runs only when the form base does
        /// not consume the key.
        /// </summary>
        protected override bool ProcessTabKey(bool forward) {
            if (((TanMasterMntFormBase) fB).ProcessTabKey(forward)) return true;
            return base.ProcessTabKey(forward);
        }

		/// <summary>
		/// Keeps the setup to a single run even if Load fires again.
		/// </summary>
		bool Loaded = false;
        private void Fr_TanMasterMnt_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
        if (Loaded) return ;
        Loaded = true;
        if (components == null) components = new Container(); 
		// fB is still null here only when the parameterless constructor was used. In that case it
		// is built here, without the current-form switching that the other constructor does.
		if (fB == null)
		{
            fB = new TanMasterMntFormBase(this.MainArgs, parentFB, this, this.components, this.Tx_Mode, this.Tx_Message, null, null, "2006年03月06日20時51分26秒"); 
            FormLoadHelper();
        }
        ((TanMasterMntFormBase) fB).FormLoaded();
		}

        /// <summary>
        /// Registers the three boxes, connects every button, connects each menu item with its
        /// command code, and finally calls SetupTwoPiece. fB must already exist.
        /// </summary>
        void FormLoadHelper() {

        fB.ControlLoad(this, this.Hd_従業員コード, 0);
        fB.ControlLoad(this, this.Tl_従業員氏名, 0);
        fB.ControlLoad(this, this.Tl_従業員氏名カナ, 0);

        fB.ControlSetup(this.Hd_従業員コード, 0, 0);
        fB.ControlSetup(this.Tl_従業員氏名, 1, 0);
        fB.ControlSetup(this.Tl_従業員氏名カナ, 2, 0);

        fB.ConnectToButtonEH(this.Cm_AppendC);
        fB.ConnectToButtonEH(this.Cm_DeleteCm);
        fB.ConnectToButtonEH(this.Cm_EndCm);
        fB.ConnectToButtonEH(this.Cm_Execute);
        fB.ConnectToButtonEH(this.Cm_First);
        fB.ConnectToButtonEH(this.Cm_Help);
        fB.ConnectToButtonEH(this.Cm_Indicate);
        fB.ConnectToButtonEH(this.Cm_Last);
        fB.ConnectToButtonEH(this.Cm_NextCm);
        fB.ConnectToButtonEH(this.Cm_Prev);
        fB.ConnectToButtonEH(this.Cm_SelectCm);
        fB.ConnectToButtonEH(this.Cm_SList);
        fB.ConnectToButtonEH(this.Cm_UpdateC);
        // These strings are the same upper-case codes that HanbaiMsgLib.AE_MsgLibrary compares
        // against, such as APPENDC, DELETECM and ENDCM.
        fB.ConnectToMenuEH(this.Mn_AboutDialog, "ABOUTDIALOG");
        fB.ConnectToMenuEH(this.Mn_AppendC, "APPENDC");
        fB.ConnectToMenuEH(this.Mn_Cancel, "CANCEL");
        fB.ConnectToMenuEH(this.Mn_ClearItm, "CLEARITM");
        fB.ConnectToMenuEH(this.Mn_DeleteCm, "DELETECM");
        fB.ConnectToMenuEH(this.Mn_EndCm, "ENDCM");
        fB.ConnectToMenuEH(this.Mn_Execute, "EXECUTE");
        fB.ConnectToMenuEH(this.Mn_First, "FIRST");
        fB.ConnectToMenuEH(this.Mn_Help, "HELP");
        fB.ConnectToMenuEH(this.Mn_Indicate, "INDICATE");
        fB.ConnectToMenuEH(this.Mn_Last, "LAST");
        fB.ConnectToMenuEH(this.Mn_MenuTitle1, "MENUTITLE1");
        fB.ConnectToMenuEH(this.Mn_MenuTitle2, "MENUTITLE2");
        fB.ConnectToMenuEH(this.Mn_MenuTitle3, "MENUTITLE3");
        fB.ConnectToMenuEH(this.Mn_MenuTitle4, "MENUTITLE4");
        fB.ConnectToMenuEH(this.Mn_MenuTitle5, "MENUTITLE5");
        fB.ConnectToMenuEH(this.Mn_NextCm, "NEXTCM");
        fB.ConnectToMenuEH(this.Mn_Prev, "PREV");
        fB.ConnectToMenuEH(this.Mn_SelectCm, "SELECTCM");
        fB.ConnectToMenuEH(this.Mn_SList, "SLIST");
        fB.ConnectToMenuEH(this.Mn_UndoItem, "UNDOITEM");
        fB.ConnectToMenuEH(this.Mn_UpdateC, "UPDATEC");

        ((TanMasterMntFormBase) fB).SetupTwoPiece("2006年03月06日20時51分26秒");
        }
        
        /// <summary>
        /// Returns null before the form base exists.
        /// </summary>
        public FormBase getFormBase() {
            return fB;
        }
        
        /// <summary>
        /// pm_MenuTitleEnables is a bit set: 1 gates the four navigation items, 16 gates clear, 32
        /// undo, 1024 the pick list and 16384 help. Most items also need their matching button to
        /// be enabled. For example, flags 17 with all buttons enabled turn on First, Next, Prev,
        /// Last and Clear, and leave Undo, SList and Help off.
        /// </summary>
        internal void SetMenuEnabled
        (int pm_MenuTitleEnables, int pm_Mode, int pm_InitValStatus)
        {
        // Delete and Indicate need mode 4 and Update needs mode 3. Select is off only in mode 2,
        // and Append is off in the add-mode constant.
        Mn_DeleteCm.Enabled = pm_Mode == 4 && Cm_DeleteCm.Enabled;
        Mn_First.Enabled = ((pm_MenuTitleEnables & 1) > 0 && Cm_First.Enabled);
        Mn_NextCm.Enabled = ((pm_MenuTitleEnables & 1) > 0 && Cm_NextCm.Enabled);
        Mn_Prev.Enabled = ((pm_MenuTitleEnables & 1) > 0 && Cm_Prev.Enabled);
        Mn_Last.Enabled = ((pm_MenuTitleEnables & 1) > 0 && Cm_Last.Enabled);
        Mn_AppendC.Enabled = pm_Mode != FormBase.MODE_ADD && Cm_AppendC.Enabled;                           
        Mn_SelectCm.Enabled = pm_Mode != 2 && Cm_SelectCm.Enabled;                         
        Mn_Indicate.Enabled = pm_Mode == 4 && Cm_Indicate.Enabled;
        Mn_UpdateC.Enabled = pm_Mode == 3 && Cm_UpdateC.Enabled;
        // Cancel is on when the mode differs from the initial-value status and the mode is not 3.
        // For example, status 1 with mode 4 enables it, while mode 3 never does.
        Mn_Cancel.Enabled = pm_InitValStatus != pm_Mode && !(pm_Mode == 3);
        Mn_UndoItem.Enabled = (pm_MenuTitleEnables & 32)  > 0;
        Mn_ClearItm.Enabled = (pm_MenuTitleEnables & 16)  > 0;
        Mn_SList.Enabled = (pm_MenuTitleEnables & 1024)  > 0 && Cm_SList.Enabled;
        Mn_Help.Enabled = (pm_MenuTitleEnables & 16384) > 0 && Cm_Help.Enabled;
        }
		}
	}

namespace TanMasterMnt.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// A single synchronized wrapper, built once when the class initializes, is shared through
        /// Default.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
    }
}
