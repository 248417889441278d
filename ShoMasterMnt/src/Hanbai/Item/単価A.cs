
/*
 * Specializes TankaItem by supplying the fixed rank "A".
 */
namespace Hanbai.Item
{
    public class 単価A : TankaItem
    {
        protected override string Getランク()
        {
            return "A";
        }
    }
}
