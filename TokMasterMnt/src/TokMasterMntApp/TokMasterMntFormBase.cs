/*
 * Wires the customer master screen to the framework. It declares twenty screen items with indices
 * 0 to 19, registers their layout rows in the constructor, and forwards the framework hooks either
 * to TokMasterMnt or to the per-item Hanbai.Item objects. Button names and menu items go through
 * km and ko, and most menu items click the matching button so that both paths share km. The
 * derived name items 9, 12, 14 and 16 are rebuilt from items 8, 11, 13 and 15, by m5 during a full
 * recalc and by iu after one item changes. SetupOnePiece must run after construction, because
 * every hook dereferences bi_ fields that it creates.
 */
namespace TokMasterMntApp 
{ 
    internal class TokMasterMntFormBase : AppliTech.WorkFrame.FormBase 
    { 
        /// <summary>
        /// Built in the constructor and used for beeps, message boxes, message codes, logging, key
        /// checks, colours and exit.
        /// </summary>
        internal Hanbai.HanbaiMsgLib aeBase; 
        /// <summary>
        /// The item objects are null until SetupOnePiece creates them. myFormInstance keeps the
        /// concrete form type so that ko can compare menu items and click buttons.
        /// </summary>
        TokMasterMnt bi_tokmastermnt; TokMasterMnt_得意先コード bi_得意先コード; Hanbai.Item.得意先名称 bi_得意先名称; Hanbai.Item.電話番号 bi_電話番号; Hanbai.Item.Fax番号 bi_Fax番号; Hanbai.Item.従業員コード bi_担当者コード; Hanbai.Item.従業員氏名 bi_担当者名; Hanbai.Item.ランク bi_ランク; 
        Hanbai.Item.税期間区分 bi_税期間区分; Hanbai.Item.税期間区分名称 bi_税期間区分名称; Hanbai.Item.税端数桁区分 bi_税端数桁区分; Hanbai.Item.税端数桁区分名称 bi_税端数桁区分名称; Hanbai.Item.税端数処理区分 bi_税端数処理区分; Hanbai.Item.税端数処理区分名称 bi_税端数処理区分名称; Hanbai.Item.締日 bi_締日; Hanbai.Item.支払月区分 bi_支払月区分; Hanbai.Item.支払日 bi_支払日; Fr_TokMasterMnt myFormInstance; 
        /// <summary>
        /// The constructor argument is the item index; the Qx branches in il, iu, j3, ix, i3 and ij
        /// use these same numbers.
        /// </summary>
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_得意先コード = new AppliTech.WorkFrame.StringHdTl(0); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_得意先名称 = new AppliTech.WorkFrame.StringHdTl(1); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_得意先名称カナ = new AppliTech.WorkFrame.StringHdTl(2); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_郵便番号 = new AppliTech.WorkFrame.StringHdTl(3); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_住所1 = new AppliTech.WorkFrame.StringHdTl(4); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_住所2 = new AppliTech.WorkFrame.StringHdTl(5); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_電話番号 = new AppliTech.WorkFrame.StringHdTl(6); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_Fax番号 = new AppliTech.WorkFrame.StringHdTl(7); 
        /// <summary>
        /// The integer handles match the rows whose baseDef type token is intg: 担当者コード, the three
        /// 区分 codes, 締日, 支払月区分 and 支払日.
        /// </summary>
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_担当者コード = new AppliTech.WorkFrame.IntegerHdTl(8); 
        /// <summary>
        /// 担当者名 has a handle but is filled only by derivation; neither TransferFromDB nor
        /// TransferToDB touches it.
        /// </summary>
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_担当者名 = new AppliTech.WorkFrame.StringHdTl(9); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_ランク = new AppliTech.WorkFrame.StringHdTl(10); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_税期間区分 = new AppliTech.WorkFrame.IntegerHdTl(11); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_税期間区分名称 = new AppliTech.WorkFrame.StringHdTl(12); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_税端数桁区分 = new AppliTech.WorkFrame.IntegerHdTl(13); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_税端数桁区分名称 = new AppliTech.WorkFrame.StringHdTl(14); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_税端数処理区分 = new AppliTech.WorkFrame.IntegerHdTl(15); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_税端数処理区分名称 = new AppliTech.WorkFrame.StringHdTl(16); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_締日 = new AppliTech.WorkFrame.IntegerHdTl(17); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_支払月区分 = new AppliTech.WorkFrame.IntegerHdTl(18); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_支払日 = new AppliTech.WorkFrame.IntegerHdTl(19); 
        /// <summary>
        /// Dispatches a button by its control name. Each branch sets ButtonClick, passes a
        /// branch-specific code to mv, clears NeglectLostFocusCheck and places the cursor, using
        /// mv's result or a fixed 0 or 1. An unknown name does nothing.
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
                // Executing blocks a second execute while one is running. In that case mv(18) is
                // skipped, workInt stays 0 and the cursor goes to 0.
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
                // Mode is copied to KeyDownMode before the call. Afterwards the cursor moves to 0
                // unless SListPx is negative and CheckCode is 0, in which case it stays put.
                ButtonClick = true; KeyDownMode = Mode; 
                workInt = mv(42); 
                NeglectLostFocusCheck = false; 
                if (SListPx < 0 && CheckCode == 0) { } 
                else { SetCursor(0); } return; 
            } 
            else if (pm_CtrlName.Equals("CM_UPDATEC")) { ButtonClick = true; workInt = mv(45); NeglectLostFocusCheck = false; SetCursor(workInt); } return; 
        } 
        /// <summary>
        /// Handles menu selections and does nothing while Operable is false. Most items click the
        /// matching Cm_ button, so km's logic, including the execute guard, runs exactly as for a
        /// click. Cancel, ClearItm, UndoItem and the MenuTitle entries call mv directly.
        /// </summary>
        protected override void ko(System.Windows.Forms.MenuItem pm_Menu) 
        { 
            int workInt = 0; 
            if (!Operable) { } 
            else if (pm_Menu == myFormInstance.Mn_AboutDialog) { if (bi_tokmastermnt.AboutDialog_GetEvent(this)) { return; } } 
            else if (pm_Menu == myFormInstance.Mn_AppendC) { myFormInstance.Cm_AppendC.PerformClick(); return; } 
            else if (pm_Menu == myFormInstance.Mn_Cancel) 
            { 
                // In Mode 3, the same mode in which ka rejects every typed character, Cancel only
                // beeps and resets the cursor. Otherwise the cursor moves to 1 only when mv(2)
                // returns 1.
                if (Mode == 3) { aeBase.AE_Beep(); SetCursor(0); return; } 
                workInt = mv(2); 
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
        /// Runs m1 and keeps its result, tags the recalc with "(Recalc)", and rebuilds the derived
        /// names through m5. DerivedOrigin is then cleared unless it starts with "H".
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
        /// Each derived name is guarded by mr(0, index) for its own index. The source value is the
        /// cuVal of the paired item: index 8 for 担当者名 (via mg and Derived, which also receives this
        /// form), and 11, 13 and 15 for the 区分 names (via mf and DerivedLC).
        /// </summary>
        protected override void m5() 
        { 
            if (mr(0, 9)) { qd(1, na(bi_担当者名.Derived(this, mg(((AppliTech.WorkFrame.ItemSuper)nb(8)).cuVal)))); } 
            if (mr(0, 12)) { qd(1, na(bi_税期間区分名称.DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(11)).cuVal)))); } 
            if (mr(0, 14)) { qd(1, na(bi_税端数桁区分名称.DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(13)).cuVal)))); } 
            if (mr(0, 16)) { qd(1, na(bi_税端数処理区分名称.DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(15)).cuVal)))); } 
        } 
        /// <summary>
        /// These one-line hooks forward straight to TokMasterMnt. g4 always returns true, and h2
        /// reaches Central, which answers the 得意先コード_SList and 従業員コード_SList requests.
        /// </summary>
        protected override bool gg() { return (bi_tokmastermnt.AppendChk(this)); } 
        protected override int ge() { return (bi_tokmastermnt.Close()); } 
        protected override bool gn() { return (bi_tokmastermnt.Indicate(this)); } 
        protected override void kq() { myFormInstance.SetMenuEnabled(mu(), Mode, InitValStatus); } 
        protected override bool g4() { return (true); } 
        protected override int gu() { return (bi_tokmastermnt.SelectFh(this)); } 
        protected override bool gz() { return (bi_tokmastermnt.UpdateChk(this)); } 
        protected override int gf() { return (bi_tokmastermnt.Append(this)); } 
        protected override bool h4() { return (bi_tokmastermnt.CloseBLcl()); } 
        protected override object h2(object pm1) { return (bi_tokmastermnt.Central(this, pm1)); } 
        protected override int gh() { return (bi_tokmastermnt.Current(this)); } 
        protected override int gi() { return (bi_tokmastermnt.Delete(this)); } 
        protected override int gl() { return (bi_tokmastermnt.First(this)); } 
        protected override int gr() { return (bi_tokmastermnt.Last(this)); } 
        protected override int gs() { return (bi_tokmastermnt.NextFh(this)); } 
        /// <summary>
        /// OpenALcl casts getCommon() to TokMasterMnt.Common. That cast works for the
        /// TokMasterMntCommon built in SetupOnePiece when parentFB is null.
        /// </summary>
        protected override bool h5() { return (bi_tokmastermnt.OpenALcl(this)); } 
        protected override int gt() { return (bi_tokmastermnt.Prev(this)); } 
        protected override int gy() { return (bi_tokmastermnt.Update(this)); } 
        protected override bool b1() { return (bi_tokmastermnt.BeginPrgALcl(this)); } 
        /// <summary>
        /// Chooses the item check by Qx. Item 0 uses the app's own 得意先コード check and item 10 the ランク
        /// check, both with mh(sy, nb(index)). Numeric items pass mg(sy), and every other index,
        /// for example items 1 to 7 and the derived names, falls to base.il. Example: with Qx 17,
        /// 締日.CheckLC gets mg(sy).
        /// </summary>
        protected override int il() 
        { 
            int workInt; 
            if (Qx == 0) { workInt = bi_得意先コード.TokMasterMnt_得意先コード_Check(this, mh(sy, nb(0))); } 
            else if (Qx == 8) { workInt = bi_担当者コード.Check(this, mg(sy)); } 
            else if (Qx == 10) { workInt = bi_ランク.CheckLC(mh(sy, nb(10))); } 
            else if (Qx == 11) { workInt = bi_税期間区分.CheckLC(mg(sy)); } 
            else if (Qx == 13) { workInt = bi_税端数桁区分.CheckLC(mg(sy)); } 
            else if (Qx == 15) { workInt = bi_税端数処理区分.CheckLC(mg(sy)); } 
            else if (Qx == 17) { workInt = bi_締日.CheckLC(mg(sy)); } 
            else if (Qx == 18) { workInt = bi_支払月区分.CheckLC(mg(sy)); } 
            else if (Qx == 19) { workInt = bi_支払日.CheckLC(mg(sy)); } 
            else { workInt = base.il(); } 
            return (workInt); 
        } 
        /// <summary>
        /// For the four code items that own a derived name, a p1 of 2 or more records the origin,
        /// calls n6 on the paired name item and rebuilds that name just as m5 does. These items
        /// return 0 whatever p1 is. Example: Qx 11 with p1 2 sets "TL_税期間区分" and refreshes item 12.
        /// </summary>
        protected override int iu(int p1) 
        { 
            if (Qx == 8) 
            { 
                if (p1 >= 2) 
                { 
                    DerivedOrigin = "TL_担当者コード"; 
                    n6(nb(9)); 
                    if (mr(0, 9)) { qd(1, na(bi_担当者名.Derived(this, mg(((AppliTech.WorkFrame.ItemSuper)nb(8)).cuVal)))); } 
                } 
                return 0; 
            } 
            else if (Qx == 11) 
            { 
                if (p1 >= 2) 
                { 
                    DerivedOrigin = "TL_税期間区分"; 
                    n6(nb(12)); 
                    if (mr(0, 12)) { qd(1, na(bi_税期間区分名称.DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(11)).cuVal)))); } 
                } 
                return 0; 
            } 
            else if (Qx == 13) 
            { 
                if (p1 >= 2) 
                { 
                    DerivedOrigin = "TL_税端数桁区分"; 
                    n6(nb(14)); 
                    if (mr(0, 14)) { qd(1, na(bi_税端数桁区分名称.DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(13)).cuVal)))); } 
                } 
                return 0; 
            } 
            else if (Qx == 15) 
            { 
                if (p1 >= 2) 
                { 
                    DerivedOrigin = "TL_税端数処理区分"; 
                    n6(nb(16)); 
                    if (mr(0, 16)) { qd(1, na(bi_税端数処理区分名称.DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(15)).cuVal)))); } 
                } 
                return 0; 
            } 
            else { return (base.iu(p1)); } 
        } 
        /// <summary>
        /// Help is forwarded for items 0, 1, 6 to 11, 13, 15 and 17 to 19. Items 2 to 5, 12, 14 and
        /// 16 have no branch and use base.j3.
        /// </summary>
        protected override void j3() 
        { 
            if (Qx == 0) { WorkBool = bi_得意先コード.TokMasterMnt_得意先コード_Help(this); } 
            else if (Qx == 1) { WorkBool = bi_得意先名称.Help(this); } 
            else if (Qx == 6) { WorkBool = bi_電話番号.Help(this); } 
            else if (Qx == 7) { WorkBool = bi_Fax番号.Help(this); } 
            else if (Qx == 8) { WorkBool = bi_担当者コード.Help(this); } 
            else if (Qx == 9) { WorkBool = bi_担当者名.Help(this); } 
            else if (Qx == 10) { WorkBool = bi_ランク.Help(this); } 
            else if (Qx == 11) { WorkBool = bi_税期間区分.Help(this); } 
            else if (Qx == 13) { WorkBool = bi_税端数桁区分.Help(this); } 
            else if (Qx == 15) { WorkBool = bi_税端数処理区分.Help(this); } 
            else if (Qx == 17) { WorkBool = bi_締日.Help(this); } 
            else if (Qx == 18) { WorkBool = bi_支払月区分.Help(this); } 
            else if (Qx == 19) { WorkBool = bi_支払日.Help(this); } 
            else { base.j3(); } return; 
        } 
        /// <summary>
        /// Each Open result overwrites WorkBool, and none of them changes the return value, which
        /// comes only from base.i9.
        /// </summary>
        protected override bool i9() 
        { 
            WorkBool = bi_得意先コード.TokMasterMnt_得意先コード_Open(this); 
            WorkBool = bi_得意先名称.Open(this); 
            WorkBool = bi_担当者コード.Open(this); 
            WorkBool = bi_ランク.Open(this); 
            WorkBool = bi_税端数桁区分.Open(this); 
            WorkBool = bi_税端数処理区分.Open(this); 
            WorkBool = bi_締日.Open(this); 
            WorkBool = bi_支払月区分.Open(this); 
            WorkBool = bi_支払日.Open(this); 
            return (base.i9()); 
        } 
        /// <summary>
        /// Prompt text comes from the same set of items that j3 forwards; every other index uses
        /// base.ix.
        /// </summary>
        protected override string ix() 
        { 
            if (Qx == 0) { return (bi_得意先コード.TokMasterMnt_得意先コード_Prompt(this)); } 
            else if (Qx == 1) { return (bi_得意先名称.Prompt(this)); } 
            else if (Qx == 6) { return (bi_電話番号.Prompt(this)); } 
            else if (Qx == 7) { return (bi_Fax番号.Prompt(this)); } 
            else if (Qx == 8) { return (bi_担当者コード.Prompt(this)); } 
            else if (Qx == 9) { return (bi_担当者名.Prompt(this)); } 
            else if (Qx == 10) { return (bi_ランク.Prompt(this)); } 
            else if (Qx == 11) { return (bi_税期間区分.Prompt(this)); } 
            else if (Qx == 13) { return (bi_税端数桁区分.Prompt(this)); } 
            else if (Qx == 15) { return (bi_税端数処理区分.Prompt(this)); } 
            else if (Qx == 17) { return (bi_締日.Prompt(this)); } 
            else if (Qx == 18) { return (bi_支払月区分.Prompt(this)); } 
            else if (Qx == 19) { return (bi_支払日.Prompt(this)); } 
            else { return (base.ix()); } 
        } 
        /// <summary>
        /// Responses are forwarded for items 0, 8, 10, 13, 15, 17, 18 and 19. The method returns
        /// true for every index, including the ones it does not forward.
        /// </summary>
        protected override bool i3(int p1, object p9) 
        { 
            if (Qx == 0) { bi_得意先コード.TokMasterMnt_得意先コード_Response(this, p1); } 
            else if (Qx == 8) { bi_担当者コード.Response(this, p1); } 
            else if (Qx == 10) { bi_ランク.Response(this, p1); } 
            else if (Qx == 13) { bi_税端数桁区分.Response(this, p1); } 
            else if (Qx == 15) { bi_税端数処理区分.Response(this, p1); } 
            else if (Qx == 17) { bi_締日.Response(this, p1); } 
            else if (Qx == 18) { bi_支払月区分.Response(this, p1); } 
            else if (Qx == 19) { bi_支払日.Response(this, p1); } 
            return true; 
        } 
        /// <summary>
        /// Selection-list sources exist only for items 0, 8, 13, 15 and 18, and each receives nm of
        /// its own index. Other indices use base.ij.
        /// </summary>
        protected override object ij() 
        { 
            if (Qx == 0) { return (bi_得意先コード.TokMasterMnt_得意先コード_Slist(this, nm(0))); } 
            else if (Qx == 8) { return (bi_担当者コード.Slist(this, nm(8))); } 
            else if (Qx == 13) { return (bi_税端数桁区分.Slist(this, nm(13))); } 
            else if (Qx == 15) { return (bi_税端数処理区分.Slist(this, nm(15))); } 
            else if (Qx == 18) { return (bi_支払月区分.Slist(this, nm(18))); } 
            else { return (base.ij()); } 
        } 
        /// <summary>
        /// Sets up form references, the title, the message library and colours, checks versions and
        /// registers the twenty item rows. Any exception goes to ni, and the finally block restores
        /// baseFB's current form base id and object in every case.
        /// </summary>
        internal TokMasterMntFormBase(string[] pm_MainArgs, AppliTech.WorkFrame.FormBase pm_parentFB, Fr_TokMasterMnt pm_form, System.ComponentModel.IContainer pm_Container, System.Windows.Forms.Control pm_ModeBar, System.Windows.Forms.Control pm_StatusBar, System.Windows.Forms.VScrollBar pm_Scrl, System.Windows.Forms.VScrollBar pm_EScrl, string pm_DateTime): base(pm_parentFB, pm_form, pm_Container, pm_ModeBar, pm_StatusBar, pm_Scrl, pm_EScrl) 
        { 
            try 
            { 
                this.MainArgs = pm_MainArgs; PxDe = 0; PxEDe = 0; 
                myFormInstance = pm_form; myForm = (System.Windows.Forms.Form)pm_form; 
                MainForm = string.Empty; 
                MyTitle = "得意先マスタ保守"; 
                FormWidth = pm_form.Width; FormHeight = pm_form.Height; 
                aeBase = new Hanbai.HanbaiMsgLib (this); 
                n5(0, 0, 0, 0, 1, 0, 0, 0, 0, 0); nj(0, 0, 0, 19, 1, 1, 1, 20); 
                Operable = false; AppType = "EU"; RunOptionSpecSubID = ""; 
                ActiveBlockNo = -1; 
                bn = "K-------K-kk-k-k-kkk"; bp = ""; bg = "---------d--d-d-d"; bl = "---------d--d-d-d"; 
                bq = "hh----hhhhhh-h-h-hhh"; br = ""; bw = "R---------R--R-R-RRR"; b8 = "pp----pppppp-p-p-ppp"; b4 = "S------------S-S--S"; MaxBlockNo = 1; 
                MainFormFile = "FR_TOKMASTERMNT.CS"; MainFormObj = "FR_TOKMASTERMNT"; 
                SelValid = false; ArrowLimit = false; AL = false; 
                n2(aeBase.COLOR_BrightON, aeBase.COLOR_Incomplete, aeBase.COLOR_CheckError, aeBase.COLOR_RelCheck, aeBase.COLOR_Checked, aeBase.COLOR_Indicator, aeBase.COLOR_NormalBack, aeBase.COLOR_PromptStatus, aeBase.COLOR_ErrorStatus); 
                // Compares pm_DateTime and n1() with fixed literals. If either differs, the
                // "VersionError" message is raised through aeBase and nn is called, and
                // construction then goes on.
                if (!pm_DateTime.Equals("2006年03月06日20時52分10秒") || !n1().Equals("V8.60.25")) 
                { 
                    aeBase.AE_MsgLibrary(this, "VersionError", string.Empty); nn(); 
                } 
                n9("TokMasterMnt"); nq(); 
                // There is one row per item in index order, and the three-character prefix of the
                // first token decides which counter the row uses. The intg rows line up with the
                // IntegerHdTl handles above.
                string[] baseDef = { 
                    "Hd_得意先コード 3300 code 8 - A L N ADU - - 1 N 8 C N", 
                    "Tl_得意先名称 3003 name 32 - M L N --- - - 1 N 32 C N", "Tl_得意先名称カナ 2002 name 32 - M L N --- - - 1 N 32 C N", "Tl_郵便番号 2002 code 8 - A L N --- - - 1 N 8 C N", 
                    "Tl_住所1 2002 name 60 - M L N --- - - 1 N 60 C N", "Tl_住所2 2002 name 60 - M L N --- - - 1 N 60 C N", "Tl_電話番号 2002 code 20 - A L N --- - - 1 N 20 C N", "Tl_Fax番号 2002 code 20 - A L N --- - - 1 N 20 C N", 
                    "Tl_担当者コード 3003 intg 4 - A R N ADU - - 1 N 4 C N", "Tl_担当者名 1001 name 32 - M L N -D- - - 1 N 32 C N", "Tl_ランク 3003 code 1 - A L N --- - - 1 N 1 C N", 
                    "Tl_税期間区分 3003 intg 1 - A R N 0D- - - 1 N 1 C N", "Tl_税期間区分名称 1001 name 8 - M L N -D- - - 1 N 8 C N", 
                    "Tl_税端数桁区分 3003 intg 1 - A R N 0D- - - 1 N 1 C N", "Tl_税端数桁区分名称 1001 name 10 - M L N -D- - - 1 N 10 C N", 
                    "Tl_税端数処理区分 3003 intg 1 - A R N 0D- - - 1 N 1 C N", "Tl_税端数処理区分名称 1001 name 8 - M L N -D- - - 1 N 8 C N", 
                    "Tl_締日 3003 intg 2 - A R N --- - - 1 N 2 C N", "Tl_支払月区分 3003 intg 1 - A R N --- - - 1 N 1 C N", "Tl_支払日 3003 intg 2 - A R N --- - - 1 N 2 C N" 
                }; 
                // HD_ and HV_ rows take indices from i1, which starts at 0, and TL_ and TV_ rows
                // take workInt+1, which starts at 1. Rows with any other prefix are skipped.
                // Example: row 0 "Hd_得意先コード" gets 0, row 1 "Tl_得意先名称" gets 1, and row 19 "Tl_支払日"
                // gets 19, matching ii_支払日.
                int workInt = 0; int i1, i3; i1 = 0; for (i3 = 0; i3 < baseDef.Length; ) 
                { 
                    // The loop header has no increment, so i3 advances here. ToUpper lets "Hd_"
                    // and "Tl_" match the upper-case labels, and the added space keeps
                    // Substring(0, 3) in range.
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
        /// Gives the form class access to the protected base.tk, passing the forward flag through
        /// unchanged.
        /// </summary>
        internal bool ProcessTabKey(bool forward) { return (base.tk(forward)); } 
        /// <summary>
        /// Must run after the constructor and before any hook. It creates the common part only for
        /// a top-level form, sets TokMasterMnt as myFormHook and creates every item object. A
        /// BeginPrg exception is reported through k1 with code 113, so the size refresh still runs.
        /// </summary>
        internal void SetupOnePiece() 
        { 
            try 
            { 
                ns("現状", 0, 0); 
                if (parentFB == null) { n8(new TokMasterMntCommon(this)); } 
                bi_tokmastermnt = new TokMasterMnt(); myFormHook = bi_tokmastermnt; 
                bi_得意先コード = new TokMasterMnt_得意先コード(); bi_得意先名称 = new Hanbai.Item.得意先名称(); bi_電話番号 = new Hanbai.Item.電話番号(); bi_Fax番号 = new Hanbai.Item.Fax番号(); bi_担当者コード = new Hanbai.Item.従業員コード(); bi_担当者名 = new Hanbai.Item.従業員氏名(); 
                bi_ランク = new Hanbai.Item.ランク(); bi_税期間区分 = new Hanbai.Item.税期間区分(); bi_税期間区分名称 = new Hanbai.Item.税期間区分名称(); bi_税端数桁区分 = new Hanbai.Item.税端数桁区分(); bi_税端数桁区分名称 = new Hanbai.Item.税端数桁区分名称(); 
                bi_税端数処理区分 = new Hanbai.Item.税端数処理区分(); bi_税端数処理区分名称 = new Hanbai.Item.税端数処理区分名称(); bi_締日 = new Hanbai.Item.締日(); bi_支払月区分 = new Hanbai.Item.支払月区分(); bi_支払日 = new Hanbai.Item.支払日(); 
                try { WorkBool = bi_tokmastermnt.BeginPrg(this); } catch (System.Exception ex) { k1(113, ex); } 
                FormWidth = myFormInstance.Width; FormHeight = myFormInstance.Height; 
            } 
            catch (System.Exception ex) { ni(ex); } return; 
        } 
        /// <summary>
        /// Sets TimerStartUp, calls nk immediately when SilentBatch is set, and then enables
        /// myTimer with a 10 ms interval in every case.
        /// </summary>
        internal void FormLoaded() 
        { 
            TimerStartUp = true; 
            if (SilentBatch) { nk(myTimer, null); } 
            myTimer.Interval = 10; myTimer.Enabled = true; return; 
        } 
        /// <summary>
        /// ke, kg, kc, k6 and k2 delegate to aeBase. ka rejects every character in Mode 3, and k3
        /// always returns false.
        /// </summary>
        protected override void ke() { aeBase.AE_Exit(this); } 
        protected override bool ka(char pm_Char, short pm_KeyInOkClass) 
        { 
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
