/*
 * Validates a day number: null, 99 and 1 to 30 pass, and anything else returns WRONG_HINICHI,
 * which Response turns into a message.
 */
using AppliTech.WorkFrame;

namespace SyveTec
{
	public abstract class Hinichi : InteractiveItem
	{
		public static readonly int MATSUBI = 99;

		public const int WRONG_HINICHI = 50;

		public bool Response(FormBase FB, int Cd_Error)
		{
			switch (Cd_Error)
			{
				case WRONG_HINICHI:
					DisplayMessage(FB, "日が正しくありません。");
					break;
			}
			return true;
		}

		public int CheckLC(WrpInteger di_this)
		{
			// A missing value is not an error.
			if (di_this == null) return CheckOK;

			int val = di_this.IntegerV;
			if (val == MATSUBI) return CheckOK;

			// For example, 15 passes while 0 or 31 fail.
			if (0 < val && val < 31) return CheckOK;

			return WRONG_HINICHI;
		}
	}
}
