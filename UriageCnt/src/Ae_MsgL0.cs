/*
 * Holds the resource message numbers, exception log codes, continuation codes and item and
 * status-bar colours for the AE display layer, tied to the parent FormBase given at construction.
 * The beep and logging hooks are virtual, so a subclass can replace them. In this class the beep
 * does nothing and logging only returns the standard continuation code. Static helpers unwrap the
 * framework's wrapper types and strings, turning null into 0, 0M, an empty string or false so
 * callers can use the value without their own null check.
 */
using System;
using System.Drawing;
using SyveTec;
using System.Runtime.InteropServices;
using AppliTech.WorkFrame;

internal class Ae_MsgL0 {
    // AE表示用リソースメッセージ番号
    internal const int COMMAND_AppendC = 0x0001;    // 追加
    /// <summary>
    /// Has the same value as COMMAND_AppendC (0x0001), so code comparing against either constant
    /// cannot tell the two commands apart.
    /// </summary>
    internal const int COMMAND_AppendChk = 0x0001;    // 追加＆チェック
    internal const int COMMAND_Cancel = 0x0002;    // キャンセル
    internal const int COMMAND_ClearDe = 0x0004;    // 明細消去
    internal const int COMMAND_ClearItm = 0x0005;    // 入力消去
    internal const int COMMAND_Copy = 0x0006;    // コピー
    internal const int COMMAND_CopyDe = 0x0007;    // 明細コピー
    internal const int COMMAND_Cut = 0x000a;    // 切り取り
    internal const int COMMAND_DeleteCm = 0x000c;    // 削除
    internal const int COMMAND_DeleteDe = 0x000d;    // 明細削除
    internal const int COMMAND_DeleteDR = 0x000e;    // 除外
    internal const int COMMAND_EndCm = 0x0010;    // 終了
    internal const int COMMAND_Execute = 0x0012;    // 実行
    internal const int COMMAND_Exit = 0x0013;    // 修了
    internal const int COMMAND_First = 0x0014;    // 先頭
    internal const int COMMAND_Hardcopy = 0x0016;    // 印刷
    internal const int COMMAND_Help = 0x0017;    // ヘルプ
    internal const int COMMAND_Indicate = 0x0018;    // 選択
    internal const int COMMAND_InsertDe = 0x0019;    // 挿入
    internal const int COMMAND_Last = 0x001b;    // 最終
    internal const int COMMAND_Master = 0x001c;    // マスター
    internal const int COMMAND_NextCm = 0x001d;    // 次のコマンド
    internal const int COMMAND_NextItem = 0x001e;    // 次項目
    internal const int COMMAND_Paste = 0x0021;    // 貼り付け
    internal const int COMMAND_Prev = 0x0022;    // 前画面
    internal const int COMMAND_PrevItem = 0x0023;    // 前項目
    internal const int COMMAND_RelInf = 0x0025;    // 関連情報
    internal const int COMMAND_SearchCm = 0x0026;    // 検索
    internal const int COMMAND_SelectCm = 0x0027;    // 続行
    internal const int COMMAND_SList = 0x002a;    // ソート
    internal const int COMMAND_UndoDe = 0x002b;    // 明細戻す
    internal const int COMMAND_UndoItem = 0x002c;    // 戻す
    internal const int COMMAND_UpdateC = 0x002d;    // 変更
    /// <summary>
    /// Has the same value as COMMAND_UpdateC (0x002d), so both names select the same resource
    /// message.
    /// </summary>
    internal const int COMMAND_UpdateChk = 0x002d;    // 変更＆チェック
    internal const int COMMAND_ItemCopy = 0x002f;    // 項目コピー
    internal const int COMMAND_ItemCut = 0x0030;    // 項目切り取り
    internal const int COMMAND_ItemPaste = 0x0031;    // 項目貼り付け
    internal const int COMMAND_SelectCl = 0x0032;    // 切換
    
    // エクセプション時のログコード用引数
    internal const int EXCEPTION_HookMethodCentral = 1;    // HookMethod(Central)実行時
    /// <summary>
    /// These codes tell AE_Log in which kind of call an exception arose, Central versus Local or
    /// OpenWork, and whether the step may be skipped.
    /// </summary>
    internal const int EXCEPTION_ThisSystemLocalOrOp = 2;    // ThisSystem(LocalまたはOpenWork)実行時
    internal const int EXCEPTION_ThisSystemCentral = 3;    // ThisSystem(Central)実行時
    internal const int EXCEPTION_HookMethodLocalOrOpSkipable = 4;    // HookMethod(LocalまたはOpenWork)実行時(SkipAble)
    internal const int EXCEPTION_HookMethodCentralSkipable = 5;    // HookMethod(Central)実行時(SkipAble)

    // ログコード用引数
    internal const int LOG_Standard = 0;    // 標準動作
    /// <summary>
    /// AE_Log returns one of these continuation codes: 0 goes on normally, 1 skips past the failed
    /// step to the next screen, and 2 returns to the first screen.
    /// </summary>
    internal const int LOG_ExceptionSkip = 1;    // エクセプション発生処理を飛ばして次の画面へ
    internal const int LOG_ExceptionExit = 2;    // エクセプション発生により一次画面へ

    // 親FB
    internal readonly FormBase fB = null;

    // ビープ音
    [DllImport("user32.dll", EntryPoint = "MessageBeep")]
    static extern int MessageBeep(int wType);

    #region Ae_MsgL0で使われる定数

    /*** Check色変更用カラー ***/
    internal readonly Color COLOR_BrightON  = Color.Yellow;     /* カーソル項目の色      */
    /// <summary>
    /// The colours are readonly fields rather than const because Color is a struct, and C# allows
    /// const only for compile-time constant types.
    /// </summary>
    internal readonly Color COLOR_Incomplete= Color.Teal;       /* 必須未入力項目の色    */	
    internal readonly Color COLOR_CheckError= Color.Red;        /* 入力エラー項目の色    */	
    internal readonly Color COLOR_RelCheck  = Color.Magenta;    /* 関連チェック未確認項目*/
    internal readonly Color COLOR_Checked   = Color.Black;      /* チェック済項目の色    */
    /// <summary>
    /// COLOR_Indicator and COLOR_NormalBack are both white, so an indicator item's colour matches
    /// the normal background.
    /// </summary>
    internal readonly Color COLOR_Indicator = Color.White;     /* 指示項目の色          */
    internal readonly Color COLOR_NormalBack= Color.White;      /* 通常の背景色          */	

    /*** ステータスバーの色 ***/
    internal readonly Color COLOR_PromptStatus  = Color.Blue;   /* ステータスバープロンプトメッセージ               */ 
    internal readonly Color COLOR_ErrorStatus   = Color.Red;    /* ステータスバーエラーメッセージ                   */ 

    #endregion 

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="pm_fB">親FormBase</param>
    internal Ae_MsgL0(FormBase pm_fB) {
        // fB is readonly, so this constructor is the only place the parent form can be set; the
        // null initializer is always replaced here.
        this.fB=pm_fB;
    }


    /// <summary>
    /// 処理継続時のビープ音を鳴らす処理
    /// </summary>
    internal virtual void AE_Beep() {
        // The base version has no effect; because it is virtual, a subclass can supply the actual
        // sound.
        return;
    }


    /// <summary>
    /// ログ処理を行ない、処理継続の仕方を返す
    /// </summary>
    /// <param name="fB">親FormBase</param>
    /// <param name="pm_LogCode">ログコード</param>
    /// <param name="pm_ex">例外内容等</param>
    /// <param name="pm_LogMsg">動作詳細</param>
    /// <returns>継続処理の仕方</returns>
    internal virtual int AE_Log(FormBase fB, int pm_LogCode, Exception pm_ex, String pm_LogMsg) {
        // All four arguments are ignored and LOG_Standard is always returned, so a caller using
        // this class carries on normally even after an exception.
        return Ae_MsgL0.LOG_Standard;
    }

    #region データ型ごとの値取得処理

    /// <summary>
    /// WrpIntegerからnullチェックを行ない、値(int)を取得する
    /// </summary>
    /// <param name="pm_wrpInteger">WrpIntegerインスタンス</param>
    /// <returns>値(nullの場合は0)</returns>
    internal static int GetIntegerV(WrpInteger pm_wrpInteger) {
        // A null wrapper becomes 0, so the caller sees no difference between an empty item and one
        // holding 0.
        if (pm_wrpInteger == null) {
            return 0;
        }
        else {
            return pm_wrpInteger.intValue();
        }
    }

    
    /// <summary>
    /// WrpDecimalからnullチェックを行ない、値(decimal)を取得する
    /// </summary>
    /// <param name="pm_wrpDecimal">WrpDecimalインスタンス</param>
    /// <returns>値(nullの場合は0)</returns>
    internal static decimal GetDecimalV(WrpDecimal pm_wrpDecimal) {
        // A null wrapper becomes 0M, so sums and products over optional amounts need no separate
        // null check.
        if (pm_wrpDecimal == null) {
            return 0M;
        }
        else {
            return pm_wrpDecimal.DecimalV;
        }
    }


    /// <summary>
    /// Stringからnullチェックを行ない、値(String)を取得する
    /// </summary>
    /// <param name="pm_String">Stringインスタンス</param>
    /// <returns>値(nullの場合は「」)</returns>
    internal static string GetStringV(String pm_String) {
        // Null becomes an empty string, so concatenation and length checks can run without a null
        // check.
        if (pm_String == null) {
            return "";
        }
        else {
            return pm_String;
        }
    }


    /// <summary>
    /// WrpBooleanからnullチェックを行ない、値(Boolean)を取得する
    /// </summary>
    /// <param name="pm_wrpBoolean">WrpBooleanインスタンス</param>
    /// <returns>値(nullの場合はfalse)</returns>
    internal static bool GetBooleanV(WrpBoolean pm_wrpBoolean) {
        // Null becomes false, so an unset flag is treated the same as an explicit false.
        if (pm_wrpBoolean == null) {
            return false;
        }
        else {
           return pm_wrpBoolean.booleanValue();
        }
    }
    #endregion
}
