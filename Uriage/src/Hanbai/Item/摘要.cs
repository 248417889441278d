/*
 * Sets the two help lines for the memo field when Open runs.
 */
using System;
using System.Windows.Forms;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    public class 摘要 : SyveTec.InteractiveItem
    {
        public bool Open(FormBase FB)
        {
            HelpSentence = new String[]{
                "摘要を入力して下さい。",
                "伝票に記録する摘要事項があれば入力して下さい。"};
            return true;
        }
    }
}
