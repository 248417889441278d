using System.Windows.Forms;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 税率クラス
    /// </summary>
    public class 税率
    {

    }
}
