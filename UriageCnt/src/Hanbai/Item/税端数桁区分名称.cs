/*
 * Turns a 税端数桁区分 code into a label naming the amount below which tax fractions are handled.
 */
using System;
using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item {
    /// <summary>
    /// 税端数桁区分名称項目
    /// </summary>
    public class 税端数桁区分名称 {
    	
        // ローカル編集処理	
        public String DerivedLC(int 税端数桁区分) {
            // A code outside the three cases gives an empty string instead of failing.
            switch(税端数桁区分) {
                case Hanbai.Item.税端数桁区分.一円単位 :
                    return "1円未満";
                case Hanbai.Item.税端数桁区分.十円単位 :
                    return "10円未満";
                case Hanbai.Item.税端数桁区分.百円単位 :
                    return "100円未満";
                default :
                    return "";
            }
        }
    }
}
