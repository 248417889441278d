
/*
 * Specializes TankaItem by supplying the fixed rank "B".
 */
namespace Hanbai.Item
{
    public class 単価B : TankaItem
    {
        protected override string Getランク()
        {
            return "B";
        }
    }
}
