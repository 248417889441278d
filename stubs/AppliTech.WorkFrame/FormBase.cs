// Stand-in for the form classes of the vendor form runtime AppliTech.WorkFrame.
// Chain: FormSuper <- DriverSuper <- FormPlatform <- FormLocalOrOp <- FormBase. FormBase holds the
// items (n3), binds controls to them (ControlSetup), runs the field flow (enter, key filter, check,
// derivations) and the commands (mv) through the hooks the generated form bases override.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace AppliTech.WorkFrame
{
	public class CommonBase : MarshalByRefObject
	{
		public CommonBase() { }
	}

	public abstract class FormSuper : MarshalByRefObject
	{
		public string MyTitle = string.Empty;
		public int Mode;
		public object myFormHook;
		public bool ExplicitExec;
		public int CloseCode;
		internal CommonBase common;
		// Set on a central form base: what it would show goes back to the local side instead.
		internal List<string[]> CentralEvents;

		public CommonBase getCommon() { return common; }

		// Display width: 2 for a character that takes two bytes in Shift_JIS.
		public static int LenWid(string s) { return Encoding.GetEncoding(932).GetByteCount(s); }

		public override object InitializeLifetimeService() { return null; }
	}

	public abstract class DriverSuper : FormSuper
	{
		public Form myForm;
		public int ErrorC;
		public int LastDe;
		public int LastEDe;
		public bool RecalcMode;
		internal Control StatusBar;

		public void StatusOut(string message, Color color)
		{
			if (CentralEvents != null) { CentralEvents.Add(new string[] { "status", message, color.ToArgb().ToString() }); return; }
			if (StatusBar == null) return;
			StatusBar.ForeColor = color;
			StatusBar.Text = message;
		}
	}

	public abstract class FormPlatform : DriverSuper
	{
		public bool Disposed;
		public Exception ExceptionOfPrintForm;

		public abstract FormBase Dispose(bool disposing);
		public abstract Control ControlLoad(Form form, Control control, int row);
		public abstract void ControlSetup(Control control, int controlNo, int row);
		public abstract void ConnectToButtonEH(Button button);
		public abstract void ConnectToMenuEH(MenuItem menu, string key);

		public void ShowException(string code, string message)
		{
			MessageBox.Show(myForm, message, MyTitle + " (" + code + ")", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	public abstract class FormLocalOrOp : FormPlatform
	{
		public DialogResult MessageBoxShow(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			if (CentralEvents != null) { CentralEvents.Add(new string[] { "box", text }); return DialogResult.OK; }
			return MessageBox.Show(owner, text, caption, buttons, icon);
		}

		public DialogResult MessageBoxShow(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			if (CentralEvents != null) { CentralEvents.Add(new string[] { "box", text }); return DialogResult.OK; }
			return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
		}

		public DialogResult MessageBoxShow(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return MessageBoxShow(myForm, text, caption, buttons, icon);
		}

		public DialogResult MessageBoxShow(string text)
		{
			return MessageBoxShow(myForm, text, MyTitle, MessageBoxButtons.OK, MessageBoxIcon.None);
		}

		public MsgBoxResult MsgBox(IWin32Window owner, string prompt, MsgBoxStyle style, string title)
		{
			return MsgBoxHook(owner, prompt, style, title);
		}

		public MsgBoxResult MsgBox(string prompt, MsgBoxStyle style)
		{
			return MsgBox(myForm, prompt, style, MyTitle);
		}

		public MsgBoxResult MsgBox(string prompt, MsgBoxStyle style, string title)
		{
			return MsgBox(myForm, prompt, style, title);
		}

		internal abstract MsgBoxResult MsgBoxHook(IWin32Window owner, string prompt, MsgBoxStyle style, string title);

		public abstract void MakeItemsCoherent();

		// Under Mono another program "mono X.exe" is named after the runtime (mono-sgen), so such a process
		// is found by the X.exe on its command line.
		public Process[] GetProcesses(string exeBaseName)
		{
			List<Process> found = new List<Process>(Process.GetProcessesByName(exeBaseName));
			foreach (Process p in Process.GetProcesses())
			{
				try
				{
					if (found.Exists(f => f.Id == p.Id) || !p.ProcessName.StartsWith("mono")) continue;
					string exe = Array.Find(File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0'), a => a.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
					if (exe != null && string.Equals(Path.GetFileNameWithoutExtension(exe), exeBaseName, StringComparison.OrdinalIgnoreCase)) found.Add(p);
				}
				catch (Exception) { }
			}
			return found.ToArray();
		}

		public void EmergencyExit()
		{
			if (CentralEvents != null) { CentralEvents.Add(new string[] { "exit" }); throw new FormBase.CentralExit(); }
			// Disposed here, on the UI thread: the finalizer would lay out the form's controls after GDI+ is gone.
			if (myForm != null) myForm.Dispose();
			Environment.Exit(1);
		}
	}

	public partial class FormBase : FormLocalOrOp
	{
		public const int MODE_ADD = 1;
		static readonly string[] ModeNames = { "", "追加", "選択", "表示", "更新" };
		static readonly FormBase Root = new FormBase(true);
		static int LastFormBaseId;

		// Process-wide state and position
		public FormBase baseFB { get { return Root; } }
		public int CurrentFormBaseId;
		public FormBase CurrentFormBase;
		public readonly int FormBaseId;
		protected int SavedFormBaseId;
		protected FormBase SavedFormBase;
		protected FormBase parentFB;
		protected int Qx, Px, PxDe, PxEDe, De2;
		protected object sy;
		protected string DerivedOrigin = string.Empty;
		protected string DerivedFrom = string.Empty;

		// Settings written by the generated code; stored, not interpreted, unless named below
		public string[] MainArgs;
		protected string MainForm, MainFormFile, MainFormObj, MyTool, RunOptionSpecSubID, AppType;
		protected bool RunOptionLocalPiece, SelValid, ArrowLimit, AL, WorkBool, TimerStartUp, SilentBatch;
		protected int FormWidth, FormHeight, ActiveBlockNo, MaxBlockNo;
		protected string ba, bb, bn, bc, bf, bp = string.Empty, bg, bk, bl, bq = string.Empty, br = string.Empty, bw, b8, b4 = string.Empty;
		protected string CentralHookException;
		int[] Layout5 = new int[10], LayoutJ = new int[8];

		// UI state
		protected System.Windows.Forms.Timer myTimer;
		protected int InitValStatus = 1;
		protected int KeyDownMode, SListPx, CheckCode;
		protected bool ButtonClick, NeglectLostFocusCheck, Executing, Operable;
		public Color[] BackColors = new Color[8];
		Color BrightON = Color.Yellow, CheckError = Color.Red, PromptStatus = Color.Blue;
		Control ModeBar;
		List<ItemBase> Items = new List<ItemBase>();
		Dictionary<Control, ItemBase> ItemOfControl = new Dictionary<Control, ItemBase>();
		Dictionary<int, int> BackColorOfSlot = new Dictionary<int, int>();
		List<Button> Buttons = new List<Button>();
		bool Busy, Dirty, RecordShown;
		object[] RowSnapshot;
		// Mono raises Enter again on a control whose Validating was cancelled; that Enter keeps the check's message.
		ItemBase Refused;

		private FormBase(bool root) { }

		public FormBase()
		{
			FormBaseId = ++LastFormBaseId;
			SavedFormBaseId = Root.CurrentFormBaseId;
			SavedFormBase = Root.CurrentFormBase;
			Root.CurrentFormBaseId = FormBaseId;
			Root.CurrentFormBase = this;
			BackColors[0] = Color.White;
		}

		protected FormBase(FormBase parentFB, Form form, IContainer container, Control modeBar, Control statusBar, VScrollBar scrl, VScrollBar eScrl) : this()
		{
			this.parentFB = parentFB;
			// A new main form base (the next main form of one process, e.g. in the tests) is disposed again when
			// its form is: its central session ends then.
			if (parentFB == null) Root.Disposed = false;
			myForm = form;
			ModeBar = modeBar;
			StatusBar = statusBar;
			BodyScroll = scrl;
			myTimer = new System.Windows.Forms.Timer(container);
			myTimer.Tick += nk;
		}

		public int BodyV { get { return LayoutJ[0]; } }
		public int BodyPx { get { return LayoutJ[0] == 0 ? Items.Count : LayoutJ[4]; } }
		public int EBodyPx { get { return LayoutJ[0] == 0 ? Items.Count : LayoutJ[5]; } }
		int VisibleRows { get { return Layout5[1]; } }
		VScrollBar BodyScroll;
		int TopRow;

		// Shows the body from data row top on: each body control is bound to the item of its row.
		void ScrollTo(int top)
		{
			top = Math.Max(0, Math.Min(top, BodyRows - VisibleRows));
			if (top == TopRow) return;
			List<KeyValuePair<Control, ItemBase>> bound = new List<KeyValuePair<Control, ItemBase>>(ItemOfControl).FindAll(p => IsBody(p.Value));
			foreach (KeyValuePair<Control, ItemBase> p in bound) p.Value.Control = null;
			foreach (KeyValuePair<Control, ItemBase> p in bound)
			{
				ItemBase to = Items[p.Value.Slot + BodyV * (top - TopRow)];
				to.Control = p.Key;
				ItemOfControl[p.Key] = to;
			}
			TopRow = top;
			if (BodyScroll != null) BodyScroll.Value = top;
			RefreshControls();
		}
		int BodyRows { get { return Layout5[0]; } }

		// ---- Layout and definitions ----
		protected void n5(int a0, int a1, int a2, int a3, int a4, int a5, int a6, int a7, int a8, int a9) { Layout5 = new int[] { a0, a1, a2, a3, a4, a5, a6, a7, a8, a9 }; }
		protected void nj(int a0, int a1, int a2, int a3, int a4, int a5, int a6, int a7) { LayoutJ = new int[] { a0, a1, a2, a3, a4, a5, a6, a7 }; }
		protected void kz(int a0, int a1, int a2, int a3) { }
		protected void n2(Color brightOn, Color incomplete, Color checkError, Color relCheck, Color checkedColor, Color indicator, Color normalBack, Color promptStatus, Color errorStatus)
		{
			BrightON = brightOn; CheckError = checkError; BackColors[0] = normalBack; PromptStatus = promptStatus;
		}
		protected string n1() { return "V8.60.25"; }
		protected void n9(string name) { }
		protected void nq() { }
		protected void ns(string state, int a, int b) { }
		protected void n8(CommonBase c) { common = c; }
		protected void mt(bool initialized) { }
		protected void ni(Exception ex)
		{
			MessageBoxShow(myForm, ex.ToString(), MyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		protected void k1(int code, Exception ex) { k2(code, ex, ex.Message); ni(ex); }
		protected void nn() { EmergencyExit(); }

		protected void n3(int slot, string def, int defPos)
		{
			while (Items.Count <= slot) Items.Add(null);
			Items[slot] = new ItemBase(def, slot, defPos, 0);
		}

		protected void nc(ItemBase from, ItemBase to, int slot)
		{
			while (Items.Count <= slot) Items.Add(null);
			Items[slot] = new ItemBase(from.Def, slot, from.DefPos, (slot - from.Slot) / BodyV);
		}

		protected ItemBase nb(int slot)
		{
			while (Items.Count <= slot) Items.Add(null);
			return Items[slot];
		}

		// ---- Values ----
		public void setValue(IntegerHdTl h, WrpInteger v) { SetSlot(h.Slot, v); }
		public void setValue(StringHdTl h, string v) { SetSlot(h.Slot, v); }
		public void setValue(DecimalHdTl h, WrpDecimal v) { SetSlot(h.Slot, v); }
		public void setValue(IntegerBdEd h, int row, WrpInteger v) { SetSlot(h.Slot + h.Stride * row, v); }
		public void setValue(StringBdEd h, int row, string v) { SetSlot(h.Slot + h.Stride * row, v); }
		public void setValue(DecimalBdEd h, int row, WrpDecimal v) { SetSlot(h.Slot + h.Stride * row, v); }
		public void setValue(DecimalBdEd h, WrpDecimal v) { SetSlot(h.Slot + PxDe, v); }
		public WrpInteger getValue(IntegerHdTl h) { return (WrpInteger)Items[h.Slot].cuVal; }
		public string getValue(StringHdTl h) { return (string)Items[h.Slot].cuVal; }
		public WrpDecimal getValue(DecimalHdTl h) { return (WrpDecimal)Items[h.Slot].cuVal; }
		public WrpInteger getValue(IntegerBdEd h, int row) { return (WrpInteger)Items[h.Slot + h.Stride * row].cuVal; }
		public string getValue(StringBdEd h, int row) { return (string)Items[h.Slot + h.Stride * row].cuVal; }
		public WrpDecimal getValue(DecimalBdEd h, int row) { return (WrpDecimal)Items[h.Slot + h.Stride * row].cuVal; }
		public ItemBase getItemBase(DecimalBdEd h, int row) { return Items[h.Slot + h.Stride * row]; }

		void SetSlot(int slot, object v)
		{
			ItemBase item = Items[slot];
			item.cuVal = item.Convert(v);
			if (IsBody(item) && item.Row >= LastDe) LastDe = item.Row + 1;
			ShowItem(item);
		}

		bool IsBody(ItemBase item) { return BodyV > 0 && item.Slot >= BodyPx && item.Slot < EBodyPx; }

		// ---- Derivation helpers ----
		int DeriveTarget = -1;
		protected bool mr(int kind, int slot) { DeriveTarget = slot; return true; }
		protected void qd(int kind, object value) { if (DeriveTarget >= 0) SetSlot(DeriveTarget, value); }
		protected object na(string s) { return s; }
		protected object ny(int i, ItemBase item) { return item.Convert(new WrpInteger(i)); }
		protected void n6(ItemBase item) { item.cuVal = item.Convert(null); ShowItem(item); }
		protected bool mz() { return Items[Px].IsEmpty; }
		protected void m9(ItemBase item, object value, short p3) { SetSlot(item.Slot, value); }

		protected string mh(object v, ItemBase item)
		{
			if (item.Type == "date" && (v == null || ((string)v).Trim().Length == 0)) return "-  -";
			return item.Display(v);
		}

		protected WrpDecimal md(object v)
		{
			if (v == null || v is WrpDecimal) return (WrpDecimal)v;
			if (v is WrpInteger) return new WrpDecimal(((WrpInteger)v).IntegerV);
			decimal d;
			return decimal.TryParse(v.ToString().Replace(",", ""), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d) ? new WrpDecimal(d) : null;
		}

		protected int mf(object v)
		{
			WrpInteger i = mg(v);
			return i == null ? 0 : i.IntegerV;
		}

		protected WrpInteger mg(object v)
		{
			if (v == null || v is WrpInteger) return (WrpInteger)v;
			if (v is WrpDecimal) return new WrpInteger((int)((WrpDecimal)v).DecimalV);
			int i;
			return int.TryParse(v.ToString().Trim(), out i) ? new WrpInteger(i) : null;
		}

		// Sum of a body column over the rows in use.
		protected WrpDecimal ml(int column)
		{
			decimal sum = 0m;
			for (int r = 0; r < LastDe; r++)
			{
				WrpDecimal d = md(Items[column + BodyV * r].cuVal);
				if (d != null) sum += d.DecimalV;
			}
			return new WrpDecimal(sum);
		}

		protected virtual int m1() { return CentralRecalc(true); }
		protected virtual int m2() { return CentralRecalc(false); }
		protected virtual void m5() { }
		protected virtual void m7() { }

		// ---- Controls ----
		public override Control ControlLoad(Form form, Control control, int row)
		{
			// A body row is one line of the font high; the rows overlap by their one-pixel border.
			if (control is TextBoxBase) ((TextBoxBase)control).AutoSize = false;
			control.Height = control.Font.Height + 3;
			if (row == 0) return control;
			Control copy = (Control)Activator.CreateInstance(control.GetType());
			copy.Font = control.Font;
			if (copy is TextBoxBase) ((TextBoxBase)copy).AutoSize = false;
			copy.Size = control.Size;
			copy.BackColor = control.BackColor;
			copy.ForeColor = control.ForeColor;
			copy.Name = control.Name.Replace("_0", "_" + row);
			copy.Location = new Point(control.Left, control.Top + (control.Height - 1) * row);
			copy.TabStop = control.TabStop;
			TextBox tb = control as TextBox;
			if (tb != null)
			{
				TextBox ctb = (TextBox)copy;
				ctb.TextAlign = tb.TextAlign;
				ctb.BorderStyle = tb.BorderStyle;
				ctb.ReadOnly = tb.ReadOnly;
				ctb.MaxLength = tb.MaxLength;
				ctb.ImeMode = tb.ImeMode;
			}
			Label lb = control as Label;
			if (lb != null)
			{
				((Label)copy).TextAlign = lb.TextAlign;
				((Label)copy).BorderStyle = lb.BorderStyle;
			}
			control.Parent.Controls.Add(copy);
			return copy;
		}

		// Binds the control to the controlNo-th shown item: header first, then the visible body rows, then totals.
		public override void ControlSetup(Control control, int controlNo, int row)
		{
			ItemBase item = Items[ShownSlots()[controlNo]];
			item.Control = control;
			ItemOfControl[control] = item;
			// a field shows its value on one line, however wide the font
			if (control is TextBox) ((TextBox)control).WordWrap = false;
			// a body control shows the row the scroll bar puts there, so the item is looked up at each event
			control.Enter += delegate { EnterItem(ItemOfControl[control]); };
			control.Validating += delegate (object s, CancelEventArgs e) { e.Cancel = !LeaveItem(ItemOfControl[control]); if (e.Cancel) Refused = ItemOfControl[control]; };
			control.KeyPress += delegate (object s, KeyPressEventArgs e)
			{
				if (!char.IsControl(e.KeyChar) && !ka(e.KeyChar, ItemOfControl[control].KeyClass)) { e.Handled = true; k6(); }
			};
			control.KeyDown += delegate (object s, KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Return) { e.Handled = true; tk(true); }
			};
			control.DoubleClick += delegate { if (Operable) { km("CM_SLIST"); } };
		}

		public override void ConnectToButtonEH(Button button)
		{
			Buttons.Add(button);
			button.CausesValidation = false;
			// Mono validates a focus move by the container it moves into: a button panel must not check the field either
			if (button.Parent != null && !(button.Parent is Form)) button.Parent.CausesValidation = false;
			button.Click += delegate
			{
				if (!Operable || Busy) return;
				string name = button.Name.ToUpper();
				// the candidate list and the help serve the field being entered: it is not checked before them;
				// back in a refused field (after a mouse click) its error message stays
				if (name != "CM_SLIST" && name != "CM_HELP" && !CommitCurrent() && name != "CM_ENDCM") { Busy = true; SetCursor(0); Busy = false; return; }
				km(name);
			};
		}

		public override void ConnectToMenuEH(MenuItem menu, string key)
		{
			menu.Click += delegate { if (!Busy) ko(menu); };
		}

		void ShowItem(ItemBase item)
		{
			if (item.Control == null) return;
			item.Control.Text = item.Display(item.cuVal);
		}

		void RefreshControls()
		{
			foreach (ItemBase item in Items)
			{
				if (item == null || item.Control == null) continue;
				ShowItem(item);
				bool open = item.Enterable(Mode) && (!IsBody(item) || item.Row <= LastDe);
				TextBox tb = item.Control as TextBox;
				if (tb != null) { tb.ReadOnly = !open; tb.TabStop = open; }
				int ci;
				item.Control.BackColor = (BackColorOfSlot.TryGetValue(item.Slot, out ci) && !BackColors[ci].IsEmpty) ? BackColors[ci] : BackColors[0];
			}
			if (ModeBar != null) ModeBar.Text = ModeNames[Mode];
			foreach (Button b in Buttons)
			{
				switch (b.Name.ToUpper())
				{
					case "CM_APPENDC": b.Enabled = Mode != 1; break;
					case "CM_SELECTCM": b.Enabled = Mode != 2; break;
					case "CM_UPDATEC": b.Enabled = Mode == 3; break;
					case "CM_DELETECM": case "CM_INDICATE": b.Enabled = Mode == 4; break;
					case "CM_EXECUTE": b.Enabled = Mode == 1 || Mode == 4; break;
				}
			}
			kq();
		}

		public void SetCLs(int slot, int colorIndex) { BackColorOfSlot[slot] = colorIndex; }
		public void StatusOut(string message, Color color, bool beep) { StatusOut(message, color); if (beep) k6(); }

		// Menu-enable bits: 1 navigation, 16 clear, 32 undo item, 128 row insert/delete, 512 row undo,
		// 1024 search list, 16384 help, 32768 master.
		protected int mu()
		{
			int bits = 1;
			ItemBase cur = Px < Items.Count ? Items[Px] : null;
			if (cur != null && cur.Enterable(Mode)) bits |= 16 | 32;
			if (BodyV > 0 && (Mode == 1 || Mode == 4)) bits |= 128 | 512;
			if (Flag(b4, Qx, 'S')) bits |= 1024;
			if (Flag(bq, Qx, 'h')) bits |= 16384;
			if (Flag(br, Qx, 'm')) bits |= 32768;
			return bits;
		}

		static bool Flag(string flags, int pos, char c) { return flags != null && pos < flags.Length && flags[pos] == c; }

		protected Control nm(int slot) { return Items[slot].Control; }

		// The slots of the shown items by control number: header, the visible body rows, totals.
		List<int> ShownSlots()
		{
			List<int> shown = new List<int>();
			foreach (ItemBase i in Items) if (i != null && i.Shown && !IsBody(i) && i.Slot < BodyPx) shown.Add(i.Slot);
			for (int r = 0; r < VisibleRows; r++)
				for (int s = BodyPx; s < BodyPx + BodyV; s++)
					if (Items[s].Shown) shown.Add(s + BodyV * r);
			foreach (ItemBase i in Items) if (i != null && i.Shown && i.Slot >= EBodyPx) shown.Add(i.Slot);
			return shown;
		}

		// The control of a control number; for a body column, the one of the current row.
		protected Control le(int controlNo)
		{
			ItemBase item = Items[ShownSlots()[controlNo]];
			ItemBase cur = Items[Px];
			if (IsBody(item) && IsBody(cur) && cur.Control != null) return Items[item.Slot + BodyV * (cur.Row - item.Row)].Control ?? item.Control;
			return item.Control;
		}

		// Runs the candidate list of a control (the Cs_ buttons).
		protected void nr(int controlNo, bool flag)
		{
			Control c = le(controlNo);
			if (c == null) return;
			c.Focus();
			km("CM_SLIST");
		}

		// ---- Field flow ----
		void SetPosition(ItemBase item)
		{
			Px = item.Slot;
			Qx = item.DefPos;
			De2 = IsBody(item) ? item.Row : 0;
			PxDe = IsBody(item) ? item.Row * BodyV : 0;
		}

		void EnterItem(ItemBase item)
		{
			if (!Operable || Busy) return;
			ItemBase refused = Refused;
			Refused = null;
			if (item == refused) return;
			if (IsBody(item) && item.Row > LastDe)
			{
				ItemBase first = FirstOpen(LastDe);
				if (first != null) first.Control.Focus();
				return;
			}
			Busy = true;
			try
			{
				if (IsBody(item) && item.Row == LastDe && item.Enterable(Mode)) StartRow(item.Row);
				SetPosition(item);
				if (IsBody(item)) RowSnapshot = RowValues(item.Row);
				item.EntryVal = item.cuVal;
				item.Checked = false;
				if (item.Enterable(Mode) && Flag(bp, Qx, 'i')) ik(0, 0);
				StatusOut(ix(), PromptStatus);
				item.Control.BackColor = BrightON;
			}
			finally { Busy = false; }
			kq();
		}

		// A new body row: the row counts as used and its initial values (the 'i' flags) are set.
		void StartRow(int row)
		{
			LastDe = row + 1;
			for (int s = BodyPx; s < BodyPx + BodyV; s++)
			{
				if (!Flag(bp, Items[s].DefPos, 'i')) continue;
				SetPosition(Items[s + BodyV * row]);
				ik(0, 0);
			}
			RefreshControls();
		}

		// Checks the typed value of an item and stores it; on success the derivations run.
		bool LeaveItem(ItemBase item)
		{
			if (!Operable || Busy || !item.Enterable(Mode) || item.Control == null) return true;
			if (IsBody(item) && item.Row >= LastDe) return true;
			Busy = true;
			try
			{
				object v = item.Convert(item.Parse(item.Control.Text));
				// already checked since it was entered, and not changed since
				if (item.Checked && item.Display(v) == item.Display(item.cuVal)) return true;
				// nothing entered on a body row yet: the row is not checked
				if (IsBody(item) && item.Display(v).Length == 0 && RowEmpty(item.Row)) return true;
				SetPosition(item);
				string before = item.Display(item.cuVal);
				int code = CheckValue(v);
				if (code != 0)
				{
					item.Control.BackColor = CheckError;
					return false;
				}
				// a check may set the value itself (a numbered key)
				if (item.Display(item.cuVal) != before) v = item.cuVal;
				bool changed = item.Display(v) != item.Display(item.EntryVal);
				item.cuVal = v;
				item.EntryVal = v;
				item.Checked = true;
				if (changed)
				{
					Dirty = true;
					SetPosition(item);
					iu(2);
				}
				RefreshControls();
				StatusOut(string.Empty, PromptStatus);
				if (Mode == 2 && item.Slot == 0 && !item.IsEmpty) { gh(); ShowRecord(); RefreshControls(); }
				return true;
			}
			catch (Exception ex) { ni(ex); return false; }
			finally { Busy = false; }
		}

		int CheckValue(object v)
		{
			sy = v;
			int code = il();
			CheckCode = code;
			if (code != 0)
			{
				i3(code, null);
				g1(code);
				k6();
			}
			return code;
		}

		bool CommitCurrent()
		{
			if (Px >= Items.Count || Items[Px] == null) return true;
			ItemBase item = Items[Px];
			// a mouse click puts the focus on the button first: the field it came from is still the current one
			if (item.Control == null || !(item.Control.ContainsFocus || Buttons.Exists(b => b.Focused))) return true;
			// a field left untouched is checked by Execute, not by every command
			if (item.Display(item.Convert(item.Parse(item.Control.Text))) == item.Display(item.cuVal)) return true;
			return LeaveItem(item);
		}

		public override void MakeItemsCoherent() { CommitCurrent(); }

		bool RowEmpty(int row)
		{
			for (int c = 0; c < BodyV; c++)
			{
				ItemBase i = Items[BodyPx + c + BodyV * row];
				if (i.Enterable(Mode) && !i.IsEmpty) return false;
			}
			return true;
		}

		object[] RowValues(int row)
		{
			object[] v = new object[BodyV];
			for (int c = 0; c < BodyV; c++) v[c] = Items[BodyPx + c + BodyV * row].cuVal;
			return v;
		}

		ItemBase FirstOpen(int fromRow)
		{
			foreach (ItemBase i in OrderedControls())
				if (i.Enterable(Mode) && (!IsBody(i) || (i.Row >= fromRow && i.Row <= LastDe))) return i;
			return null;
		}

		List<ItemBase> OrderedControls()
		{
			List<ItemBase> list = new List<ItemBase>();
			foreach (ItemBase i in Items) if (i != null && i.Control != null) list.Add(i);
			return list;
		}

		protected bool tk(bool forward)
		{
			if (!Operable) return false;
			ItemBase cur = OrderedControls().Find(i => i.Control.ContainsFocus);
			// The current item is checked first, so the next field follows what its check and derivations opened.
			if (cur != null && !LeaveItem(cur)) return true;
			List<ItemBase> list = OrderedControls().FindAll(i => i.Enterable(Mode) && (!IsBody(i) || i.Row <= LastDe));
			if (list.Count == 0) return true;
			int at = list.IndexOf(cur);
			int next = at < 0 ? 0 : (at + (forward ? 1 : list.Count - 1)) % list.Count;
			// past the last (or first) shown row the body scrolls by a row instead
			if (cur != null && IsBody(cur) && !IsBody(list[next]))
			{
				int row = cur.Row + (forward ? 1 : -1);
				if (forward ? cur.Row == TopRow + VisibleRows - 1 && row <= LastDe && row < BodyRows : cur.Row == TopRow && row >= 0)
				{
					ScrollTo(TopRow + (forward ? 1 : -1));
					List<ItemBase> open = OrderedControls().FindAll(i => i.Enterable(Mode) && IsBody(i) && i.Row == row);
					if (open.Count > 0) { (forward ? open[0] : open[open.Count - 1]).Control.Focus(); return true; }
				}
			}
			if (next != at) list[next].Control.Focus();
			return true;
		}

		protected void SetCursor(int pos)
		{
			if (!Operable) return;
			ItemBase cur = Px < Items.Count ? Items[Px] : null;
			ItemBase target = (pos == 0 && cur != null && cur.Control != null && cur.Enterable(Mode)) ? cur : FirstOpen(0);
			if (target != null) target.Control.Focus();
		}

		// ---- Start-up ----
		protected void nk(object sender, EventArgs e)
		{
			if (myTimer != null) myTimer.Enabled = false;
			try
			{
				if (CentralMissing) { nn(); return; }
				if (BodyScroll != null && BodyRows > VisibleRows)
				{
					BodyScroll.Maximum = BodyRows - 1;
					BodyScroll.LargeChange = VisibleRows;
					BodyScroll.Scroll += delegate (object s, ScrollEventArgs e) { if (!Busy && CommitCurrent()) ScrollTo(e.NewValue); else e.NewValue = TopRow; };
				}
				b1();
				h5();
				i9();
				Operable = true;
				StartMode(InitValStatus);
				SetCursor(1);
			}
			catch (Exception ex) { ni(ex); }
		}

		// ---- Commands ----
		protected int mv(int command)
		{
			if (Busy) return 0;
			Busy = true;
			try { return RunCommand(command); }
			catch (Exception ex) { ni(ex); return 0; }
			finally { Busy = false; RefreshControls(); }
		}

		int RunCommand(int command)
		{
			int r;
			switch (command)
			{
				case 1:
					if (kc("APPENDC")) return 0;
					StartMode(1);
					return 1;
				case 39:
					if (kc("SELECTCM")) return 0;
					StartMode(2);
					return 1;
				case 45:
					if (Mode != 3) { k6(); return 0; }
					if (kc("UPDATEC")) return 0;
					Mode = 4;
					gz();
					return 1;
				case 24:
					if (Mode != 4) { k6(); return 0; }
					if (kc("INDICATE")) return 0;
					ClearItems();
					gh();
					ShowRecord();
					gn();
					return 1;
				case 18:
					if (Mode != 1 && Mode != 4) { k6(); return 0; }
					if (!CheckAll()) return 0;
					if (kc(Mode == 1 ? "APPEND" : "UPDATE")) return 0;
					r = Mode == 1 ? gf() : gy();
					if (r == 0) return 0;
					StartMode(Mode == 1 ? 1 : InitValStatus);
					return 1;
				case 12:
					if (Mode != 4) { k6(); return 0; }
					if (kc("DELETECM")) return 0;
					if (gi() == 0) return 0;
					StartMode(InitValStatus);
					return 1;
				case 20: return Navigate("FIRSTC", "FIRSTCM", () => gl(), false);
				case 27: return Navigate("LASTC", "LASTCM", () => gr(), false);
				case 29: return RecordShown ? Navigate("NEXTC", "NEXTCM", () => gs(), true) : Navigate("FIRSTC", "FIRSTCM", () => gl(), false);
				case 34: return RecordShown ? Navigate("PREVC", "PREVCM", () => gt(), true) : Navigate("LASTC", "LASTCM", () => gr(), false);
				case 16:
					if (kc(Dirty ? "ENDCK" : "ENDCM")) return 0;
					ge();
					h4();
					ke();
					return 0;
				case 2:
					if (kc("CANCEL")) return 0;
					StartMode(InitValStatus);
					return 1;
				case 5:
					if (Items[Px].Enterable(Mode)) { Items[Px].cuVal = Items[Px].Convert(null); ShowItem(Items[Px]); }
					return 0;
				case 44:
					Items[Px].cuVal = Items[Px].EntryVal;
					ShowItem(Items[Px]);
					return 0;
				case 13: return DeleteRow();
				case 25: return InsertRow();
				case 43:
					if (RowSnapshot != null && IsBody(Items[Px]))
						for (int c = 0; c < BodyV; c++) Items[BodyPx + c + PxDe].cuVal = RowSnapshot[c];
					Recalc();
					return 0;
				case 42: return SList();
				case 23: j3(); return 0;
				case 28: j1(); return 0;
				case 46: kq(); return 0;
			}
			return 0;
		}

		int Navigate(string confirm, string noData, Func<int> hook, bool relative)
		{
			if (Dirty && kc(confirm)) return 0;
			ClearItems();
			int r = hook();
			if (r == 0)
			{
				if (relative) { gh(); ShowRecord(); }
				kc(noData);
				return 0;
			}
			ShowRecord();
			return 1;
		}

		void ShowRecord()
		{
			Mode = 3;
			RecordShown = true;
			Dirty = false;
			Recalc();
		}

		// Re-derives the header, then every used body row.
		void Recalc()
		{
			RecalcMode = true;
			try
			{
				ic();
				for (int r = 0; r < LastDe; r++)
				{
					De2 = r;
					PxDe = r * BodyV;
					Px = BodyPx + PxDe;
					ie();
				}
			}
			finally { RecalcMode = false; }
		}

		void StartMode(int mode)
		{
			ClearItems();
			Mode = mode;
			RecordShown = false;
			Dirty = false;
			// An item no mode lets the user enter (a label) takes its initial value ('i' flag) here.
			foreach (ItemBase item in Items)
				if (item != null && !IsBody(item) && Flag(bp, item.DefPos, 'i') && !item.Enterable(1) && !item.Enterable(2) && !item.Enterable(3) && !item.Enterable(4)) { SetPosition(item); ik(0, 0); }
			Px = Qx = PxDe = De2 = 0;
			if (mode == 1) gg(); else if (mode == 2) gu();
			RefreshControls();
			StatusOut(string.Empty, PromptStatus);
			BeginInvokeCursor();
		}

		void BeginInvokeCursor()
		{
			if (myForm != null && myForm.IsHandleCreated) myForm.BeginInvoke((MethodInvoker)delegate { SetCursor(1); });
		}

		void ClearItems()
		{
			foreach (ItemBase item in Items) if (item != null) { item.cuVal = item.Convert(null); item.EntryVal = item.cuVal; }
			LastDe = 0;
			Px = Qx = PxDe = De2 = 0;
			RowSnapshot = null;
			ScrollTo(0);
			RefreshControls();
		}

		// Execute checks every item that can be entered in this mode, header, used rows and totals.
		bool CheckAll()
		{
			TrimRows();
			ErrorC = 0;
			foreach (ItemBase item in Items)
			{
				if (item == null || !item.Enterable(Mode) || (IsBody(item) && item.Row >= LastDe)) continue;
				SetPosition(item);
				bool failed = CheckValue(item.cuVal) != 0;
				// an item whose in/out code is 3 for this mode must be entered (after its check, which may fill it)
				if (!failed && item.Io[Mode - 1] == '3' && item.IsEmpty) { kc("PRECHECK1"); failed = true; }
				if (failed)
				{
					ErrorC = 1;
					if (IsBody(item) && item.Control == null) ScrollTo(item.Row);
					if (item.Control != null)
					{
						// focused while the command runs, so leaving the other field keeps the message
						item.Control.BackColor = CheckError;
						Refused = item;
						item.Control.Focus();
					}
					return false;
				}
			}
			return true;
		}


		// Trailing body rows with nothing entered are not used.
		void TrimRows()
		{
			while (LastDe > 0 && RowEmpty(LastDe - 1)) LastDe--;
		}

		int DeleteRow()
		{
			ItemBase cur = Items[Px];
			if (!IsBody(cur) || cur.Row >= LastDe) { k6(); return 0; }
			for (int r = cur.Row; r < LastDe; r++)
				for (int c = 0; c < BodyV; c++)
				{
					ItemBase to = Items[BodyPx + c + BodyV * r];
					to.cuVal = r + 1 < BodyRows ? Items[to.Slot + BodyV].cuVal : to.Convert(null);
				}
			LastDe--;
			Dirty = true;
			Recalc();
			return 0;
		}

		int InsertRow()
		{
			ItemBase cur = Items[Px];
			if (!IsBody(cur)) { k6(); return 0; }
			if (LastDe >= BodyRows) { kc("INSERTDE"); return 0; }
			for (int r = LastDe; r > cur.Row; r--)
				for (int c = 0; c < BodyV; c++)
					Items[BodyPx + c + BodyV * r].cuVal = Items[BodyPx + c + BodyV * (r - 1)].cuVal;
			for (int c = 0; c < BodyV; c++) Items[BodyPx + c + PxDe].cuVal = Items[BodyPx + c].Convert(null);
			LastDe++;
			for (int s = BodyPx; s < BodyPx + BodyV; s++)
				if (Flag(bp, Items[s].DefPos, 'i')) { SetPosition(Items[s + PxDe]); ik(0, 0); }
			Dirty = true;
			return 1;
		}

		// The candidate list of the current item; the chosen value goes into the item as if typed.
		int SList()
		{
			ItemBase item = Items[Px];
			SListPx = -1;
			if (!item.Enterable(Mode) || item.Control == null) return 0;
			object v = ij();
			// Mono leaves the form disabled when a modal list window ends by hiding itself.
			if (myForm != null) myForm.Enabled = true;
			if (v == null) return 0;
			item.Control.Text = item.Display(item.Convert(v));
			Busy = false;
			if (LeaveItem(item) && !(Mode == 3))
			{
				CheckCode = 0;
				item.Control.Focus();
				tk(true);
			}
			return 0;
		}

		internal override MsgBoxResult MsgBoxHook(IWin32Window owner, string prompt, MsgBoxStyle style, string title)
		{
			return kg(owner, prompt, style, title);
		}

		public override FormBase Dispose(bool disposing)
		{
			Disposed = true;
			if (parentFB == null) Root.Disposed = true;
			if (myTimer != null) myTimer.Dispose();
			EndCentral();
			return this;
		}

		// ---- Hooks (overridden by the generated form bases) ----
		protected virtual int ie() { return m2(); }
		protected virtual int ic() { return m1(); }
		protected virtual int il() { return CentralCheck(); }
		protected virtual int iu(int p1) { return CentralDerive(p1); }
		protected virtual void j3() { }
		protected virtual void ik(int p1, short p3) { }
		protected virtual void j1() { k6(); }
		protected virtual string ix() { return string.Empty; }
		protected virtual void k6() { System.Media.SystemSounds.Beep.Play(); }
		protected virtual int k2(int pm_LogCode, Exception pm_ex, string pm_LogMsg) { return 0; }
		protected virtual bool k3(string pm_DebugMessage, bool pm_AvoidBug) { return false; }
		protected virtual int gf() { return (int)CentralHook("gf", 0); }
		protected virtual bool h4() { return (bool)CentralHook("h4", true); }
		protected virtual object h2(object pm1) { return CentralRequest(pm1); }
		protected virtual int gh() { return (int)CentralHook("gh", 0); }
		protected virtual int gi() { return (int)CentralHook("gi", 0); }
		protected virtual int gl() { return (int)CentralHook("gl", 0); }
		protected virtual int gr() { return (int)CentralHook("gr", 0); }
		protected virtual int gs() { return (int)CentralHook("gs", 0); }
		protected virtual bool h5() { return (bool)CentralHook("h5", true); }
		protected virtual int gt() { return (int)CentralHook("gt", 0); }
		protected virtual int gy() { return (int)CentralHook("gy", 0); }
		protected virtual bool b1() { return (bool)CentralHook("b1", true); }
		public virtual string VerifyAndInitialize(MemoryStream pm_stream) { return null; }
		protected virtual byte[] k7(byte[] pm_Bytes) { return pm_Bytes; }
		protected virtual void km(string pm_CtrlName) { }
		protected virtual void ko(MenuItem pm_Menu) { }
		protected virtual bool gg() { return true; }
		protected virtual int ge() { return 1; }
		protected virtual bool g1(int p1) { return true; }
		protected virtual bool gn() { return true; }
		protected virtual void kq() { }
		protected virtual bool g4() { return true; }
		protected virtual int gu() { return 1; }
		protected virtual bool gz() { return true; }
		protected virtual bool i9() { return true; }
		protected virtual bool i3(int p1, object p9) { return true; }
		protected virtual object ij() { return null; }
		protected virtual void ke() { Dispose(true); Application.Exit(); }
		protected virtual bool ka(char pm_Char, short pm_KeyInOkClass) { return true; }
		protected virtual MsgBoxResult kg(IWin32Window pm_owner, string pm_Message, MsgBoxStyle pm_MsgStyle, string pm_MsgTitle)
		{
			if (CentralEvents != null) { CentralEvents.Add(new string[] { "box", pm_Message }); return MsgBoxResult.Ok; }
			return Interaction.MsgBox(pm_Message, pm_MsgStyle, pm_MsgTitle);
		}
		protected virtual bool kc(string pm_MsgCode) { return false; }

		// Runs h2 (the application's Central request), on the central form base in a two-piece program.
		public object CallCentral(object request) { return h2(request); }
	}
}
