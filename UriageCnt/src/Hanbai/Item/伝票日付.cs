/*
 * Supplies the slip date's initial value: today in add mode, the base item's value otherwise.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    /// <summary>
    /// 伝票日付 の概要の説明です。
    /// </summary>
	public class 伝票日付 : DateItem
	{
		/// <summary>
		/// Formatted when this item object is created, so add mode receives that creation day.
		/// </summary>
		internal string InitialDateStr = DateTime.Now.ToString("yyyy-MM-dd");
		public 伝票日付()
		{
		}
		
		public string InitValLC(FormBase FB)
		{
			if (FB.Mode == FormBase.MODE_ADD)
			 return InitialDateStr;
			else
			 return InitValLC();
		}
	}
}
