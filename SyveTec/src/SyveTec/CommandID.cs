using System.Windows.Forms;

namespace SyveTec{
	public enum CommandID{
		AppendC = 1,	//移動ｺﾏﾝﾄﾞ	[AppendC]ﾎﾞﾀﾝ			追加
		SelectCm,		//移動ｺﾏﾝﾄﾞ	[SelectCm]ﾎﾞﾀﾝ			前画面へ
		UpdateC,		//移動ｺﾏﾝﾄﾞ	[UpdateC]ﾎﾞﾀﾝ			登録／更新
		Indicate,		//移動ｺﾏﾝﾄﾞ	[Indicate]ﾎﾞﾀﾝ			在庫照会
		DeleteCm,		//移動ｺﾏﾝﾄﾞ	[DeleteCm]ﾎﾞﾀﾝ			削除
		/// <summary>
		/// Numbering restarts at 11, so First through Prev are 11 to 14; inserting a member shifts
		/// the implicit values after it.
		/// </summary>
		First = 11,		//移動ｺﾏﾝﾄﾞ	[First]ﾎﾞﾀﾝ			先頭
		Last,			//移動ｺﾏﾝﾄﾞ	[Last]ﾎﾞﾀﾝ				最後
		NextCm,			//移動ｺﾏﾝﾄﾞ	[NextCm]ﾎﾞﾀﾝ			前 [Prev] ﾎﾞﾀﾝ
		Prev,			//移動ｺﾏﾝﾄﾞ	[Prev]ﾎﾞﾀﾝ				次 [NextCm] ﾎﾞﾀﾝ
		/// <summary>
		/// Fixed at 20, apart from both numbered groups.
		/// </summary>
		Slist = 20		//付加機能ｺﾏﾝﾄﾞ	[ListB]ﾎﾞﾀﾝ		一覧
	}

	/// <summary>
	/// CommandCollection のコマンドインターフェース
	/// </summary>
	public interface ICommandForm{
		Button GetCommandButton(CommandID Command);
	}
}
