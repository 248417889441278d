/*
 * Turns a 伝票区分 code into its display label, using the constants of Hanbai.Item.伝票区分 as case
 * labels.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item {
	/// <summary>
	/// 伝票区分名称項目
	/// </summary>
	public class 伝票区分名称 {
		
		// ローカル編集処理	
		public String DerivedLC(int 伝票区分) {
			// Any code outside the six cases gives an empty string rather than an error.
			switch(伝票区分) {
				case Hanbai.Item.伝票区分.売上:
					return "売上";
				case Hanbai.Item.伝票区分.返品:
					return "返品";
				case Hanbai.Item.伝票区分.値引:
					return "値引";
				case Hanbai.Item.伝票区分.現金売上:
					return "現金売上";
				case Hanbai.Item.伝票区分.現金返品:
					return "現金返品";
				case Hanbai.Item.伝票区分.現金値引:
					return "現金値引";
				default:
					return "";
			}
	    }
	}
}
