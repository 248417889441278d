/*
 * Holds the command, exception and log codes, colors and null-safe value readers for one FormBase
 * given at construction. AE_Beep and AE_Log are virtual hooks whose base versions do nothing, so a
 * subclass supplies their behavior. The Get helpers are static and read a null wrapper as 0, empty
 * or false.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using AppliTech.WorkFrame;
using AppliTech.WorkFrameCntSample;
using AppliTech;

internal class Ae_MsgL0
{
	#region command
	internal const int COMMAND_AppendC = 1;
	/// <summary>
	/// Alias with the same value 1 as COMMAND_AppendC, so both cannot be separate case labels in
	/// one switch.
	/// </summary>
	internal const int COMMAND_AppendChk = COMMAND_AppendC;

	internal const int COMMAND_Cancel = 2;

	internal const int COMMAND_ClearDe = 4;

	internal const int COMMAND_ClearItm = 5;

	internal const int COMMAND_Copy = 6;

	internal const int COMMAND_CopyDe = 7;

	internal const int COMMAND_Cut = 10;

	internal const int COMMAND_DeleteCm = 12;

	internal const int COMMAND_DeleteDe = 13;

	internal const int COMMAND_DeleteDR = 14;

	internal const int COMMAND_EndCm = 16;

	internal const int COMMAND_Execute = 18;

	internal const int COMMAND_Exit = 19;

	internal const int COMMAND_First = 20;

	internal const int COMMAND_Hardcopy = 22;

	internal const int COMMAND_Help = 23;

	internal const int COMMAND_Indicate = 24;

	internal const int COMMAND_InsertDe = 25;

	internal const int COMMAND_Last = 27;

	internal const int COMMAND_Master = 28;

	internal const int COMMAND_NextCm = 29;

	internal const int COMMAND_NextItem = 30;

	internal const int COMMAND_Paste = 33;

	internal const int COMMAND_Prev = 34;

	internal const int COMMAND_PrevItem = 35;

	internal const int COMMAND_RelInf = 37;

	internal const int COMMAND_SearchCm = 38;

	internal const int COMMAND_SelectCm = 39;

	internal const int COMMAND_SList = 42;

	internal const int COMMAND_UndoDe = 43;

	internal const int COMMAND_UndoItem = 44;

	internal const int COMMAND_UpdateC = 45;
	/// <summary>
	/// Shares value 45 with COMMAND_UpdateC, so the two are indistinguishable at run time.
	/// </summary>
	internal const int COMMAND_UpdateChk = COMMAND_UpdateC;

	internal const int COMMAND_ItemCopy = 47;

	internal const int COMMAND_ItemCut = 48;

	internal const int COMMAND_ItemPaste = 49;

	internal const int COMMAND_SelectCl = 50;
	#endregion

	/// <summary>
	/// Set once by the constructor and never reassigned, since it is readonly.
	/// </summary>
	internal readonly FormBase fB;



	#region EXCEPTION CODE.
	/// <summary>
	/// Distinct values 1 to 5, usable as switch cases.
	/// </summary>
	internal const int EXCEPTION_HookMethodCentral          = 1;
	internal const int EXCEPTION_ThisSystemLocalOrOp        = 2;
	internal const int EXCEPTION_ThisSystemCentral          = 3;
	internal const int EXCEPTION_HookMethodLocalOrOpSkipable= 4;
	internal const int EXCEPTION_HookMethodCentralSkipable  = 5;
	#endregion



	#region LOG CODE.
	/// <summary>
	/// These start at 0, unlike the command and exception codes, which start at 1.
	/// </summary>
	internal  const int LOG_Standard        = 0;
	internal  const int LOG_ExceptionSkip   = 1;
	internal  const int LOG_ExceptionExit   = 2;
	#endregion



	#region Win Api.
	/// <summary>
	/// Binds the Win32 MessageBeep function from user32.dll; it has no access modifier, so it is
	/// private to this class.
	/// </summary>
	[DllImport("user32.dll", EntryPoint="MessageBeep")]
	static extern
	int MessageBeep(int wType);
	#endregion



	#region Obj Constructor.
	internal Ae_MsgL0(FormBase pm_fB)
	{
		fB = pm_fB;
	}
	#endregion


	#region LocalMethod ( RecigitionNow )
	/// <summary>
	/// The base version does nothing; a subclass may override it.
	/// </summary>
	internal virtual void
	AE_Beep()
	{
	}



	/// <summary>
	/// The base version ignores its arguments and returns 0; inside it, the fB parameter hides the
	/// field of the same name.
	/// </summary>
	internal virtual int
	AE_Log(
		FormBase    fB,
		int     pm_LogCode,
		Exception   pm_ex,
		string      pm_LogMsg )
	{
		return 0;
	}
	#endregion



	#region LocalMethod Get(HostVar)
	internal static int
	GetIntegerV(WrpInteger pm_wrpInteger)
	{
		// A null wrapper reads as 0, so callers need no null check.
		if ( pm_wrpInteger == null)
		{
			return 0;
		}

		return pm_wrpInteger.intValue();
	}

	internal static decimal
	GetDecimalV(WrpDecimal pm_wrpDecimal)
	{
		if (pm_wrpDecimal == null)
		{
			return 0;
		}

		return pm_wrpDecimal.DecimalV;
	}

	internal static string
	GetStringV(string pm_String)
	{
		// Only null is replaced; an empty or whitespace string is returned unchanged.
		if ( pm_String == null)
		{
			return string.Empty;
		}

		return pm_String;
	}

	internal static bool
	GetBooleanV(WrpBoolean pm_wrpBoolean)
	{
		if (pm_wrpBoolean == null)
		{
			return false;
		}

		return pm_wrpBoolean.booleanValue();
	}
	#endregion



	#region Color
	/// <summary>
	/// These are instance readonly fields, so each object carries its own set; COLOR_Indicator and
	/// COLOR_NormalBack are both White, and COLOR_CheckError and COLOR_ErrorStatus are both Red.
	/// </summary>
	internal  readonly Color COLOR_BrightON      = Color.Yellow;
	internal  readonly Color COLOR_Incomplete    = Color.Teal;
	internal  readonly Color COLOR_CheckError    = Color.Red;
	internal  readonly Color COLOR_RelCheck      = Color.Magenta;
	internal  readonly Color COLOR_Checked       = Color.Black;
	internal  readonly Color COLOR_Indicator     = Color.White;
	internal  readonly Color COLOR_NormalBack    = Color.White;
	internal  readonly Color COLOR_PromptStatus  = Color.Blue;
	internal  readonly Color COLOR_ErrorStatus   = Color.Red;
	#endregion
}
