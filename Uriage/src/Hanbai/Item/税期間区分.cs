/*
 * Validates the consumption-tax unit and offers it for input, accepting only the three status
 * codes 1, 2 and 3. CheckLC returns 0 or the error code 10010, and Response turns that error code
 * into a message. Slist shows a fixed pick list of the same three codes, and Open builds its help
 * text from the same constants, so the list and the help stay in step with them.
 */
using System;
using System.Windows.Forms;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
	/// <summary>
	/// 消費税区分クラス
	/// </summary>
	public class 税期間区分 : SyveTec.InteractiveItem
	{
		#region ステータス定数
		/// <summary>ステータス定数：請求単位</summary>
		public const int 請求単位							= 1;

		/// <summary>ステータス定数：伝票単位</summary>
		public const int 伝票単位							= 2;
        
		/// <summary>ステータス定数：明細単位</summary>
		public const int 明細単位							= 3;
		#endregion

		#region エラー定数
		/// <summary>エラー定数: 入力された消費税区分の値が無効です</summary>
		public const int WRONG_TAX_KUBUN					= 10010;
		#endregion

		/// <summary>一時変数：固定リスト</summary>
		SyveTec.FixedSlistBox SlistWindow;

		public int CheckLC(WrpInteger 税期間区分)
		{
			// A null wrapper counts as valid and returns 0, so an empty field raises no error
			// here.
			if (税期間区分 == null) return 0;

			int v = 税期間区分.IntegerV;
			if (v == 請求単位 || v == 伝票単位 || v == 明細単位)
				return 0;

			return WRONG_TAX_KUBUN;
		}

		public bool Response(FormBase FB, int Cd_Error)
		{
			// Only WRONG_TAX_KUBUN shows a message; every other code falls through, and the method
			// still returns true.
			switch (Cd_Error)
			{
			    case WRONG_TAX_KUBUN:
				    this.DisplayMessage(FB, "消費税区分が正しくありません。");
				    break;
			}
			return true;
        }

		/// <summary>
		/// 固定項目のリストボックスに表示する方法
		/// </summary>
		/// <param name="FB">呼出もとのFBを受け取ります</param>
		/// <param name="CT_税期間区分">itemControlに入っているコントロール</param>
		/// <returns>リストボックスから入力された値を返します</returns>
		public WrpInteger Slist(FormBase FB, Control CT_税期間区分)
		{
			// The list window is built once and cached in SlistWindow, so later calls reuse it and
			// only retarget the control.
			if (SlistWindow == null)
			{
				SlistWindow	= new SyveTec.FixedSlistBox(FB, "消費税区分", 5, 3);

				SlistWindow.AddItem(請求単位.ToString() + " " +  "請求単位");
				SlistWindow.AddItem(伝票単位.ToString() + " " +  "伝票単位");
				SlistWindow.AddItem(明細単位.ToString() + " " +  "明細単位");
			}

			SlistWindow.SetTargetControl(CT_税期間区分);

			SlistWindow.ShowDialog();

			return SlistWindow.GetSelectedAsInteger(1);
		}

		/// <summary>
		/// 項目がモードに関係なく処理される場合、ここを実装する。
		/// </summary>
		/// <returns>常にtrueを返します。</returns>
		public bool Open(FormBase FB)
		{
			this.HelpSentence = new String[]
			{
				"消費税区分を入力して下さい。",
				"消費税の課税単位を入力して下さい。",
				"",
				"    * " + 請求単位.ToString() + " : 請求単位（請求時にまとめて計算）",
				"    * " + 伝票単位.ToString() + " : 伝票単位（伝票１件毎に計算）",
				"    * " + 明細単位.ToString() + " : 明細単位（１点売上毎に計算） "
			};

			return true;
		}
	}
}
