/*
 * Supplies the message and input-check library that a single-slip form driver calls: command and
 * exception code constants, status colors, per-character key-in checks, message boxes chosen by a
 * message code string, and null-safe getters for wrapped values. The constructor keeps a FormBase,
 * but most methods take the form as a parameter and cast it to FormSuper, FormLocalOrOp,
 * DriverSuper or FormPlatform to read its title, owner window and state. AE_MsgLibrary returns
 * true when the user turns down a confirmation, so the caller can drop the pending command. The
 * static ServerURL and CommunicatorAssemblyName must be assigned before AE_StartUp copies them
 * onto a form. The instance methods are virtual, so a derived class can replace any message, check
 * or conversion.
 */
using System;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

/// <summary>
///プログラム名   ：Ae_MsgL0
///プログラム名   ：単票系業務プログラム用の Driver クラスの作成に必要なメソッド方式のメッセージライブラリ
///Version        ：Version 1.0
/// </summary>
internal class Ae_MsgL0
{
	// コマンド識別
	internal const int COMMAND_Cancel = 2;
	/// <summary>
	/// Command identifiers are plain int constants, not an enum, so any int can be passed where one
	/// is expected; the values are neither contiguous nor in name order.
	/// </summary>
	internal const int COMMAND_First = 20;
	internal const int COMMAND_Last = 27;
	internal const int COMMAND_NextItem = 30;
	internal const int COMMAND_PrevItem = 35;
	internal const int COMMAND_ItemCopy = 47;
	internal const int COMMAND_ItemCut = 48;
	internal const int COMMAND_ItemPaste = 49;
	internal const int COMMAND_Indicate = 24;
	internal const int COMMAND_Master = 28;
	internal const int COMMAND_SearchCm = 38;
	internal const int COMMAND_SelectCm = 39;
	internal const int COMMAND_SelectCl = 50;
	internal const int COMMAND_RelInf = 37;
	internal const int COMMAND_Execute = 18;
	internal const int COMMAND_Copy = 6;
	internal const int COMMAND_CopyDe = 7;
	internal const int COMMAND_Paste = 33;
	internal const int COMMAND_Cut = 10;
	internal const int COMMAND_SList = 42;
	internal const int COMMAND_Hardcopy = 22;
	internal const int COMMAND_Help = 23;
	internal const int COMMAND_Exit = 19;
	internal const int COMMAND_AppendC = 1;
	/// <summary>
	/// Same value as COMMAND_AppendC, so no comparison can tell the two apart, and they cannot both
	/// be case labels in one switch.
	/// </summary>
	internal const int COMMAND_AppendChk = 1;
	internal const int COMMAND_InsertDe = 25;
	internal const int COMMAND_UpdateC = 45;
	/// <summary>
	/// Same value as COMMAND_UpdateC, so the two are interchangeable wherever they are compared.
	/// </summary>
	internal const int COMMAND_UpdateChk = 45;
	internal const int COMMAND_DeleteCm = 12;
	internal const int COMMAND_DeleteDe = 13;
	internal const int COMMAND_ClearDe = 4;
	internal const int COMMAND_ClearItm = 5;
	internal const int COMMAND_UndoDe = 43;
	internal const int COMMAND_UndoItem = 44;
	internal const int COMMAND_NextCm = 29;
	internal const int COMMAND_Prev = 34;
	internal const int COMMAND_DeleteDR = 14;
	internal const int COMMAND_EndCm = 16;
	// 色
	internal readonly Color COLOR_BrightON = Color.Yellow;
	/// <summary>
	/// Color is a struct and cannot be const, so the colors are readonly instance fields, and each
	/// instance carries its own copy.
	/// </summary>
	internal readonly Color COLOR_Incomplete = Color.Teal;
	internal readonly Color COLOR_CheckError = Color.Red;
	internal readonly Color COLOR_RelCheck = Color.Magenta;
	internal readonly Color COLOR_Checked = Color.Black;
	internal readonly Color COLOR_Indicator = Color.White;
	internal readonly Color COLOR_NormalBack = Color.White;
	internal readonly Color COLOR_PromptStatus = Color.Blue;
	/// <summary>
	/// AE_MsgLibrary passes this color to StatusOut for the status-line-only messages
	/// (HEADCOMPLETEC, PRECHECK1, PRECHECK2).
	/// </summary>
	internal readonly Color COLOR_ErrorStatus = Color.Red;
	// エンコーディング
	internal readonly System.Text.Encoding ShiftJisEncoding = System.Text.Encoding.GetEncoding(932);
	// Line Control and Modifier Keys
	internal readonly char ch_Return = '\r';
	/// <summary>
	/// Backspace (0x08) and, two lines down, Escape (0x1B) are written as numeric casts; together
	/// with ch_Return they are the control characters that AE_KeyInOkChar rejects in several
	/// classes.
	/// </summary>
	internal readonly char ch_Back = (char)(0x8);
	internal readonly char ch_Empty = '\0';
	internal readonly char ch_Escape = (char)(0x1B);
	// 例外識別
	internal const int EXCEPTION_HookMethodCentral = 1;
	internal const int EXCEPTION_ThisSystemLocalOrOp = 2;
	internal const int EXCEPTION_ThisSystemCentral = 3;
	internal const int EXCEPTION_HookMethodLocalOrOpSkipable = 4;
	internal const int EXCEPTION_HookMethodCentralSkipable = 5;
	// LOG 制御コード
	internal const int LOG_Standard = 0;
	/// <summary>
	/// These are values for AE_Log's pm_LogCode; the base AE_Log does not examine that code.
	/// </summary>
	internal const int LOG_ExceptionSkip = 1;
	internal const int LOG_ExceptionExit = 2;

	// プラットフォーム系 UIクラスのインスタンス
	internal readonly AppliTech.WorkFrame.FormBase fB;

	// 警告音
	[System.Runtime.InteropServices.DllImport("user32.dll")]
	private static extern int MessageBeep(int wType);

	// コンストラクタ
	internal Ae_MsgL0(AppliTech.WorkFrame.FormBase pm_fB)
	{
		// このクラスがメンバー変数に保持するデータは、ここで加工してはならない！

		// 仮引数から本引数のフィールドへ
		fB = pm_fB;
	}

	// セントラル(サーバ)の URL とリモーティングオブジェクトのアセンブリ名 (ツーピース)
	internal static string ServerURL;
	/// <summary>
	/// This field and ServerURL are static, so one value is shared by every instance and every
	/// form; they stay null until assigned, and AE_StartUp copies whatever they hold at that
	/// moment.
	/// </summary>
	internal static string CommunicatorAssemblyName;

	// フォームの初期化処理：セントラルの接続先を FormBase に渡す
	internal virtual void AE_StartUp(AppliTech.WorkFrame.FormBase fB)
	{
		// Copies the two static connection settings onto the given form; this must run after they
		// are set, or the form receives null.
		fB.ServerURL = ServerURL;
		fB.CommunicatorAssemblyName = CommunicatorAssemblyName;
	}

	// ローカル・セントラル間で受け渡すバイト列の変換 (ここでは変換しない)
	internal virtual byte[] AE_DoUpDownBytes(AppliTech.WorkFrame.FormBase fB, byte[] pm_Bytes)
	{
		// The base conversion is an identity: the same array reference comes back unchanged, and
		// null comes back as null. An override can encode or decode here.
		return pm_Bytes;
	}

	// 非マルチウィンドウでアプリケーションのすべてのウィンドウを閉じて終了　<end>
	internal virtual void AE_Exit(AppliTech.WorkFrame.FormBase fB)
	{
		// このフォーム上の全てのコントロールのリソースを解放
		((AppliTech.WorkFrame.FormPlatform)fB).Dispose(true);
		// メッセージ ループを閉じプロセスを終了
		Application.Exit();
		// Dispose(true) releases the form's controls, then Application.Exit closes the message
		// loops. Environment.Exit(0) ends the process at once with exit code 0, so the method
		// never returns and no code after the call runs.
		Environment.Exit(0);
	}

	/// <summary>
	/// Tests one typed character against a class code, where the class is a character such as '0',
	/// 'A' or 'W' cast to short. Each class block sets the flag on any matching test and returns at
	/// once, so the tests inside a class are ORed. Class 0 and any class not listed (for example
	/// 'I' or 'X') return false. Example: class 'C' with '.' gives true, class 'G' with 'a' gives
	/// false because that class only accepts upper case.
	/// </summary>
	internal virtual bool AE_KeyInOkChar(AppliTech.WorkFrame.FormBase fB, char pm_Char, short pm_KeyInOkClass)
	{
		// 　アルファベットはすべて英大文字で扱う
		string SpecialChar = null;

		// Set the return value to the default.
		bool AE_KeyInOkChar = false;
		// 初期値はFalse

		// Skip the check.
		if (pm_KeyInOkClass == 0)
		{
			// Although the comment says the check is skipped, the flag is still false here, so
			// class 0 rejects every character.
			return AE_KeyInOkChar;
		}


		// Check for 0 to 9.
		if (pm_KeyInOkClass == (short) '0' || pm_KeyInOkClass == (short) '1' || pm_KeyInOkClass == (short) '2' || pm_KeyInOkClass == (short) '3')
		{

			// Classes '0' to '3' all accept digits only: '5' passes, '-' and ' ' do not.
			if (pm_Char >= '0' && pm_Char <= '9')
			{
				AE_KeyInOkChar = true;
			}
			return AE_KeyInOkChar;
		}

		// Check for an alphanumeric character and a minus sign.
		if (pm_KeyInOkClass == (short) 'A')
		{
			// 会社番号はアルファベットで始まる場合と数字で始まる場合がある

			// Check for A to Z.
			if (pm_Char >= 'A' && pm_Char <= 'Z')
			{
				AE_KeyInOkChar = true;
			}

			// Check for a to z.
			if (pm_Char >= 'a' && pm_Char <= 'z')
			{
				AE_KeyInOkChar = true;
			}

			// Check for 0 to 9.
			if (pm_Char >= '0' && pm_Char <= '9')
			{
				AE_KeyInOkChar = true;
			}

			// Check for a minus sign.
			if (pm_Char == '-')
			{
				AE_KeyInOkChar = true;
			}

			// Class 'A' accepts letters of either case, digits and '-': 'k' and '7' pass, '_' and
			// ' ' do not.
			return AE_KeyInOkChar;
		}
		// Check for an alphanumeric character, an underscore and a double-byte character.
		if (pm_KeyInOkClass == (short) 'B')
		{
			// Check for A to Z.
			if (pm_Char >= 'A' && pm_Char <= 'Z')
			{
				AE_KeyInOkChar = true;
			}

			// Check for a to z.
			if (pm_Char >= 'a' && pm_Char <= 'z')
			{
				AE_KeyInOkChar = true;
			}

			// Check for 0 to 9.
			if (pm_Char >= '0' && pm_Char <= '9')
			{
				AE_KeyInOkChar = true;
			}

			// Check for a key item delimiter.
			if (pm_Char == '_')
			{
				AE_KeyInOkChar = true;
			}
			// Wrapping the char in a one-element array lets GetByteCount report its Shift_JIS
			// length; a result of 2 marks a double-byte (full-width) character, which class 'B'
			// accepts alongside letters, digits and '_'.
			char[] c = {pm_Char};

			// Check for any double-byte.
			if (ShiftJisEncoding.GetByteCount(c) == 2)
			{
				AE_KeyInOkChar = true;
			}

			return AE_KeyInOkChar;
		}

		// Check for a signed number and an unsigned number.
		if (pm_KeyInOkClass == (short) 'C')
		{
			// Each character is checked alone, so order is never tested: "1-2.." passes key by key
			// although it is not a number.
			SpecialChar = "0123456789+-. ";

			if (SpecialChar.IndexOf(pm_Char) >= 0)
			{
				AE_KeyInOkChar = true;
			}
			return AE_KeyInOkChar;
		}

		// Check for a single-byte character except the CRLF.
		if (pm_KeyInOkClass == (short) 'D')
		{
			// Class 'D' accepts any character that is one byte in Shift_JIS, which includes
			// half-width katakana, except carriage return, backspace and space.
			char[] c = {pm_Char};

			// Check for any single-byte.
			if (ShiftJisEncoding.GetByteCount(c) == 1)
			{
				// Check for an offensive character.
				if (pm_Char != ch_Return && pm_Char != ch_Back && pm_Char != ' ')
				{
					AE_KeyInOkChar = true;
				}
			}

			return AE_KeyInOkChar;
		}

		// Check for a half-width character.
		if (pm_KeyInOkClass == (short) 'E')
		{

			// Check for a half-width katakana.
			if (pm_Char >= 0xff61 && pm_Char <= 0xff9f)
			{
				AE_KeyInOkChar = true;
			}

			// Check for 0 to 9.
			if (pm_Char >= '0' && pm_Char <= '9')
			{
				AE_KeyInOkChar = true;
			}

			// Check for a space.
			if (pm_Char == ' ')
			{
				AE_KeyInOkChar = true;
			}

			// Class 'E' accepts the half-width katakana block U+FF61 to U+FF9F, digits and space;
			// Latin letters are rejected.
			return AE_KeyInOkChar;
		}

		// Check for a file accecss character.
		if (pm_KeyInOkClass == (short) 'F')
		{
			// Check for A to Z.
			if (pm_Char >= 'A' && pm_Char <= 'Z')
			{
				AE_KeyInOkChar = true;
			}

			// Check for 0 to 9.
			if (pm_Char >= '0' && pm_Char <= '9')
			{
				AE_KeyInOkChar = true;
			}

			// Check for minus sign and a space.
			if (pm_Char == '-' || pm_Char == ' ')
			{
				AE_KeyInOkChar = true;
			}

			// Class 'F' accepts upper case only: 'A' passes and 'a' does not, together with
			// digits, '-' and space.
			return AE_KeyInOkChar;
		}

		// Check for a capital character and a number.
		if (pm_KeyInOkClass == (short) 'G')
		{
			// Check for A to Z.
			if (pm_Char >= 'A' && pm_Char <= 'Z')
			{
				AE_KeyInOkChar = true;
			}

			// Check for 0 to 9.
			if (pm_Char >= '0' && pm_Char <= '9')
			{
				AE_KeyInOkChar = true;
			}

			// Check for a space.
			if (pm_Char == ' ')
			{
				AE_KeyInOkChar = true;
			}

			// Class 'G' differs from class 'U' below only in taking a space where 'U' takes '-'.
			return AE_KeyInOkChar;
		}

		// Check for any single-byte.
		if (pm_KeyInOkClass == (short) 'H')
		{
			// Class 'H' is class 'D' with the space allowed.
			char[] c = {pm_Char};

			// Check for any single-byte.
			if (ShiftJisEncoding.GetByteCount(c) == 1)
			{
				// Check for an offensive character.
				if (pm_Char != ch_Return && pm_Char != ch_Back)
				{
					AE_KeyInOkChar = true;
				}
			}

			return AE_KeyInOkChar;
		}


		// Check for a half-width character.
		if (pm_KeyInOkClass == (short) 'K')
		{

			// Check for a half-width katakana.
			if (pm_Char >= 0xff61 && pm_Char <= 0xff9f)
			{
				AE_KeyInOkChar = true;
			}

			// Check for 0 to 9.
			if (pm_Char >= '0' && pm_Char <= '9')
			{
				AE_KeyInOkChar = true;
			}

			// Check for a space.
			if (pm_Char == ' ')
			{
				AE_KeyInOkChar = true;
			}

			// Class 'K' accepts the same set as class 'E'.
			return AE_KeyInOkChar;
		}

		// Check for a valid value for a directory or file.
		if (pm_KeyInOkClass == (short) 'L')
		{
			// Check for a to z.
			if (pm_Char >= 'a' && pm_Char <= 'z')
			{
				AE_KeyInOkChar = true;
			}

			// Check for 0 to 9.
			if (pm_Char >= '0' && pm_Char <= '9')
			{
				AE_KeyInOkChar = true;
			}

			// Check for a minus symbol.
			if (pm_Char == '-')
			{
				AE_KeyInOkChar = true;
			}

			// Class 'L' is the lower-case counterpart of class 'F' without the space: 'a' and '-'
			// pass, 'A' and ' ' do not.
			return AE_KeyInOkChar;
		}

		// Check for a double-byte character.
		if (pm_KeyInOkClass == (short) 'M')
		{
			// The one-character string is passed to FormSuper.LenWid, and the character is
			// accepted when that width is 2; a space is accepted as well.
			if (AppliTech.WorkFrame.FormSuper.LenWid(pm_Char.ToString()) == 2)
			{
				AE_KeyInOkChar = true;
			}
			// Check for a space.
			if (pm_Char == ' ')
			{
				AE_KeyInOkChar = true;
			}

			return AE_KeyInOkChar;
		}

		// Check for any character except the control keys.
		if (pm_KeyInOkClass == (short) 'N')
		{
			// Check for an offensive character.
			if (pm_Char != ch_Return && pm_Char != ch_Back && pm_Char != ch_Escape)
			{
				// Class 'N' rejects only CR, backspace and Escape, so double-byte characters pass;
				// class 'V' below applies the same test.
				AE_KeyInOkChar = true;
			}

			return AE_KeyInOkChar;
		}

		// Check for a single-byte character except the CRLF.
		if (pm_KeyInOkClass == (short) 'S')
		{
			// Class 'S' applies the same test as class 'D'.
			char[] c = {pm_Char};

			// Check for any single-byte.
			if (ShiftJisEncoding.GetByteCount(c) == 1)
			{
				// Check for an offensive character.
				if (pm_Char != ch_Return && pm_Char != ch_Back && pm_Char != ' ')
				{
					AE_KeyInOkChar = true;
				}
			}

			return AE_KeyInOkChar;
		}

		// Check for a number and a minus sign.
		if (pm_KeyInOkClass == (short) 'T')
		{
			string SortI = null;
			// Class 'T' takes digits and '-' only, with no plus sign or space, unlike class 'C'.
			SortI = "0123456789-";

			if (SortI.IndexOf(pm_Char) >= 0)
			{
				AE_KeyInOkChar = true;
			}
			return AE_KeyInOkChar;
		}

		// Check for a capital character and a number.
		if (pm_KeyInOkClass == (short) 'U')
		{
			// Check for A to Z.
			if (pm_Char >= 'A' && pm_Char <= 'Z')
			{
				AE_KeyInOkChar = true;
			}

			// Check for 0 to 9.
			if (pm_Char >= '0' && pm_Char <= '9')
			{
				AE_KeyInOkChar = true;
			}

			// Check for a minus sign.
			if (pm_Char == '-')
			{
				AE_KeyInOkChar = true;
			}

			return AE_KeyInOkChar;
		}

		// Check for an offensive character.
		if (pm_KeyInOkClass == (short) 'V')
		{
			// Check for an offensive character.
			if (pm_Char != ch_Return && pm_Char != ch_Back && pm_Char != ch_Escape)
			{
				AE_KeyInOkChar = true;
			}

			return AE_KeyInOkChar;
		}

		// Check for a date with an era.
		if (pm_KeyInOkClass == (short) 'W')
		{
			// Check for an era initial.
			if ("MTSHmtsh".IndexOf(pm_Char) >= 0)
			{
				// The era letters are matched in both cases, so 'h' and 'H' both pass; separators
				// such as '/' or '.' are rejected.
				AE_KeyInOkChar = true;
			}

			// Check for 0 to 9 and an era kanji.
			if ("0123456789明大昭平".IndexOf(pm_Char) >= 0)
			{
				AE_KeyInOkChar = true;
			}
			return AE_KeyInOkChar;
		}

		// Check for a number.
		if (pm_KeyInOkClass == (short) 'Z')
		{
			string SortI = null;
			// Class 'Z' takes digits and space, with no sign.
			SortI = "0123456789 ";

			if (SortI.IndexOf(pm_Char) >= 0)
			{
				AE_KeyInOkChar = true;
			}
			return AE_KeyInOkChar;
		}

		// Undefined Key-in-OK Classification.
		return AE_KeyInOkChar;
	}

	/// <summary>
	/// The base logger ignores every argument and always returns 0; a derived class can override it
	/// to record the code, exception and text.
	/// </summary>
	internal virtual int AE_Log(AppliTech.WorkFrame.FormBase fB, int pm_LogCode, Exception pm_ex, string pm_LogMsg)
	{
		return 0;
	}

	// ビープ
	internal virtual void AE_Beep()
	{
		// Passing -1 asks Windows for the simple default beep rather than a sound tied to a
		// message-box type.
		MessageBeep(-1);
	}

	// Microsoft.VisualBasic.MsgBox
	internal virtual MsgBoxResult AE_MsgBox(string pm_Message)
	{
		// DialogResult and MsgBoxResult give the same numbers to OK, Cancel, Abort, Retry, Ignore,
		// Yes and No, so the cast keeps the user's choice.
		return (MsgBoxResult) MessageBox.Show(pm_Message);
	}

	// Microsoft.VisualBasic.MsgBox
	internal virtual MsgBoxResult AE_MsgBox(string pm_Message, MsgBoxStyle pm_MsgStyle)
	{
		int i = (int) pm_MsgStyle;
		// The VB style word is split by bit masks into the WinForms arguments: 0xF gives buttons,
		// 0xF0 the icon, 0x700 the default button and the higher bits the options. Example: YesNo,
		// Question and DefaultButton2 give 4 + 32 + 256 = 292, which splits into 4 (YesNo), 32
		// (Question), 256 (Button2) and 0 options. The caption is null here.
		return (MsgBoxResult) MessageBox.Show(pm_Message ,null, (MessageBoxButtons) (i & 0xF), (MessageBoxIcon) (i & 0xF0), (MessageBoxDefaultButton) (i & 0x700), (MessageBoxOptions) (i & 0x3FFFF800));
	}

	// Microsoft.VisualBasic.MsgBox
	internal virtual MsgBoxResult AE_MsgBox(string pm_Message, MsgBoxStyle pm_MsgStyle, string pm_MsgTitle)
	{
		int i = (int) pm_MsgStyle;
		// Same bit split as the overload above, with pm_MsgTitle as the caption.
		return (MsgBoxResult) MessageBox.Show(pm_Message, pm_MsgTitle, (MessageBoxButtons) (i & 0xF), (MessageBoxIcon) (i & 0xF0), (MessageBoxDefaultButton) (i & 0x700), (MessageBoxOptions) (i & 0x3FFFF800));
	}

	// Microsoft.VisualBasic.MsgBox
	internal virtual MsgBoxResult AE_MsgBox(IWin32Window pm_owner, string pm_Message, MsgBoxStyle pm_MsgStyle, string pm_MsgTitle)
	{
		int i = (int) pm_MsgStyle;
		// Same bit split, with pm_owner given so the box is modal to that window.
		return (MsgBoxResult) MessageBox.Show(pm_owner, pm_Message, pm_MsgTitle, (MessageBoxButtons) (i & 0xF), (MessageBoxIcon) (i & 0xF0), (MessageBoxDefaultButton) (i & 0x700), (MessageBoxOptions) (i & 0x3FFFF800));
	}

	// AP などが生じさせた様々なウィンドウメッセージ
	internal virtual bool AE_MsgLibrary(AppliTech.WorkFrame.FormBase fB, string pm_MsgCode, string pm_AdditionalMsg)
	{
		// Set the return value to the default.
		bool AE_MsgLibrary = false; // Default Value

		// Shows the message chosen by the code and reports whether the caller should abandon its
		// action. Confirmations use OK/Cancel and return true unless OK is pressed (Cancel or
		// closing the box both count). Warnings with only OK, status-line messages and unknown
		// codes leave the result false. The switch uses pm_MsgCode.ToUpper(), so "append" and
		// "APPEND" match the same case, and a null code throws before any case runs.
		string MessageString = null;
		switch (pm_MsgCode.ToUpper())
		{
			// 先行伝票ロード済み時の append 要求
			case "APPEND":
				// When the form's ExplicitExec is set, the confirmation is skipped and false is
				// returned, so the slip is issued without asking.
				if (((AppliTech.WorkFrame.FormSuper) fB).ExplicitExec)
				{
				}
				else if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "伝票を発行します。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// 先行明細行ロード済み時の appendc 要求
			case "APPENDC":
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "データエントリに移行します。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// エラー修正モードでの Cancel キー指示
			case "CANCEL":
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "当初の画面データ復元の指示によって､ この画面データに関する変更はなかったとみなされて､ 当初の状態に戻ります。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// Beep 音だけで、メッセージを出力しない場合を想定
			case "CLEARDE":
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "ボディ部または拡張ボディ部に挿入されている初期化された明細行を削除してから､ この操作を行ってください。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// The OK-only warning's result is not read, so the caller always gets false for
				// this code.
				break;

			// append 後の complete check(MessageCheck について配慮ならず)
			case "COMPLETEC":
				// Beeps, then joins three sentences with CRLF into one warning.
				AE_Beep();
				MessageString = "インプットの必要な項目が残っています。";
				MessageString = MessageString + "\r\n" + "または､ エラーの項目かインプット途中の項目が残っています。";
				MessageString = MessageString + "\r\n" + "インプットを完結させてください。";
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, MessageString, ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				break;

			// コピーすべき前行のデータがない
			case "COPYDE":
			// Both copy codes share one warning.
			case "COPYITEM":
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "コピーすべき前行のデータが存在しません。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				break;

			// 先行伝票ロード済み後の current 要求
			case "CURRENT":
				// The result runs the other way here: when LastEDe is not 0, true is returned with
				// no dialog; when it is 0, true is returned only if the user presses OK on the "no
				// data" notice, and false if the user cancels.
				if (((AppliTech.WorkFrame.DriverSuper) fB).LastEDe == 0)
				{
					if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "データが存在しません。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
					{
						AE_MsgLibrary = true;
					}
				}
				else
				{
					AE_MsgLibrary = true;
				}
				break;

			// データをインプットすることはできない
			case "CURSOR":
				MessageString = "この上に空白の明細行があるので､ ここにデータをインプットすることはできません。";
				MessageString = MessageString + "\r\n" + "カーソルを元の位置に戻します。";
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, MessageString, ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				break;

			// 伝票の削除要求
			case "DELETECM":
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "伝票を削除します。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// 終了要求
			case "ENDCK":
				// A CloseCode of 11 skips the confirmation and returns false, so the caller
				// proceeds to end; any other value asks first.
				if (((AppliTech.WorkFrame.FormSuper) fB).CloseCode != 11)
				{
					if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "終了すると､ インプット途中のデータが有効になりません。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Stop) != DialogResult.OK)
					{
						AE_MsgLibrary = true;
					}
				}
				break;

			// 終了要求
			case "ENDCM":
				// Same CloseCode guard as ENDCK, with a different text and a warning icon instead
				// of stop.
				if (((AppliTech.WorkFrame.FormSuper) fB).CloseCode != 11)
				{
					if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "終了します。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
					{
						AE_MsgLibrary = true;
					}
				}
				break;

			// 先頭要求
			case "FIRSTC":
				// FIRSTC, LASTC, NEXTC and PREVC confirm a move to another record; FIRSTCM,
				// LASTCM, NEXTCM and PREVCM only warn, so they return false.
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "先頭のレコードに移ります。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// 先行伝票ロード済み後の first 要求
			case "FIRSTCM":
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "データが存在しません。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				break;

			// 画面ハードコピーの要求
			case "HARDCOPY":
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "画面のハードコピーを印刷します。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// 印刷の準備がなされていない時のハードコピー
			case "HARDCOPYERROR":
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "印刷の準備がなされていません。(" + ((AppliTech.WorkFrame.FormPlatform) fB).ExceptionOfPrintForm.Message + ")", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				// The text above appends ExceptionOfPrintForm.Message in parentheses, so this code
				// needs a print-form exception already stored on the form.
				break;

			// ヘッド部での complete check(MessageCheck について配慮ならず)
			case "HEADCOMPLETEC":
				// Writes to the status line in the error color rather than opening a dialog, so
				// nothing waits for the user.
				AE_Beep();
				((AppliTech.WorkFrame.DriverSuper) fB).StatusOut("ヘッド部のインプットを完結させてください。", COLOR_ErrorStatus);
				break;

			// データをインプットすることはできない
			case "INACTIVEDE":
				MessageString = "ここにデータをインプットすることはできません。";
				MessageString = MessageString + "\r\n" + "矢印キー､ またはマウス､ シフト + Tab キーでカーソルを上に移動してください。";
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, MessageString, ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				break;

			// indicate 要求
			case "INDICATE":
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "表示モードに変更してよいですか？ (一部のデータをインプットしていても､ なかったものとみなされます。)", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// indicate terminate 要求
			case "INDICATEE":
				// Like APPEND and UPDATE, the default button is Cancel.
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "この表示を終えてよいですか？", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// 明細行挿入時の余裕のなさ
			case "INSERTDE":
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "ボディ部または拡張ボディ部に余裕がないために､ この操作はできません。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				break;

			// 最終要求
			case "LASTC":
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "最終のレコードに移ります。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// 先行伝票ロード済み後の last 要求
			case "LASTCM":
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "データが存在しません。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				break;

			// 次要求
			case "NEXTC":
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "次のレコードに移ります。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// 先行伝票ロード済み後の next 要求
			case "NEXTCM":
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "この後ろにデータはありません。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				break;

			// データはインプットできない
			case "OUTPUTONLY":
				MessageString = "この項目は出力専用ですから､ データをインプットすることはできません。";
				MessageString = MessageString + "\r\n" + "矢印キー､ またはマウス､ Tab キーでカーソルを移動してください。";
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, MessageString, ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				break;

			// データをインプットすべき
			case "PRECHECK1":
				((AppliTech.WorkFrame.DriverSuper) fB).StatusOut("この項目にはインプットが必要です。", COLOR_ErrorStatus);
				// This code and PRECHECK2 below only write to the status line in
				// COLOR_ErrorStatus.
				break;

			// データを左端から右端まで入力すべき
			case "PRECHECK2":
				((AppliTech.WorkFrame.DriverSuper) fB).StatusOut("この項目には左端から右端まで文字をインプットしてください。", COLOR_ErrorStatus);
				break;

			// 前要求
			case "PREVC":
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "一つ前のレコードに移ります。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// 先行伝票ロード済み後の prev 要求
			case "PREVCM":
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "この前にデータはありません。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				break;

			// ボディ部の再チェックのお知らせメッセージ表示
			case "RECALC":
				MessageString = "ヘッド部またはテール部の項目を変更したため､ ボディ部または拡張ボディ部の項目に ";
				// ErrorC is concatenated into the text as the count of errors found in the body.
				MessageString = MessageString + ((AppliTech.WorkFrame.DriverSuper) fB).ErrorC + " 個のエラーが検出されました。";
				MessageString = MessageString + "\r\n" + "カーソルをエラーの項目に移動して修正してください。";
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, MessageString, ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				break;

			// 相関チェックの警告メッセージ表示
			case "RELCHECK":
				// While RecalcMode is set, the correlation warning is not shown at all.
				if (((AppliTech.WorkFrame.DriverSuper) fB).RecalcMode)
				{
				}
				else
				{
					((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "この項目より先にデータエラーの項目を修正してください。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				break;

			// selectcm 要求
			case "SELECTCM":
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "選択モードに変更してよいですか？ (一部のデータをインプットしていても､ なかったものとみなされます。)", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// 先行伝票ロード済み後に update 要求
			case "UPDATE":
				// Same pattern as APPEND: ExplicitExec skips the dialog; otherwise Cancel is the
				// default button.
				if (((AppliTech.WorkFrame.FormSuper) fB).ExplicitExec)
				{
				}
				else if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "伝票を更新します。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// 先行伝票ロード済みの何もインプットしていない時の update 要求
			case "UPDATE2":
				// Question icon with Cancel as default, so Enter does not update an unchanged
				// slip.
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "何もインプットされていませんが､ 伝票を更新しますか？", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// updatec 要求
			case "UPDATEC":
				if (((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "更新モードに変更してよいですか？ (一部のデータをインプットしていても､ なかったものとみなされます。)", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
				{
					AE_MsgLibrary = true;
				}
				break;

			// 先行伝票の Host 定義バージョンレベルの不一致
			case "VERSIONERROR":
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, "バージョンレベルなどが異なるので､ プログラムの再合成が必要です。", ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
				break;

			// Central 処理章での Exception の集中表示
			case "CENTRALLOAD":
				((AppliTech.WorkFrame.FormPlatform) fB).ShowException(pm_MsgCode, pm_AdditionalMsg);
				break;

			// This code and CENTRALLOAD above hand the code and pm_AdditionalMsg to
			// FormPlatform.ShowException; these are the only cases that read pm_AdditionalMsg.
			case "CENTRALFORMLOAD":
				((AppliTech.WorkFrame.FormPlatform) fB).ShowException(pm_MsgCode, pm_AdditionalMsg);
				break;

			// Recognised but silent: no message, and false is returned.
			case "SELECTE" :
				break;
				// アプリケーション開発時に AP のメッセージライブラリの改造が必要である
			default:
				// Any code not listed shows a warning that names the code, then returns false, so
				// the caller's action still goes ahead.
				MessageString = "アプリケーション開発時に実施したメッセージの変更に問題があります。";
				MessageString = MessageString + "\r\n" + "メッセージコード (" + pm_MsgCode + ") の受け口のプログラムがありません。";
				((AppliTech.WorkFrame.FormLocalOrOp) fB).MessageBoxShow(((AppliTech.WorkFrame.DriverSuper) fB).myForm, MessageString, ((AppliTech.WorkFrame.FormSuper) fB).MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				break;
		}
		return AE_MsgLibrary;
	}

	// integer値取得メソッド
	internal static int GetIntegerV(AppliTech.WorkFrame.WrpInteger pm_wrpInteger)
	{
		// A null wrapper reads as 0, so the caller cannot tell a missing value from a stored zero.
		if (pm_wrpInteger == null)
		{
			return 0;
		}
		else
		{
			return pm_wrpInteger.intValue();
		}
	}

	// decimal値取得メソッド
	internal static decimal GetDecimalV(AppliTech.WorkFrame.WrpDecimal pm_wrpDecimal)
	{
		// A null wrapper reads as 0, so a missing value and a stored zero look the same.
		if (pm_wrpDecimal == null)
		{
			return 0;
		}
		else
		{
			return pm_wrpDecimal.DecimalV;
		}
	}

	// String値取得メソッド
	internal static string GetStringV(string pm_String)
	{
		// Null becomes string.Empty, so callers can use string members on the result without a
		// null check.
		if (pm_String == null)
		{
			return string.Empty;
		}
		else
		{
			return pm_String;
		}
	}

	// Boolean値取得メソッド
	internal static bool GetBooleanV(AppliTech.WorkFrame.WrpBoolean pm_wrpBoolean)
	{
		// A null wrapper reads as false.
		if (pm_wrpBoolean == null)
		{
			return false;
		}
		else
		{
			return pm_wrpBoolean.booleanValue();
		}
	}
}
