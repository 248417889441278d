/*
 * Drives the 担当者マスタ保守 screen on the framework's FormBase. The constructor sets fixed options,
 * checks a build stamp and version, and registers the employee-code, name and kana fields from
 * baseDef. SetupTwoPiece then creates the business object and the two item objects and loads the
 * central side. The overrides pass button names and menu items to numbered mv calls, send per-item
 * help, prompt, response and list requests by Qx to the item objects, and route messages, beeps,
 * logging and key filtering to aeBase. SetupTwoPiece must run before any override that uses those
 * objects, which are null until then.
 */
namespace TanMasterMntApp 
{ 
    internal class TanMasterMntFormBase : AppliTech.WorkFrame.FormBase 
    { 
        /// <summary>
        /// Created in the constructor, so it can be used from the constructor's later steps on.
        /// </summary>
        internal Hanbai.HanbaiMsgLib aeBase; 
        /// <summary>
        /// The business object and the two item objects are assigned only in SetupTwoPiece.
        /// myFormInstance is set in the constructor.
        /// </summary>
        TanMasterMnt bi_tanmastermnt; TanMasterMnt_従業員コード bi_従業員コード; Hanbai.Item.従業員氏名 bi_従業員氏名; Fr_TanMasterMnt myFormInstance; 
        /// <summary>
        /// The numbers 0, 1 and 2 are the same indexes the baseDef loop passes to n3 for the code,
        /// name and kana entries.
        /// </summary>
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_従業員コード = new AppliTech.WorkFrame.IntegerHdTl(0); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_従業員氏名 = new AppliTech.WorkFrame.StringHdTl(1); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_従業員氏名カナ = new AppliTech.WorkFrame.StringHdTl(2); 
        /// <summary>
        /// The byte array is passed on to aeBase with this form and its result is returned.
        /// </summary>
        protected override byte[] k7(byte[] pm_Bytes) 
        { 
            return (aeBase.AE_DoUpDownBytes((AppliTech.WorkFrame.FormBase)this, pm_Bytes)); 
        } 
        /// <summary>
        /// Buttons are matched by exact, case-sensitive name, and an unknown name does nothing.
        /// Each known button sets ButtonClick, calls mv with its own number, clears
        /// NeglectLostFocusCheck, and passes either mv's result or a fixed 0 or 1 to SetCursor.
        /// </summary>
        protected override void km(string pm_CtrlName) 
        { 
            int workInt = 0; 
            if (workInt != 0) { return; } 
            else if (pm_CtrlName.Equals("CM_APPENDC")) 
            { 
                ButtonClick = true; 
                workInt = mv(1); 
                NeglectLostFocusCheck = false; 
                SetCursor(workInt); return; 
            } 
            else if (pm_CtrlName.Equals("CM_DELETECM")) 
            { 
                ButtonClick = true; 
                workInt = mv(12); 
                NeglectLostFocusCheck = false; 
                SetCursor(workInt); return; 
            } 
            else if (pm_CtrlName.Equals("CM_ENDCM")) 
            { 
                // NeglectLostFocusCheck stays true during the end call and is cleared only
                // afterwards.
                ButtonClick = true; NeglectLostFocusCheck = true; 
                workInt = mv(16); 
                NeglectLostFocusCheck = false; 
                SetCursor(0); return; 
            } 
            else if (pm_CtrlName.Equals("CM_EXECUTE")) 
            { 
                ButtonClick = true; 
                // A click while Executing is already set skips mv. workInt then stays 0, so the
                // cursor call gets 0.
                if (!Executing) 
                { 
                    Executing = true; 
                    ExplicitExec = true; 
                    workInt = mv(18); 
                    ExplicitExec = false; 
                    Executing = false; 
                } 
                NeglectLostFocusCheck = false; 
                SetCursor(workInt); return; 
            } 
            else if (pm_CtrlName.Equals("CM_FIRST")) 
            { 
                ButtonClick = true; 
                workInt = mv(20); 
                NeglectLostFocusCheck = false; 
                SetCursor(workInt); return; 
            } 
            else if (pm_CtrlName.Equals("CM_HELP")) 
            { 
                ButtonClick = true; 
                workInt = mv(23); 
                NeglectLostFocusCheck = false; 
                SetCursor(0); return; 
            } 
            else if (pm_CtrlName.Equals("CM_INDICATE")) 
            { 
                ButtonClick = true; 
                workInt = mv(24); 
                NeglectLostFocusCheck = false; 
                SetCursor(workInt); return; 
            } 
            else if (pm_CtrlName.Equals("CM_LAST")) 
            { 
                ButtonClick = true; 
                workInt = mv(27); 
                NeglectLostFocusCheck = false; 
                SetCursor(workInt); return; 
            } 
            else if (pm_CtrlName.Equals("CM_NEXTCM")) 
            { 
                ButtonClick = true; 
                workInt = mv(29); 
                NeglectLostFocusCheck = false; 
                SetCursor(1); return; 
            } 
            else if (pm_CtrlName.Equals("CM_PREV")) 
            { 
                ButtonClick = true; 
                workInt = mv(34); 
                NeglectLostFocusCheck = false; 
                SetCursor(1); return; 
            } 
            else if (pm_CtrlName.Equals("CM_SELECTCM")) 
            { 
                ButtonClick = true; 
                workInt = mv(39); 
                NeglectLostFocusCheck = false; 
                SetCursor(workInt); return; 
            } 
            else if (pm_CtrlName.Equals("CM_SLIST")) 
            { 
                // The current Mode is copied to KeyDownMode before the list call.
                ButtonClick = true; KeyDownMode = Mode; 
                workInt = mv(42); 
                NeglectLostFocusCheck = false; 
                // The cursor is left untouched only when SListPx is negative and CheckCode is 0;
                // in every other case it goes to 0.
                if (SListPx < 0 && CheckCode == 0) { } 
                else { SetCursor(0); } return; 
            } 
            else if (pm_CtrlName.Equals("CM_UPDATEC")) 
            { 
                ButtonClick = true; 
                workInt = mv(45); 
                NeglectLostFocusCheck = false; 
                SetCursor(workInt); 
            } return; 
        } 
        /// <summary>
        /// Nothing happens while Operable is false. Most menu items call PerformClick on the button
        /// of the same name, so the menu and the button share the button's click handling. Cancel,
        /// clear-item, undo and the five title items call mv directly instead.
        /// </summary>
        protected override void ko(System.Windows.Forms.MenuItem pm_Menu) 
        { 
            int workInt = 0; 
            if (!Operable) { } 
            else if (pm_Menu == myFormInstance.Mn_AboutDialog) 
            { 
                if (bi_tanmastermnt.AboutDialog_GetEvent(this)) { return; } 
            } 
            else if (pm_Menu == myFormInstance.Mn_AppendC) 
            { 
                myFormInstance.Cm_AppendC.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_Cancel) 
            { 
                // When Mode is 3 a cancel only beeps and sets the cursor to 0. Otherwise the
                // cursor moves to 1 only when mv returns 1.
                if (Mode == 3) { aeBase.AE_Beep(); SetCursor(0); return; } 
                workInt = mv(2); 
                if (workInt == 1) { SetCursor(1); return; } 
            } 
            else if (pm_Menu == myFormInstance.Mn_ClearItm) 
            { 
                workInt = mv(5); SetCursor(0); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_DeleteCm) 
            { 
                myFormInstance.Cm_DeleteCm.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_EndCm) 
            { 
                myFormInstance.Cm_EndCm.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_Execute) 
            { 
                myFormInstance.Cm_Execute.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_First) 
            { 
                myFormInstance.Cm_First.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_Help) 
            { 
                myFormInstance.Cm_Help.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_Indicate) 
            { 
                myFormInstance.Cm_Indicate.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_Last) 
            { 
                myFormInstance.Cm_Last.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_MenuTitle1) 
            { 
                // All five title menu items make the same call with 46.
                workInt = mv(46); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_MenuTitle2) 
            { 
                workInt = mv(46); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_MenuTitle3) 
            { 
                workInt = mv(46); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_MenuTitle4) 
            { 
                workInt = mv(46); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_MenuTitle5) 
            { 
                workInt = mv(46); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_NextCm) 
            { 
                myFormInstance.Cm_NextCm.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_Prev) 
            { 
                myFormInstance.Cm_Prev.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_SelectCm) 
            { 
                myFormInstance.Cm_SelectCm.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_SList) 
            { 
                myFormInstance.Cm_SList.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_UndoItem) 
            { 
                workInt = mv(44); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_UpdateC) 
            { 
                myFormInstance.Cm_UpdateC.PerformClick(); 
            } return; 
        } 
        /// <summary>
        /// Each of these one-line overrides hands the request to the business object, or to the
        /// form's menu setup with mu(), Mode and InitValStatus. g4 always answers true.
        /// </summary>
        protected override bool gg() { return (bi_tanmastermnt.AppendChk(this)); } 
        protected override int ge() { return (bi_tanmastermnt.Close()); } 
        protected override bool gn() { return (bi_tanmastermnt.Indicate(this)); } 
        protected override void kq() { myFormInstance.SetMenuEnabled(mu(), Mode, InitValStatus); } 
        protected override bool g4() { return (true); } 
        protected override int gu() { return (bi_tanmastermnt.SelectFh(this)); } 
        protected override bool gz() { return (bi_tanmastermnt.UpdateChk(this)); } 
        /// <summary>
        /// Qx 0 goes to the employee-code item and Qx 1 to the name item, and any other value falls
        /// back to base. The same split is used by ix. The help result is kept in WorkBool.
        /// </summary>
        protected override void j3() 
        { 
            if (Qx == 0) { WorkBool = bi_従業員コード.TanMasterMnt_従業員コード_Help(this); } 
            else if (Qx == 1) { WorkBool = bi_従業員氏名.Help(this); } 
            else { base.j3(); } return; 
        } 
        protected override bool i9() 
        { 
            // Both items are opened before the base open, and each item's result is overwritten in
            // WorkBool; only base's result is returned.
            WorkBool = bi_従業員コード.TanMasterMnt_従業員コード_Open(this); 
            WorkBool = bi_従業員氏名.Open(this); 
            return (base.i9()); 
        } 
        protected override string ix() 
        { 
            if (Qx == 0) { return (bi_従業員コード.TanMasterMnt_従業員コード_Prompt(this)); } 
            else if (Qx == 1) { return (bi_従業員氏名.Prompt(this)); } 
            else { return (base.ix()); } 
        } 
        protected override bool i3(int p1, object p9) 
        { 
            // Only Qx 0 gets an error response, and true is returned for every value.
            if (Qx == 0) { bi_従業員コード.TanMasterMnt_従業員コード_Response(this, p1); } 
            return true; 
        } 
        protected override object ij() 
        { 
            // Only the employee-code item has a candidate list; it receives nm(0).
            if (Qx == 0) { return (bi_従業員コード.TanMasterMnt_従業員コード_Slist(this, nm(0))); } 
            else { return (base.ij()); } 
        } 
        /// <summary>
        /// Any exception in the setup is passed to ni. The finally block puts back the base form's
        /// current form-base id and object from the saved values whether or not setup threw.
        /// </summary>
        internal TanMasterMntFormBase(string[] pm_MainArgs, AppliTech.WorkFrame.FormBase pm_parentFB, Fr_TanMasterMnt pm_form, System.ComponentModel.IContainer pm_Container, System.Windows.Forms.Control pm_ModeBar, System.Windows.Forms.Control pm_StatusBar, System.Windows.Forms.VScrollBar pm_Scrl, System.Windows.Forms.VScrollBar pm_EScrl, string pm_DateTime): base(pm_parentFB, pm_form, pm_Container, pm_ModeBar, pm_StatusBar, pm_Scrl, pm_EScrl) 
        { 
            try 
            { 
                this.MainArgs = pm_MainArgs; PxDe = 0; PxEDe = 0; 
                myFormInstance = pm_form; myForm = (System.Windows.Forms.Form)pm_form; 
                MainForm = string.Empty; 
                MyTitle = "担当者マスタ保守"; 
                FormWidth = pm_form.Width; FormHeight = pm_form.Height; 
                aeBase = new Hanbai.HanbaiMsgLib (this); 
                n5(0, 0, 0, 0, 1, 0, 0, 0, 0, 0); nj(0, 0, 0, 2, 1, 1, 1, 3); 
                Operable = false; AppType = "EU"; RunOptionLocalPiece = true; RunOptionSpecSubID = ""; 
                ActiveBlockNo = -1; 
                bn = "K"; bp = ""; bg = "-D"; bl = "-D"; 
                bq = "hhh"; br = ""; bw = "R"; b8 = "ppp"; b4 = "S"; MaxBlockNo = 1; 
                MainFormFile = "FR_TANMASTERMNT.CS"; MainFormObj = "FR_TANMASTERMNT"; 
                SelValid = false; ArrowLimit = false; AL = false; 
                // The nine colours come from aeBase, which is why aeBase is created before this
                // call.
                n2(aeBase.COLOR_BrightON, aeBase.COLOR_Incomplete, aeBase.COLOR_CheckError, aeBase.COLOR_RelCheck, aeBase.COLOR_Checked, aeBase.COLOR_Indicator, aeBase.COLOR_NormalBack, aeBase.COLOR_PromptStatus, aeBase.COLOR_ErrorStatus); 
                // The passed build stamp and n1()'s result are compared with fixed strings. A
                // mismatch in either shows the VersionError message and then calls nn.
                if (!pm_DateTime.Equals("2006年03月06日20時51分26秒") || !n1().Equals("V8.60.25")) 
                { 
                    aeBase.AE_MsgLibrary(this, "VersionError", string.Empty); nn(); 
                } 
                n9("TanMasterMnt"); nq(); 
                string[] baseDef = { 
                    "Hd_従業員コード 3300 intg 4 - A R N ADU - - 1 N 4 C N", 
                    "Tl_従業員氏名 3003 name 32 - M L N --- - - 1 N 32 C N", "Tl_従業員氏名カナ 3003 name 32 - A L N --- - - 1 N 32 C N" 
                }; 
                // Hd_ and Hv_ entries are numbered from i1 starting at 0, and Tl_ and Tv_ entries
                // from workInt + 1. With this baseDef the code gets 0, the name 1 and the kana 2,
                // matching the ii_ fields. Entries with any other prefix are skipped.
                int workInt = 0; int i1, i3; i1 = 0; for (i3 = 0; i3 < baseDef.Length; ) 
                { 
                    // Trimming and appending one space gives every entry a trailing separator. The
                    // prefix is uppercased, so "hd_" matches as well.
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
        /// Makes the base tab handling callable from outside the class, in either direction.
        /// </summary>
        internal bool ProcessTabKey(bool forward) { return (base.tk(forward)); } 
        internal void SetupTwoPiece(string pm_DateTime) 
        { 
            try 
            { 
                ns("現状", 0, 0); 
                // The local common object is installed only for a top-level form that has no
                // parent.
                if (parentFB == null) { n8(new TanMasterMntLclCommon(this)); } 
                bi_tanmastermnt = new TanMasterMnt(); myFormHook = bi_tanmastermnt; 
                bi_従業員コード = new TanMasterMnt_従業員コード(); bi_従業員氏名 = new Hanbai.Item.従業員氏名(); 
                // An exception from BeginPrg is passed to k1 with 113, and setup continues.
                try { WorkBool = bi_tanmastermnt.BeginPrg(this); } catch (System.Exception ex) { k1(113, ex); } 
                aeBase.AE_StartUp(this); 
                string muLogStr, s; 
                // A top-level form loads through nv with "TanMasterMntCnt" and this type's full
                // name. A child form loads through nu with the parent's id. s records which path
                // was taken for the message below.
                if (parentFB == null) { s = "CentralLoad"; muLogStr = nv("TanMasterMntCnt", string.Concat(GetType().Namespace, ".TanMasterMntFormBase"), pm_DateTime); } 
                else { s = "CentralFormLoad"; muLogStr = nu(string.Concat(GetType().Namespace, ".TanMasterMntFormBase"), parentFB.FormBaseId, pm_DateTime); } 
                // A null or empty result means nothing to report. Text containing "EmergencyExit"
                // calls nn. Other text is logged with code 2, and the message s is shown only when
                // the log call returns 0.
                if (muLogStr != null && muLogStr.Length != 0) { if (muLogStr.IndexOf("EmergencyExit") >= 0) { nn(); } else if (k2(2, null, muLogStr) == 0) { aeBase.AE_MsgLibrary(this, s, muLogStr); } } 
                // The size is read again after loading, in place of the values taken in the
                // constructor.
                FormWidth = myFormInstance.Width; FormHeight = myFormInstance.Height; 
            } 
            catch (System.Exception ex) { ni(ex); } return; 
        } 
        internal void FormLoaded() 
        { 
            TimerStartUp = true; 
            // In silent batch mode the timer handler nk is called at once. The timer is then
            // started in either case, with an interval of 10.
            if (SilentBatch) { nk(myTimer, null); } 
            myTimer.Interval = 10; myTimer.Enabled = true; return; 
        } 
        protected override void ke() { aeBase.AE_Exit(this); } 
        protected override bool ka(char pm_Char, short pm_KeyInOkClass) 
        { 
            // When Mode is 3 every character is refused; otherwise aeBase decides by character and
            // class.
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
        /// Always answers false, whatever message is passed.
        /// </summary>
        protected override bool k3(string pm_DebugMessage, bool pm_AvoidBug) { return (false); } 
    } 
} 
