/*
 * Input item for the slip's remarks, adding no rules to its base item.
 */
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	public class 摘要 : InteractiveItem
	{
		public 摘要()
		{
		}
	}
}
