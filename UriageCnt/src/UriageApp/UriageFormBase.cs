/*
 * Runs a sales-slip entry form with three parts: a header (slip number, slip type, slip date,
 * customer and the customer's payment and tax settings), body rows of product, quantity, price,
 * amount and tax, and footer totals. VerifyAndInitialize must run first. It checks a stamp read
 * from the stream, registers the field definitions, copies the row-0 body layout into rows 1–19
 * and creates the Uriage object and item objects that every other method calls. When one item
 * changes, iu recomputes only the items that depend on it, in dependency order. ic and ie rerun
 * the whole header chain and body chain. Record navigation, open, close and update calls go
 * straight to the Uriage object.
 */
using AppliTech.WorkFrame;
using Hanbai;
using Hanbai.Item;
using System;
using System.IO;

namespace UriageApp
{
    public class UriageFormBase : FormBase
    {
        /// <summary>
        /// Built in VerifyAndInitialize with this form. It supplies the colors passed to n2 and
        /// handles the beep and log calls at the end of the class, so those calls need
        /// initialization to have run.
        /// </summary>
        internal Hanbai.HanbaiMsgLib aeBase;
        /// <summary>
        /// Header items take indices 0–16, in the same order as the header lines of asDef in
        /// VerifyAndInitialize. These numbers are the ones used in the nb(...), mr(0, ...) and Qx
        /// tests below.
        /// </summary>
        internal readonly static IntegerHdTl ii_売上伝票番号 = new IntegerHdTl(0);
        internal readonly static IntegerHdTl ii_伝票区分 = new IntegerHdTl(1);
        internal readonly static StringHdTl ii_伝票区分名称 = new StringHdTl(2);
        internal readonly static StringHdTl ii_伝票日付 = new StringHdTl(3);
        internal readonly static StringHdTl ii_得意先コード = new StringHdTl(4);
        internal readonly static StringHdTl ii_得意先名称 = new StringHdTl(5);
        internal readonly static StringHdTl ii_支払予定日 = new StringHdTl(6);
        internal readonly static StringHdTl ii_税期間区分名称 = new StringHdTl(7);
        internal readonly static StringHdTl ii_税端数桁区分名称 = new StringHdTl(8);
        internal readonly static StringHdTl ii_税端数処理区分名称 = new StringHdTl(9);
        internal readonly static StringHdTl ii_ランク = new StringHdTl(10);
        internal readonly static IntegerHdTl ii_支払日 = new IntegerHdTl(11);
        internal readonly static IntegerHdTl ii_税期間区分 = new IntegerHdTl(12);
        internal readonly static IntegerHdTl ii_支払月区分 = new IntegerHdTl(13);
        internal readonly static IntegerHdTl ii_税端数桁区分 = new IntegerHdTl(14);
        internal readonly static IntegerHdTl ii_税端数処理区分 = new IntegerHdTl(15);
        internal readonly static IntegerHdTl ii_締日 = new IntegerHdTl(16);
        /// <summary>
        /// Indices 17–27 are the body columns of row 0. The second argument, 11, matches the
        /// 11-slot stride at which VerifyAndInitialize copies row 0 into rows 1–19, so row r column
        /// c sits at c + 11*r. For example, the amount column of row 2 is 23 + 22 = 45.
        /// </summary>
        internal readonly static IntegerBdEd ii_行番号 = new IntegerBdEd(17, 11);
        internal readonly static StringBdEd ii_商品コード = new StringBdEd(18, 11);
        internal readonly static StringBdEd ii_商品名称 = new StringBdEd(19, 11);
        internal readonly static DecimalBdEd ii_売上数量 = new DecimalBdEd(20, 11);
        internal readonly static StringBdEd ii_単位 = new StringBdEd(21, 11);
        internal readonly static DecimalBdEd ii_売上単価 = new DecimalBdEd(22, 11);
        internal readonly static DecimalBdEd ii_売上金額 = new DecimalBdEd(23, 11);
        internal readonly static DecimalBdEd ii_消費税額 = new DecimalBdEd(24, 11);
        internal readonly static IntegerBdEd ii_数量入力可否区分 = new IntegerBdEd(25, 11);
        internal readonly static IntegerBdEd ii_税率コード = new IntegerBdEd(26, 11);
        internal readonly static DecimalBdEd ii_税率 = new DecimalBdEd(27, 11);
        /// <summary>
        /// Totals start at 237, the first slot after the twenty body rows: 17 + 11*20 = 237. The
        /// last total, the memo, is 239.
        /// </summary>
        internal readonly static DecimalHdTl ii_合計売上金額 = new DecimalHdTl(237);
        internal readonly static DecimalHdTl ii_合計消費税額 = new DecimalHdTl(238);
        internal readonly static StringHdTl ii_摘要 = new StringHdTl(239);

        /// <summary>
        /// Set in VerifyAndInitialize to the same instance as myFormHook. It stays null until then,
        /// so every forwarding method below needs initialization to have run.
        /// </summary>
        private Uriage bi_uriage;

        /// <summary>
        /// Item objects, one per field, all created in VerifyAndInitialize. They supply the
        /// Derived, DerivedLC, Check, CheckLC and InitValLC calls used to compute, validate and
        /// initialize each field.
        /// </summary>
        private Hanbai.Item.ランク bi_ランク;
        private Hanbai.Item.伝票区分 bi_伝票区分;
        private Hanbai.Item.伝票区分名称 bi_伝票区分名称;
        private Hanbai.Item.伝票日付 bi_伝票日付;
        private Hanbai.Item.単位 bi_単位;
        private Hanbai.Item.商品コード bi_商品コード;
        private Hanbai.Item.商品名称 bi_商品名称;
        private 売上伝票番号 bi_売上伝票番号;
        private 売上単価 bi_売上単価;
        private 売上数量 bi_売上数量;
        private 売上金額 bi_売上金額;
        private Hanbai.Item.得意先コード bi_得意先コード;
        private Hanbai.Item.得意先名称 bi_得意先名称;
        private Hanbai.Item.摘要 bi_摘要;
        private Hanbai.Item.支払日 bi_支払日;
        private Hanbai.Item.支払月区分 bi_支払月区分;
        private Hanbai.Item.数量入力可否区分 bi_数量入力可否区分;
        private Hanbai.Item.税期間区分 bi_税期間区分;
        private Hanbai.Item.税期間区分名称 bi_税期間区分名称;
        private Hanbai.Item.税率 bi_税率;
        private Hanbai.Item.税率コード bi_税率コード;
        private Hanbai.Item.税端数処理区分 bi_税端数処理区分;
        private Hanbai.Item.税端数処理区分名称 bi_税端数処理区分名称;
        private Hanbai.Item.税端数桁区分 bi_税端数桁区分;
        private Hanbai.Item.税端数桁区分名称 bi_税端数桁区分名称;
        private Hanbai.Item.締日 bi_締日;
        private Hanbai.Item.行番号 bi_行番号;
        /// <summary>
        /// Set on the first VerifyAndInitialize call, so later calls return string.Empty without
        /// redoing the setup.
        /// </summary>
        bool Initialized;

        public UriageFormBase()
        {
        }

        /// <summary>
        /// Body recalculation. It runs m2 and keeps its result as the return value, then reruns the
        /// body derivation chain in m7 without changing Px.
        /// </summary>
        override protected int ie()
        {
            int Result = m2();
            // Keeps DerivedOrigin only when it starts with "H", as the header origins set in iu
            // do. A body origin such as "BD_商品コード" is cleared before the chain runs.
            if (!DerivedOrigin.StartsWith("H")) DerivedOrigin = string.Empty;
            // Px is saved and restored around m7, so Px after the recalculation is the same as
            // before it.
            int iPx1 = Px;
            m7();
            Px = iPx1;
            return Result;
        }
        /// <summary>
        /// Rederives every computed column of the current body row, plus both totals, from the
        /// row's product code at 18+PxDe. Each step reads only values set by earlier steps: the
        /// tax-rate code comes before the rate, and the price and amount come before the tax.
        /// Moving a step earlier would make it read a stale value.
        /// </summary>
        override protected void m7()
        {
            if (mr(0, 21+PxDe))
            {
                qd(1, na(bi_単位.Derived(this, mh(((ItemSuper)nb(18+PxDe)).cuVal, nb(18+PxDe)))));
            }
            if (mr(0, 19+PxDe))
            {
                qd(1, na(bi_商品名称.Derived(this, mh(((ItemSuper)nb(18+PxDe)).cuVal, nb(18+PxDe)))));
            }
            if (mr(0, 22+PxDe))
            {
                // The unit price call gets the row's current price, its product code and the
                // header rank at index 10. A change of customer, and so of rank, can therefore
                // affect the price derived for the same product.
                qd(1, bi_売上単価.Derived(this, md(((ItemSuper)nb(22+PxDe)).cuVal), mh(((ItemSuper)nb(18+PxDe)).cuVal, nb(18+PxDe)), mh(((ItemSuper)nb(10)).cuVal, nb(10))));
            }
            if (mr(0, 25+PxDe))
            {
                // The quantity-input flag is derived from the product code together with De2. The
                // result goes through ny with the row's slot at 25+PxDe instead of being wrapped
                // by na like the text items.
                qd(1, ny(bi_uriage.Uriage_数量入力可否区分_Derived(this, mh(((ItemSuper)nb(18+PxDe)).cuVal, nb(18+PxDe)), De2), nb(25+PxDe)));
            }
            if (mr(0, 26+PxDe))
            {
                qd(1, bi_税率コード.Derived(this, mh(((ItemSuper)nb(18+PxDe)).cuVal, nb(18+PxDe))));
            }
            // DerivedFrom is a label assigned just before each dependent step. The label names the
            // item that the next step mainly depends on.
            DerivedFrom = "Bd_売上単価";
            if (mr(0, 23+PxDe))
            {
                // The amount is derived from the row's quantity (20), unit price (22) and current
                // amount (23). It must follow the price step above so it reads the newly derived
                // price.
                qd(1, bi_売上金額.DerivedLC(md(((ItemSuper)nb(20+PxDe)).cuVal), md(((ItemSuper)nb(22+PxDe)).cuVal), md(((ItemSuper)nb(23+PxDe)).cuVal)));
            }
            DerivedFrom = "Bv_税率コード";
            if (mr(0, 27+PxDe))
            {
                // The tax rate is looked up from the tax-rate code derived at 26+PxDe a few steps
                // earlier.
                qd(1, bi_税率.Derived(this, mg(((ItemSuper)nb(26+PxDe)).cuVal)));
            }
            DerivedFrom = "Bd_売上金額";
            if (mr(0, 237))
            {
                // This passes the base column 23 rather than 23+PxDe, so the total is built from
                // the amount column as a whole, not from the current row only.
                qd(1, bi_uriage.合計売上金額_DerivedLC(ml(23)));
            }
            DerivedFrom = "Bv_税率";
            if (mr(0, 24+PxDe))
            {
                // Per-row tax combines the header tax-period class (12), rounding-digit class (14)
                // and rounding-method class (15) with the row's rate (27) and amount (23). Both
                // row values are set earlier in this method.
                qd(1, bi_uriage.消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), md(((ItemSuper)nb(23+PxDe)).cuVal)));
            }
            DerivedFrom = "Bd_消費税額";
            if (mr(0, 238))
            {
                // The total tax reads the amount and tax columns (23, 24) as whole columns, plus
                // the header tax settings and the current row's rate.
                qd(1, bi_uriage.合計消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), ml(23), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), ml(24)));
            }
        }
        /// <summary>
        /// Header recalculation. It runs m1, labels the pass "(Recalc)", clears non-header origins
        /// as ie does, and reruns m5 with Px preserved.
        /// </summary>
        override protected int ic()
        {
            int Result = m1();
            DerivedFrom = "(Recalc)";
            if (!DerivedOrigin.StartsWith("H")) DerivedOrigin = string.Empty;
            int iPx1 = Px;
            m5();
            Px = iPx1;
            return Result;
        }
        /// <summary>
        /// Rederives every computed header item. The slip type name comes from the slip type. Then
        /// eight items come from the customer code at index 4, followed by the due date, the
        /// tax-period name, the total tax and the two rounding names, which read those
        /// customer-derived values.
        /// </summary>
        override protected void m5()
        {
            if (mr(0, 2))
            {
                qd(1, na(bi_伝票区分名称.DerivedLC(mf(((ItemSuper)nb(1)).cuVal))));
            }
            if (mr(0, 11))
            {
                // Payment day, rank, customer name, payment-month class, closing day, tax-period
                // class, rounding-method class and rounding-digit class are all looked up from the
                // same customer code at index 4.
                qd(1, bi_支払日.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4))));
            }
            if (mr(0, 10))
            {
                qd(1, na(bi_ランク.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4)))));
            }
            if (mr(0, 5))
            {
                qd(1, na(bi_得意先名称.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4)))));
            }
            if (mr(0, 13))
            {
                qd(1, bi_支払月区分.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4))));
            }
            if (mr(0, 16))
            {
                qd(1, bi_締日.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4))));
            }
            if (mr(0, 12))
            {
                qd(1, bi_税期間区分.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4))));
            }
            if (mr(0, 15))
            {
                qd(1, bi_税端数処理区分.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4))));
            }
            if (mr(0, 14))
            {
                qd(1, bi_税端数桁区分.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4))));
            }
            DerivedFrom = "Hv_締日";
            if (mr(0, 6))
            {
                // The due date is built from the slip date (3), closing day (16), payment-month
                // class (13) and payment day (11). It must stay after the customer lookups that
                // set those three class values.
                qd(1, na(bi_uriage.支払予定日_DerivedLC(mh(((ItemSuper)nb(3)).cuVal, nb(3)), mf(((ItemSuper)nb(16)).cuVal), mf(((ItemSuper)nb(13)).cuVal), mf(((ItemSuper)nb(11)).cuVal))));
            }
            DerivedFrom = "Hv_税期間区分";
            if (mr(0, 7))
            {
                qd(1, na(bi_税期間区分名称.DerivedLC(mf(((ItemSuper)nb(12)).cuVal))));
            }
            DerivedFrom = "Hv_税端数桁区分";
            if (mr(0, 238))
            {
                // The total tax is recomputed here because the customer's tax-period and rounding
                // classes may have changed. It passes the rate of the row that PxDe currently
                // selects.
                qd(1, bi_uriage.合計消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), ml(23), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), ml(24)));
            }
            DerivedFrom = "Hv_税端数処理区分";
            if (mr(0, 9))
            {
                qd(1, na(bi_税端数処理区分名称.DerivedLC(mf(((ItemSuper)nb(15)).cuVal))));
            }
            DerivedFrom = "Hv_税端数桁区分";
            if (mr(0, 8))
            {
                qd(1, na(bi_税端数桁区分名称.DerivedLC(mf(((ItemSuper)nb(14)).cuVal))));
            }
        }

        /// <summary>
        /// Record operations (append, current, delete, first, last, next, previous, update) go to
        /// bi_uriage viewed as SyveTec.DataInputApp. Open goes to bi_uriage viewed as
        /// SyveTec.DataApp. Each call passes this form, and each needs bi_uriage to be set.
        /// </summary>
        override protected int gf() { return ((SyveTec.DataInputApp)bi_uriage).Append(this); }
        override protected bool h4() { return ((SyveTec.DataInputApp)bi_uriage).CloseBLcl(); }
        override protected object h2(object pm1) { return bi_uriage.Central(this, pm1); }
        override protected int gh() { return ((SyveTec.DataInputApp)bi_uriage).Current(this); }
        override protected int gi() { return ((SyveTec.DataInputApp)bi_uriage).Delete(this); }
        override protected int gl() { return ((SyveTec.DataInputApp)bi_uriage).First(this); }
        override protected int gr() { return ((SyveTec.DataInputApp)bi_uriage).Last(this); }
        override protected int gs() { return ((SyveTec.DataInputApp)bi_uriage).NextFh(this); }
        override protected bool h5() { return ((SyveTec.DataApp)bi_uriage).OpenALcl(this); }
        override protected int gt() { return ((SyveTec.DataInputApp)bi_uriage).Prev(this); }
        override protected int gy() { return ((SyveTec.DataInputApp)bi_uriage).Update(this); }
        /// <summary>
        /// Validates the item selected by Qx against the value in sy. Slip number, slip type, slip
        /// date, customer code, rank, product code and amount have their own checks; all other
        /// items fall through to base.il.
        /// </summary>
        override protected int il()
        {
            int Result;
            if (Qx == 0)
            {
                // Only the slip number and customer and product codes use Check with this form
                // passed. Slip type, date and rank use CheckLC on the value alone.
                Result = bi_売上伝票番号.Check(mg(sy), this);
            }
            else if (Qx == 1)
            {
                Result = bi_伝票区分.CheckLC(mg(sy));
            }
            else if (Qx == 3)
            {
                Result = bi_伝票日付.CheckLC(mh(sy, nb(3)));
            }
            else if (Qx == 4)
            {
                Result = bi_得意先コード.Check(this, mh(sy, nb(4)));
            }
            else if (Qx == 10)
            {
                Result = bi_ランク.CheckLC(mh(sy, nb(10)));
            }
            else if (Qx == 18)
            {
                // Qx is compared with the base column number (18), while the value is formatted
                // against slot 18+PxDe. The same check therefore serves every body row.
                Result = bi_商品コード.Check(this, mh(sy, nb(18+PxDe)));
            }
            else if (Qx == 23)
            {
                // The amount check also receives the same row's product code, so a valid amount
                // depends on which product is on the row.
                Result = bi_売上金額.CheckLC(this, md(sy), mh(((ItemSuper)nb(18+PxDe)).cuVal, nb(18+PxDe)));
            }
            else
            {
                // Any Qx not listed here, including the derived-only items, is validated by
                // base.il.
                Result = base.il();
            }
            return Result;
        }
        /// <summary>
        /// Propagates a change to the item selected by Qx, but only when pm1 is at least 2;
        /// otherwise the handled branches return 0 without recomputing. Each branch calls n6 on
        /// exactly the slots it then rederives, so adding a dependent needs both an n6 call and a
        /// derivation step. Any unlisted Qx goes to base.iu.
        /// </summary>
        override protected int iu(int pm1)
        {
            if (Qx == 1)
            {
                if (pm1 >= 2)
                {
                    // DerivedOrigin records which input started the chain. ie and ic keep it only
                    // when it starts with "H".
                    DerivedOrigin = "HD_伝票区分";
                    n6(nb(2));
                    if (mr(0, 2))
                    {
                        qd(1, na(bi_伝票区分名称.DerivedLC(mf(((ItemSuper)nb(1)).cuVal))));
                    }
                }
                return 0;
            }
            else if (Qx == 3)
            {
                if (pm1 >= 2)
                {
                    DerivedOrigin = "HD_伝票日付";
                    // A new slip date affects only the due date, which also reads the
                    // customer-derived closing day, payment-month class and payment day at 16, 13
                    // and 11.
                    n6(nb(6));
                    if (mr(0, 6))
                    {
                        qd(1, na(bi_uriage.支払予定日_DerivedLC(mh(((ItemSuper)nb(3)).cuVal, nb(3)), mf(((ItemSuper)nb(16)).cuVal), mf(((ItemSuper)nb(13)).cuVal), mf(((ItemSuper)nb(11)).cuVal))));
                    }
                }
                return 0;
            }
            else if (Qx == 4)
            {
                if (pm1 >= 2)
                {
                    DerivedOrigin = "HD_得意先コード";
                    // Thirteen slots depend on the customer code: rank, name, payment day,
                    // payment-month class, tax-period class, both rounding classes, closing day,
                    // due date, tax-period name, total tax and both rounding names. The calls
                    // below recompute those same thirteen.
                    n6(nb(10));
                    n6(nb(5));
                    n6(nb(11));
                    n6(nb(13));
                    n6(nb(12));
                    n6(nb(15));
                    n6(nb(14));
                    n6(nb(16));
                    n6(nb(6));
                    n6(nb(7));
                    n6(nb(238));
                    n6(nb(9));
                    n6(nb(8));
                    if (mr(0, 10))
                    {
                        qd(1, na(bi_ランク.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4)))));
                    }
                    if (mr(0, 5))
                    {
                        qd(1, na(bi_得意先名称.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4)))));
                    }
                    if (mr(0, 11))
                    {
                        qd(1, bi_支払日.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4))));
                    }
                    if (mr(0, 13))
                    {
                        qd(1, bi_支払月区分.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4))));
                    }
                    if (mr(0, 12))
                    {
                        qd(1, bi_税期間区分.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4))));
                    }
                    if (mr(0, 15))
                    {
                        qd(1, bi_税端数処理区分.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4))));
                    }
                    if (mr(0, 14))
                    {
                        qd(1, bi_税端数桁区分.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4))));
                    }
                    if (mr(0, 16))
                    {
                        qd(1, bi_締日.Derived(this, mh(((ItemSuper)nb(4)).cuVal, nb(4))));
                    }
                    // From here on the steps read the customer-derived values just set. The due
                    // date needs 16, 13 and 11; the tax-period name needs 12; the total tax needs
                    // 12, 14 and 15; the rounding names need 15 and 14.
                    DerivedFrom = "Hv_締日";
                    if (mr(0, 6))
                    {
                        qd(1, na(bi_uriage.支払予定日_DerivedLC(mh(((ItemSuper)nb(3)).cuVal, nb(3)), mf(((ItemSuper)nb(16)).cuVal), mf(((ItemSuper)nb(13)).cuVal), mf(((ItemSuper)nb(11)).cuVal))));
                    }
                    DerivedFrom = "Hv_税期間区分";
                    if (mr(0, 7))
                    {
                        qd(1, na(bi_税期間区分名称.DerivedLC(mf(((ItemSuper)nb(12)).cuVal))));
                    }
                    DerivedFrom = "Hv_税端数桁区分";
                    if (mr(0, 238))
                    {
                        qd(1, bi_uriage.合計消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), ml(23), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), ml(24)));
                    }
                    DerivedFrom = "Hv_税端数処理区分";
                    if (mr(0, 9))
                    {
                        qd(1, na(bi_税端数処理区分名称.DerivedLC(mf(((ItemSuper)nb(15)).cuVal))));
                    }
                    DerivedFrom = "Hv_税端数桁区分";
                    if (mr(0, 8))
                    {
                        qd(1, na(bi_税端数桁区分名称.DerivedLC(mf(((ItemSuper)nb(14)).cuVal))));
                    }
                }
                return 0;
            }
            else if (Qx == 18)
            {
                if (pm1 >= 2)
                {
                    // A new product code invalidates every computed column of its row and both
                    // totals, ten slots in all. This branch repeats the full m7 chain for the
                    // current row.
                    DerivedOrigin = "BD_商品コード";
                    n6(nb(21+PxDe));
                    n6(nb(19+PxDe));
                    n6(nb(22+PxDe));
                    n6(nb(25+PxDe));
                    n6(nb(26+PxDe));
                    n6(nb(23+PxDe));
                    n6(nb(27+PxDe));
                    n6(nb(237));
                    n6(nb(24+PxDe));
                    n6(nb(238));
                    if (mr(0, 21+PxDe))
                    {
                        qd(1, na(bi_単位.Derived(this, mh(((ItemSuper)nb(18+PxDe)).cuVal, nb(18+PxDe)))));
                    }
                    if (mr(0, 19+PxDe))
                    {
                        qd(1, na(bi_商品名称.Derived(this, mh(((ItemSuper)nb(18+PxDe)).cuVal, nb(18+PxDe)))));
                    }
                    if (mr(0, 22+PxDe))
                    {
                        qd(1, bi_売上単価.Derived(this, md(((ItemSuper)nb(22+PxDe)).cuVal), mh(((ItemSuper)nb(18+PxDe)).cuVal, nb(18+PxDe)), mh(((ItemSuper)nb(10)).cuVal, nb(10))));
                    }
                    if (mr(0, 25+PxDe))
                    {
                        qd(1, ny(bi_uriage.Uriage_数量入力可否区分_Derived(this, mh(((ItemSuper)nb(18+PxDe)).cuVal, nb(18+PxDe)), De2), nb(25+PxDe)));
                    }
                    if (mr(0, 26+PxDe))
                    {
                        qd(1, bi_税率コード.Derived(this, mh(((ItemSuper)nb(18+PxDe)).cuVal, nb(18+PxDe))));
                    }
                    DerivedFrom = "Bd_売上単価";
                    if (mr(0, 23+PxDe))
                    {
                        qd(1, bi_売上金額.DerivedLC(md(((ItemSuper)nb(20+PxDe)).cuVal), md(((ItemSuper)nb(22+PxDe)).cuVal), md(((ItemSuper)nb(23+PxDe)).cuVal)));
                    }
                    DerivedFrom = "Bv_税率コード";
                    if (mr(0, 27+PxDe))
                    {
                        qd(1, bi_税率.Derived(this, mg(((ItemSuper)nb(26+PxDe)).cuVal)));
                    }
                    DerivedFrom = "Bd_売上金額";
                    if (mr(0, 237))
                    {
                        qd(1, bi_uriage.合計売上金額_DerivedLC(ml(23)));
                    }
                    DerivedFrom = "Bv_税率";
                    if (mr(0, 24+PxDe))
                    {
                        qd(1, bi_uriage.消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), md(((ItemSuper)nb(23+PxDe)).cuVal)));
                    }
                    DerivedFrom = "Bd_消費税額";
                    if (mr(0, 238))
                    {
                        qd(1, bi_uriage.合計消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), ml(23), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), ml(24)));
                    }
                }
                return 0;
            }
            else if (Qx == 20)
            {
                if (pm1 >= 2)
                {
                    // A quantity change leaves the product-derived columns alone and reruns only
                    // the amount, the row tax and both totals.
                    DerivedOrigin = "BD_売上数量";
                    n6(nb(23+PxDe));
                    n6(nb(24+PxDe));
                    n6(nb(237));
                    n6(nb(238));
                    if (mr(0, 23+PxDe))
                    {
                        qd(1, bi_売上金額.DerivedLC(md(((ItemSuper)nb(20+PxDe)).cuVal), md(((ItemSuper)nb(22+PxDe)).cuVal), md(((ItemSuper)nb(23+PxDe)).cuVal)));
                    }
                    DerivedFrom = "Bd_売上金額";
                    if (mr(0, 24+PxDe))
                    {
                        qd(1, bi_uriage.消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), md(((ItemSuper)nb(23+PxDe)).cuVal)));
                    }
                    // Here the total sales is computed after the row tax, not before it as in m7.
                    // Neither step reads the other's result, so their order does not matter.
                    if (mr(0, 237))
                    {
                        qd(1, bi_uriage.合計売上金額_DerivedLC(ml(23)));
                    }
                    DerivedFrom = "Bd_消費税額";
                    if (mr(0, 238))
                    {
                        qd(1, bi_uriage.合計消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), ml(23), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), ml(24)));
                    }
                }
                return 0;
            }
            else if (Qx == 22)
            {
                if (pm1 >= 2)
                {
                    // A unit price change invalidates the same four slots as a quantity change,
                    // because the amount reads both.
                    DerivedOrigin = "BD_売上単価";
                    n6(nb(23+PxDe));
                    n6(nb(24+PxDe));
                    n6(nb(237));
                    n6(nb(238));
                    if (mr(0, 23+PxDe))
                    {
                        qd(1, bi_売上金額.DerivedLC(md(((ItemSuper)nb(20+PxDe)).cuVal), md(((ItemSuper)nb(22+PxDe)).cuVal), md(((ItemSuper)nb(23+PxDe)).cuVal)));
                    }
                    DerivedFrom = "Bd_売上金額";
                    if (mr(0, 24+PxDe))
                    {
                        qd(1, bi_uriage.消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), md(((ItemSuper)nb(23+PxDe)).cuVal)));
                    }
                    if (mr(0, 237))
                    {
                        qd(1, bi_uriage.合計売上金額_DerivedLC(ml(23)));
                    }
                    DerivedFrom = "Bd_消費税額";
                    if (mr(0, 238))
                    {
                        qd(1, bi_uriage.合計消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), ml(23), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), ml(24)));
                    }
                }
                return 0;
            }
            else if (Qx == 23)
            {
                if (pm1 >= 2)
                {
                    // An amount entered directly skips the amount derivation. Only the row tax and
                    // the two totals are recomputed from it.
                    DerivedOrigin = "BD_売上金額";
                    n6(nb(24+PxDe));
                    n6(nb(237));
                    n6(nb(238));
                    if (mr(0, 24+PxDe))
                    {
                        qd(1, bi_uriage.消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), md(((ItemSuper)nb(23+PxDe)).cuVal)));
                    }
                    if (mr(0, 237))
                    {
                        qd(1, bi_uriage.合計売上金額_DerivedLC(ml(23)));
                    }
                    DerivedFrom = "Bd_消費税額";
                    if (mr(0, 238))
                    {
                        qd(1, bi_uriage.合計消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), ml(23), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), ml(24)));
                    }
                }
                return 0;
            }
            else if (Qx == 24)
            {
                if (pm1 >= 2)
                {
                    // A changed tax amount affects only the total tax, which reads the whole tax
                    // column at 24.
                    DerivedOrigin = "BD_消費税額";
                    n6(nb(238));
                    if (mr(0, 238))
                    {
                        qd(1, bi_uriage.合計消費税額_DerivedLC(mf(((ItemSuper)nb(12)).cuVal), ml(23), mf(((ItemSuper)nb(14)).cuVal), mf(((ItemSuper)nb(15)).cuVal), md(((ItemSuper)nb(27+PxDe)).cuVal), ml(24)));
                    }
                }
                return 0;
            }
            else
            {
                return base.iu(pm1);
            }
        }
        override protected void j3()
        {
            base.j3();
        }
        /// <summary>
        /// Supplies initial values when mz() is true: the slip type from its current value, the
        /// slip date, and the current row's line number derived from De2. Each value is passed to
        /// m9 with p3.
        /// </summary>
        override protected void ik(int pm1, short p3)
        {
            if (Qx == 1)
            {
                if (mz())
                {
                    m9(nb(1), bi_伝票区分.InitValLC(mg(((ItemSuper)nb(1)).cuVal), this), p3);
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
                    // The line number goes into slot 17+PxDe, so each body row gets its own value;
                    // it is wrapped in WrpInteger before being handed to m9.
                    m9(nb(17+PxDe), new WrpInteger(bi_行番号.InitValLC(De2)), p3);
                }
            }
        }
        override protected void j1()
        {
            base.j1();
        }
        override protected string ix() { return base.ix(); }
        /// <summary>
        /// One-time setup. It sets the form title and counters, checks the stream stamp, registers
        /// the 31 field definitions, copies the body layout into the other rows, creates the Uriage
        /// and item objects, and returns CentralHookException. A mismatched stamp returns the
        /// rebuild message instead. An exception goes to ni and the method returns null. On every
        /// exit, the finally block restores the base form's current id and form.
        /// </summary>
        public override string VerifyAndInitialize(MemoryStream pm_stream)
        {
            // Initialized is set before any work is done. A call after a failed or mismatched
            // first call therefore returns string.Empty rather than retrying.
            if (Initialized) return string.Empty;
            Initialized = true;
            try
            {
                // PxDe starts at 0, so the body indices used before any row is selected address
                // row 0 (slots 17–27).
                PxDe = 0;
                PxEDe = 0;
                MainForm = string.Empty;
                MyTitle = "売上伝票入力";
                MyTool = "MANDALA.net 2005 V8";
                aeBase = new Hanbai.HanbaiMsgLib(this);
                n5(20, 8, 0, 0, 1, 0, 20, 0, 0, 0);
                nj(11, 8, 0, 3, 17, 237, 237, 240);
                kz(1275092992, 374612861, 2071422, 2944);
                RunOptionSpecSubID = "";
                ba = "-LLLCLC--L-CL--CCCCCL----------------CCC-C";
                bb = "L--LLL-LC--------------C-M-M----------LM";
                bn = "Kk-kK-----kkkkkkk-K----k-kK";
                bc = "RR-R";
                bf = "ii-i";
                bp = "-i-i-------------i";
                bg = "-d-dD------dddddd-D-d-ddd-Dd";
                bk = "----1-----1-1-11";
                bl = "-d-dD------dddddd-D-d-ddd-Dd";
                MainFormFile = "FR_URIAGE.DESIGNER.CS";
                // The colors come from aeBase, which must therefore be created, as it is a few
                // lines above, before n2 is called.
                n2(aeBase.COLOR_BrightON, aeBase.COLOR_Incomplete, aeBase.COLOR_CheckError, aeBase.COLOR_RelCheck, aeBase.COLOR_Checked, aeBase.COLOR_Indicator, aeBase.COLOR_NormalBack, aeBase.COLOR_PromptStatus, aeBase.COLOR_ErrorStatus);
                // The reads from pm_stream happen in a fixed order: the stamp string here, then an
                // integer after the field setup. Both checks must pass, the stamp equality and
                // n1() matching the expected string, or the method returns the rebuild-required
                // message without registering any fields.
                BinaryReader br = new System.IO.BinaryReader(pm_stream);
                if (!DeSerializeString(br).Equals("2006年03月06日20時51分47秒") || n1() != "V8.60.25")
                    return "バージョンレベルなどが異なるので､ プログラムの再合成とビルドが必要です。";
                n9("Uriage");
                // Each definition starts with a two-letter prefix and underscore that decides
                // where the field is placed. The prefix is followed by a code, a type (intg, name,
                // date, code or numb), a width and, for some fields, a display pattern such as
                // yyyy-MM-dd or ####,###,##0.
                string[] asDef = {
	                "Hd_売上伝票番号 3300 intg 8 - M R N 0D- - - 1 N 8 C N",
	                "Hd_伝票区分 3003 intg 2 - A R N 0D- - - 1 N 2 C N",
	                "Hd_伝票区分名称 1001 name 8 - M L N -D- - - 1 N 8 C N",
	                "Hd_伝票日付 3003 date 10 - A L Y 0D- yyyy-MM-dd - 1 N 10 C N",
	                "Hd_得意先コード 3003 code 8 - A L N ADU - - 1 N 8 C N",
	                "Hd_得意先名称 1001 name 32 - M L N -D- - - 1 N 32 C N",
	                "Hd_支払予定日 1001 date 10 - A L Y -D- yyyy-MM-dd - 1 N 10 C N",
	                "Hd_税期間区分名称 1001 name 8 - M L N -D- - - 1 N 8 C N",
	                "Hd_税端数桁区分名称 1001 name 10 - M L N -D- - - 1 N 10 C N",
	                "Hd_税端数処理区分名称 1001 name 8 - M L N -D- - - 1 N 8 C N",
	                "Hd_ランク 1001 code 1 - A L N -D- - - 1 N 1 C N",
	                "Hv_支払日 0000 intg 2 - A L N --- - - 1 N 2 V N",
	                "Hv_税期間区分 0000 intg 1 - A L N --- - - 1 N 1 V N",
	                "Hv_支払月区分 0000 intg 2 - A L N --- - - 1 N 2 V N",
	                "Hv_税端数桁区分 0000 intg 1 - A L N --- - - 1 N 1 V N",
	                "Hv_税端数処理区分 0000 intg 1 - A L N --- - - 1 N 1 V N",
	                "Hv_締日 0000 intg 2 - A L N --- - - 1 N 2 V N",
	                "Bd_行番号 0000 intg 2 - A R N --- - - 1 N 2 C N",
	                "Bd_商品コード 3003 code 8 - A L N ADU - - 1 N 8 C N",
	                "Bd_商品名称 0000 name 32 - M L N --- - - 1 N 32 C N",
	                "Bd_売上数量 2002 numb 8 - A R N 0D- ####,##0 - 1 N 8 C N",
	                "Bd_単位 0000 name 4 - M L N --- - - 1 N 4 C N",
	                "Bd_売上単価 2002 numb 10 - A R N CD- ###,##0.00 - 1 N 10 C N",
	                "Bd_売上金額 1001 numb 12 - A R N CD- ####,###,##0 - 1 N 12 C N",
	                "Bd_消費税額 0000 numb 12 - A R N --- ####,###,##0 - 1 N 12 C N",
	                "Bv_数量入力可否区分 0000 intg 1 - A L N --- - - 1 N 1 V N",
	                "Bv_税率コード 0000 intg 2 - A L N --- - - 1 N 2 V N",
	                "Bv_税率 0000 numb 3 - A L N --- - - 1 N 3 V N",
	                "Tl_合計売上金額 1001 numb 12 - A R N --- ####,###,##0 - 1 N 12 C N",
	                "Tl_合計消費税額 0000 numb 12 - A R N --- ####,###,##0 - 1 N 12 C N",
	                "Tl_摘要 2002 name 60 - M L N NH- - - 1 N 60 C N",
                };
                int i = 0;
                // Must equal the number of asDef entries: 17 header, 11 body and 3 total
                // definitions make 31.
                int iFieldDef = 31;
                int iRow = 1;
                int iHd = 0;
                int iBd = 0;
                int iTL = 0;
                while (i < iFieldDef)
                {
                    string sField;
                    // A trailing space is appended to the trimmed definition before it is used.
                    // The prefix test upper-cases the first three characters, so "Hd_" matches
                    // "HD_" and "Bv_" matches "BV_".
                    sField = asDef[i].Trim() + ' ';
                    i += 1;
                    switch (sField.Substring(0, 3).ToUpper())
                    {
                        // Header definitions are registered at consecutive slots 0, 1, 2 and so
                        // on, in asDef order. That is why the index constants at the top must
                        // follow the same order.
                        case "HD_": case "HV_":
                            n3(iHd, sField, iHd);
                            iHd += 1;
                            break;
                        case "BD_": case "BV_":
                            // Body definitions are registered from slot 17 upward. For example,
                            // the fourth body line, Bd_売上数量, lands at 17 + 3 = 20.
                            n3(iBd + 17, sField, iBd + 17);
                            iBd += 1;
                            break;
                        case "TL_": case "TV_":
                            // Runs on the first total definition only, because iRow stays at 20
                            // afterwards. It copies the 11 row-0 body slots to rows 1–19, so every
                            // body definition must come before the first total in asDef.
                            while (iRow <= 19)
                            {
                                for (int iCol = 17; iCol < 28; iCol++)
                                {
                                    // Row r column c goes to c + 11*r. For row 1 that is 17→28
                                    // through 27→38; for row 19, column 27 goes to 27 + 209 = 236.
                                    int iCopy = iCol + 11 * iRow;
                                    nc(nb(iCol), nb(iCopy), iCopy);
                                }
                                iRow += 1;
                            }
                            // Totals are registered at slots 237, 238 and 239 in nb terms, but
                            // receive 28, 29 and 30 as their third argument, which continues the
                            // definition count after the 28 header and body entries.
                            n3(iTL + 237, sField, iTL + 28);
                            iTL += 1;
                            break;
                        default:
                            break;
                    }
                }
                // A UriageLclCommon is passed to n8 only when this form has no parentFB.
                if (parentFB == null)
                    n8(new UriageLclCommon(null));
                // The integer is read and not used, which advances the stream past it.
                DeSerializeInteger(br);
                // myFormHook and bi_uriage share one Uriage instance, so the hook and the
                // forwarded record operations act on the same object.
                myFormHook = bi_uriage = new Uriage();
                bi_ランク = new Hanbai.Item.ランク();
                bi_伝票区分 = new Hanbai.Item.伝票区分();
                bi_伝票区分名称 = new Hanbai.Item.伝票区分名称();
                bi_伝票日付 = new Hanbai.Item.伝票日付();
                bi_単位 = new Hanbai.Item.単位();
                bi_商品コード = new Hanbai.Item.商品コード();
                bi_商品名称 = new Hanbai.Item.商品名称();
                bi_売上伝票番号 = new 売上伝票番号();
                bi_売上単価 = new 売上単価();
                bi_売上数量 = new 売上数量();
                bi_売上金額 = new 売上金額();
                bi_得意先コード = new Hanbai.Item.得意先コード();
                bi_得意先名称 = new Hanbai.Item.得意先名称();
                bi_摘要 = new Hanbai.Item.摘要();
                bi_支払日 = new Hanbai.Item.支払日();
                bi_支払月区分 = new Hanbai.Item.支払月区分();
                bi_数量入力可否区分 = new Hanbai.Item.数量入力可否区分();
                bi_税期間区分 = new Hanbai.Item.税期間区分();
                bi_税期間区分名称 = new Hanbai.Item.税期間区分名称();
                bi_税率 = new Hanbai.Item.税率();
                bi_税率コード = new Hanbai.Item.税率コード();
                bi_税端数処理区分 = new Hanbai.Item.税端数処理区分();
                bi_税端数処理区分名称 = new Hanbai.Item.税端数処理区分名称();
                bi_税端数桁区分 = new Hanbai.Item.税端数桁区分();
                bi_税端数桁区分名称 = new Hanbai.Item.税端数桁区分名称();
                bi_締日 = new Hanbai.Item.締日();
                bi_行番号 = new Hanbai.Item.行番号();
                mt(true);
                // A successful setup returns whatever CentralHookException holds at this point.
                return CentralHookException;
            }
            catch(Exception ex)
            {
                // After ni handles the exception, control passes to the final return null.
                ni(ex);
            }
            finally
            {
                // Runs after the success, version-mismatch and exception paths alike, restoring
                // the base form's current id and form from the saved values.
                baseFB.CurrentFormBaseId = SavedFormBaseId;
                baseFB.CurrentFormBase = SavedFormBase;
            }
            return null;
        }
        /// <summary>
        /// Forwards to bi_uriage's BeginPrgALcl, passing this form, and returns its result.
        /// </summary>
        override protected bool b1()
        {
            return bi_uriage.BeginPrgALcl(this);
        }
        /// <summary>
        /// The beep and log calls are handled by aeBase, and the log call returns aeBase's result
        /// code.
        /// </summary>
        override protected void k6() { aeBase.AE_Beep(); }
        override protected int k2(int pm_LogCode, Exception pm_ex, string pm_LogMsg) { return aeBase.AE_Log(this, pm_LogCode, pm_ex, pm_LogMsg); }
        /// <summary>
        /// Always returns false, whatever message or flag is passed.
        /// </summary>
        override protected bool k3(string pm_DebugMessage, bool pm_AvoidBug) { return false; }
    }
}
