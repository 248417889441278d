/*
 * Defines sales input items that check or derive their values from master records. 税期間区分 accepts
 * only codes 1 to 3 and derives its value from the customer master for a given customer code.
 * 従業員コード checks that an employee code exists, and 従業員氏名 looks up the employee name. Each item gets
 * its master object from the form through fb.getCommon(), so that object must implement the item's
 * own Common interface, or the cast fails.
 */
using System.Data.Common;

using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai.Item
{
    // 電話番号

    public class 電話番号 : InteractiveItem
    {
        // 引数のないコンストラクタ

        public 電話番号()
        {
        }
    }

    // 税期間区分(1:請求単位,2:伝票単位,3:明細単位)

    public class 税期間区分 : InteractiveItem
    {
        public const int 請求単位 = 1;
        public const int 伝票単位 = 2;
        public const int 明細単位 = 3;

        // 税期間区分が不正なエラー番号

        public const int WRONG_TAX_KUBUN = 10010;

        // 入力されているデータの妥当性をマスタ照合を行わずにチェックする派生フィールド用メソッド。
        //
        // 引数:
        //   税期間区分 : 入力が済んだ税期間区分。
        //
        // 戻り値:
        //   入力値が妥当な場合は 0 、違反している場合はエラー番号を返す。

        public int CheckLC
        (
            WrpInteger 税期間区分
        )
        {
            // A null value counts as valid and returns 0, so only a value that is present can
            // fail.
            if (税期間区分 == null)
            {
                return 0;
            }

            // For example, 2 matches 伝票単位 and returns 0, while 4 falls to default and returns
            // 10010.
            switch (税期間区分.IntegerV)
            {
                case 請求単位:
                case 伝票単位:
                case 明細単位:
                    return 0;
                default:
                    return WRONG_TAX_KUBUN;
            }
        }

        // 派生フィールドを算出するメソッド
        //
        // 引数:
        //   Fb       : フォーム。
        //   得意先コード  : 得意先コード。この時点で既に入力済みでなければならない。
        //
        // 戻り値:
        //   税期間区分。

        public WrpInteger Derived
        (
            FormBase Fb,
            string 得意先コード
        )
        {
            税期間区分.Common common = (税期間区分.Common)Fb.getCommon();

            得意先マスタ 得意先マスタ = common.得意先マスタ;

            // A customer code not found in the master gives null. On success, FetchQuick fills
            // Data, which the next step reads.
            if (得意先マスタ.FetchQuick(得意先コード) == false)
            {
                return null;
            }

            return 得意先マスタ.Data.Get税期間区分();
        }

        // 共通データ

        public interface Common
        {
            得意先マスタ 得意先マスタ { get; set; }
        }
    }

    // Fax番号

    public class Fax番号 : InteractiveItem
    {
        // 引数のないコンストラクタ

        public Fax番号()
        {
        }
    }

    // 従業員コード
    // 従業員マスタを検索します。

    public partial class 従業員コード : InteractiveItem
    {
        // 従業員コードがマスタにないエラー番号

        public const int TAN_CODE_NOT_FOUND = 1030;

        // 入力項目の妥当性を検査するメソッド
        //
        // 引数:
        //   fb   : フォーム。
        //   従業員コード  : 検証対象の従業員コード。
        //
        // 戻り値:
        //   エラーメッセージ番号。正常終了時は0。

        public int Check
        (
            FormBase fb,            // [I ] フォーム
            WrpInteger 従業員コード     // [IO] 従業員コード
        )
        {
            Common common = (Common)fb.getCommon();

            if (common.従業員マスタ.FetchQuick(従業員コード) == false)
            {
                return TAN_CODE_NOT_FOUND;
            }

            return 0;
        }

        // 共通データ

        public interface Common
        {
            /// <summary>
            /// Both employee items read 従業員マスタ through common, so a record fetched in Check can be
            /// reused by 従業員氏名.Derived.
            /// </summary>
            従業員マスタ 従業員マスタ { get; }
        }
    }


    // 従業員氏名
    // 担当者マスタから、現在表示している担当者コードで担当者名称を検索して返します。

    public partial class 従業員氏名 : InteractiveItem
    {
        public string Derived
        (
            FormBase fb,		// [I ]
            WrpInteger 従業員コード	// [I ]
        )
        {
            Common common = (Common)fb.getCommon();

            if (従業員コード == null)
            {
                return null;
            }

            // マスタを検索する
            if (!common.従業員マスタ.IsReadFromDB() || common.従業員マスタ.Data.Get従業員コード().IntegerV != 従業員コード.IntegerV)
            {
                if (common.従業員マスタ.FetchQuick(従業員コード) == false)
                {
                    return null;
                }
            }

            return common.従業員マスタ.Data.Get従業員氏名();
        }

        // 共通データ

        public interface Common
        {
            従業員マスタ 従業員マスタ { get; }
        }
    }
}
