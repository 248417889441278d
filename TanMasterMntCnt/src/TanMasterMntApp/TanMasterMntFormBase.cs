/*
 * Sets up a maintenance screen with one integer key item in slot 0 and two text items in slots 1
 * and 2, then forwards its record actions to a hook object. VerifyAndInitialize runs once: it
 * checks values read from the stream, registers the three item definitions, and creates the
 * TanMasterMnt hook and the item helpers. The forwarding overrides, il and iu all use those
 * objects, so VerifyAndInitialize must run before any of them.
 */
using AppliTech.WorkFrame;
using Hanbai;
using Hanbai.Item;
using System;
using System.IO;

namespace TanMasterMntApp
{
    /// <summary>
    /// Screen base of the staff master maintenance, central side (TanMasterMntCnt): slot 0 is the
    /// key, 1 and 2 the name and its kana. It runs the key check and the database work for the
    /// local piece TanMasterMnt.exe.
    /// </summary>
    public class TanMasterMntFormBase : FormBase
    {
        /// <summary>
        /// Created in VerifyAndInitialize; it supplies the colours passed to n2 there and backs k6
        /// and k2.
        /// </summary>
        internal Hanbai.HanbaiMsgLib aeBase;
        /// <summary>
        /// Slots 0, 1 and 2 match the slots that the definition loop in VerifyAndInitialize assigns
        /// to the three asDef lines.
        /// </summary>
        internal readonly static IntegerHdTl ii_従業員コード = new IntegerHdTl(0);
        internal readonly static StringHdTl ii_従業員氏名 = new StringHdTl(1);
        internal readonly static StringHdTl ii_従業員氏名カナ = new StringHdTl(2);

        /// <summary>
        /// Set in VerifyAndInitialize, also as myFormHook; every forwarding override dereferences
        /// it.
        /// </summary>
        private TanMasterMnt bi_tanmastermnt;

        private TanMasterMnt_従業員コード bi_従業員コード;
        private Hanbai.Item.従業員氏名 bi_従業員氏名;
        /// <summary>
        /// Makes a second VerifyAndInitialize call return an empty string without redoing the
        /// setup.
        /// </summary>
        bool Initialized;

        public TanMasterMntFormBase()
        {
        }

        /// <summary>
        /// Each override from here on casts the hook to SyveTec.DataInputApp, or SyveTec.DataApp
        /// for h5, and returns that call's result unchanged.
        /// </summary>
        override protected int gf() { return ((SyveTec.DataInputApp)bi_tanmastermnt).Append(this); }
        override protected bool h4() { return ((SyveTec.DataInputApp)bi_tanmastermnt).CloseBLcl(); }
        override protected object h2(object pm1) { return bi_tanmastermnt.Central(this, pm1); }
        override protected int gh() { return ((SyveTec.DataInputApp)bi_tanmastermnt).Current(this); }
        override protected int gi() { return ((SyveTec.DataInputApp)bi_tanmastermnt).Delete(this); }
        override protected int gl() { return ((SyveTec.DataInputApp)bi_tanmastermnt).First(this); }
        override protected int gr() { return ((SyveTec.DataInputApp)bi_tanmastermnt).Last(this); }
        override protected int gs() { return ((SyveTec.DataInputApp)bi_tanmastermnt).NextFh(this); }
        override protected bool h5() { return ((SyveTec.DataApp)bi_tanmastermnt).OpenALcl(this); }
        override protected int gt() { return ((SyveTec.DataInputApp)bi_tanmastermnt).Prev(this); }
        override protected int gy() { return ((SyveTec.DataInputApp)bi_tanmastermnt).Update(this); }
        /// <summary>
        /// The key check reads the staff master; any other item falls to the base check.
        /// </summary>
        override protected int il()
        {
            int Result;
            // When Qx is 0 the key helper checks mg(sy); otherwise the base result is returned.
            if (Qx == 0)
            {
                Result = bi_従業員コード.TanMasterMnt_従業員コード_Check(this, mg(sy));
            }
            else
            {
                Result = base.il();
            }
            return Result;
        }
        /// <summary>
        /// After the key is entered the name is derived from it (the row the key check read is
        /// reused); it returns 0 for the key and leaves other items to the base.
        /// </summary>
        override protected int iu(int pm1)
        {
            if (Qx == 0)
            {
                // With pm1 below 2, say 1, nothing is filled but 0 is still returned; from 2 up
                // derivation is tried.
                if (pm1 >= 2)
                {
                    DerivedOrigin = "HD_従業員コード";
                    n6(nb(1));
                    // Slot 1 is written only when mr(0, 1) holds, with the name the helper derives
                    // from slot 0's cuVal.
                    if (mr(0, 1))
                    {
                        qd(1, na(bi_従業員氏名.Derived(this, mg(((ItemSuper)nb(0)).cuVal))));
                    }
                }
                return 0;
            }
            else
            {
                return base.iu(pm1);
            }
        }
        public override string VerifyAndInitialize(MemoryStream pm_stream)
        {
            if (Initialized) return string.Empty;
            Initialized = true;
            try
            {
                PxDe = 0;
                PxEDe = 0;
                MainForm = string.Empty;
                MyTitle = "担当者マスタ保守";
                // aeBase must exist before n2 reads its colour fields below.
                aeBase = new Hanbai.HanbaiMsgLib(this);
                n5(0, 0, 0, 0, 1, 0, 0, 0, 0, 0);
                nj(0, 0, 0, 2, 1, 1, 1, 3);
                RunOptionSpecSubID = "";
                bn = "K";
                bp = "";
                bg = "-D";
                bl = "-D";
                MainFormFile = "FR_TANMASTERMNT.CS";
                n2(aeBase.COLOR_BrightON, aeBase.COLOR_Incomplete, aeBase.COLOR_CheckError, aeBase.COLOR_RelCheck, aeBase.COLOR_Checked, aeBase.COLOR_Indicator, aeBase.COLOR_NormalBack, aeBase.COLOR_PromptStatus, aeBase.COLOR_ErrorStatus);
                BinaryReader br = new BinaryReader(pm_stream);
                // Both the stream's first string and n1() must match; otherwise a message is
                // returned, and the finally block still runs.
                if (!DeSerializeString(br).Equals("2006年03月06日20時51分26秒") || n1() != "V8.60.25")
                    return "バージョンレベルなどが異なるので､ プログラムの再合成とビルドが必要です。";
                n9("TanMasterMnt");
                string[] asDef = {
	                "Hd_従業員コード 3300 intg 4 - A R N ADU - - 1 N 4 C N",
	                "Tl_従業員氏名 3003 name 32 - M L N --- - - 1 N 32 C N",
	                "Tl_従業員氏名カナ 3003 name 32 - A L N --- - - 1 N 32 C N",
                };
                // iFieldDef equals the 3 asDef lines; only that many lines are read.
                int i = 0;
                int iFieldDef = 3;
                int iHd = 0;
                int iTL = 0;
                while (i < iFieldDef)
                {
                    string sField = asDef[i].Trim() + ' ';
                    i += 1;
                    // The upper-cased first three characters pick the slot: Hd_従業員コード goes to slot
                    // 0, the two Tl_ lines to slots 1 and 2, and any other prefix is skipped.
                    switch (sField.Substring(0, 3).ToUpper())
                    {
                        case "HD_": case "HV_":
                            n3(iHd, sField, iHd);
                            iHd += 1;
                            break;
                        case "TL_": case "TV_":
                            // The Tl items take the slots after the one header item.
                            n3(iTL + 1, sField, iTL + 1);
                            iTL += 1;
                            break;
                        default:
                            break;
                    }
                }
                if (parentFB == null)
                    n8(new TanMasterMntLclCommon(null));
                // Read only to advance the stream; the value is discarded.
                DeSerializeInteger(br);
                myFormHook = bi_tanmastermnt = new TanMasterMnt();
                bi_従業員コード = new TanMasterMnt_従業員コード();
                bi_従業員氏名 = new Hanbai.Item.従業員氏名();
                mt(true);
                return CentralHookException;
            }
            catch(Exception ex)
            {
                // After ni handles the exception the method returns null.
                ni(ex);
            }
            finally
            {
                // Runs on every exit, early returns included, restoring the saved form base and
                // its id.
                baseFB.CurrentFormBaseId = SavedFormBaseId;
                baseFB.CurrentFormBase = SavedFormBase;
            }
            return null;
        }
        override protected bool b1()
        {
            return bi_tanmastermnt.BeginPrgALcl(this);
        }
        override protected void k6() { aeBase.AE_Beep(); }
        override protected int k2(int pm_LogCode, Exception pm_ex, string pm_LogMsg) { return aeBase.AE_Log(this, pm_LogCode, pm_ex, pm_LogMsg); }
        /// <summary>
        /// Always false, whatever is passed.
        /// </summary>
        override protected bool k3(string pm_DebugMessage, bool pm_AvoidBug) { return false; }
    }
}
