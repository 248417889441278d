/*
 * Binds the form titled アプリケーションメニュー to the framework FormBase. The constructor sets form state
 * and colors, checks the build stamp and registers one tail item definition in slot 0.
 * SetupOnePiece then creates the AppMenu object that km and ik call into, so it must run before
 * any button or initial-value event. FormLoaded arms the timer after that. Messages, beeps,
 * logging, key checks and exit all go to the HanbaiMsgLib instance made in the constructor.
 */
namespace AppMenuApp 
{ 
    internal class AppMenuFormBase : AppliTech.WorkFrame.FormBase 
    { 
        /// <summary>
        /// Created in the constructor before the colors are read from it; kg, kc, k6, k2, ka and ke
        /// all delegate to it.
        /// </summary>
        internal Hanbai.HanbaiMsgLib aeBase; 
        /// <summary>
        /// bi_appmenu stays null until SetupOnePiece runs, and km and ik dereference it.
        /// </summary>
        AppMenu bi_appmenu; Fr_AppMenu myFormInstance; 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_Style = new AppliTech.WorkFrame.StringHdTl(0); 
        /// <summary>
        /// Matches the control name against the known buttons. Each match sets ButtonClick and
        /// hands the event to the AppMenu object; any other name does nothing.
        /// </summary>
        protected override void km(string pm_CtrlName) 
        { 
            int workInt = 0; 
            if (workInt != 0) { return; } 
            else if (pm_CtrlName.Equals("CM_APPHELP")) { ButtonClick = true; if (bi_appmenu.AppHelp_GetEvent(this)) { return; } } 
            else if (pm_CtrlName.Equals("CM_ENDCM")) 
            { 
                // NeglectLostFocusCheck stays true across EndCm_GetEvent and mv(16), and mv(16)
                // runs only when that event returns true. The flag is cleared and the cursor set
                // to 0 in either case.
                ButtonClick = true; NeglectLostFocusCheck = true; 
                if (bi_appmenu.EndCm_GetEvent(this)) { workInt = mv(16); } 
                NeglectLostFocusCheck = false; SetCursor(0); return; 
            } 
            else if (pm_CtrlName.Equals("CM_SHOMASTERMNT")) { ButtonClick = true; if (bi_appmenu.ShoMasterMnt_GetEvent(this)) { return; } } 
            else if (pm_CtrlName.Equals("CM_TANMASTERMNT")) { ButtonClick = true; if (bi_appmenu.TanMasterMnt_GetEvent(this)) { return; } } 
            else if (pm_CtrlName.Equals("CM_TOKMASTERMNT")) { ButtonClick = true; if (bi_appmenu.TokMasterMnt_GetEvent(this)) { return; } } 
            else if (pm_CtrlName.Equals("CM_URIAGE")) { ButtonClick = true; if (bi_appmenu.Uriage_GetEvent(this)) { return; } } return; 
        } 
        protected override void kq() { myFormInstance.SetMenuEnabled(mu(), Mode, InitValStatus); } 
        protected override bool g4() { return (true); } 
        /// <summary>
        /// Only slot 0 receives an initial value here, built by na from AppMenu's Style_InitVal,
        /// and only when mz() returns true.
        /// </summary>
        protected override void ik(int p1, short p3) 
        { 
            if (Qx == 0) 
            { 
                if (mz()) { m9(nb(0), na(bi_appmenu.Style_InitVal(this)), p3); } 
            } 
        } 
        /// <summary>
        /// Any exception during setup is passed to ni. The finally block restores the base form's
        /// current FormBase id and instance from the saved values either way.
        /// </summary>
        internal AppMenuFormBase(string[] pm_MainArgs, AppliTech.WorkFrame.FormBase pm_parentFB, Fr_AppMenu pm_form, System.ComponentModel.IContainer pm_Container, System.Windows.Forms.Control pm_ModeBar, System.Windows.Forms.Control pm_StatusBar, System.Windows.Forms.VScrollBar pm_Scrl, System.Windows.Forms.VScrollBar pm_EScrl, string pm_DateTime): base(pm_parentFB, pm_form, pm_Container, pm_ModeBar, pm_StatusBar, pm_Scrl, pm_EScrl) 
        { 
            try 
            { 
                this.MainArgs = pm_MainArgs; PxDe = 0; PxEDe = 0; 
                myFormInstance = pm_form; myForm = (System.Windows.Forms.Form)pm_form; 
                MainForm = string.Empty; 
                MyTitle = "アプリケーションメニュー"; 
                FormWidth = pm_form.Width; FormHeight = pm_form.Height; 
                aeBase = new Hanbai.HanbaiMsgLib (this); 
                n5(0, 0, 0, 0, 1, 0, 0, 0, 0, 0); nj(0, 0, 0, 1, 0, 0, 0, 1); 
                Operable = false; AppType = "EU"; RunOptionSpecSubID = ""; 
                ActiveBlockNo = -1; 
                bn = ""; bp = "i"; bg = ""; bl = ""; 
                bq = ""; br = ""; bw = ""; b8 = ""; b4 = ""; MaxBlockNo = 1; 
                MainFormFile = "FR_APPMENU.CS"; MainFormObj = "FR_APPMENU"; 
                SelValid = false; ArrowLimit = false; AL = false; 
                n2(aeBase.COLOR_BrightON, aeBase.COLOR_Incomplete, aeBase.COLOR_CheckError, aeBase.COLOR_RelCheck, aeBase.COLOR_Checked, aeBase.COLOR_Indicator, aeBase.COLOR_NormalBack, aeBase.COLOR_PromptStatus, aeBase.COLOR_ErrorStatus); 
                // A mismatch in either the passed build stamp or the n1() string reports
                // VersionError through the message library and calls nn.
                if (!pm_DateTime.Equals("2006年03月06日20時51分54秒") || !n1().Equals("V8.60.25")) 
                { 
                    aeBase.AE_MsgLibrary(this, "VersionError", string.Empty); nn(); 
                } 
                n9("AppMenu"); nq(); 
                string[] baseDef = { 
                    "Tl_Style 1001 name 40 - M L N --- - - 1 N 40 C N" 
                }; 
                // Each line is trimmed, given a trailing space and sorted by its first three
                // letters upper-cased, so Tl_ counts as TL_. Other prefixes are skipped, and the
                // one line here gets slot 0.
                int workInt = 0; int i1, i3; i1 = 0; for (i3 = 0; i3 < baseDef.Length; ) 
                { 
                    string baseStr = baseDef[i3].Trim() + ' '; i3++; 
                    switch (baseStr.Substring(0, 3).ToUpper()) 
                    { 
                        case "HD_": case "HV_": n3(i1, baseStr, i1); i1 = i1 + 1; break; 
                        case "TL_": case "TV_": n3(workInt, baseStr, workInt); workInt = workInt + 1; break; 
                    } 
                } 
            } 
            catch (System.Exception ex) { ni(ex); } 
            finally { baseFB.CurrentFormBaseId = SavedFormBaseId; baseFB.CurrentFormBase = SavedFormBase; } return; 
        } 
        internal void SetupOnePiece() 
        { 
            try 
            { 
                ns("現状", 0, 0); 
                bi_appmenu = new AppMenu(); myFormHook = bi_appmenu; 
                // A BeginPrg failure goes to k1 with code 113 instead of the outer catch, so the
                // form size below is still re-read.
                try { WorkBool = bi_appmenu.BeginPrg(this); } catch (System.Exception ex) { k1(113, ex); } 
                FormWidth = myFormInstance.Width; FormHeight = myFormInstance.Height; 
            } 
            catch (System.Exception ex) { ni(ex); } return; 
        } 
        internal void FormLoaded() 
        { 
            TimerStartUp = true; 
            // In silent batch mode nk is called at once with the timer and a null argument; in
            // every case the timer is then given interval 10 and enabled.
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
        protected override bool k3(string pm_DebugMessage, bool pm_AvoidBug) { return (false); } 
    } 
} 
