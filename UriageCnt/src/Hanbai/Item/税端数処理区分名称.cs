/*
 * Turns a 税端数処理区分 code into the label of its rounding method, using the Hanbai.Item.税端数処理区分
 * constants as case labels.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item {
    /// <summary>
    /// 税端数処理区分名称項目
    /// </summary>
    public class 税端数処理区分名称 {
    	
        // ローカル編集処理	
        public String DerivedLC(int 税端数処理区分) {
            // A code outside the three listed cases gives an empty string.
            switch(税端数処理区分) {
                case Hanbai.Item.税端数処理区分.切り捨て :
                    return "切り捨て";
                case Hanbai.Item.税端数処理区分.四捨五入 :
                    return "四捨五入";
                case Hanbai.Item.税端数処理区分.切り上げ :
                    return "切り上げ";
                default :
                    return "";
            }
        }
    }
}
