/*
 * Handles the sales slip number as the main key item of the form. Response maps the four error
 * codes 2010 to 2040 to user messages and passes any other code to the base class. Slist lets the
 * user pick a number from a candidate list. Open sets separate help texts for append mode and
 * select mode. GetSlistWindow supplies the list window class used for the candidates.
 */
using System.Windows.Forms;
using AppliTech.WorkFrame;

namespace UriageApp
{
	/// <summary>
	/// 売上伝票番号のクラス
	/// </summary>
	public class 売上伝票番号 : SyveTec.MainKeyItem
	{
		#region エラー定数
		/// <summary>エラー定数: 指定された伝票番号は既に存在している</summary>
		public const int DENNUMBER_ALREADY_EXISTS								= 2010;
		
		/// <summary>エラー定数: 指定された伝票番号のデータはありません</summary>
		public const int DENNUMBER_NOT_FOUND										= 2020;

		/// <summary>エラー定数: 入力された伝票番号の値が無効です</summary>
		public const int WRONG_DENNUMBER												= 2030;

		/// <summary>エラー定数: 新規の伝票番号の取得に失敗しました</summary>
		public const int FAILED_TO_GEN_DENNUMBER 								= 2040;
		#endregion

		/// <summary>
		/// 入出力操作から得られるエラーによって分岐する処理を記述する
		/// </summary>
		/// <param name="FB">呼出もとのFBを受け取ります</param>
		/// <param name="Cd_Error">処理の振り分けを示すエラーコード</param>
		/// <returns>処理を振り分けたかどうかを返します</returns>
		public override bool Response(FormBase FB, int Cd_Error)
		{
			switch (Cd_Error)
			{
				case WRONG_DENNUMBER:
					this.DisplayMessage(FB, "伝票番号が正しく入力されていません。");
					break;
				case DENNUMBER_ALREADY_EXISTS:
					this.DisplayMessage(FB, "すでに存在する伝票番号なので使用できません。");
					break;
				case DENNUMBER_NOT_FOUND:
					this.DisplayMessage(FB, "指定された伝票番号のデータは見つかりませんでした。");
					break;
				case FAILED_TO_GEN_DENNUMBER:
					this.DisplayMessage(FB, "サーバエラーです。新規伝票番号の取得に失敗しました。");
					break;
				default:
					// Unknown codes go to the base class, and its return value is passed through;
					// the four handled codes always return true.
					return base.Response (FB, Cd_Error);
			}

			return true;
		}
		
		/// <summary>
		/// 各項目に「候補」メソッドを持たせたい場合、ここで呼び出すメソッドを宣言、定義する
		/// </summary>
		/// <param name="FB">呼出もとのFBを受け取ります</param>
		/// <param name="CT_売上伝票番号">itemControlに入っているコントロール</param>
		/// <returns>売上伝票番号のリストボックスから選択された値を返します</returns>
		public WrpInteger Slist(FormBase FB, Control CT_売上伝票番号)
		{
			// The candidate window comes from the base SlistObject, and the selection is returned
			// as a WrpInteger.
			SyveTec.AbstractSListBox2 SL = this.SlistObject(FB, CT_売上伝票番号);
			return SL.GetSelectedAsInteger(8);
		}

		/// <summary>
		/// 項目がモードに関係なく処理される場合、ここを実装する。
		/// </summary>
		/// <param name="FB">呼出もとのFBを受け取ります</param>
		/// <returns>常にtrueを返します。</returns>
		public bool Open(FormBase FB)
		{
			// The explicit size 4 must match the number of initializer lines, or the array will
			// not compile.
			this.AppendingHelpMessage	= new string[4]
			{
				"新規登録するデータの伝票番号を入力して下さい。",
				"現在追加モードです。",
				"新しい伝票の番号を入力して下さい。",
				"既に存在するデータと重複する伝票番号を入力するとエラーになります。"
			};
			
			this.SelectingHelpMessage	= new string[]
			{
				"表示するデータの伝票番号を入力して下さい。",
				"現在選択モードです。",
				"編集したい伝票の番号を入力して下さい。",
				"番号がわからない時は、［ 候補 ］ボタンをクリックして一覧を表示してから選択して下さい。"
			};

			return true;
		}
		
		/// <summary>
		/// 売上伝票番号のリストボックスを返すメソッド
		/// </summary>
		/// <param name="FB">呼出もとのFBを受け取ります</param>
		/// <returns>売上伝票番号のリストボックスを返します</returns>
		override protected SyveTec.AbstractSListBox2 GetSlistWindow(FormBase FB)
		{
			// A new list window is created on every call; nothing is cached here, unlike the fixed
			// list in 税期間区分.
			return new Hanbai.売上伝票番号SList(FB);
		}
	}
}
