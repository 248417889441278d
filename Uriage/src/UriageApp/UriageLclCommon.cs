/*
 * Local common class whose constructor ignores the form it is given.
 */
using AppliTech.WorkFrame;

namespace UriageApp
{
    internal class UriageLclCommon : CommonBase
    {
        internal UriageLclCommon(FormBase pm_fB)
        {
        }
    }
}
