/*
 * Maps a 税端数桁区分 code to 1円未満, 10円未満 or 100円未満 by matching the 一円単位, 十円単位 and 百円単位 constants; any
 * other code returns an empty string.
 */
using System.Windows.Forms;
using AppliTech.WorkFrame;
using SyveTec;

namespace Hanbai.Item
{
    public class 税端数桁区分名称
    {
        public string DerivedLC(int 税端数桁区分)
        {
            switch( 税端数桁区分 )
            {
                case Hanbai.Item.税端数桁区分.一円単位:
                    return "1円未満";
                case Hanbai.Item.税端数桁区分.十円単位:
                    return "10円未満";
                case Hanbai.Item.税端数桁区分.百円単位:
                    return "100円未満";
                default:
                    return string.Empty;
            }
        }

    }
}
