namespace UriageApp 
{ 
    internal class UriageFormBase : AppliTech.WorkFrame.FormBase 
    { 
        internal Hanbai.HanbaiMsgLib aeBase; 
        Uriage bi_uriage; Hanbai.Item.ランク bi_ランク; Hanbai.Item.伝票区分 bi_伝票区分; Hanbai.Item.伝票区分名称 bi_伝票区分名称; Hanbai.Item.伝票日付 bi_伝票日付; Hanbai.Item.単位 bi_単位; Hanbai.Item.商品コード bi_商品コード; Hanbai.Item.商品名称 bi_商品名称; 売上伝票番号 bi_売上伝票番号; 売上単価 bi_売上単価; 売上数量 bi_売上数量; 売上金額 bi_売上金額; Hanbai.Item.得意先コード bi_得意先コード; Hanbai.Item.得意先名称 bi_得意先名称; Hanbai.Item.摘要 bi_摘要; Hanbai.Item.支払日 bi_支払日; Hanbai.Item.支払月区分 bi_支払月区分; Hanbai.Item.数量入力可否区分 bi_数量入力可否区分; Hanbai.Item.税期間区分 bi_税期間区分; Hanbai.Item.税期間区分名称 bi_税期間区分名称; Hanbai.Item.税率 bi_税率; Hanbai.Item.税率コード bi_税率コード; Hanbai.Item.税端数処理区分 bi_税端数処理区分; Hanbai.Item.税端数処理区分名称 bi_税端数処理区分名称; Hanbai.Item.税端数桁区分 bi_税端数桁区分; Hanbai.Item.税端数桁区分名称 bi_税端数桁区分名称; Hanbai.Item.締日 bi_締日; Hanbai.Item.行番号 bi_行番号; Fr_Uriage myFormInstance; 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_売上伝票番号 = new AppliTech.WorkFrame.IntegerHdTl(0); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_伝票区分 = new AppliTech.WorkFrame.IntegerHdTl(1); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_伝票区分名称 = new AppliTech.WorkFrame.StringHdTl(2); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_伝票日付 = new AppliTech.WorkFrame.StringHdTl(3); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_得意先コード = new AppliTech.WorkFrame.StringHdTl(4); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_得意先名称 = new AppliTech.WorkFrame.StringHdTl(5); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_支払予定日 = new AppliTech.WorkFrame.StringHdTl(6); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_税期間区分名称 = new AppliTech.WorkFrame.StringHdTl(7); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_税端数桁区分名称 = new AppliTech.WorkFrame.StringHdTl(8); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_税端数処理区分名称 = new AppliTech.WorkFrame.StringHdTl(9); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_ランク = new AppliTech.WorkFrame.StringHdTl(10); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_支払日 = new AppliTech.WorkFrame.IntegerHdTl(11); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_税期間区分 = new AppliTech.WorkFrame.IntegerHdTl(12); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_支払月区分 = new AppliTech.WorkFrame.IntegerHdTl(13); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_税端数桁区分 = new AppliTech.WorkFrame.IntegerHdTl(14); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_税端数処理区分 = new AppliTech.WorkFrame.IntegerHdTl(15); 
        internal static readonly AppliTech.WorkFrame.IntegerHdTl ii_締日 = new AppliTech.WorkFrame.IntegerHdTl(16); 
        internal static readonly AppliTech.WorkFrame.IntegerBdEd ii_行番号 = new AppliTech.WorkFrame.IntegerBdEd(17, 11); 
        internal static readonly AppliTech.WorkFrame.StringBdEd ii_商品コード = new AppliTech.WorkFrame.StringBdEd(18, 11); 
        internal static readonly AppliTech.WorkFrame.StringBdEd ii_商品名称 = new AppliTech.WorkFrame.StringBdEd(19, 11); 
        internal static readonly AppliTech.WorkFrame.DecimalBdEd ii_売上数量 = new AppliTech.WorkFrame.DecimalBdEd(20, 11); 
        internal static readonly AppliTech.WorkFrame.StringBdEd ii_単位 = new AppliTech.WorkFrame.StringBdEd(21, 11); 
        internal static readonly AppliTech.WorkFrame.DecimalBdEd ii_売上単価 = new AppliTech.WorkFrame.DecimalBdEd(22, 11); 
        internal static readonly AppliTech.WorkFrame.DecimalBdEd ii_売上金額 = new AppliTech.WorkFrame.DecimalBdEd(23, 11); 
        internal static readonly AppliTech.WorkFrame.DecimalBdEd ii_消費税額 = new AppliTech.WorkFrame.DecimalBdEd(24, 11); 
        internal static readonly AppliTech.WorkFrame.IntegerBdEd ii_数量入力可否区分 = new AppliTech.WorkFrame.IntegerBdEd(25, 11); 
        internal static readonly AppliTech.WorkFrame.IntegerBdEd ii_税率コード = new AppliTech.WorkFrame.IntegerBdEd(26, 11); 
        internal static readonly AppliTech.WorkFrame.DecimalBdEd ii_税率 = new AppliTech.WorkFrame.DecimalBdEd(27, 11); 
        internal static readonly AppliTech.WorkFrame.DecimalHdTl ii_合計売上金額 = new AppliTech.WorkFrame.DecimalHdTl(237); 
        internal static readonly AppliTech.WorkFrame.DecimalHdTl ii_合計消費税額 = new AppliTech.WorkFrame.DecimalHdTl(238); 
        internal static readonly AppliTech.WorkFrame.StringHdTl ii_摘要 = new AppliTech.WorkFrame.StringHdTl(239); 
        protected override byte[] k7(byte[] pm_Bytes) 
        { 
            return (aeBase.AE_DoUpDownBytes((AppliTech.WorkFrame.FormBase)this, pm_Bytes)); 
        } 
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
                ButtonClick = true; NeglectLostFocusCheck = true; 
                workInt = mv(16); 
                NeglectLostFocusCheck = false; 
                SetCursor(0); return; 
            } 
            else if (pm_CtrlName.Equals("CM_EXECUTE")) 
            { 
                ButtonClick = true; 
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
                ButtonClick = true; KeyDownMode = Mode; 
                workInt = mv(42); 
                NeglectLostFocusCheck = false; 
                if (SListPx < 0 && CheckCode == 0) { } 
                else { SetCursor(0); } return; 
            } 
            else if (pm_CtrlName.Equals("CM_UPDATEC")) 
            { 
                ButtonClick = true; 
                workInt = mv(45); 
                NeglectLostFocusCheck = false; 
                SetCursor(workInt); return; 
            } 
            else if (pm_CtrlName.Equals("CS_商品コード")) 
            { 
                nr(12, true); return; 
            } 
            else if (pm_CtrlName.Equals("CS_得意先コード")) 
            { 
                nr(4, true); 
            } return; 
        } 
        protected override void ko(System.Windows.Forms.MenuItem pm_Menu) 
        { 
            int workInt = 0; 
            if (!Operable) { } 
            else if (pm_Menu == myFormInstance.Mn_AboutDialog) 
            { 
                if (bi_uriage.AboutDialog_GetEvent(this)) { return; } 
            } 
            else if (pm_Menu == myFormInstance.Mn_AppendC) 
            { 
                myFormInstance.Cm_AppendC.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_Cancel) 
            { 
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
            else if (pm_Menu == myFormInstance.Mn_DeleteDe) 
            { 
                if (Mode == 3) { aeBase.AE_Beep(); SetCursor(0); return; } 
                workInt = mv(13); return; 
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
            else if (pm_Menu == myFormInstance.Mn_InsertDe) 
            { 
                if (Mode == 3) { aeBase.AE_Beep(); SetCursor(0); return; } 
                workInt = mv(25); SetCursor(workInt); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_Last) 
            { 
                myFormInstance.Cm_Last.PerformClick(); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_Master) 
            { 
                workInt = mv(28); return; 
            } 
            else if (pm_Menu == myFormInstance.Mn_MenuTitle1) 
            { 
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
            else if (pm_Menu == myFormInstance.Mn_UndoDe) 
            { 
                workInt = mv(43); SetCursor(0); return; 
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
        protected override int ie() 
        { 
            int workInt = m2(); 
            if (!DerivedOrigin.StartsWith("H")) { DerivedOrigin = string.Empty; } 
            return workInt; 
        } 
        protected override int ic() 
        { 
            int workInt = m1(); 
            DerivedFrom = "(Recalc)"; 
            if (!DerivedOrigin.StartsWith("H")) { DerivedOrigin = string.Empty; } 
            return workInt; 
        } 
        protected override bool gg() { return (bi_uriage.AppendChk(this)); } 
        protected override int ge() { return (bi_uriage.Close()); } 
        protected override bool g1(int p1) { return (bi_uriage.ErrorMsg(this, p1)); } 
        protected override bool gn() { return (bi_uriage.Indicate(this)); } 
        protected override void kq() { myFormInstance.SetMenuEnabled(mu(), Mode, InitValStatus); } 
        protected override bool g4() { return (true); } 
        protected override int gu() { return (bi_uriage.SelectFh(this)); } 
        protected override bool gz() { return (bi_uriage.UpdateChk(this)); } 
        protected override int il() 
        { 
            int workInt;
            
            if (Qx == 1) { workInt = bi_伝票区分.CheckLC(mg (sy)); } 
            else if (Qx == 3) { workInt = bi_伝票日付.CheckLC(mh (sy, nb(3))); } 
            else if (Qx == 10) { workInt = bi_ランク.CheckLC(mh (sy, nb(10))); } 
            else if (Qx == 23) { workInt = bi_売上金額.CheckLC(this, md (sy), mh (((AppliTech.WorkFrame.ItemSuper)nb(18 + PxDe)).cuVal, nb(18 + PxDe))); } 
            else { workInt = base.il(); } 
            return (workInt); 
        } 
        protected override int iu(int p1) 
        { 
            if (Qx == 1) 
            { 
                if (p1 >= 2)
                {
                    DerivedOrigin = "HD_伝票区分"; 
                    n6(nb(2)); 
                    if (mr(0, 2))
                    {
                        qd(1, na(bi_伝票区分名称.DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(1)).cuVal))));
                    }
                }
                return 0; 
            } 
            else if (Qx == 3) 
            { 
                if (p1 >= 2)
                {
                    DerivedOrigin = "HD_伝票日付"; 
                    n6(nb(6)); 
                    if (mr(0, 6)) 
                    { 
                        qd(1, na(bi_uriage.支払予定日_DerivedLC(mh(((AppliTech.WorkFrame.ItemSuper)nb(3)).cuVal, nb(3)), mf(((AppliTech.WorkFrame.ItemSuper)nb(16)).cuVal), mf(((AppliTech.WorkFrame.ItemSuper)nb(13)).cuVal), mf(((AppliTech.WorkFrame.ItemSuper)nb(11)).cuVal)))); 
                    }
                }
                return 0; 
            } 
            else if (Qx == 20) 
            { 
                if (p1 >= 2) 
                { 
                    DerivedOrigin = "BD_売上数量"; 
                    n6(nb(23 + PxDe)); n6(nb(24 + PxDe)); n6(nb(237)); n6(nb(238)); 
                    if (mr(0, 23 + PxDe)) 
                    { 
                        qd(1, bi_売上金額.DerivedLC(md(((AppliTech.WorkFrame.ItemSuper)nb(20 + PxDe)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(22 + PxDe)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(23 + PxDe)).cuVal))); 
                    } 
                    DerivedFrom = "Bd_売上金額"; 
                    if (mr(0, 24 + PxDe)) 
                    { 
                        qd(1, bi_uriage.消費税額_DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(12)).cuVal), mf(((AppliTech.WorkFrame.ItemSuper)nb(14)).cuVal), mf(((AppliTech.WorkFrame.ItemSuper)nb(15)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(27 + PxDe)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(23 + PxDe)).cuVal))); 
                    } 
                    if (mr(0, 237)) 
                    { 
                        qd(1, bi_uriage.合計売上金額_DerivedLC(ml(23))); 
                    } 
                    DerivedFrom = "Bd_消費税額"; 
                    if (mr(0, 238))
                    { 
                        qd(1, bi_uriage.合計消費税額_DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(12)).cuVal), ml(23), mf(((AppliTech.WorkFrame.ItemSuper)nb(14)).cuVal), mf(((AppliTech.WorkFrame.ItemSuper)nb(15)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(27 + PxDe)).cuVal), ml(24))); 
                    } 
                } 
                return 0; 
            } 
            else if (Qx == 22) 
            { 
                if (p1 >= 2) 
                { 
                    DerivedOrigin = "BD_売上単価"; 
                    n6(nb(23 + PxDe)); n6(nb(24 + PxDe)); n6(nb(237)); n6(nb(238)); 
                    if (mr(0, 23 + PxDe)) 
                    { 
                        qd(1, bi_売上金額.DerivedLC(md(((AppliTech.WorkFrame.ItemSuper)nb(20 + PxDe)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(22 + PxDe)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(23 + PxDe)).cuVal))); 
                    } 
                    DerivedFrom = "Bd_売上金額"; 
                    if (mr(0, 24 + PxDe)) 
                    { 
                        qd(1, bi_uriage.消費税額_DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(12)).cuVal), mf(((AppliTech.WorkFrame.ItemSuper)nb(14)).cuVal), mf(((AppliTech.WorkFrame.ItemSuper)nb(15)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(27 + PxDe)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(23 + PxDe)).cuVal))); 
                    } 
                    if (mr(0, 237)) 
                    { 
                        qd(1, bi_uriage.合計売上金額_DerivedLC(ml(23))); 
                    } 
                    DerivedFrom = "Bd_消費税額"; 
                    if (mr(0, 238)) 
                    { 
                        qd(1, bi_uriage.合計消費税額_DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(12)).cuVal), ml(23), mf(((AppliTech.WorkFrame.ItemSuper)nb(14)).cuVal), mf(((AppliTech.WorkFrame.ItemSuper)nb(15)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(27 + PxDe)).cuVal), ml(24))); 
                    } 
                } 
                return 0; 
            } 
            else if (Qx == 23) 
            { 
                if (p1 >= 2)
                {
                    DerivedOrigin = "BD_売上金額"; 
                    n6(nb(24 + PxDe)); n6(nb(237)); n6(nb(238)); 
                    if (mr(0, 24 + PxDe)) 
                    { 
                        qd(1, bi_uriage.消費税額_DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(12)).cuVal), mf(((AppliTech.WorkFrame.ItemSuper)nb(14)).cuVal), mf(((AppliTech.WorkFrame.ItemSuper)nb(15)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(27 + PxDe)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(23 + PxDe)).cuVal))); 
                    }
                    if (mr(0, 237))
                    {
                        qd(1, bi_uriage.合計売上金額_DerivedLC(ml(23))); 
                    }
                    DerivedFrom = "Bd_消費税額"; 
                    if (mr(0, 238))
                    {
                        qd(1, bi_uriage.合計消費税額_DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(12)).cuVal), ml(23), mf(((AppliTech.WorkFrame.ItemSuper)nb(14)).cuVal), mf(((AppliTech.WorkFrame.ItemSuper)nb(15)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(27 + PxDe)).cuVal), ml(24))); 
                    }
                } 
                return 0; 
            } 
            else if (Qx == 24) 
            { 
                if (p1 >= 2) 
                { 
                    DerivedOrigin = "BD_消費税額"; 
                    n6(nb(238)); 
                    if (mr(0, 238))
                    {
                        qd(1, bi_uriage.合計消費税額_DerivedLC(mf(((AppliTech.WorkFrame.ItemSuper)nb(12)).cuVal), ml(23), mf(((AppliTech.WorkFrame.ItemSuper)nb(14)).cuVal), mf(((AppliTech.WorkFrame.ItemSuper)nb(15)).cuVal), md(((AppliTech.WorkFrame.ItemSuper)nb(27 + PxDe)).cuVal), ml(24))); 
                    }
                } 
                return 0; 
            } 
            else { return (base.iu(p1)); } 
        } 
        protected override void j3() 
        { 
            if (Qx == 0) { WorkBool = bi_売上伝票番号.Help(this); } 
            else if (Qx == 1) { WorkBool = bi_伝票区分.Help(this); } 
            else if (Qx == 3) { WorkBool = bi_伝票日付.Help(this); } 
            else if (Qx == 4) { WorkBool = bi_得意先コード.Help(this); } 
            else if (Qx == 5) { WorkBool = bi_得意先名称.Help(this); } 
            else if (Qx == 10) { WorkBool = bi_ランク.Help(this); } 
            else if (Qx == 18) { WorkBool = bi_商品コード.Help(this); } 
            else if (Qx == 19) { WorkBool = bi_商品名称.Help(this); } 
            else if (Qx == 20) { WorkBool = bi_売上数量.Help(this); } 
            else if (Qx == 21) { WorkBool = bi_単位.Help(this); } 
            else if (Qx == 22) { WorkBool = bi_売上単価.Help(this); } 
            else if (Qx == 23) { WorkBool = bi_売上金額.Help(this); } 
            else if (Qx == 30) { WorkBool = bi_摘要.Help(this); } 
            else { base.j3(); } return; 
        } 
        protected override void ik(int p1, short p3) 
        { 
            if (Qx == 1) 
            {
                if (mz())
                {
                    m9(nb(1), bi_伝票区分.InitValLC(mg(((AppliTech.WorkFrame.ItemSuper)nb(1)).cuVal), this), p3); 
                }
            } 
            else if (Qx == 3) 
            {
                if (mz())
                {
                    m9(nb(3), na(bi_伝票日付.InitValLC(this)), p3);
                }
            } 
            else if (Qx == 17) 
            {
                if (mz())
                {
                    m9(nb(17 + PxDe), new AppliTech.WorkFrame.WrpInteger(bi_行番号.InitValLC(De2)), p3);
                }
            }
        } 
        protected override void j1() 
        { 
            if (Qx == 4) { WorkBool = bi_uriage.得意先コード_Master(this); } 
            else if (Qx == 18) { WorkBool = bi_uriage.商品コード_Master(this); } 
            else { base.j1(); } return; 
        } 
        protected override bool i9() 
        { 
            WorkBool = bi_売上伝票番号.Open(this); 
            WorkBool = bi_伝票区分.Open(this); 
            WorkBool = bi_伝票日付.Open(this); 
            WorkBool = bi_得意先コード.Open(this); 
            WorkBool = bi_得意先名称.Open(this); 
            WorkBool = bi_ランク.Open(this); 
            WorkBool = bi_支払日.Open(this); 
            WorkBool = bi_税期間区分.Open(this); 
            WorkBool = bi_支払月区分.Open(this); 
            WorkBool = bi_税端数桁区分.Open(this); 
            WorkBool = bi_税端数処理区分.Open(this); 
            WorkBool = bi_締日.Open(this); 
            WorkBool = bi_商品コード.Open(this); 
            WorkBool = bi_商品名称.Open(this); 
            WorkBool = bi_売上数量.Open(this); 
            WorkBool = bi_単位.Open(this); 
            WorkBool = bi_売上単価.Open(this); 
            WorkBool = bi_売上金額.Open(this); 
            WorkBool = bi_数量入力可否区分.Open(this); 
            WorkBool = bi_税率コード.Open(this); 
            WorkBool = bi_摘要.Open(this); 
            return (base.i9()); 
        } 
        protected override string ix() 
        { 
            if (Qx == 0) { return (bi_売上伝票番号.Prompt(this)); } 
            else if (Qx == 1) { return (bi_伝票区分.Prompt(this)); } 
            else if (Qx == 3) { return (bi_伝票日付.Prompt(this)); } 
            else if (Qx == 4) { return (bi_得意先コード.Prompt(this)); } 
            else if (Qx == 5) { return (bi_得意先名称.Prompt(this)); } 
            else if (Qx == 10) { return (bi_ランク.Prompt(this)); } 
            else if (Qx == 18) { return (bi_商品コード.Prompt(this)); } 
            else if (Qx == 19) { return (bi_商品名称.Prompt(this)); } 
            else if (Qx == 20) { return (bi_売上数量.Prompt(this)); } 
            else if (Qx == 21) { return (bi_単位.Prompt(this)); } 
            else if (Qx == 22) { return (bi_売上単価.Prompt(this)); } 
            else if (Qx == 23) { return (bi_売上金額.Prompt(this)); } 
            else if (Qx == 30) { return (bi_摘要.Prompt(this)); } 
            else { return (base.ix()); } 
        } 
        protected override bool i3(int p1, object p9) 
        { 
            if (Qx == 0) { bi_売上伝票番号.Response(this, p1); } 
            else if (Qx == 1) { bi_伝票区分.Response(this, p1); } 
            else if (Qx == 3) { bi_伝票日付.Response(this, p1); } 
            else if (Qx == 4) { bi_得意先コード.Response(this, p1); } 
            else if (Qx == 10) { bi_ランク.Response(this, p1); } 
            else if (Qx == 18) { bi_商品コード.Response(this, p1); } 
            return true; 
        } 
        protected override object ij() 
        { 
            if (Qx == 0) { return (bi_売上伝票番号.Slist(this, nm(0))); } 
            else if (Qx == 1) { return (bi_伝票区分.Slist(this, nm(1))); } 
            else if (Qx == 4) { return (bi_得意先コード.Slist(this, nm(4))); } 
            else if (Qx == 18) { return (bi_商品コード.Slist(this, le (12))); } 
            else { return (base.ij()); } 
        } 
        internal UriageFormBase(string[] pm_MainArgs, AppliTech.WorkFrame.FormBase pm_parentFB, Fr_Uriage pm_form, System.ComponentModel.IContainer pm_Container, System.Windows.Forms.Control pm_ModeBar, System.Windows.Forms.Control pm_StatusBar, System.Windows.Forms.VScrollBar pm_Scrl, System.Windows.Forms.VScrollBar pm_EScrl, string pm_DateTime): base(pm_parentFB, pm_form, pm_Container, pm_ModeBar, pm_StatusBar, pm_Scrl, pm_EScrl) 
        { 
            try 
            { 
                this.MainArgs = pm_MainArgs; PxDe = 0; PxEDe = 0; 
                myFormInstance = pm_form; myForm = (System.Windows.Forms.Form)pm_form; 
                MainForm = string.Empty; 
                MyTitle = "売上伝票入力"; MyTool = "MANDALA.net 2005 V8"; 
                FormWidth = 774; FormHeight = 402; 
                aeBase = new Hanbai.HanbaiMsgLib (this); 
                n5(20, 8, 0, 0, 1, 0, 20, 0, 0, 0); nj(11, 8, 0, 3, 17, 237, 237, 240); 
                Operable = false; AppType = "EU"; kz(1275092992, 374612861, 2071422, 2944); RunOptionLocalPiece = true; RunOptionSpecSubID = ""; 
                ActiveBlockNo = -1; 
                ba = "-LLLCLC--L-CL--CCCCCL----------------CCC-C"; bb = "L--LLL-LC--------------C-M-M----------LM"; 
                bn = "Kk-kK-----kkkkkkk-K----k-kK"; bc = "RR-R"; bf = "ii-i"; 
                bp = "-i-i-------------i"; bg = "-d-dD------dddddd-D-d-ddd-Dd"; 
                bk = "----1-----1-1-11"; bl = "-d-dD------dddddd-D-d-ddd-Dd"; 
                bq = "hh-hhh----h-------hhhhhh------h"; br = "----m-------------m"; 
                bw = "RR-RR-----R-------R"; b8 = "pp-ppp----p-------pppppp------p"; 
                b4 = "SS--S-------------S"; MaxBlockNo = 1; 
                MainFormFile = "FR_URIAGE.DESIGNER.CS"; MainFormObj = "FR_URIAGE"; 
                SelValid = false; ArrowLimit = false; AL = false; 
                n2(aeBase.COLOR_BrightON, aeBase.COLOR_Incomplete, aeBase.COLOR_CheckError, aeBase.COLOR_RelCheck, aeBase.COLOR_Checked, aeBase.COLOR_Indicator, aeBase.COLOR_NormalBack, aeBase.COLOR_PromptStatus, aeBase.COLOR_ErrorStatus); 
                if (!pm_DateTime.Equals("2006年03月06日20時51分47秒") || !n1().Equals("V8.60.25")) 
                { 
                    aeBase.AE_MsgLibrary(this, "VersionError", string.Empty); nn(); 
                } 
                n9("Uriage"); nq(); 
                string[] baseDef = { 
                    "Hd_売上伝票番号 3300 intg 8 - M R N 0D- - - 1 N 8 C N", "Hd_伝票区分 3003 intg 2 - A R N 0D- - - 1 N 2 C N", "Hd_伝票区分名称 1001 name 8 - M L N -D- - - 1 N 8 C N", "Hd_伝票日付 3003 date 10 - A L Y 0D- yyyy-MM-dd - 1 N 10 C N", "Hd_得意先コード 3003 code 8 - A L N ADU - - 1 N 8 C N", "Hd_得意先名称 1001 name 32 - M L N -D- - - 1 N 32 C N", "Hd_支払予定日 1001 date 10 - A L Y -D- yyyy-MM-dd - 1 N 10 C N", "Hd_税期間区分名称 1001 name 8 - M L N -D- - - 1 N 8 C N", "Hd_税端数桁区分名称 1001 name 10 - M L N -D- - - 1 N 10 C N", "Hd_税端数処理区分名称 1001 name 8 - M L N -D- - - 1 N 8 C N", 
                    "Hd_ランク 1001 code 1 - A L N -D- - - 1 N 1 C N", 
                    "Hv_支払日 0000 intg 2 - A L N --- - - 1 N 2 V N", "Hv_税期間区分 0000 intg 1 - A L N --- - - 1 N 1 V N", "Hv_支払月区分 0000 intg 2 - A L N --- - - 1 N 2 V N", "Hv_税端数桁区分 0000 intg 1 - A L N --- - - 1 N 1 V N", "Hv_税端数処理区分 0000 intg 1 - A L N --- - - 1 N 1 V N", "Hv_締日 0000 intg 2 - A L N --- - - 1 N 2 V N", 
                    "Bd_行番号 0000 intg 2 - A R N --- - - 1 N 2 C N", 
                    "Bd_商品コード 3003 code 8 - A L N ADU - - 1 N 8 C N", "Bd_商品名称 0000 name 32 - M L N --- - - 1 N 32 C N", "Bd_売上数量 2002 numb 8 - A R N 0D- ####,##0 - 1 N 8 C N", "Bd_単位 0000 name 4 - M L N --- - - 1 N 4 C N", "Bd_売上単価 2002 numb 10 - A R N CD- ###,##0.00 - 1 N 10 C N", "Bd_売上金額 1001 numb 12 - A R N CD- ####,###,##0 - 1 N 12 C N", "Bd_消費税額 0000 numb 12 - A R N --- ####,###,##0 - 1 N 12 C N", "Bv_数量入力可否区分 0000 intg 1 - A L N --- - - 1 N 1 V N", "Bv_税率コード 0000 intg 2 - A L N --- - - 1 N 2 V N", "Bv_税率 0000 numb 3 - A L N --- - - 1 N 3 V N", 
                    "Tl_合計売上金額 1001 numb 12 - A R N --- ####,###,##0 - 1 N 12 C N", "Tl_合計消費税額 0000 numb 12 - A R N --- ####,###,##0 - 1 N 12 C N", "Tl_摘要 2002 name 60 - M L N NH- - - 1 N 60 C N" 
                }; 
                int workInt = 0; int workInt2 = 1; int workInt3, j; 
                int i1, i2, i3; i1 = 0; i2 = 0; for (i3 = 0; i3 < baseDef.Length; ) 
                { 
                    string baseStr = baseDef[i3].Trim() + ' '; i3++; 
                    switch (baseStr.Substring(0, 3).ToUpper()) 
                    { 
                        case "HD_": case "HV_": n3(i1, baseStr, i1); i1 = i1 + 1; break; 
                        case "BD_": case "BV_": n3(i2 + 17, baseStr, i2 + 17); i2 = i2 + 1; break; 
                        case "TL_": case "TV_": 
                            for (workInt3 = workInt2; workInt3 <= 19; workInt3++) 
                            { 
                                for (j = 17; j < 28; j++) { nc(nb(j), nb(j + 11 * workInt3), j + 11 * workInt3); } 
                            } 
                            workInt2 = workInt3; 
                            n3(workInt + 237, baseStr, workInt + 28); workInt = workInt + 1; break; 
                    } 
                } 
            } 
            catch (System.Exception ex) { ni(ex); } 
            finally { baseFB.CurrentFormBaseId = SavedFormBaseId; baseFB.CurrentFormBase = SavedFormBase; } return; 
        } 
        internal bool ProcessTabKey(bool forward) { return (base.tk(forward)); } 
        internal void SetupTwoPiece(string pm_DateTime) 
        { 
            try 
            { 
                ns("現状", 0, 0); 
                if (parentFB == null) { n8(new UriageLclCommon(this)); } 
                bi_uriage = new Uriage(); myFormHook = bi_uriage; 
                bi_ランク = new Hanbai.Item.ランク(); bi_伝票区分 = new Hanbai.Item.伝票区分(); bi_伝票区分名称 = new Hanbai.Item.伝票区分名称(); bi_伝票日付 = new Hanbai.Item.伝票日付(); bi_単位 = new Hanbai.Item.単位(); bi_商品コード = new Hanbai.Item.商品コード(); bi_商品名称 = new Hanbai.Item.商品名称(); 
                bi_売上伝票番号 = new 売上伝票番号(); bi_売上単価 = new 売上単価(); bi_売上数量 = new 売上数量(); bi_売上金額 = new 売上金額(); bi_得意先コード = new Hanbai.Item.得意先コード(); bi_得意先名称 = new Hanbai.Item.得意先名称(); bi_摘要 = new Hanbai.Item.摘要(); 
                bi_支払日 = new Hanbai.Item.支払日(); bi_支払月区分 = new Hanbai.Item.支払月区分(); bi_数量入力可否区分 = new Hanbai.Item.数量入力可否区分(); bi_税期間区分 = new Hanbai.Item.税期間区分(); bi_税期間区分名称 = new Hanbai.Item.税期間区分名称(); 
                bi_税率 = new Hanbai.Item.税率(); bi_税率コード = new Hanbai.Item.税率コード(); bi_税端数処理区分 = new Hanbai.Item.税端数処理区分(); bi_税端数処理区分名称 = new Hanbai.Item.税端数処理区分名称(); bi_税端数桁区分 = new Hanbai.Item.税端数桁区分(); 
                bi_税端数桁区分名称 = new Hanbai.Item.税端数桁区分名称(); bi_締日 = new Hanbai.Item.締日(); bi_行番号 = new Hanbai.Item.行番号(); 
                try { WorkBool = bi_uriage.BeginPrg(this); } catch (System.Exception ex) { k1(113, ex); } 
                aeBase.AE_StartUp(this); 
                string muLogStr, s; 
                if (parentFB == null) { s = "CentralLoad"; muLogStr = nv("UriageCnt", string.Concat(GetType().Namespace, ".UriageFormBase"), pm_DateTime); } 
                else { s = "CentralFormLoad"; muLogStr = nu(string.Concat(GetType().Namespace, ".UriageFormBase"), parentFB.FormBaseId, pm_DateTime); } 
                if (muLogStr != null && muLogStr.Length != 0) { if (muLogStr.IndexOf("EmergencyExit") >= 0) { nn(); } else if (k2(2, null, muLogStr) == 0) { aeBase.AE_MsgLibrary(this, s, muLogStr); } } 
                FormWidth = myFormInstance.Width; FormHeight = myFormInstance.Height; 
            } 
            catch (System.Exception ex) { ni(ex); } return; 
        } 
        internal void FormLoaded() 
        { 
            TimerStartUp = true; 
            if (SilentBatch) { nk(myTimer, null); } 
            myTimer.Interval = 10; myTimer.Enabled = true; return; 
        } 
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
