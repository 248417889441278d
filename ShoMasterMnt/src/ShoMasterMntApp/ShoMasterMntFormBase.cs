/*
 * Binds the form titled 商品マスタ保守 to the framework FormBase and routes its events. The constructor
 * sets form state, checks the build stamp and registers one header and nine tail item definitions
 * in slots 0 to 9, matching the ii_ fields. SetupOnePiece then creates the ShoMasterMnt object and
 * one item object per slot, and the hooks below call into them. Button names go through km to
 * numbered mv calls, and most menu items re-click the matching button. Qx picks the slot whose
 * item object handles checks, derivations, help, prompts, responses and selection lists; a name
 * slot is always re-derived after its code slot.
 */
namespace ShoMasterMntApp 
{ 
    internal class ShoMasterMntFormBase : AppliTech.WorkFrame.FormBase 
    { 
        /// <summary>
        /// Created in the constructor before the colors are read from it; the message, beep, log,
        /// key and exit overrides delegate to it.
        /// </summary>
        internal Hanbai.HanbaiMsgLib aeBase; 
        /// <summary>
        /// All are null until SetupOnePiece. Each bi_ item object serves the slot of the ii_ field
        /// with the same name, and bi_shomastermnt takes the record-level hooks.
        /// </summary>
        ShoMasterMnt bi_shomastermnt; ShoMasterMnt_商品コード bi_商品コード; Hanbai.Item.商品名称 bi_商品名称; Hanbai.Item.単位 bi_単位; Hanbai.Item.税率コード bi_税率コード; Hanbai.Item.税率名称 bi_税率名称; Hanbai.Item.数量入力可否区分 bi_数量入力可否区分; Hanbai.Item.数量入力可否区分名称 bi_数量入力可否区分名称; Hanbai.Item.単価A bi_単価A; Hanbai.Item.単価B bi_単価B; Hanbai.Item.単価C bi_単価C; Fr_ShoMasterMnt myFormInstance; 
        /// <summary>
        /// Slot numbers 0 to 9 must match the order in which the constructor registers definitions,
        /// and the indexes used with nb, mr and Qx below.
        /// </summary>
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_商品コード = new AppliTech.WorkFrame.StringHdTl(0); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_商品名称 = new AppliTech.WorkFrame.StringHdTl(1); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_単位 = new AppliTech.WorkFrame.StringHdTl(2); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_税率コード = new AppliTech.WorkFrame.IntegerHdTl(3); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_税率名称 = new AppliTech.WorkFrame.StringHdTl(4); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_数量入力可否区分 = new AppliTech.WorkFrame.IntegerHdTl(5); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_数量入力可否区分名称 = new AppliTech.WorkFrame.StringHdTl(6); 
        internal static readonly AppliTech.WorkFrame.DecimalHdTl ii_単価A = new AppliTech.WorkFrame.DecimalHdTl(7); 
        internal static readonly AppliTech.WorkFrame.DecimalHdTl ii_単価B = new AppliTech.WorkFrame.DecimalHdTl(8); 
        internal static readonly AppliTech.WorkFrame.DecimalHdTl ii_単価C = new AppliTech.WorkFrame.DecimalHdTl(9); 
        /// <summary>
        /// Each known name sets ButtonClick, runs mv with that command's number and clears
        /// NeglectLostFocusCheck. Most branches pass mv's result to SetCursor; NEXTCM and PREV
        /// always use 1, and HELP and ENDCM use 0. ENDCM holds NeglectLostFocusCheck true only
        /// while mv(16) runs. Unknown names do nothing.
        /// </summary>
        protected override void km(string pm_CtrlName) 
        { 
            int workInt = 0; 
            if (workInt != 0) { return; } 
            else if (pm_CtrlName.Equals("CM_APPENDC")) { ButtonClick = true; workInt = mv(1); NeglectLostFocusCheck = false; SetCursor(workInt); return; } 
            else if (pm_CtrlName.Equals("CM_DELETECM")) { ButtonClick = true; workInt = mv(12); NeglectLostFocusCheck = false; SetCursor(workInt); return; } 
            else if (pm_CtrlName.Equals("CM_ENDCM")) { ButtonClick = true; NeglectLostFocusCheck = true; workInt = mv(16); NeglectLostFocusCheck = false; SetCursor(0); return; } 
            else if (pm_CtrlName.Equals("CM_EXECUTE")) 
            { 
                ButtonClick = true; 
                // The Executing flag blocks a nested CM_EXECUTE while one is running. The inner
                // click skips mv(18), leaves workInt at 0 and so calls SetCursor(0). ExplicitExec
                // is true only during mv(18).
                if (!Executing) { Executing = true; ExplicitExec = true; workInt = mv(18); ExplicitExec = false; Executing = false; } 
                NeglectLostFocusCheck = false; SetCursor(workInt); return; 
            } 
            else if (pm_CtrlName.Equals("CM_FIRST")) { ButtonClick = true; workInt = mv(20); NeglectLostFocusCheck = false; SetCursor(workInt); return; } 
            else if (pm_CtrlName.Equals("CM_HELP")) { ButtonClick = true; workInt = mv(23); NeglectLostFocusCheck = false; SetCursor(0); return; } 
            else if (pm_CtrlName.Equals("CM_INDICATE")) { ButtonClick = true; workInt = mv(24); NeglectLostFocusCheck = false; SetCursor(workInt); return; } 
            else if (pm_CtrlName.Equals("CM_LAST")) { ButtonClick = true; workInt = mv(27); NeglectLostFocusCheck = false; SetCursor(workInt); return; } 
            else if (pm_CtrlName.Equals("CM_NEXTCM")) { ButtonClick = true; workInt = mv(29); NeglectLostFocusCheck = false; SetCursor(1); return; } 
            else if (pm_CtrlName.Equals("CM_PREV")) { ButtonClick = true; workInt = mv(34); NeglectLostFocusCheck = false; SetCursor(1); return; } 
            else if (pm_CtrlName.Equals("CM_SELECTCM")) { ButtonClick = true; workInt = mv(39); NeglectLostFocusCheck = false; SetCursor(workInt); return; } 
            else if (pm_CtrlName.Equals("CM_SLIST")) 
            { 
                // Mode is copied into KeyDownMode before mv(42) runs.
                ButtonClick = true; KeyDownMode = Mode; 
                workInt = mv(42); 
                NeglectLostFocusCheck = false; 
                // The cursor is left where it is only when SListPx is negative and CheckCode is 0;
                // any other outcome sends it to 0.
                if (SListPx < 0 && CheckCode == 0) { } 
                else { SetCursor(0); } return; 
            } 
            else if (pm_CtrlName.Equals("CM_UPDATEC")) { ButtonClick = true; workInt = mv(45); NeglectLostFocusCheck = false; SetCursor(workInt); } return; 
        } 
        /// <summary>
        /// Menu clicks do nothing until Operable is true. Most items call PerformClick on the twin
        /// button, so km stays the one handler with its flag and cursor rules. The five MenuTitle
        /// items all run mv(46) and leave the cursor alone.
        /// </summary>
        protected override void ko(System.Windows.Forms.MenuItem pm_Menu) 
        { 
            int workInt = 0; 
            if (!Operable) { } 
            else if (pm_Menu == myFormInstance.Mn_AboutDialog) { if (bi_shomastermnt.AboutDialog_GetEvent(this)) { return; } } 
            else if (pm_Menu == myFormInstance.Mn_AppendC) { myFormInstance.Cm_AppendC.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_Cancel) 
            { 
                // In Mode 3, Cancel only beeps and moves the cursor to 0.
                if (Mode == 3) { aeBase.AE_Beep(); SetCursor(0); return; } 
                workInt = mv(2); 
                // The cursor moves to 1 only when mv(2) returns 1; any other result leaves it
                // untouched.
                if (workInt == 1) { SetCursor(1); return; } 
            } 
            else if (pm_Menu == myFormInstance.Mn_ClearItm) { workInt = mv(5); SetCursor(0); return; } 
            else if (pm_Menu == myFormInstance.Mn_DeleteCm) { myFormInstance.Cm_DeleteCm.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_EndCm) { myFormInstance.Cm_EndCm.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_Execute) { myFormInstance.Cm_Execute.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_First) { myFormInstance.Cm_First.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_Help) { myFormInstance.Cm_Help.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_Indicate) { myFormInstance.Cm_Indicate.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_Last) { myFormInstance.Cm_Last.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_MenuTitle1) { workInt = mv(46); return; } 
            else if (pm_Menu == myFormInstance.Mn_MenuTitle2) { workInt = mv(46); return; } 
            else if (pm_Menu == myFormInstance.Mn_MenuTitle3) { workInt = mv(46); return; } 
            else if (pm_Menu == myFormInstance.Mn_MenuTitle4) { workInt = mv(46); return; } 
            else if (pm_Menu == myFormInstance.Mn_MenuTitle5) { workInt = mv(46); return; } 
            else if (pm_Menu == myFormInstance.Mn_NextCm) { myFormInstance.Cm_NextCm.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_Prev) { myFormInstance.Cm_Prev.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_SelectCm) { myFormInstance.Cm_SelectCm.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_SList) { myFormInstance.Cm_SList.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_UndoItem) { workInt = mv(44); return; } 
            else if (pm_Menu == myFormInstance.Mn_UpdateC) { myFormInstance.Cm_UpdateC.PerformClick(); } return; 
        } 
        /// <summary>
        /// Returns m1()'s result unchanged after m5 re-runs the name derivations with DerivedFrom
        /// set to (Recalc). DerivedOrigin survives only if it starts with H, so the HD_商品コード origin
        /// set by iu is kept and TL_ origins are cleared.
        /// </summary>
        protected override int ic() 
        { 
            int workInt = m1(); 
            DerivedFrom = "(Recalc)"; 
            m5(); 
            if (!DerivedOrigin.StartsWith("H")) { DerivedOrigin = string.Empty; } 
            return workInt; 
        } 
        /// <summary>
        /// Each name slot is rebuilt from the current value of its code slot: slot 4 from slot 3
        /// through 税率名称.Derived, and slot 6 from slot 5 through 数量入力可否区分名称.DerivedLC. Each runs
        /// only when mr(0, n) is true.
        /// </summary>
        protected override void m5() 
        { 
            if (mr(0, 4)) { qd(1, na(bi_税率名称.Derived(this, mg(((AppliTech.WorkFrame.ItemSuper)nb(3)).cuVal)))); } 
            if (mr(0, 6)) { qd(1, na(bi_数量入力可否区分名称.DerivedLC(mg(((AppliTech.WorkFrame.ItemSuper)nb(5)).cuVal)))); } 
        } 
        /// <summary>
        /// These overrides forward each base hook to bi_shomastermnt, so none of them may run
        /// before SetupOnePiece has created it.
        /// </summary>
        protected override bool gg() { return (bi_shomastermnt.AppendChk(this)); } 
        protected override int ge() { return (bi_shomastermnt.Close()); } 
        protected override bool gn() { return (bi_shomastermnt.Indicate(this)); } 
        protected override void kq() { myFormInstance.SetMenuEnabled(mu(), Mode, InitValStatus); } 
        protected override bool g4() { return (true); } 
        protected override int gu() { return (bi_shomastermnt.SelectFh(this)); } 
        protected override bool gz() { return (bi_shomastermnt.UpdateChk(this)); } 
        protected override int gf() { return (bi_shomastermnt.Append(this)); } 
        protected override bool h4() { return (bi_shomastermnt.CloseBLcl()); } 
        protected override object h2(object pm1) { return (bi_shomastermnt.Central(this, pm1)); } 
        protected override int gh() { return (bi_shomastermnt.Current(this)); } 
        protected override int gi() { return (bi_shomastermnt.Delete(this)); } 
        protected override int gl() { return (bi_shomastermnt.First(this)); } 
        protected override int gr() { return (bi_shomastermnt.Last(this)); } 
        protected override int gs() { return (bi_shomastermnt.NextFh(this)); } 
        protected override bool h5() { return (bi_shomastermnt.OpenALcl(this)); } 
        protected override int gt() { return (bi_shomastermnt.Prev(this)); } 
        protected override int gy() { return (bi_shomastermnt.Update(this)); } 
        protected override bool b1() { return (bi_shomastermnt.BeginPrgALcl(this)); } 
        /// <summary>
        /// Only slots 0, 3 and 5 have their own checks. Slot 0 passes sy together with its item
        /// through mh, slots 3 and 5 pass sy through mg, and every other slot falls back to
        /// base.il().
        /// </summary>
        protected override int il() 
        { 
            int workInt; 
            if (Qx == 0) { workInt = bi_商品コード.ShoMasterMnt_商品コード_Check(this, mh(sy, nb(0))); } 
            else if (Qx == 3) { workInt = bi_税率コード.Check(this, mg(sy)); } 
            else if (Qx == 5) { workInt = bi_数量入力可否区分.CheckLC(mg(sy)); } 
            else { workInt = base.il(); } 
            return (workInt); 
        } 
        /// <summary>
        /// Derivations run only when p1 is 2 or more, yet slots 0, 3 and 5 return 0 either way;
        /// other slots use base.iu.
        /// </summary>
        protected override int iu(int p1) 
        { 
            if (Qx == 0) 
            { 
                if (p1 >= 2) 
                { 
                    DerivedOrigin = "HD_商品コード"; 
                    // n6 is applied to slots 1 to 6 before any of them is derived again.
                    n6(nb(1)); n6(nb(2)); n6(nb(3)); n6(nb(4)); n6(nb(5)); n6(nb(6)); 
                    // Slots 1, 2, 3 and 5 are derived from slot 0's current value. Slots 3 and 5
                    // must be filled first because the two derivations that follow read nb(3) and
                    // nb(5).
                    if (mr(0, 1)) { qd(1, na(bi_商品名称.Derived(this, mh(((AppliTech.WorkFrame.ItemSuper)nb(0)).cuVal, nb(0))))); } 
                    if (mr(0, 2)) { qd(1, na(bi_単位.Derived(this, mh(((AppliTech.WorkFrame.ItemSuper)nb(0)).cuVal, nb(0))))); } 
                    if (mr(0, 3)) { qd(1, bi_税率コード.Derived(this, mh(((AppliTech.WorkFrame.ItemSuper)nb(0)).cuVal, nb(0)))); } 
                    if (mr(0, 5)) { qd(1, bi_数量入力可否区分.Derived(this, mh(((AppliTech.WorkFrame.ItemSuper)nb(0)).cuVal, nb(0)))); } 
                    // DerivedFrom is switched to the code slot that feeds each following name
                    // derivation.
                    DerivedFrom = "Tl_税率コード"; 
                    if (mr(0, 4)) { qd(1, na(bi_税率名称.Derived(this, mg(((AppliTech.WorkFrame.ItemSuper)nb(3)).cuVal)))); } 
                    DerivedFrom = "Tl_数量入力可否区分"; 
                    if (mr(0, 6)) { qd(1, na(bi_数量入力可否区分名称.DerivedLC(mg(((AppliTech.WorkFrame.ItemSuper)nb(5)).cuVal)))); } 
                } 
                return 0; 
            } 
            else if (Qx == 3) 
            { 
                if (p1 >= 2) 
                { 
                    // Slot 3 refreshes only slot 4, in the same n6-then-derive order as above.
                    DerivedOrigin = "TL_税率コード"; 
                    n6(nb(4)); 
                    if (mr(0, 4)) { qd(1, na(bi_税率名称.Derived(this, mg(((AppliTech.WorkFrame.ItemSuper)nb(3)).cuVal)))); } 
                } 
                return 0; 
            } 
            else if (Qx == 5) 
            { 
                if (p1 >= 2) 
                { 
                    // Slot 5 refreshes only slot 6, in the same order.
                    DerivedOrigin = "TL_数量入力可否区分"; 
                    n6(nb(6)); 
                    if (mr(0, 6)) { qd(1, na(bi_数量入力可否区分名称.DerivedLC(mg(((AppliTech.WorkFrame.ItemSuper)nb(5)).cuVal)))); } 
                } 
                return 0; 
            } 
            else { return (base.iu(p1)); } 
        } 
        /// <summary>
        /// Help exists for every slot except 6, which falls through to base.j3().
        /// </summary>
        protected override void j3() 
        { 
            if (Qx == 0) { WorkBool = bi_商品コード.ShoMasterMnt_商品コード_Help(this); } 
            else if (Qx == 1) { WorkBool = bi_商品名称.Help(this); } 
            else if (Qx == 2) { WorkBool = bi_単位.Help(this); } 
            else if (Qx == 3) { WorkBool = bi_税率コード.Help(this); } 
            else if (Qx == 4) { WorkBool = bi_税率名称.Help(this); } 
            else if (Qx == 5) { WorkBool = bi_数量入力可否区分.Help(this); } 
            else if (Qx == 7) { WorkBool = bi_単価A.Help(this); } 
            else if (Qx == 8) { WorkBool = bi_単価B.Help(this); } 
            else if (Qx == 9) { WorkBool = bi_単価C.Help(this); } 
            else { base.j3(); } return; 
        } 
        /// <summary>
        /// Opens the item objects of slots 0 to 5 in slot order. Each result is stored in WorkBool,
        /// but the return value comes from base.i9().
        /// </summary>
        protected override bool i9() 
        { 
            WorkBool = bi_商品コード.ShoMasterMnt_商品コード_Open(this); 
            WorkBool = bi_商品名称.Open(this); 
            WorkBool = bi_単位.Open(this); 
            WorkBool = bi_税率コード.Open(this); 
            WorkBool = bi_税率名称.Open(this); 
            WorkBool = bi_数量入力可否区分.Open(this); 
            return (base.i9()); 
        } 
        /// <summary>
        /// Covers the same slots as j3; slot 6 uses base.ix().
        /// </summary>
        protected override string ix() 
        { 
            if (Qx == 0) { return (bi_商品コード.ShoMasterMnt_商品コード_Prompt(this)); } 
            else if (Qx == 1) { return (bi_商品名称.Prompt(this)); } 
            else if (Qx == 2) { return (bi_単位.Prompt(this)); } 
            else if (Qx == 3) { return (bi_税率コード.Prompt(this)); } 
            else if (Qx == 4) { return (bi_税率名称.Prompt(this)); } 
            else if (Qx == 5) { return (bi_数量入力可否区分.Prompt(this)); } 
            else if (Qx == 7) { return (bi_単価A.Prompt(this)); } 
            else if (Qx == 8) { return (bi_単価B.Prompt(this)); } 
            else if (Qx == 9) { return (bi_単価C.Prompt(this)); } 
            else { return (base.ix()); } 
        } 
        /// <summary>
        /// Only slots 0, 3 and 5 get a Response call, and p9 is not passed on. The method returns
        /// true for every slot.
        /// </summary>
        protected override bool i3(int p1, object p9) 
        { 
            if (Qx == 0) { bi_商品コード.ShoMasterMnt_商品コード_Response(this, p1); } 
            else if (Qx == 3) { bi_税率コード.Response(this, p1); } 
            else if (Qx == 5) { bi_数量入力可否区分.Response(this, p1); } 
            return true; 
        } 
        /// <summary>
        /// Selection lists exist for slots 0, 3 and 5, each given nm of its own slot.
        /// </summary>
        protected override object ij() 
        { 
            if (Qx == 0) { return (bi_商品コード.ShoMasterMnt_商品コード_Slist(this, nm(0))); } 
            else if (Qx == 3) { return (bi_税率コード.Slist(this, nm(3))); } 
            else if (Qx == 5) { return (bi_数量入力可否区分.Slist(this, nm(5))); } 
            else { return (base.ij()); } 
        } 
        /// <summary>
        /// Any exception during setup goes to ni. The finally block restores the base form's
        /// current FormBase id and instance from the saved values either way.
        /// </summary>
        internal ShoMasterMntFormBase(string[] pm_MainArgs, AppliTech.WorkFrame.FormBase pm_parentFB, Fr_ShoMasterMnt pm_form, System.ComponentModel.IContainer pm_Container, System.Windows.Forms.Control pm_ModeBar, System.Windows.Forms.Control pm_StatusBar, System.Windows.Forms.VScrollBar pm_Scrl, System.Windows.Forms.VScrollBar pm_EScrl, string pm_DateTime): base(pm_parentFB, pm_form, pm_Container, pm_ModeBar, pm_StatusBar, pm_Scrl, pm_EScrl) 
        { 
            try 
            { 
                this.MainArgs = pm_MainArgs; PxDe = 0; PxEDe = 0; 
                myFormInstance = pm_form; myForm = (System.Windows.Forms.Form)pm_form; 
                MainForm = string.Empty; 
                MyTitle = "商品マスタ保守"; 
                FormWidth = pm_form.Width; FormHeight = pm_form.Height; 
                aeBase = new Hanbai.HanbaiMsgLib (this); 
                n5(0, 0, 0, 0, 1, 0, 0, 0, 0, 0); nj(0, 0, 0, 9, 1, 1, 1, 10); 
                Operable = false; AppType = "EU"; RunOptionSpecSubID = ""; 
                ActiveBlockNo = -1; 
                bn = "K--K-k"; bp = ""; bg = "-DDDdDd"; bl = "-DDDdDd"; 
                bq = "hhhhhh-hhh"; br = ""; bw = "R--R-R"; b8 = "pppppp-ppp"; b4 = "S--S-S"; MaxBlockNo = 1; 
                MainFormFile = "FR_SHOMASTERMNT.CS"; MainFormObj = "FR_SHOMASTERMNT"; 
                SelValid = false; ArrowLimit = false; AL = false; 
                n2(aeBase.COLOR_BrightON, aeBase.COLOR_Incomplete, aeBase.COLOR_CheckError, aeBase.COLOR_RelCheck, aeBase.COLOR_Checked, aeBase.COLOR_Indicator, aeBase.COLOR_NormalBack, aeBase.COLOR_PromptStatus, aeBase.COLOR_ErrorStatus); 
                // A mismatch in either the passed build stamp or the n1() string reports
                // VersionError through the message library and calls nn.
                if (!pm_DateTime.Equals("2006年03月06日20時52分56秒") || !n1().Equals("V8.60.25")) 
                { 
                    aeBase.AE_MsgLibrary(this, "VersionError", string.Empty); nn(); 
                } 
                n9("ShoMasterMnt"); nq(); 
                string[] baseDef = { 
                    "Hd_商品コード 3300 code 8 - A L N ADU - - 1 N 8 C N", 
                    "Tl_商品名称 3003 name 30 - M L N --- - - 1 N 30 C N", "Tl_単位 3003 name 4 - M L N --- - - 1 N 4 C N", "Tl_税率コード 3003 intg 2 - A R N ADU - - 1 N 2 C N", "Tl_税率名称 1001 name 8 - M L N -D- - - 1 N 8 C N", 
                    "Tl_数量入力可否区分 3003 intg 1 - A R N 0D- - - 1 N 1 C N", "Tl_数量入力可否区分名称 1001 name 2 - M L N -D- - - 1 N 2 C N", 
                    "Tl_単価A 2002 numb 10 - A R N --- ###,##0.00 - 1 N 10 C N", "Tl_単価B 2002 numb 10 - A R N --- ###,##0.00 - 1 N 10 C N", "Tl_単価C 2002 numb 10 - A R N --- ###,##0.00 - 1 N 10 C N" 
                }; 
                // Headers and tails number from separate counters, and tails start at workInt + 1
                // so they follow the one header. Hd_商品コード gets 0, Tl_商品名称 1, and so on to Tl_単価C
                // at 9, the same numbers as the ii_ fields. A second header would be given 1, the
                // number the first tail also gets.
                int workInt = 0; int i1, i3; i1 = 0; for (i3 = 0; i3 < baseDef.Length; ) 
                { 
                    string baseStr = baseDef[i3].Trim() + ' '; i3++; 
                    switch (baseStr.Substring(0, 3).ToUpper()) 
                    { 
                        case "HD_": case "HV_": n3(i1, baseStr, i1); i1 = i1 + 1; break; 
                        case "TL_": case "TV_": n3(workInt + 1, baseStr, workInt + 1); workInt = workInt + 1; break; 
                    } 
                } 
            } 
            catch (System.Exception ex) { ni(ex); } 
            finally { baseFB.CurrentFormBaseId = SavedFormBaseId; baseFB.CurrentFormBase = SavedFormBase; } return; 
        } 
        /// <summary>
        /// Lets the form call the base tk tab handling, forward or backward.
        /// </summary>
        internal bool ProcessTabKey(bool forward) { return (base.tk(forward)); } 
        internal void SetupOnePiece() 
        { 
            try 
            { 
                ns("現状", 0, 0); 
                // n8 receives a new ShoMasterMntCommon only when this form base has no parent.
                if (parentFB == null) { n8(new ShoMasterMntCommon(this)); } 
                bi_shomastermnt = new ShoMasterMnt(); myFormHook = bi_shomastermnt; 
                bi_商品コード = new ShoMasterMnt_商品コード(); bi_商品名称 = new Hanbai.Item.商品名称(); bi_単位 = new Hanbai.Item.単位(); bi_税率コード = new Hanbai.Item.税率コード(); bi_税率名称 = new Hanbai.Item.税率名称(); 
                bi_数量入力可否区分 = new Hanbai.Item.数量入力可否区分(); bi_数量入力可否区分名称 = new Hanbai.Item.数量入力可否区分名称(); bi_単価A = new Hanbai.Item.単価A(); bi_単価B = new Hanbai.Item.単価B(); bi_単価C = new Hanbai.Item.単価C(); 
                // A BeginPrg failure goes to k1 with code 113 instead of the outer catch, so the
                // form size below is still re-read.
                try { WorkBool = bi_shomastermnt.BeginPrg(this); } catch (System.Exception ex) { k1(113, ex); } 
                FormWidth = myFormInstance.Width; FormHeight = myFormInstance.Height; 
            } 
            catch (System.Exception ex) { ni(ex); } return; 
        } 
        internal void FormLoaded() 
        { 
            // In silent batch mode nk is called at once with the timer and a null argument; in
            // every case the timer is then given interval 10 and enabled.
            TimerStartUp = true; 
            if (SilentBatch) { nk(myTimer, null); } 
            myTimer.Interval = 10; myTimer.Enabled = true; return; 
        } 
        protected override void ke() { aeBase.AE_Exit(this); } 
        protected override bool ka(char pm_Char, short pm_KeyInOkClass) 
        { 
            // Mode 3 rejects every character without consulting the message library.
            if (Mode == 3) { return (false); } 
            return (aeBase.AE_KeyInOkChar(this, pm_Char, pm_KeyInOkClass)); 
        } 
        protected override Microsoft.VisualBasic.MsgBoxResult kg(System.Windows.Forms.IWin32Window pm_owner, string pm_Message, Microsoft.VisualBasic.MsgBoxStyle pm_MsgStyle, string pm_MsgTitle) 
        { 
            return (aeBase.AE_MsgBox(pm_owner, pm_Message, pm_MsgStyle, pm_MsgTitle)); 
        } 
        protected override bool kc(string pm_MsgCode) { return (aeBase.AE_MsgLibrary(this, pm_MsgCode, string.Empty)); } 
        protected override void k6() { aeBase.AE_Beep(); } 
        protected override int k2(int pm_LogCode, System.Exception pm_ex, string pm_LogMsg) { return (aeBase.AE_Log(this, pm_LogCode, pm_ex, pm_LogMsg)); } 
        /// <summary>
        /// Always false; both arguments are ignored.
        /// </summary>
        protected override bool k3(string pm_DebugMessage, bool pm_AvoidBug) { return (false); } 
    } 
} 
