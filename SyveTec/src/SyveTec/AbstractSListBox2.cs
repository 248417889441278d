/*
 * Implements a popup list form that shows candidate strings just under a target control and hands
 * back the one picked. The specific constructor stores the owning FormBase, sizes the form through
 * GetSize, fills it through UpdateList and only then wires the list events. Click, Return or
 * Escape set or clear SelectedText and hide the form. Callers then read the choice with
 * GetSelectedAsString or GetSelectedAsInteger.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AppliTech.WorkFrame;

namespace SyveTec
{
public abstract class AbstractSListBox2 : Form
{

	//コード エディタで変更すると、デザイナで正しく変更できなくなります。
	private System.ComponentModel.IContainer components;

	internal System.Windows.Forms.ToolTip ToolTip1;

	internal System.Windows.Forms.ListBox DataBox;

	//メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
	//変更するには、Windows フォーム デザイナを使用してください。
	protected override void Dispose(bool disposing)
	{
	  if (disposing)
	  {
		if (components != null)
		{
		  components.Dispose();
		}
	  }
	  base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
	  this.components = new System.ComponentModel.Container();
	  this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
	  this.DataBox = new System.Windows.Forms.ListBox();
	  this.SuspendLayout();

	  //
	  //DataBox
	  //
	  this.DataBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
	  this.DataBox.Dock = System.Windows.Forms.DockStyle.Fill;
	  this.DataBox.Font = new System.Drawing.Font("ＭＳ ゴシック", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
	  this.DataBox.ItemHeight = 16;
	  this.DataBox.Items.AddRange(new object[] {"12345678901234567890"});
	  this.DataBox.Location = new System.Drawing.Point(0, 0);
	  this.DataBox.Name = "DataBox";
	  this.DataBox.Size = new System.Drawing.Size(167, 16);
	  this.DataBox.TabIndex = 2;
	  //
	  //AbstractSListBox2
	  //
	  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
	  this.ClientSize = new System.Drawing.Size(167, 16);
	  this.Controls.Add(this.DataBox);
	  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
	  this.Name = "AbstractSListBox2";
	  this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
	  this.Text = "候補一覧";
	  this.ResumeLayout(false);

	}

	private readonly int ScreenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
	private readonly int ScreenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
	private FormBase Base;
	private System.Windows.Forms.Control Target;
	private string SelectedText;

	protected abstract Size GetSize();

	public AbstractSListBox2() : base()
	{
	  //この呼び出しは、Windows フォーム デザイナで必要です。
	  InitializeComponent();
	}

	/// <summary>
	/// GetSize and UpdateList are virtual calls made during base construction, so overrides run
	/// before the derived constructor body and cannot rely on fields it sets.
	/// </summary>
	public AbstractSListBox2(FormBase FB, string Title) : this()
	{
	  InitializeSlistBox(FB, Title);
	  DataBox.Click += new EventHandler(DataBox_Click);
	  DataBox.MouseMove += new MouseEventHandler(DataBox_MouseMove);
	  DataBox.KeyDown += new KeyEventHandler(DataBox_KeyDown);
	  DataBox.VisibleChanged += new EventHandler(DataBox_VisibleChanged);
	}

	protected void InitializeSlistBox(FormBase FB, string Title)
	{
	  Base = FB;
	  Text = Title;
	  AdjustSize();
	  UpdateList(FB);
	}

	/// <summary>
	/// Scales from the current size, so a second call grows the form again. With the designer's 167
	/// x 16 list and a GetSize of (30, 10), h_delta = 30*167/20 - 167 = 83 and v_delta = 10*16 - 16
	/// = 144, both added to the outer size.
	/// </summary>
	protected void AdjustSize()
	{
	  Size size = GetSize();
	  int h_delta = size.Width * DataBox.Width / 20 - DataBox.Width;
	  int v_delta = size.Height * DataBox.Height - DataBox.Height;
	  int width = Size.Width + h_delta;
	  int height = Size.Height + v_delta;
	  if (width < 150)
		width = 150;
	  Size = new Size(width, height);
	}

	protected void SetData(Object Data)
	{
	  DataBox.Items.Clear();

 	  // A value of any type other than string[] only produces an error message, which leaves the
 	  // list emptied by the Clear above.
 	  if (!(Data is string[]))
	  {
		Base.MessageBoxShow(GetType().FullName + ".SetData(Object): データ型が不正です。[" + Data.GetType().FullName + "]");
		return;
	  }

	  string[] StrAryData = (string[])Data;
	  for (int i = 0; i < StrAryData.Length; i++)
		DataBox.Items.Add(StrAryData[i]);
	}

	public void SetTargetControl(Control Ctrl)
	{
	  Target = Ctrl;
	}

	public FormBase GetFormBase()
	{
	  return Base;
	}

	public virtual void UpdateList(FormBase fb){
	  fb.MessageBoxShow(GetType().FullName + ".UpdateList メソッドが実装されていません。");
	}

	static protected WrpInteger StringToInteger(string text){
	  try
	  {
		int val = Int32.Parse(text);
		return new WrpInteger(val);
	  }
	  catch (System.Exception e)
	  {
		Console.Error.WriteLine(e.ToString());
		return null;
	  }
	}

	public WrpInteger GetSelectedAsInteger(int Length)
	{
	  // A prefix that Int32.Parse rejects also yields null, after StringToInteger logs the
	  // exception.
	  string str = GetSelectedAsString(Length);
	  if (str != null)
		return StringToInteger(str);
	  return null;
	}

	/// <summary>
	/// Keeps at most Length leading characters, e.g. "0012 ABC" with Length 4 gives "0012"; shorter
	/// text comes back whole, and null means nothing was picked or the pick was cancelled.
	/// </summary>
	public string GetSelectedAsString(int Length)
	{
	  if (SelectedText == null)
		return null;
	  else if (SelectedText.Length >= Length)
		return SelectedText.Substring(0, Length);
	  else
		return SelectedText;
	}

	private void DataBox_Click(Object sender, EventArgs e)
	{
	  SelectedText = (string)DataBox.SelectedItem;
	  Visible = false;
	}

	protected override void SetVisibleCore(bool Value)
	{
	  // Places the popup below Target, clamped to the primary screen; past the bottom it flips
	  // above, e.g. target y 700, height 20, popup 160 high on a 768 screen: 720 + 160 > 768, so y
	  // = 540.
	  if ((Value) & !(Target == null))
	  {
		Point pos = Target.PointToScreen(new Point(0, 0));
		int x = pos.X;
		int y = pos.Y + Target.Height;
		if (x < 0)
		  x = 0;
		else if (x + Width > ScreenWidth)
		  x = ScreenWidth - Width;

		if (y < 0)
		  y = 0;
		else if (y + Height > ScreenHeight)
		  y = pos.Y - Height;

		Location = new Point(x, y);
		SelectedText = null;
	  }

	  if (Value)
		SelectedText = null;

	  base.SetVisibleCore(Value);
	}

	private void DataBox_MouseMove(Object sender, MouseEventArgs e)
	{
	  // Hovering selects the item under the pointer so that a following click or Return takes it;
	  // -1 means no item is there.
	  int pos = DataBox.IndexFromPoint(e.X, e.Y);
	  if (pos < 0)
		return;
	  DataBox.SetSelected(pos, true);
	}

	private void DataBox_KeyDown(Object sender, KeyEventArgs e)
	{
	  if (e.KeyCode == Keys.Escape)
	  {
		SelectedText = null;
		Hide();
	  }
	  else if (e.KeyCode == Keys.Return)
	  {
		SelectedText = (string)DataBox.SelectedItem;
		Hide();
	  }
	}

	private void DataBox_VisibleChanged(Object sender, EventArgs e)
	{
	  // Preselects the first item when the list appears unselected but non-empty, so Return has an
	  // item to take.
	  if ((DataBox.Visible) & (DataBox.SelectedIndex < 0) & (DataBox.Items.Count > 0))
		DataBox.SelectedIndex = 0;
	}

}
}
