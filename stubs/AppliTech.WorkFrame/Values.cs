// Stand-in for the value wrappers of the vendor form runtime AppliTech.WorkFrame:
// nullable integer, decimal and boolean values with the Java-style members the project calls.
using System;

namespace AppliTech.WorkFrame
{
	[Serializable]
	public class WrpInteger
	{
		public int IntegerV;
		public WrpInteger(int value) { IntegerV = value; }
		public int intValue() { return IntegerV; }
		public string toString() { return IntegerV.ToString(); }
		public override string ToString() { return IntegerV.ToString(); }
	}

	[Serializable]
	public class WrpDecimal
	{
		public decimal DecimalV;
		public WrpDecimal(decimal value) { DecimalV = value; }
		public WrpDecimal(string value) { DecimalV = decimal.Parse(value, System.Globalization.CultureInfo.InvariantCulture); }
		public WrpDecimal multiply(WrpDecimal value) { return new WrpDecimal(DecimalV * value.DecimalV); }
		public WrpDecimal movePointLeft(int n) { return new WrpDecimal(DecimalV / Pow10(n)); }
		public WrpDecimal movePointRight(int n) { return new WrpDecimal(DecimalV * Pow10(n)); }

		// The quotient is rounded to a whole number: 0 = away from zero, 1 = toward zero, 4 = half away from zero.
		public WrpDecimal divide(WrpDecimal value, int roundingMode)
		{
			decimal q = DecimalV / value.DecimalV;
			switch (roundingMode)
			{
				case 0: q = q < 0 ? Math.Floor(q) : Math.Ceiling(q); break;
				case 1: q = Math.Truncate(q); break;
				case 4: q = Math.Round(q, MidpointRounding.AwayFromZero); break;
				default: throw new ArgumentOutOfRangeException("roundingMode");
			}
			return new WrpDecimal(q);
		}

		private static decimal Pow10(int n)
		{
			decimal p = 1m;
			for (int i = 0; i < Math.Abs(n); i++) p *= 10m;
			return n < 0 ? 1m / p : p;
		}

		public override string ToString() { return DecimalV.ToString(System.Globalization.CultureInfo.InvariantCulture); }
	}

	[Serializable]
	public class WrpBoolean
	{
		public bool BooleanV;
		public WrpBoolean(bool value) { BooleanV = value; }
		public bool booleanValue() { return BooleanV; }
	}
}
