/*
 * A modal sales slip entry form whose screen behavior is delegated to a UriageFormBase helper held
 * in fB. The parent-taking constructor builds the helper and runs FormLoadHelper. FormLoadHelper
 * registers every input control, numbers the items and hooks up the buttons and menu items. The
 * ShowDialog overloads point the shared baseFB "current form base" at this form while the dialog
 * is open, then restore the caller's values. SetMenuEnabled turns a bit mask and mode code into
 * menu enabled states. Dispose releases the helper before the designer components and menu.
 */
using System;

namespace UriageApp
{
    public class Fr_Uriage : System.Windows.Forms.Form
    {
        #region Windows フォーム デザイナによって生成されたコード
        #region 私の挿入

        /// <summary>
        /// Chains to the parameterless constructor first so InitializeComponent has created every
        /// control before they are passed to UriageFormBase.
        /// </summary>
        public Fr_Uriage(AppliTech.WorkFrame.FormBase pm_parentFB) : this()
        {
            parentFB = pm_parentFB;
            // InitializeComponent normally sets components, so this guard only matters if it did
            // not.
            if (components == null) {
                components = new System.ComponentModel.Container();
            }
            fB = new UriageFormBase(MainArgs, parentFB, this, components, Tx_Mode, Tx_Message, Vs_Scrl, null, "2006年03月06日20時51分47秒");
            // Remembers which form base was current before this one, so it can be put back after
            // FormLoadHelper.
            FormBaseIdOfCaller = fB.baseFB.CurrentFormBaseId;
            FormBaseOfCaller = fB.baseFB.CurrentFormBase;
            // Makes this form's helper the current one on the shared baseFB, so FormLoadHelper
            // runs with this form as current.
            fB.baseFB.CurrentFormBaseId = fB.FormBaseId;
            fB.baseFB.CurrentFormBase = fB;
            FormLoadHelper();
            // Restores the caller as current; constructing the form must not leave the shared
            // pointer changed.
            fB.baseFB.CurrentFormBaseId = FormBaseIdOfCaller;
            fB.baseFB.CurrentFormBase = FormBaseOfCaller;
        }

        /// <summary>
        /// Declared with new, so it hides Form.ShowDialog rather than overriding it: a call through
        /// a Form-typed reference skips the current-form-base switch below.
        /// </summary>
        public new System.Windows.Forms.DialogResult ShowDialog()
        {
            if (fB != null) {
                // Runs on whichever form base is current before the switch, normally the caller's,
                // before control passes to this dialog.
                fB.baseFB.CurrentFormBase.MakeItemsCoherent();
                // Defaults for a form with no parent: id -1 and this form's own helper, so after
                // closing, the current base stays this form's.
                FormBaseIdOfCaller = -1;
                FormBaseOfCaller = fB;
                if (parentFB != null) FormBaseIdOfCaller = parentFB.baseFB.CurrentFormBaseId;
                if (parentFB != null) FormBaseOfCaller = parentFB.baseFB.CurrentFormBase;
                if (fB != null) fB.baseFB.CurrentFormBaseId = fB.FormBaseId;
                if (fB != null) fB.baseFB.CurrentFormBase = fB;
                // Blocks until the dialog closes; the two lines after it restore the caller's id
                // and base as current.
                System.Windows.Forms.DialogResult r = base.ShowDialog();
                fB.baseFB.CurrentFormBaseId = FormBaseIdOfCaller;
                fB.baseFB.CurrentFormBase = FormBaseOfCaller;
                return r;
            } else {
                // Without a helper there is no state to switch, so the plain Form behavior is
                // used.
                return base.ShowDialog();
            }
        }

        /// <summary>
        /// Same switch-and-restore sequence as the parameterless overload, passing owner through to
        /// Form.ShowDialog.
        /// </summary>
        public new System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner)
        {
            if (fB != null) {
                fB.baseFB.CurrentFormBase.MakeItemsCoherent();
                FormBaseIdOfCaller = -1;
                FormBaseOfCaller = fB;
                if (parentFB != null) FormBaseIdOfCaller = parentFB.baseFB.CurrentFormBaseId;
                if (parentFB != null) FormBaseOfCaller = parentFB.baseFB.CurrentFormBase;
                if (fB != null) fB.baseFB.CurrentFormBaseId = fB.FormBaseId;
                if (fB != null) fB.baseFB.CurrentFormBase = fB;
                System.Windows.Forms.DialogResult r = base.ShowDialog(owner);
                fB.baseFB.CurrentFormBaseId = FormBaseIdOfCaller;
                fB.baseFB.CurrentFormBase = FormBaseOfCaller;
                return r;
            } else {
                return base.ShowDialog(owner);
            }
        }

        /// <summary>
        /// The helper gets the Tab key first; returning true tells Windows Forms the key was
        /// handled, so the default focus move is skipped.
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            if (((UriageFormBase)fB).ProcessTabKey(forward)) {
                return true;
            } else {
                return base.ProcessTabKey(forward);
            }
        }

        /// <summary>
        /// Handles the Load event.
        /// </summary>
        private void Fr_Uriage_Load(object eventSender, System.EventArgs eventArgs)
        {
            // Loaded makes the body run only once even if Load fires again.
            if (Loaded) {
                return;
            }
            Loaded = true;
            if (components == null) {
                components = new System.ComponentModel.Container();
            }
            // fB is still null only when the parameterless constructor was used. The helper is
            // then built here with a null parent. Unlike the other constructor, this path does not
            // switch the current form base around FormLoadHelper.
            if (fB == null) {
                fB = new UriageFormBase(MainArgs, parentFB, this, components, Tx_Mode, Tx_Message, Vs_Scrl, null, "2006年03月06日20時51分47秒");
                FormLoadHelper();
            }
            ((UriageFormBase)fB).FormLoaded();
        }

        /// <summary>
        /// The ControlLoad pass must come before the ControlSetup pass because the setup loop reads
        /// the Bd_ arrays that the load loop fills.
        /// </summary>
        private void FormLoadHelper()
        {
            fB.ControlLoad(this, Hd_売上伝票番号, 0);
            fB.ControlLoad(this, Hd_伝票区分, 0);
            fB.ControlLoad(this, Hd_伝票区分名称, 0);
            fB.ControlLoad(this, Hd_伝票日付, 0);
            fB.ControlLoad(this, Hd_得意先コード, 0);
            fB.ControlLoad(this, Hd_得意先名称, 0);
            fB.ControlLoad(this, Hd_支払予定日, 0);
            fB.ControlLoad(this, Hd_税期間区分名称, 0);
            fB.ControlLoad(this, Hd_税端数桁区分名称, 0);
            fB.ControlLoad(this, Hd_税端数処理区分名称, 0);
            fB.ControlLoad(this, Hd_ランク, 0);
            // The inclusive bound of 7 gives eight rows, matching the eight-slot Bd_ arrays.
            for (int i = 0; i <= 7; i++) {
                // Only slot 0 of each column has a designer-made control. The control for row i is
                // whatever ControlLoad returns for index i, stored so ControlSetup can reach it.
                Bd_消費税額[i] = fB.ControlLoad(this, Bd_消費税額_0, i);
                Bd_売上金額[i] = fB.ControlLoad(this, Bd_売上金額_0, i);
                Bd_売上単価[i] = fB.ControlLoad(this, Bd_売上単価_0, i);
                Bd_単位[i] = fB.ControlLoad(this, Bd_単位_0, i);
                Bd_売上数量[i] = fB.ControlLoad(this, Bd_売上数量_0, i);
                Bd_商品名称[i] = fB.ControlLoad(this, Bd_商品名称_0, i);
                Bd_商品コード[i] = fB.ControlLoad(this, Bd_商品コード_0, i);
                Bd_行番号[i] = fB.ControlLoad(this, Bd_行番号_0, i);
            }
            fB.ControlLoad(this, Tl_合計売上金額, 0);
            fB.ControlLoad(this, Tl_合計消費税額, 0);
            fB.ControlLoad(this, Tl_摘要, 0);

            // The second argument is a flat item number. Header controls take 0 to 10, row i takes
            // 11+8i to 18+8i, and the Tl_ controls follow at 75 to 77.
            fB.ControlSetup(Hd_売上伝票番号, 0, 0);
            fB.ControlSetup(Hd_伝票区分, 1, 0);
            fB.ControlSetup(Hd_伝票区分名称, 2, 0);
            fB.ControlSetup(Hd_伝票日付, 3, 0);
            fB.ControlSetup(Hd_得意先コード, 4, 0);
            fB.ControlSetup(Hd_得意先名称, 5, 0);
            fB.ControlSetup(Hd_支払予定日, 6, 0);
            fB.ControlSetup(Hd_税期間区分名称, 7, 0);
            fB.ControlSetup(Hd_税端数桁区分名称, 8, 0);
            fB.ControlSetup(Hd_税端数処理区分名称, 9, 0);
            fB.ControlSetup(Hd_ランク, 10, 0);
            for (int i = 0; i <= 7; i ++) {
                // The row offset. For row 2, itemIndex is 16, so that row's Bd_商品コード becomes item
                // 28. For row 7, the last item is 18+56 = 74, one below the first Tl_ number.
                int itemIndex = 8 * i;
                // Item numbers come from this order (行番号 first), not from the different order used
                // in the ControlLoad loop above.
                fB.ControlSetup(Bd_行番号[i], 11 + itemIndex, i);
                fB.ControlSetup(Bd_商品コード[i], 12 + itemIndex, i);
                fB.ControlSetup(Bd_商品名称[i], 13 + itemIndex, i);
                fB.ControlSetup(Bd_売上数量[i], 14 + itemIndex, i);
                fB.ControlSetup(Bd_単位[i], 15 + itemIndex, i);
                fB.ControlSetup(Bd_売上単価[i], 16 + itemIndex, i);
                fB.ControlSetup(Bd_売上金額[i], 17 + itemIndex, i);
                fB.ControlSetup(Bd_消費税額[i], 18 + itemIndex, i);
            }
            fB.ControlSetup(Tl_合計売上金額, 75, 0);
            fB.ControlSetup(Tl_合計消費税額, 76, 0);
            fB.ControlSetup(Tl_摘要, 77, 0);

            // The same helper hookup is applied to the Cm_ command buttons and the two Cs_
            // buttons.
            fB.ConnectToButtonEH(Cm_AppendC);
            fB.ConnectToButtonEH(Cm_DeleteCm);
            fB.ConnectToButtonEH(Cm_EndCm);
            fB.ConnectToButtonEH(Cm_Execute);
            fB.ConnectToButtonEH(Cm_First);
            fB.ConnectToButtonEH(Cm_Help);
            fB.ConnectToButtonEH(Cm_Indicate);
            fB.ConnectToButtonEH(Cm_Last);
            fB.ConnectToButtonEH(Cm_NextCm);
            fB.ConnectToButtonEH(Cm_Prev);
            fB.ConnectToButtonEH(Cm_SelectCm);
            fB.ConnectToButtonEH(Cm_SList);
            fB.ConnectToButtonEH(Cm_UpdateC);
            fB.ConnectToButtonEH(Cs_商品コード);
            fB.ConnectToButtonEH(Cs_得意先コード);
            // Each menu item is registered with a command string. Unlike buttons, the helper
            // identifies menu items by that string, so it must match what the helper expects.
            fB.ConnectToMenuEH(Mn_AboutDialog, "ABOUTDIALOG");
            fB.ConnectToMenuEH(Mn_AppendC, "APPENDC");
            fB.ConnectToMenuEH(Mn_Cancel, "CANCEL");
            fB.ConnectToMenuEH(Mn_ClearItm, "CLEARITM");
            fB.ConnectToMenuEH(Mn_DeleteCm, "DELETECM");
            fB.ConnectToMenuEH(Mn_DeleteDe, "DELETEDE");
            fB.ConnectToMenuEH(Mn_EndCm, "ENDCM");
            fB.ConnectToMenuEH(Mn_Execute, "EXECUTE");
            fB.ConnectToMenuEH(Mn_First, "FIRST");
            fB.ConnectToMenuEH(Mn_Help, "HELP");
            fB.ConnectToMenuEH(Mn_Indicate, "INDICATE");
            fB.ConnectToMenuEH(Mn_InsertDe, "INSERTDE");
            fB.ConnectToMenuEH(Mn_Last, "LAST");
            fB.ConnectToMenuEH(Mn_Master, "MASTER");
            fB.ConnectToMenuEH(Mn_MenuTitle1, "MENUTITLE1");
            fB.ConnectToMenuEH(Mn_MenuTitle2, "MENUTITLE2");
            fB.ConnectToMenuEH(Mn_MenuTitle3, "MENUTITLE3");
            fB.ConnectToMenuEH(Mn_MenuTitle4, "MENUTITLE4");
            fB.ConnectToMenuEH(Mn_MenuTitle5, "MENUTITLE5");
            fB.ConnectToMenuEH(Mn_NextCm, "NEXTCM");
            fB.ConnectToMenuEH(Mn_Prev, "PREV");
            fB.ConnectToMenuEH(Mn_SelectCm, "SELECTCM");
            fB.ConnectToMenuEH(Mn_SList, "SLIST");
            fB.ConnectToMenuEH(Mn_UndoDe, "UNDODE");
            fB.ConnectToMenuEH(Mn_UndoItem, "UNDOITEM");
            fB.ConnectToMenuEH(Mn_UpdateC, "UPDATEC");
            ((UriageFormBase)fB).SetupTwoPiece("2006年03月06日20時51分47秒");
        }

        /// <summary>
        /// Returns null if the form was built with the parameterless constructor and Load has not
        /// run yet.
        /// </summary>
        public AppliTech.WorkFrame.FormBase getFormBase()
        {
            return fB;
        }

        /// <summary>
        /// pm_MenuTitleEnables is a bit mask. Bit 1 gates the navigation items, and 16, 32, 128,
        /// 512, 1024, 16384 and 32768 gate the items tested below. pm_Mode is compared against the
        /// codes 1 to 4.
        /// </summary>
        internal void SetMenuEnabled(int pm_MenuTitleEnables, int pm_Mode, int pm_InitValStatus)
        {
            // Example: mask 1041 (1+16+1024) with mode 3 and init status 3 enables First, Next,
            // Prev, Last and SList if their buttons are enabled, and enables ClearItm. UpdateC
            // follows its button. DeleteCm, Indicate, Cancel, UndoItem and Master are disabled.
            bool dataEnabled = (pm_MenuTitleEnables & 1) > 0;
            // Most items are ANDed with their matching button's Enabled, so a disabled button
            // always keeps its menu item disabled.
            Mn_DeleteCm.Enabled = (pm_Mode == 4) && Cm_DeleteCm.Enabled;
            Mn_First.Enabled = dataEnabled && Cm_First.Enabled;
            Mn_NextCm.Enabled = dataEnabled && Cm_NextCm.Enabled;
            Mn_Prev.Enabled = dataEnabled && Cm_Prev.Enabled;
            Mn_Last.Enabled = dataEnabled && Cm_Last.Enabled;
            Mn_AppendC.Enabled = (pm_Mode != 1) && Cm_AppendC.Enabled;
            Mn_SelectCm.Enabled = (pm_Mode != 2) && Cm_SelectCm.Enabled;
            Mn_Indicate.Enabled = (pm_Mode == 4) && Cm_Indicate.Enabled;
            Mn_UpdateC.Enabled = (pm_Mode == 3) && Cm_UpdateC.Enabled;
            // Cancel depends only on the mode values: it is enabled when the mode differs from
            // pm_InitValStatus, except in mode 3.
            Mn_Cancel.Enabled = (pm_InitValStatus != pm_Mode) && (pm_Mode != 3);
            Mn_UndoItem.Enabled = (pm_MenuTitleEnables & 32) > 0;
            Mn_ClearItm.Enabled = (pm_MenuTitleEnables & 16) > 0;
            Mn_UndoDe.Enabled = (pm_MenuTitleEnables & 512) > 0;
            Mn_DeleteDe.Enabled = (pm_MenuTitleEnables & 128) > 0;
            // DeleteDe and InsertDe share bit 128, so they are always enabled or disabled
            // together.
            Mn_InsertDe.Enabled = (pm_MenuTitleEnables & 128) > 0;
            Mn_SList.Enabled = ((pm_MenuTitleEnables & 1024) > 0) && Cm_SList.Enabled;
            Mn_Help.Enabled = ((pm_MenuTitleEnables & 16384) > 0) && Cm_Help.Enabled;
            Mn_Master.Enabled = (pm_MenuTitleEnables & 32768) > 0;
        }
        #endregion
        #region var.

        /// <summary>
        /// Created in the parent-taking constructor or in Load, and replaced by the return value of
        /// its own Dispose call in Dispose.
        /// </summary>
        private AppliTech.WorkFrame.FormBase fB;
        /// <summary>
        /// Null when the parameterless constructor is used. ShowDialog then falls back to id -1 and
        /// this form's own helper.
        /// </summary>
        private AppliTech.WorkFrame.FormBase parentFB;
        private bool Loaded;
        /// <summary>
        /// Passed unchanged to the UriageFormBase constructor.
        /// </summary>
        internal string[] MainArgs;


        internal System.Windows.Forms.TextBox Hd_得意先コード;
        internal System.Windows.Forms.TextBox Bd_行番号_0;
        internal System.Windows.Forms.TextBox Hd_ランク;
        internal System.Windows.Forms.TextBox Hd_税端数処理区分名称;
        internal System.Windows.Forms.TextBox Hd_税端数桁区分名称;
        internal System.Windows.Forms.TextBox Hd_税期間区分名称;
        internal System.Windows.Forms.TextBox Hd_支払予定日;
        internal System.Windows.Forms.TextBox Hd_得意先名称;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label Label5;
        public System.Windows.Forms.Button Cs_得意先コード;
        private System.Windows.Forms.VScrollBar Vs_Scrl;
        internal System.Windows.Forms.TextBox Hd_伝票区分;
        internal System.Windows.Forms.TextBox Hd_伝票区分名称;
        internal System.Windows.Forms.TextBox Hd_伝票日付;
        internal System.Windows.Forms.TextBox Hd_売上伝票番号;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox Bd_商品コード_0;
        internal System.Windows.Forms.Label F11Label;
        internal System.Windows.Forms.Label F10Label;
        internal System.Windows.Forms.Label F09Label;
        internal System.Windows.Forms.Label F08Label;
        /// <summary>
        /// Passed to the helper together with Tx_Message and Vs_Scrl when it is constructed.
        /// </summary>
        internal System.Windows.Forms.TextBox Tx_Mode;
        internal System.Windows.Forms.TextBox Tl_合計消費税額;
        internal System.Windows.Forms.TextBox Bd_消費税額_0;
        internal System.Windows.Forms.TextBox Bd_売上金額_0;
        internal System.Windows.Forms.TextBox Bd_売上単価_0;
        internal System.Windows.Forms.TextBox Tl_摘要;
        internal System.Windows.Forms.TextBox Tl_合計売上金額;
        internal System.Windows.Forms.TextBox Bd_単位_0;
        internal System.Windows.Forms.TextBox Bd_売上数量_0;
        internal System.Windows.Forms.TextBox Bd_商品名称_0;
        internal System.Windows.Forms.Label Label17;
		internal System.Windows.Forms.Panel Panel2;
		internal System.Windows.Forms.Label F12Label;
		internal System.Windows.Forms.Label F07Label;
		internal System.Windows.Forms.Label F06Label;
		internal System.Windows.Forms.Label F05Label;
		internal System.Windows.Forms.Label F04Label;
		internal System.Windows.Forms.Label F03Label;
        internal System.Windows.Forms.Label F02Label;
        internal System.Windows.Forms.Label F01Label;
        protected internal System.Windows.Forms.TextBox Tx_Message;
        protected internal System.Windows.Forms.Button Cm_AppendC;
        protected internal System.Windows.Forms.Button Cm_Indicate;
        protected internal System.Windows.Forms.Button Cm_UpdateC;
        protected internal System.Windows.Forms.Button Cm_SelectCm;
        protected internal System.Windows.Forms.Button Cm_Last;
        protected internal System.Windows.Forms.Button Cm_First;
        protected internal System.Windows.Forms.Button Cm_NextCm;
        protected internal System.Windows.Forms.Button Cm_Prev;
        protected internal System.Windows.Forms.Button Cm_SList;
        protected internal System.Windows.Forms.Button Cm_DeleteCm;
        protected internal System.Windows.Forms.Button Cm_Execute;
        protected internal System.Windows.Forms.Button Cm_Help;
        protected internal System.Windows.Forms.Button Cm_EndCm;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Button Cs_商品コード;
        protected internal System.Windows.Forms.MenuItem Mn_Indicate;
        protected internal System.Windows.Forms.MenuItem Mn_AppendC;
        internal System.Windows.Forms.MenuItem MenuItem12;
        internal System.Windows.Forms.MenuItem MenuItem7;
        protected internal System.Windows.Forms.MenuItem Mn_SelectCm;
        protected internal System.Windows.Forms.MenuItem Mn_UpdateC;
        internal System.Windows.Forms.MenuItem Mn_Master;
        internal System.Windows.Forms.MenuItem Mn_MenuTitle4;
        protected internal System.Windows.Forms.MenuItem Mn_First;
        protected internal System.Windows.Forms.MenuItem Mn_Last;
        internal System.Windows.Forms.MenuItem MenuItem9;
        protected internal System.Windows.Forms.MenuItem Mn_Prev;
        protected internal System.Windows.Forms.MenuItem Mn_NextCm;
        protected internal System.Windows.Forms.MenuItem Mn_Execute;
        protected internal System.Windows.Forms.MenuItem Mn_DeleteCm;
        internal System.Windows.Forms.MenuItem MenuItem16;
        protected internal System.Windows.Forms.MenuItem Mn_SList;
        protected internal System.Windows.Forms.MenuItem Mn_UndoItem;
        protected internal System.Windows.Forms.MenuItem Mn_Cancel;
        internal System.Windows.Forms.MenuItem MenuItem6;
        protected internal System.Windows.Forms.MenuItem Mn_EndCm;
        internal System.Windows.Forms.MenuItem Mn_MenuTitle2;
        protected internal System.Windows.Forms.MenuItem Mn_ClearItm;
        internal System.Windows.Forms.MenuItem Mn_DeleteDe;
        internal System.Windows.Forms.MenuItem Mn_UndoDe;
        internal System.Windows.Forms.MenuItem Mn_InsertDe;
        internal System.Windows.Forms.MainMenu MainMenu1;
        internal System.Windows.Forms.MenuItem Mn_MenuTitle1;
        internal System.Windows.Forms.MenuItem Mn_MenuTitle3;
        internal System.Windows.Forms.MenuItem Mn_MenuTitle5;
        protected internal System.Windows.Forms.MenuItem Mn_Help;
        internal System.Windows.Forms.MenuItem MenuItem2;
        internal System.Windows.Forms.MenuItem Mn_AboutDialog;


        // フォーム処理骨格が呼び出されるときのフォーム処理骨格の
        // フォーム処理骨格ID。 
        private int FormBaseIdOfCaller;
        // フォーム処理骨格が呼び出されるときのフォーム処理骨格。 
        private AppliTech.WorkFrame.FormBase FormBaseOfCaller;


        /// <summary>
        /// Eight slots per body column, filled by FormLoadHelper. Changing the length requires
        /// matching changes to the loop bounds, the 8*i item step and the Tl_ item numbers.
        /// </summary>
        internal System.Windows.Forms.Control[] Bd_消費税額 = new System.Windows.Forms.Control[8];
        internal System.Windows.Forms.Control[] Bd_売上金額 = new System.Windows.Forms.Control[8];
        internal System.Windows.Forms.Control[] Bd_売上単価 = new System.Windows.Forms.Control[8];
        internal System.Windows.Forms.Control[] Bd_単位 = new System.Windows.Forms.Control[8];
        internal System.Windows.Forms.Control[] Bd_売上数量 = new System.Windows.Forms.Control[8];
        internal System.Windows.Forms.Control[] Bd_商品名称 = new System.Windows.Forms.Control[8];
        internal System.Windows.Forms.Control[] Bd_商品コード = new System.Windows.Forms.Control[8];
        internal System.Windows.Forms.Control[] Bd_行番号 = new System.Windows.Forms.Control[8];
        #endregion

        /// <summary>
        /// Builds only the designer controls. fB stays null until the Load handler creates it.
        /// </summary>
        public Fr_Uriage()
            : base()
        {
            // この呼び出しは、Windows フォーム デザイナで必要です。
            InitializeComponent();
        }

        // Form は dispose をオーバーライドしてコンポーネント一覧を消去します。
        protected override void Dispose(bool disposing)
        {
            // The helper is released only while its baseFB is not yet disposed. Its return value
            // replaces fB.
            if (fB != null && ! fB.baseFB.Disposed) {
                fB = fB.Dispose(disposing);
            }
            if (disposing) {
                if ((components != null)) {
                    components.Dispose();
                }
            }
            // The form's Menu is disposed separately from the components container when disposing
            // is true.
            if (disposing) {
                if ((Menu != null)) {
                    Menu.Dispose();
                }
            }

            // Runs last, after the helper, components and menu have been handled.
            base.Dispose(disposing);
        }

        //Windows フォーム デザイナで必要です。
        private System.ComponentModel.IContainer components = null;
        //メモ : 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使って修正してください。
        //コード エディタは使用しないでください。
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Fr_Uriage));
            this.Hd_得意先コード = new System.Windows.Forms.TextBox();
            this.Bd_行番号_0 = new System.Windows.Forms.TextBox();
            this.Hd_ランク = new System.Windows.Forms.TextBox();
            this.Hd_税端数処理区分名称 = new System.Windows.Forms.TextBox();
            this.Hd_税端数桁区分名称 = new System.Windows.Forms.TextBox();
            this.Hd_税期間区分名称 = new System.Windows.Forms.TextBox();
            this.Hd_支払予定日 = new System.Windows.Forms.TextBox();
            this.Hd_得意先名称 = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Cs_得意先コード = new System.Windows.Forms.Button();
            this.Vs_Scrl = new System.Windows.Forms.VScrollBar();
            this.Hd_伝票区分 = new System.Windows.Forms.TextBox();
            this.Hd_伝票区分名称 = new System.Windows.Forms.TextBox();
            this.Hd_伝票日付 = new System.Windows.Forms.TextBox();
            this.Hd_売上伝票番号 = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Bd_商品コード_0 = new System.Windows.Forms.TextBox();
            this.F11Label = new System.Windows.Forms.Label();
            this.F10Label = new System.Windows.Forms.Label();
            this.F09Label = new System.Windows.Forms.Label();
            this.F08Label = new System.Windows.Forms.Label();
            this.Tx_Mode = new System.Windows.Forms.TextBox();
            this.Tl_合計消費税額 = new System.Windows.Forms.TextBox();
            this.Bd_消費税額_0 = new System.Windows.Forms.TextBox();
            this.Bd_売上金額_0 = new System.Windows.Forms.TextBox();
            this.Bd_売上単価_0 = new System.Windows.Forms.TextBox();
            this.Tl_摘要 = new System.Windows.Forms.TextBox();
            this.Tl_合計売上金額 = new System.Windows.Forms.TextBox();
            this.Bd_単位_0 = new System.Windows.Forms.TextBox();
            this.Bd_売上数量_0 = new System.Windows.Forms.TextBox();
            this.Bd_商品名称_0 = new System.Windows.Forms.TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.F12Label = new System.Windows.Forms.Label();
            this.F07Label = new System.Windows.Forms.Label();
            this.F06Label = new System.Windows.Forms.Label();
            this.F05Label = new System.Windows.Forms.Label();
            this.F04Label = new System.Windows.Forms.Label();
            this.F03Label = new System.Windows.Forms.Label();
            this.F02Label = new System.Windows.Forms.Label();
            this.F01Label = new System.Windows.Forms.Label();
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
            this.Label16 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Cs_商品コード = new System.Windows.Forms.Button();
            this.Mn_Indicate = new System.Windows.Forms.MenuItem();
            this.Mn_AppendC = new System.Windows.Forms.MenuItem();
            this.MenuItem12 = new System.Windows.Forms.MenuItem();
            this.MenuItem7 = new System.Windows.Forms.MenuItem();
            this.Mn_SelectCm = new System.Windows.Forms.MenuItem();
            this.Mn_UpdateC = new System.Windows.Forms.MenuItem();
            this.Mn_Master = new System.Windows.Forms.MenuItem();
            this.Mn_MenuTitle4 = new System.Windows.Forms.MenuItem();
            this.Mn_First = new System.Windows.Forms.MenuItem();
            this.Mn_Last = new System.Windows.Forms.MenuItem();
            this.MenuItem9 = new System.Windows.Forms.MenuItem();
            this.Mn_Prev = new System.Windows.Forms.MenuItem();
            this.Mn_NextCm = new System.Windows.Forms.MenuItem();
            this.Mn_Execute = new System.Windows.Forms.MenuItem();
            this.Mn_DeleteCm = new System.Windows.Forms.MenuItem();
            this.MenuItem16 = new System.Windows.Forms.MenuItem();
            this.Mn_SList = new System.Windows.Forms.MenuItem();
            this.Mn_UndoItem = new System.Windows.Forms.MenuItem();
            this.Mn_Cancel = new System.Windows.Forms.MenuItem();
            this.MenuItem6 = new System.Windows.Forms.MenuItem();
            this.Mn_EndCm = new System.Windows.Forms.MenuItem();
            this.Mn_MenuTitle2 = new System.Windows.Forms.MenuItem();
            this.Mn_ClearItm = new System.Windows.Forms.MenuItem();
            this.Mn_DeleteDe = new System.Windows.Forms.MenuItem();
            this.Mn_UndoDe = new System.Windows.Forms.MenuItem();
            this.Mn_InsertDe = new System.Windows.Forms.MenuItem();
            this.MainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.Mn_MenuTitle1 = new System.Windows.Forms.MenuItem();
            this.Mn_MenuTitle3 = new System.Windows.Forms.MenuItem();
            this.Mn_MenuTitle5 = new System.Windows.Forms.MenuItem();
            this.Mn_Help = new System.Windows.Forms.MenuItem();
            this.MenuItem2 = new System.Windows.Forms.MenuItem();
            this.Mn_AboutDialog = new System.Windows.Forms.MenuItem();
            this.Panel2.SuspendLayout();
            this.SuspendLayout();
            //
            //Hd_得意先コード
            //
            this.Hd_得意先コード.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_得意先コード.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Hd_得意先コード.Location = new System.Drawing.Point(3, 70);
            this.Hd_得意先コード.Multiline = true;
            this.Hd_得意先コード.Name = "Hd_得意先コード";
            this.Hd_得意先コード.Size = new System.Drawing.Size(72, 21);
            this.Hd_得意先コード.TabIndex = 93;
            this.Hd_得意先コード.Text = "XXXXXXXX";
            //
            //Bd_行番号_0
            //
            this.Bd_行番号_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bd_行番号_0.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Bd_行番号_0.Location = new System.Drawing.Point(4, 116);
            this.Bd_行番号_0.Multiline = true;
            this.Bd_行番号_0.Name = "Bd_行番号_0";
            this.Bd_行番号_0.Size = new System.Drawing.Size(25, 21);
            this.Bd_行番号_0.TabIndex = 103;
            this.Bd_行番号_0.Text = "99";
            this.Bd_行番号_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Hd_ランク
            //
            this.Hd_ランク.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_ランク.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Hd_ランク.Location = new System.Drawing.Point(683, 70);
            this.Hd_ランク.Multiline = true;
            this.Hd_ランク.Name = "Hd_ランク";
            this.Hd_ランク.Size = new System.Drawing.Size(71, 21);
            this.Hd_ランク.TabIndex = 101;
            this.Hd_ランク.Text = "A";
            this.Hd_ランク.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Hd_税端数処理区分名称
            //
            this.Hd_税端数処理区分名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_税端数処理区分名称.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Hd_税端数処理区分名称.Location = new System.Drawing.Point(603, 70);
            this.Hd_税端数処理区分名称.Multiline = true;
            this.Hd_税端数処理区分名称.Name = "Hd_税端数処理区分名称";
            this.Hd_税端数処理区分名称.Size = new System.Drawing.Size(81, 21);
            this.Hd_税端数処理区分名称.TabIndex = 99;
            this.Hd_税端数処理区分名称.Text = "ＮＮＮＮ";
            this.Hd_税端数処理区分名称.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Hd_税端数桁区分名称
            //
            this.Hd_税端数桁区分名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_税端数桁区分名称.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Hd_税端数桁区分名称.Location = new System.Drawing.Point(511, 70);
            this.Hd_税端数桁区分名称.Multiline = true;
            this.Hd_税端数桁区分名称.Name = "Hd_税端数桁区分名称";
            this.Hd_税端数桁区分名称.Size = new System.Drawing.Size(93, 21);
            this.Hd_税端数桁区分名称.TabIndex = 98;
            this.Hd_税端数桁区分名称.Text = "ＮＮＮＮＮ";
            this.Hd_税端数桁区分名称.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Hd_税期間区分名称
            //
            this.Hd_税期間区分名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_税期間区分名称.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Hd_税期間区分名称.Location = new System.Drawing.Point(429, 70);
            this.Hd_税期間区分名称.Multiline = true;
            this.Hd_税期間区分名称.Name = "Hd_税期間区分名称";
            this.Hd_税期間区分名称.Size = new System.Drawing.Size(84, 21);
            this.Hd_税期間区分名称.TabIndex = 97;
            this.Hd_税期間区分名称.Text = "ＮＮＮＮ";
            this.Hd_税期間区分名称.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Hd_支払予定日
            //
            this.Hd_支払予定日.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_支払予定日.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Hd_支払予定日.Location = new System.Drawing.Point(335, 70);
            this.Hd_支払予定日.Multiline = true;
            this.Hd_支払予定日.Name = "Hd_支払予定日";
            this.Hd_支払予定日.Size = new System.Drawing.Size(95, 21);
            this.Hd_支払予定日.TabIndex = 95;
            this.Hd_支払予定日.Text = "9999-99-99";
            this.Hd_支払予定日.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Hd_得意先名称
            //
            this.Hd_得意先名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_得意先名称.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Hd_得意先名称.Location = new System.Drawing.Point(74, 70);
            this.Hd_得意先名称.Multiline = true;
            this.Hd_得意先名称.Name = "Hd_得意先名称";
            this.Hd_得意先名称.Size = new System.Drawing.Size(262, 21);
            this.Hd_得意先名称.TabIndex = 92;
            this.Hd_得意先名称.Text = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            //
            //Label8
            //
            this.Label8.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label8.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label8.Location = new System.Drawing.Point(4, 96);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(25, 21);
            this.Label8.TabIndex = 102;
            this.Label8.Text = "No";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label7
            //
            this.Label7.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label7.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label7.Location = new System.Drawing.Point(683, 50);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(71, 21);
            this.Label7.TabIndex = 100;
            this.Label7.Text = "単価";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label6
            //
            this.Label6.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label6.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label6.Location = new System.Drawing.Point(429, 50);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(255, 21);
            this.Label6.TabIndex = 96;
            this.Label6.Text = "消費税";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label5
            //
            this.Label5.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label5.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label5.Location = new System.Drawing.Point(335, 50);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(95, 21);
            this.Label5.TabIndex = 94;
            this.Label5.Text = "支払予定日";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Cs_得意先コード
            //
            this.Cs_得意先コード.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Cs_得意先コード.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Cs_得意先コード.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cs_得意先コード.ForeColor = System.Drawing.Color.Black;
            this.Cs_得意先コード.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Cs_得意先コード.Location = new System.Drawing.Point(3, 50);
            this.Cs_得意先コード.Name = "Cs_得意先コード";
            this.Cs_得意先コード.Size = new System.Drawing.Size(333, 23);
            this.Cs_得意先コード.TabIndex = 91;
            this.Cs_得意先コード.TabStop = false;
            this.Cs_得意先コード.Text = "得意先";
            this.Cs_得意先コード.UseVisualStyleBackColor = false;
            //
            //Vs_Scrl
            //
            this.Vs_Scrl.Cursor = System.Windows.Forms.Cursors.Default;
            this.Vs_Scrl.LargeChange = 1;
            this.Vs_Scrl.Location = new System.Drawing.Point(754, 116);
            this.Vs_Scrl.Maximum = 32767;
            this.Vs_Scrl.Name = "Vs_Scrl";
            this.Vs_Scrl.Size = new System.Drawing.Size(17, 100);
            this.Vs_Scrl.TabIndex = 125;
            this.Vs_Scrl.TabStop = true;
            //
            //Hd_伝票区分
            //
            this.Hd_伝票区分.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_伝票区分.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Hd_伝票区分.Location = new System.Drawing.Point(480, 25);
            this.Hd_伝票区分.Multiline = true;
            this.Hd_伝票区分.Name = "Hd_伝票区分";
            this.Hd_伝票区分.Size = new System.Drawing.Size(42, 21);
            this.Hd_伝票区分.TabIndex = 90;
            this.Hd_伝票区分.Text = "99";
            this.Hd_伝票区分.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Hd_伝票区分名称
            //
            this.Hd_伝票区分名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_伝票区分名称.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Hd_伝票区分名称.Location = new System.Drawing.Point(521, 25);
            this.Hd_伝票区分名称.Multiline = true;
            this.Hd_伝票区分名称.Name = "Hd_伝票区分名称";
            this.Hd_伝票区分名称.Size = new System.Drawing.Size(81, 21);
            this.Hd_伝票区分名称.TabIndex = 89;
            this.Hd_伝票区分名称.Text = "ＮＮＮＮ";
            this.Hd_伝票区分名称.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Hd_伝票日付
            //
            this.Hd_伝票日付.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_伝票日付.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Hd_伝票日付.Location = new System.Drawing.Point(601, 25);
            this.Hd_伝票日付.Multiline = true;
            this.Hd_伝票日付.Name = "Hd_伝票日付";
            this.Hd_伝票日付.Size = new System.Drawing.Size(153, 21);
            this.Hd_伝票日付.TabIndex = 87;
            this.Hd_伝票日付.Text = "9999-99-99";
            this.Hd_伝票日付.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Hd_売上伝票番号
            //
            this.Hd_売上伝票番号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_売上伝票番号.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Hd_売上伝票番号.Location = new System.Drawing.Point(395, 25);
            this.Hd_売上伝票番号.Multiline = true;
            this.Hd_売上伝票番号.Name = "Hd_売上伝票番号";
            this.Hd_売上伝票番号.Size = new System.Drawing.Size(86, 21);
            this.Hd_売上伝票番号.TabIndex = 85;
            this.Hd_売上伝票番号.Text = "12345678";
            this.Hd_売上伝票番号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Label3
            //
            this.Label3.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label3.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label3.Location = new System.Drawing.Point(480, 5);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(122, 21);
            this.Label3.TabIndex = 88;
            this.Label3.Text = "伝票区分";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label2
            //
            this.Label2.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label2.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label2.Location = new System.Drawing.Point(601, 5);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(153, 21);
            this.Label2.TabIndex = 86;
            this.Label2.Text = "伝票日付";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label1
            //
            this.Label1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label1.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Label1.Location = new System.Drawing.Point(395, 5);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(86, 21);
            this.Label1.TabIndex = 84;
            this.Label1.Text = "伝票番号";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Bd_商品コード_0
            //
            this.Bd_商品コード_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bd_商品コード_0.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Bd_商品コード_0.Location = new System.Drawing.Point(28, 116);
            this.Bd_商品コード_0.Multiline = true;
            this.Bd_商品コード_0.Name = "Bd_商品コード_0";
            this.Bd_商品コード_0.Size = new System.Drawing.Size(72, 21);
            this.Bd_商品コード_0.TabIndex = 106;
            this.Bd_商品コード_0.Text = "XXXXXXXX";
            //
            //F11Label
            //
            this.F11Label.BackColor = System.Drawing.Color.Gray;
            this.F11Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.F11Label.ForeColor = System.Drawing.Color.White;
            this.F11Label.Location = new System.Drawing.Point(662, 3);
            this.F11Label.Name = "F11Label";
            this.F11Label.Size = new System.Drawing.Size(50, 12);
            this.F11Label.TabIndex = 26;
            this.F11Label.Text = "F11";
            this.F11Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //F10Label
            //
            this.F10Label.BackColor = System.Drawing.Color.Gray;
            this.F10Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.F10Label.ForeColor = System.Drawing.Color.White;
            this.F10Label.Location = new System.Drawing.Point(606, 3);
            this.F10Label.Name = "F10Label";
            this.F10Label.Size = new System.Drawing.Size(50, 12);
            this.F10Label.TabIndex = 25;
            this.F10Label.Text = "F10";
            this.F10Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //F09Label
            //
            this.F09Label.BackColor = System.Drawing.Color.Gray;
            this.F09Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.F09Label.ForeColor = System.Drawing.Color.White;
            this.F09Label.Location = new System.Drawing.Point(550, 3);
            this.F09Label.Name = "F09Label";
            this.F09Label.Size = new System.Drawing.Size(50, 12);
            this.F09Label.TabIndex = 24;
            this.F09Label.Text = "F9";
            this.F09Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //F08Label
            //
            this.F08Label.BackColor = System.Drawing.Color.Gray;
            this.F08Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.F08Label.ForeColor = System.Drawing.Color.White;
            this.F08Label.Location = new System.Drawing.Point(482, 3);
            this.F08Label.Name = "F08Label";
            this.F08Label.Size = new System.Drawing.Size(50, 12);
            this.F08Label.TabIndex = 23;
            this.F08Label.Text = "F8";
            this.F08Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Tx_Mode
            //
            this.Tx_Mode.BackColor = System.Drawing.Color.Green;
            this.Tx_Mode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tx_Mode.Font = new System.Drawing.Font("ＭＳ 明朝", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Tx_Mode.ForeColor = System.Drawing.Color.Yellow;
            this.Tx_Mode.Location = new System.Drawing.Point(219, 13);
            this.Tx_Mode.Name = "Tx_Mode";
            this.Tx_Mode.Size = new System.Drawing.Size(78, 21);
            this.Tx_Mode.TabIndex = 124;
            this.Tx_Mode.Text = "処理";
            this.Tx_Mode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Tl_合計消費税額
            //
            this.Tl_合計消費税額.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_合計消費税額.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Tl_合計消費税額.Location = new System.Drawing.Point(653, 276);
            this.Tl_合計消費税額.Multiline = true;
            this.Tl_合計消費税額.Name = "Tl_合計消費税額";
            this.Tl_合計消費税額.Size = new System.Drawing.Size(101, 21);
            this.Tl_合計消費税額.TabIndex = 118;
            this.Tl_合計消費税額.Text = "-999,999,999";
            this.Tl_合計消費税額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //Bd_消費税額_0
            //
            this.Bd_消費税額_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bd_消費税額_0.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Bd_消費税額_0.Location = new System.Drawing.Point(653, 116);
            this.Bd_消費税額_0.Multiline = true;
            this.Bd_消費税額_0.Name = "Bd_消費税額_0";
            this.Bd_消費税額_0.Size = new System.Drawing.Size(101, 21);
            this.Bd_消費税額_0.TabIndex = 116;
            this.Bd_消費税額_0.Text = "-999,999,999";
            this.Bd_消費税額_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //Bd_売上金額_0
            //
            this.Bd_売上金額_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bd_売上金額_0.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Bd_売上金額_0.Location = new System.Drawing.Point(553, 116);
            this.Bd_売上金額_0.Multiline = true;
            this.Bd_売上金額_0.Name = "Bd_売上金額_0";
            this.Bd_売上金額_0.Size = new System.Drawing.Size(101, 21);
            this.Bd_売上金額_0.TabIndex = 114;
            this.Bd_売上金額_0.Text = "-999,999,999";
            this.Bd_売上金額_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //Bd_売上単価_0
            //
            this.Bd_売上単価_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bd_売上単価_0.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Bd_売上単価_0.Location = new System.Drawing.Point(469, 116);
            this.Bd_売上単価_0.Multiline = true;
            this.Bd_売上単価_0.Name = "Bd_売上単価_0";
            this.Bd_売上単価_0.Size = new System.Drawing.Size(87, 21);
            this.Bd_売上単価_0.TabIndex = 112;
            this.Bd_売上単価_0.Text = "999,999.99";
            this.Bd_売上単価_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //Tl_摘要
            //
            this.Tl_摘要.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_摘要.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Tl_摘要.Location = new System.Drawing.Point(127, 302);
            this.Tl_摘要.Multiline = true;
            this.Tl_摘要.Name = "Tl_摘要";
            this.Tl_摘要.Size = new System.Drawing.Size(627, 21);
            this.Tl_摘要.TabIndex = 120;
            this.Tl_摘要.Text = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            //
            //Tl_合計売上金額
            //
            this.Tl_合計売上金額.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_合計売上金額.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Tl_合計売上金額.Location = new System.Drawing.Point(553, 276);
            this.Tl_合計売上金額.Multiline = true;
            this.Tl_合計売上金額.Name = "Tl_合計売上金額";
            this.Tl_合計売上金額.Size = new System.Drawing.Size(101, 21);
            this.Tl_合計売上金額.TabIndex = 117;
            this.Tl_合計売上金額.Text = "-999,999,999";
            this.Tl_合計売上金額.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //Bd_単位_0
            //
            this.Bd_単位_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bd_単位_0.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Bd_単位_0.Location = new System.Drawing.Point(430, 116);
            this.Bd_単位_0.Multiline = true;
            this.Bd_単位_0.Name = "Bd_単位_0";
            this.Bd_単位_0.Size = new System.Drawing.Size(40, 21);
            this.Bd_単位_0.TabIndex = 110;
            this.Bd_単位_0.Text = "ＮＮ";
            this.Bd_単位_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //Bd_売上数量_0
            //
            this.Bd_売上数量_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bd_売上数量_0.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Bd_売上数量_0.Location = new System.Drawing.Point(360, 116);
            this.Bd_売上数量_0.Multiline = true;
            this.Bd_売上数量_0.Name = "Bd_売上数量_0";
            this.Bd_売上数量_0.Size = new System.Drawing.Size(72, 21);
            this.Bd_売上数量_0.TabIndex = 108;
            this.Bd_売上数量_0.Text = "-999,999";
            this.Bd_売上数量_0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //Bd_商品名称_0
            //
            this.Bd_商品名称_0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Bd_商品名称_0.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Bd_商品名称_0.Location = new System.Drawing.Point(99, 116);
            this.Bd_商品名称_0.Multiline = true;
            this.Bd_商品名称_0.Name = "Bd_商品名称_0";
            this.Bd_商品名称_0.Size = new System.Drawing.Size(262, 21);
            this.Bd_商品名称_0.TabIndex = 105;
            this.Bd_商品名称_0.Text = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            //
            //Label17
            //
            this.Label17.BackColor = System.Drawing.Color.Green;
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label17.Font = new System.Drawing.Font("ＭＳ 明朝", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label17.ForeColor = System.Drawing.Color.Yellow;
            this.Label17.Location = new System.Drawing.Point(3, 5);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(389, 40);
            this.Label17.TabIndex = 123;
            this.Label17.Text = "売上伝票　・・";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Panel2
            //
            this.Panel2.Controls.Add(this.F12Label);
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
            this.Panel2.Location = new System.Drawing.Point(0, 326);
            this.Panel2.Name = "Panel2";
            this.Panel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.Panel2.Size = new System.Drawing.Size(774, 76);
            this.Panel2.TabIndex = 122;
            //
            //F12Label
            //
            this.F12Label.BackColor = System.Drawing.Color.Gray;
            this.F12Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.F12Label.ForeColor = System.Drawing.Color.White;
            this.F12Label.Location = new System.Drawing.Point(718, 3);
            this.F12Label.Name = "F12Label";
            this.F12Label.Size = new System.Drawing.Size(50, 12);
            this.F12Label.TabIndex = 27;
            this.F12Label.Text = "F12";
            this.F12Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //F07Label
            //
            this.F07Label.BackColor = System.Drawing.Color.Gray;
            this.F07Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.F07Label.ForeColor = System.Drawing.Color.White;
            this.F07Label.Location = new System.Drawing.Point(426, 3);
            this.F07Label.Name = "F07Label";
            this.F07Label.Size = new System.Drawing.Size(50, 12);
            this.F07Label.TabIndex = 22;
            this.F07Label.Text = "F7";
            this.F07Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //F06Label
            //
            this.F06Label.BackColor = System.Drawing.Color.Gray;
            this.F06Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.F06Label.ForeColor = System.Drawing.Color.White;
            this.F06Label.Location = new System.Drawing.Point(370, 3);
            this.F06Label.Name = "F06Label";
            this.F06Label.Size = new System.Drawing.Size(50, 12);
            this.F06Label.TabIndex = 21;
            this.F06Label.Text = "F6";
            this.F06Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //F05Label
            //
            this.F05Label.BackColor = System.Drawing.Color.Gray;
            this.F05Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.F05Label.ForeColor = System.Drawing.Color.White;
            this.F05Label.Location = new System.Drawing.Point(314, 3);
            this.F05Label.Name = "F05Label";
            this.F05Label.Size = new System.Drawing.Size(50, 12);
            this.F05Label.TabIndex = 20;
            this.F05Label.Text = "F5";
            this.F05Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //F04Label
            //
            this.F04Label.BackColor = System.Drawing.Color.Gray;
            this.F04Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.F04Label.ForeColor = System.Drawing.Color.White;
            this.F04Label.Location = new System.Drawing.Point(246, 3);
            this.F04Label.Name = "F04Label";
            this.F04Label.Size = new System.Drawing.Size(50, 12);
            this.F04Label.TabIndex = 19;
            this.F04Label.Text = "F4";
            this.F04Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //F03Label
            //
            this.F03Label.BackColor = System.Drawing.Color.Gray;
            this.F03Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.F03Label.ForeColor = System.Drawing.Color.White;
            this.F03Label.Location = new System.Drawing.Point(190, 3);
            this.F03Label.Name = "F03Label";
            this.F03Label.Size = new System.Drawing.Size(50, 12);
            this.F03Label.TabIndex = 18;
            this.F03Label.Text = "F3";
            this.F03Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //F02Label
            //
            this.F02Label.BackColor = System.Drawing.Color.Gray;
            this.F02Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.F02Label.ForeColor = System.Drawing.Color.White;
            this.F02Label.Location = new System.Drawing.Point(134, 3);
            this.F02Label.Name = "F02Label";
            this.F02Label.Size = new System.Drawing.Size(50, 12);
            this.F02Label.TabIndex = 17;
            this.F02Label.Text = "F2";
            this.F02Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //F01Label
            //
            this.F01Label.BackColor = System.Drawing.Color.Gray;
            this.F01Label.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
            this.F01Label.ForeColor = System.Drawing.Color.White;
            this.F01Label.Location = new System.Drawing.Point(78, 3);
            this.F01Label.Name = "F01Label";
            this.F01Label.Size = new System.Drawing.Size(50, 12);
            this.F01Label.TabIndex = 16;
            this.F01Label.Text = "F1";
            this.F01Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Tx_Message
            //
            this.Tx_Message.BackColor = System.Drawing.SystemColors.Control;
            this.Tx_Message.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Tx_Message.Location = new System.Drawing.Point(8, 50);
            this.Tx_Message.Name = "Tx_Message";
            this.Tx_Message.Size = new System.Drawing.Size(760, 22);
            this.Tx_Message.TabIndex = 13;
            this.Tx_Message.Text = "メッセージ領域";
            //
            //Cm_AppendC
            //
            this.Cm_AppendC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_AppendC.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_AppendC.Location = new System.Drawing.Point(716, 18);
            this.Cm_AppendC.Name = "Cm_AppendC";
            this.Cm_AppendC.Size = new System.Drawing.Size(54, 28);
            this.Cm_AppendC.TabIndex = 12;
            this.Cm_AppendC.TabStop = false;
            this.Cm_AppendC.Text = "追加";
            //
            //Cm_Indicate
            //
            this.Cm_Indicate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_Indicate.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_Indicate.Location = new System.Drawing.Point(660, 18);
            this.Cm_Indicate.Name = "Cm_Indicate";
            this.Cm_Indicate.Size = new System.Drawing.Size(54, 28);
            this.Cm_Indicate.TabIndex = 11;
            this.Cm_Indicate.TabStop = false;
            this.Cm_Indicate.Text = "表示";
            //
            //Cm_UpdateC
            //
            this.Cm_UpdateC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_UpdateC.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_UpdateC.Location = new System.Drawing.Point(604, 18);
            this.Cm_UpdateC.Name = "Cm_UpdateC";
            this.Cm_UpdateC.Size = new System.Drawing.Size(54, 28);
            this.Cm_UpdateC.TabIndex = 10;
            this.Cm_UpdateC.TabStop = false;
            this.Cm_UpdateC.Text = "更新";
            //
            //Cm_SelectCm
            //
            this.Cm_SelectCm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_SelectCm.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_SelectCm.Location = new System.Drawing.Point(548, 18);
            this.Cm_SelectCm.Name = "Cm_SelectCm";
            this.Cm_SelectCm.Size = new System.Drawing.Size(54, 28);
            this.Cm_SelectCm.TabIndex = 9;
            this.Cm_SelectCm.TabStop = false;
            this.Cm_SelectCm.Text = "選択";
            //
            //Cm_Last
            //
            this.Cm_Last.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_Last.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_Last.Location = new System.Drawing.Point(480, 18);
            this.Cm_Last.Name = "Cm_Last";
            this.Cm_Last.Size = new System.Drawing.Size(54, 28);
            this.Cm_Last.TabIndex = 8;
            this.Cm_Last.TabStop = false;
            this.Cm_Last.Text = "末尾";
            //
            //Cm_First
            //
            this.Cm_First.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_First.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_First.Location = new System.Drawing.Point(424, 18);
            this.Cm_First.Name = "Cm_First";
            this.Cm_First.Size = new System.Drawing.Size(54, 28);
            this.Cm_First.TabIndex = 7;
            this.Cm_First.TabStop = false;
            this.Cm_First.Text = "先頭";
            //
            //Cm_NextCm
            //
            this.Cm_NextCm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_NextCm.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_NextCm.Location = new System.Drawing.Point(368, 18);
            this.Cm_NextCm.Name = "Cm_NextCm";
            this.Cm_NextCm.Size = new System.Drawing.Size(54, 28);
            this.Cm_NextCm.TabIndex = 6;
            this.Cm_NextCm.TabStop = false;
            this.Cm_NextCm.Text = "次";
            //
            //Cm_Prev
            //
            this.Cm_Prev.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_Prev.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_Prev.Location = new System.Drawing.Point(312, 18);
            this.Cm_Prev.Name = "Cm_Prev";
            this.Cm_Prev.Size = new System.Drawing.Size(54, 28);
            this.Cm_Prev.TabIndex = 5;
            this.Cm_Prev.TabStop = false;
            this.Cm_Prev.Text = "前";
            //
            //Cm_SList
            //
            this.Cm_SList.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_SList.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_SList.Location = new System.Drawing.Point(244, 18);
            this.Cm_SList.Name = "Cm_SList";
            this.Cm_SList.Size = new System.Drawing.Size(54, 28);
            this.Cm_SList.TabIndex = 4;
            this.Cm_SList.TabStop = false;
            this.Cm_SList.Text = "候補";
            //
            //Cm_DeleteCm
            //
            this.Cm_DeleteCm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_DeleteCm.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_DeleteCm.Location = new System.Drawing.Point(188, 18);
            this.Cm_DeleteCm.Name = "Cm_DeleteCm";
            this.Cm_DeleteCm.Size = new System.Drawing.Size(54, 28);
            this.Cm_DeleteCm.TabIndex = 3;
            this.Cm_DeleteCm.TabStop = false;
            this.Cm_DeleteCm.Text = "削除";
            //
            //Cm_Execute
            //
            this.Cm_Execute.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_Execute.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_Execute.Location = new System.Drawing.Point(132, 18);
            this.Cm_Execute.Name = "Cm_Execute";
            this.Cm_Execute.Size = new System.Drawing.Size(54, 28);
            this.Cm_Execute.TabIndex = 2;
            this.Cm_Execute.TabStop = false;
            this.Cm_Execute.Text = "実行";
            //
            //Cm_Help
            //
            this.Cm_Help.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_Help.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_Help.Location = new System.Drawing.Point(76, 18);
            this.Cm_Help.Name = "Cm_Help";
            this.Cm_Help.Size = new System.Drawing.Size(54, 28);
            this.Cm_Help.TabIndex = 1;
            this.Cm_Help.TabStop = false;
            this.Cm_Help.Text = "ヘルプ";
            //
            //Cm_EndCm
            //
            this.Cm_EndCm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cm_EndCm.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Cm_EndCm.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cm_EndCm.Location = new System.Drawing.Point(8, 18);
            this.Cm_EndCm.Name = "Cm_EndCm";
            this.Cm_EndCm.Size = new System.Drawing.Size(54, 28);
            this.Cm_EndCm.TabIndex = 0;
            this.Cm_EndCm.TabStop = false;
            this.Cm_EndCm.Text = "終了";
            //
            //Label16
            //
            this.Label16.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label16.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label16.Location = new System.Drawing.Point(4, 302);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(124, 21);
            this.Label16.TabIndex = 121;
            this.Label16.Text = "摘要";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label15
            //
            this.Label15.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label15.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label15.Location = new System.Drawing.Point(468, 276);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(86, 21);
            this.Label15.TabIndex = 119;
            this.Label15.Text = "合計";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label14
            //
            this.Label14.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label14.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label14.Location = new System.Drawing.Point(653, 96);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(101, 21);
            this.Label14.TabIndex = 115;
            this.Label14.Text = "消費税";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label13
            //
            this.Label13.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label13.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label13.Location = new System.Drawing.Point(553, 96);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(101, 21);
            this.Label13.TabIndex = 113;
            this.Label13.Text = "金額";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label12
            //
            this.Label12.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label12.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label12.Location = new System.Drawing.Point(468, 96);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(87, 21);
            this.Label12.TabIndex = 111;
            this.Label12.Text = "単価";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label11
            //
            this.Label11.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label11.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label11.Location = new System.Drawing.Point(430, 96);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(40, 21);
            this.Label11.TabIndex = 109;
            this.Label11.Text = "単位";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Label10
            //
            this.Label10.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label10.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Label10.Location = new System.Drawing.Point(360, 96);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(72, 21);
            this.Label10.TabIndex = 107;
            this.Label10.Text = "数量";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //Cs_商品コード
            //
            this.Cs_商品コード.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.Cs_商品コード.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Cs_商品コード.Font = new System.Drawing.Font("MS UI Gothic", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.Cs_商品コード.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Cs_商品コード.Location = new System.Drawing.Point(28, 96);
            this.Cs_商品コード.Name = "Cs_商品コード";
            this.Cs_商品コード.Size = new System.Drawing.Size(333, 23);
            this.Cs_商品コード.TabIndex = 104;
            this.Cs_商品コード.TabStop = false;
            this.Cs_商品コード.Text = "商品";
            this.Cs_商品コード.UseVisualStyleBackColor = false;
            //
            //Mn_Indicate
            //
            this.Mn_Indicate.Index = 4;
            this.Mn_Indicate.Shortcut = System.Windows.Forms.Shortcut.F11;
            this.Mn_Indicate.Text = "表示モードへ移行";
            //
            //Mn_AppendC
            //
            this.Mn_AppendC.Index = 5;
            this.Mn_AppendC.Shortcut = System.Windows.Forms.Shortcut.F12;
            this.Mn_AppendC.Text = "追加モードへ移行";
            //
            //MenuItem12
            //
            this.MenuItem12.Index = 6;
            this.MenuItem12.Text = "-";
            //
            //MenuItem7
            //
            this.MenuItem7.Index = 1;
            this.MenuItem7.Text = "-";
            //
            //Mn_SelectCm
            //
            this.Mn_SelectCm.Index = 2;
            this.Mn_SelectCm.Shortcut = System.Windows.Forms.Shortcut.F9;
            this.Mn_SelectCm.Text = "選択モードへ移行";
            //
            //Mn_UpdateC
            //
            this.Mn_UpdateC.Index = 3;
            this.Mn_UpdateC.Shortcut = System.Windows.Forms.Shortcut.F10;
            this.Mn_UpdateC.Text = "更新モードへ移行";
            //
            //Mn_Master
            //
            this.Mn_Master.Index = 10;
            this.Mn_Master.Text = "マスタ保守(&M)";
            //
            //Mn_MenuTitle4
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
            //Mn_First
            //
            this.Mn_First.Index = 0;
            this.Mn_First.Shortcut = System.Windows.Forms.Shortcut.F7;
            this.Mn_First.Text = "先頭(&F)";
            //
            //Mn_Last
            //
            this.Mn_Last.Index = 1;
            this.Mn_Last.Shortcut = System.Windows.Forms.Shortcut.F8;
            this.Mn_Last.Text = "末尾(&L)";
            //
            //MenuItem9
            //
            this.MenuItem9.Index = 2;
            this.MenuItem9.Text = "-";
            //
            //Mn_Prev
            //
            this.Mn_Prev.Index = 3;
            this.Mn_Prev.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.Mn_Prev.Text = "前(&P)";
            //
            //Mn_NextCm
            //
            this.Mn_NextCm.Index = 4;
            this.Mn_NextCm.Shortcut = System.Windows.Forms.Shortcut.F6;
            this.Mn_NextCm.Text = "次(&N)";
            //
            //Mn_Execute
            //
            this.Mn_Execute.Index = 7;
            this.Mn_Execute.Shortcut = System.Windows.Forms.Shortcut.F2;
            this.Mn_Execute.Text = "データの登録・更新(&A)";
            //
            //Mn_DeleteCm
            //
            this.Mn_DeleteCm.Index = 8;
            this.Mn_DeleteCm.Shortcut = System.Windows.Forms.Shortcut.F3;
            this.Mn_DeleteCm.Text = "データの削除(&D)";
            //
            //MenuItem16
            //
            this.MenuItem16.Index = 9;
            this.MenuItem16.Text = "-";
            //
            //Mn_SList
            //
            this.Mn_SList.Index = 0;
            this.Mn_SList.Shortcut = System.Windows.Forms.Shortcut.F4;
            this.Mn_SList.Text = "値の候補一覧(&S)";
            //
            //Mn_UndoItem
            //
            this.Mn_UndoItem.Index = 1;
            this.Mn_UndoItem.Text = "項目復元(&U)";
            //
            //Mn_Cancel
            //
            this.Mn_Cancel.Index = 2;
            this.Mn_Cancel.Text = "開始画面復元(&C)";
            //
            //MenuItem6
            //
            this.MenuItem6.Index = 3;
            this.MenuItem6.Text = "-";
            //
            //Mn_EndCm
            //
            this.Mn_EndCm.Index = 0;
            this.Mn_EndCm.Text = "アプリケーションの終了(&X)";
            //
            //Mn_MenuTitle2
            //
            this.Mn_MenuTitle2.Index = 1;
            this.Mn_MenuTitle2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.Mn_ClearItm,
			this.Mn_UndoItem,
			this.Mn_Cancel,
			this.MenuItem6,
			this.Mn_DeleteDe,
			this.Mn_UndoDe,
			this.Mn_InsertDe});
            this.Mn_MenuTitle2.Text = "編集(&E)";
            //
            //Mn_ClearItm
            //
            this.Mn_ClearItm.Index = 0;
            this.Mn_ClearItm.Text = "項目初期化(&I)";
            //
            //Mn_DeleteDe
            //
            this.Mn_DeleteDe.Index = 4;
            this.Mn_DeleteDe.Text = "明細行削除(&D)";
            //
            //Mn_UndoDe
            //
            this.Mn_UndoDe.Index = 5;
            this.Mn_UndoDe.Text = "明細行復元(&R)";
            //
            //Mn_InsertDe
            //
            this.Mn_InsertDe.Index = 6;
            this.Mn_InsertDe.Text = "明細行挿入(&A)";
            //
            //MainMenu1
            //
            this.MainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.Mn_MenuTitle1,
			this.Mn_MenuTitle2,
			this.Mn_MenuTitle3,
			this.Mn_MenuTitle4,
			this.Mn_MenuTitle5});
            //
            //Mn_MenuTitle1
            //
            this.Mn_MenuTitle1.Index = 0;
            this.Mn_MenuTitle1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.Mn_EndCm});
            this.Mn_MenuTitle1.Text = "主操作(&F)";
            //
            //Mn_MenuTitle3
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
			this.Mn_DeleteCm,
			this.MenuItem16,
			this.Mn_Master});
            this.Mn_MenuTitle3.Text = "操作(&O)";
            //
            //Mn_MenuTitle5
            //
            this.Mn_MenuTitle5.Index = 4;
            this.Mn_MenuTitle5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.Mn_Help,
			this.MenuItem2,
			this.Mn_AboutDialog});
            this.Mn_MenuTitle5.Text = "ヘルプ(&H)";
            //
            //Mn_Help
            //
            this.Mn_Help.Index = 0;
            this.Mn_Help.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.Mn_Help.Text = "項目ヘルプ(&H)";
            //
            //MenuItem2
            //
            this.MenuItem2.Index = 1;
            this.MenuItem2.Text = "-";
            //
            //Mn_AboutDialog
            //
            this.Mn_AboutDialog.Index = 2;
            this.Mn_AboutDialog.Text = "バージョン情報(&V)";
            //
            //Fr_Uriage
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.Cm_EndCm;
            this.ClientSize = new System.Drawing.Size(774, 402);
            this.Controls.Add(this.Hd_得意先コード);
            this.Controls.Add(this.Bd_行番号_0);
            this.Controls.Add(this.Hd_ランク);
            this.Controls.Add(this.Hd_税端数処理区分名称);
            this.Controls.Add(this.Hd_税端数桁区分名称);
            this.Controls.Add(this.Hd_税期間区分名称);
            this.Controls.Add(this.Hd_支払予定日);
            this.Controls.Add(this.Hd_得意先名称);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Cs_得意先コード);
            this.Controls.Add(this.Vs_Scrl);
            this.Controls.Add(this.Hd_伝票区分);
            this.Controls.Add(this.Hd_伝票区分名称);
            this.Controls.Add(this.Hd_伝票日付);
            this.Controls.Add(this.Hd_売上伝票番号);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.Bd_商品コード_0);
            this.Controls.Add(this.Tx_Mode);
            this.Controls.Add(this.Tl_合計消費税額);
            this.Controls.Add(this.Bd_消費税額_0);
            this.Controls.Add(this.Bd_売上金額_0);
            this.Controls.Add(this.Bd_売上単価_0);
            this.Controls.Add(this.Tl_摘要);
            this.Controls.Add(this.Tl_合計売上金額);
            this.Controls.Add(this.Bd_単位_0);
            this.Controls.Add(this.Bd_売上数量_0);
            this.Controls.Add(this.Bd_商品名称_0);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Cs_商品コード);
            this.Font = new System.Drawing.Font("ＭＳ ゴシック", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(128));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Menu = this.MainMenu1;
            this.Name = "Fr_Uriage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "MANDALA.net 販売管理アプリケーション";
            this.Load += new System.EventHandler(this.Fr_Uriage_Load);
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
