using SyveTec;
using AppliTech.WorkFrame;
using Hanbai;

namespace UriageApp {
	/// <summary>
	/// 売上数量項目。
	/// </summary>
	public class 売上数量 : InteractiveItem {

	}

}
