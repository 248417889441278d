/*
 * Sets TankaItem to rank C by returning "C" from Getランク.
 */
namespace Hanbai.Item
{
	public class 単価C : TankaItem
	{
		protected override string Getランク()
		{
			return "C";
		}
	}
}
