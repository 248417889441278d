/*
 * Gives help text for the unit field and gets a product's unit from the product master that the
 * form's Common object holds.
 */
namespace Hanbai.Item
{
	public class 単位 : SyveTec.InteractiveItem
	{
		public bool Open(AppliTech.WorkFrame.FormBase FB)
		{
			this.HelpSentence = new string[] { "単位を入力して下さい。", "計数単位の名称を入力して下さい。全角文字で２文字、いわゆる半角文字で 4 文字まで入力できます。" };
			return true;
		}

		public string Derived(AppliTech.WorkFrame.FormBase FB, string 商品コード)
		{
			Common c = (Common)FB.getCommon();

			商品マスタ 商品マスタ = c.商品マスタ;

			// An unknown product code returns null, not a unit.
			if (!商品マスタ.FetchQuick(商品コード)) return null;

			return 商品マスタ.Data.Get単位();
		}

		public interface Common
		{
			商品マスタ 商品マスタ { get; set; }
		}
	}
}
