// Stand-in for the item classes of the vendor form runtime AppliTech.WorkFrame: one ItemBase per
// slot, defined by an n3 definition string, holding its value (cuVal) and bound control.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace AppliTech.WorkFrame
{
	public class PanelSuper
	{
		public const int CheckOK = 0;
	}

	public class ItemSuper
	{
		public object cuVal;
	}

	public class ItemBase : ItemSuper
	{
		internal string Def;
		internal string Name;
		internal string Io;
		internal string Type;
		internal string Format;
		internal bool Shown;
		internal int Slot;
		internal int DefPos;
		internal int Row;
		internal Control Control;
		internal object EntryVal;
		internal bool Checked;

		internal ItemBase(string def, int slot, int defPos, int row)
		{
			Def = def;
			string[] t = def.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			Name = t[0];
			Io = t[1];
			Type = t[2];
			Format = t[9] == "-" ? null : t[9];
			Shown = t[14] == "C";
			Slot = slot;
			DefPos = defPos;
			Row = row;
			cuVal = IsString ? string.Empty : null;
		}

		// The in/out code has one digit per mode (1 append, 2 select, 3 shown, 4 update): 2 or more can be entered.
		public void InOutModeItem(string io) { Io = io; }

		internal bool Enterable(int mode) { return mode >= 1 && mode <= 4 && Io[mode - 1] >= '2'; }
		internal bool IsString { get { return Type == "code" || Type == "name" || Type == "date"; } }
		internal bool IsEmpty { get { return cuVal == null || (cuVal is string && ((string)cuVal).Trim().Length == 0); } }

		// The key-in class handed to the ka hook for each typed character.
		internal short KeyClass
		{
			get
			{
				switch (Type)
				{
					case "intg": return (short)'0';
					case "numb": return (short)'C';
					case "code": return (short)'A';
					case "date": return (short)'T';
					default: return (short)'N';
				}
			}
		}

		internal string Display(object v)
		{
			if (v == null) return string.Empty;
			if (v is WrpInteger) return ((WrpInteger)v).IntegerV.ToString();
			if (v is WrpDecimal) return ((WrpDecimal)v).DecimalV.ToString(Format ?? "0.##", CultureInfo.InvariantCulture);
			return v.ToString();
		}

		internal object Parse(string text)
		{
			string s = text.Replace(",", "").Trim();
			if (Type == "intg")
			{
				int i;
				return int.TryParse(s, out i) ? new WrpInteger(i) : null;
			}
			if (Type == "numb")
			{
				decimal d;
				return decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? new WrpDecimal(d) : null;
			}
			return text.TrimEnd();
		}

		// Brings a value of another wrapper type to this item's type.
		internal object Convert(object v)
		{
			if (v == null) return IsString ? string.Empty : null;
			if (IsString) return (v is string) ? v : Display(v);
			if (Type == "intg" && v is WrpDecimal) return new WrpInteger((int)((WrpDecimal)v).DecimalV);
			if (Type == "numb" && v is WrpInteger) return new WrpDecimal(((WrpInteger)v).IntegerV);
			if (v is string) return Parse((string)v);
			return v;
		}
	}

	public class IntegerHdTl { internal int Slot; public IntegerHdTl(int slot) { Slot = slot; } }
	public class StringHdTl { internal int Slot; public StringHdTl(int slot) { Slot = slot; } }
	public class DecimalHdTl { internal int Slot; public DecimalHdTl(int slot) { Slot = slot; } }
	public class IntegerBdEd { internal int Slot, Stride; public IntegerBdEd(int slot, int stride) { Slot = slot; Stride = stride; } }
	public class StringBdEd { internal int Slot, Stride; public StringBdEd(int slot, int stride) { Slot = slot; Stride = stride; } }
	public class DecimalBdEd { internal int Slot, Stride; public DecimalBdEd(int slot, int stride) { Slot = slot; Stride = stride; } }
}
