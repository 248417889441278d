/*
 * Defines the payment-month category item, whose allowed codes are 1 (this month), 2 (next month)
 * and 3 (the month after). CheckLC returns 0 for an allowed value and WRONG_HARAI_TSUKI for any
 * other value. Response shows a message for that same code. A pick list and the help text are both
 * built from the three constants.
 */
using System.Windows.Forms;
using AppliTech.WorkFrame;
using SyveTec;

namespace Hanbai.Item
{
    public partial class 支払月区分 : SyveTec.InteractiveItem
    {
        public const int 当月 = 1;
        public const int 翌月 = 2;
        public const int 翌々月 = 3;

        public const int WRONG_HARAI_TSUKI = 10040;


        /// <summary>
        /// A null argument and the values 1, 2 and 3 all return 0, so a missing value is not
        /// flagged; for example, 0 or 4 returns WRONG_HARAI_TSUKI.
        /// </summary>
        public int CheckLC(WrpInteger 支払月区分)
        {
            if (null == 支払月区分)
            {
                return 0;
            }
            switch (支払月区分.IntegerV)
            {
                case 当月:
                case 翌月:
                case 翌々月:
                    return 0;
                default:
                    return WRONG_HARAI_TSUKI;
            }
        }

        /// <summary>
        /// Only WRONG_HARAI_TSUKI shows a message; 0 and any other code show nothing, and the
        /// result is always true.
        /// </summary>
        public bool Response(FormBase FB, int Cd_Error)
        {
            switch (Cd_Error)
            {
                case WRONG_HARAI_TSUKI:
                    this.DisplayMessage(FB, "支払月が正しくありません。");
                    break;
            }
            return true;
        }

        private FixedSlistBox SlistWindow;
        public WrpInteger Slist(FormBase FB, Control CT_支払月区分)
        {
            // The window is built and filled on the first call and reused afterwards, so the three
            // entries are never added twice.
            if (null == this.SlistWindow)
            {
                this.SlistWindow = new FixedSlistBox(
                                        FB,
                                        "支払月",
                                        4,
                                        3);
                this.SlistWindow.AddItem(支払月区分.当月.ToString() + " 当月");
                this.SlistWindow.AddItem(支払月区分.翌月.ToString() + " 翌月");
                this.SlistWindow.AddItem(支払月区分.翌々月.ToString() + " 翌々月");
            }
            this.SlistWindow.SetTargetControl(CT_支払月区分);
            this.SlistWindow.ShowDialog();
            // Each entry text starts with its code, as in "2 翌月".
            return this.SlistWindow.GetSelectedAsInteger(1);
        }

        /**********************************************/
        /// <summary>
        /// 気を付けて入力する項目
        /// </summary>
        public bool Open(FormBase FB)
        {
            this.HelpSentence = new string[] { "支払月を入力して下さい。",
                                                "支払月を次のいずれかで指定して下さい。",
                                                "",
                                                "    * " + 支払月区分.当月.ToString() + " : 当月",
                                                "    * " + 支払月区分.翌月.ToString() + " : 翌月",
                                                "    * " + 支払月区分.翌々月.ToString() + " : 翌々月 "};
            return true;
        }
    }
}
