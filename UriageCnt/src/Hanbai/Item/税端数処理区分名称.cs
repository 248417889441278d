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
            // Maps codes 1 to 3 to their names; any other code gives an empty string.
            switch(税端数処理区分) {
                case 1 :
                    return "切り捨て";
                case 2 :
                    return "四捨五入";
                case 3 :
                    return "切り上げ";
                default :
                    return "";
            }
        }
    }
}
