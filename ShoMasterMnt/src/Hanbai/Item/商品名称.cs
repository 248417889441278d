/*
 * Gives help text for the product name field and gets the stored name from the product master that
 * the form's Common object holds.
 */
namespace Hanbai.Item
{
	public class 商品名称 : SyveTec.InteractiveItem
	{
		public bool Open(AppliTech.WorkFrame.FormBase FB)
		{
			this.HelpSentence = new string[] { "商品名を入力して下さい。", "商品の名称を入力して下さい。いわゆる全角文字で 15 文字まで入力できます。" };
			return true;
		}

		public string Derived(AppliTech.WorkFrame.FormBase FB, string 商品コード)
		{
			Common c = (Common)FB.getCommon();

			商品マスタ 商品マスタ = c.商品マスタ;

			// If FetchQuick fails for the code, the result is null instead of a name.
			if (!商品マスタ.FetchQuick(商品コード)) return null;

			return 商品マスタ.Data.Get商品名称();
		}

		public interface Common
		{
			商品マスタ 商品マスタ { get; set; }
		}
	}
}
