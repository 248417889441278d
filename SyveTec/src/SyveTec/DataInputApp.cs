/*
 * Drives a record-entry form over one header table and up to two optional detail tables, which are
 * refetched by the header's primary key whenever the header changes. Navigation moves the header
 * cursor, reloads the details, then lets the subclass copy data onto the form in TransferFromDB.
 * Append and Update first copy the form out through TransferToDB. Append, Update and Delete write
 * all tables in one connection transaction, rolling back and returning 0 on any exception. After a
 * commit the table objects are cleared and RequireToRefreshList is set.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using AppliTech.WorkFrame;
using System.Data.OleDb;

namespace SyveTec
{
// Summary description for DataInputApp

public abstract class DataInputApp : DataApp
{
	protected RDBObject MainTable;
	protected RDBMultiObject BodyTable;

	protected RDBMultiObject EBodyTable;
	
	/// <summary>
	/// Set after each committed write; nothing here clears it.
	/// </summary>
	protected bool RequireToRefreshList;

	private static readonly System.Drawing.Color AppendBackground = System.Drawing.Color.FromArgb(240, 240, 240);

	private static readonly System.Drawing.Color SelectBackground = System.Drawing.Color.FromArgb(200, 200, 240);

	private static readonly System.Drawing.Color UpdateBackground = System.Drawing.Color.FromArgb(240, 240, 200);

	private static readonly System.Drawing.Color IndicateBackground = System.Drawing.Color.FromArgb(220, 220, 220);

	/// <summary>
	/// Closes the shared connection when one exists; the null left by a failed OpenALcl is skipped.
	/// </summary>
	public virtual bool CloseBLcl(){
	  RDBConnection con = GetConnection();
	  if (con != null)
		con.Close();
	  return true;
	}
	
	public virtual int Current(FormBase fb){

	  if (BodyTable != null)
		BodyTable.Fetch(MainTable.GetPrimaryKey());

	  if (EBodyTable != null)
		EBodyTable.Fetch(MainTable.GetPrimaryKey());

	  return TransferFromDB(fb);
	}

	/// <summary>
	/// Returns 0 without touching the form when there is no next header row; the detail fetches
	/// must come after the cursor move so they use the new key.
	/// </summary>
	public virtual int NextFh(FormBase fb){
	  if (MainTable.FetchNext()){

		if (BodyTable != null)
		  BodyTable.Fetch(MainTable.GetPrimaryKey());

		if (EBodyTable != null)
			EBodyTable.Fetch(MainTable.GetPrimaryKey());

		return TransferFromDB(fb);
	  }
	  return 0;
	}

	public virtual int Prev(FormBase fb){
	  if (MainTable.FetchPrev()){

		if (BodyTable != null)
		  BodyTable.Fetch(MainTable.GetPrimaryKey());

		if (EBodyTable != null)
			EBodyTable.Fetch(MainTable.GetPrimaryKey());

		return TransferFromDB(fb);
	  }
	  return 0;
	}

	/// <summary>
	/// Unlike NextFh and Prev, the FetchFirst result is ignored and the form is refreshed
	/// regardless.
	/// </summary>
	public virtual int First(FormBase fb){
	  MainTable.FetchFirst();

	  if (BodyTable != null)
		BodyTable.Fetch(MainTable.GetPrimaryKey());

	  if (EBodyTable != null)
		EBodyTable.Fetch(MainTable.GetPrimaryKey());

	  return TransferFromDB(fb);
	}
	public virtual int Last(FormBase fb){
	  MainTable.FetchLast();

	  if (BodyTable != null)
		BodyTable.Fetch(MainTable.GetPrimaryKey());

	  if (EBodyTable != null)
		EBodyTable.Fetch(MainTable.GetPrimaryKey());

	  return TransferFromDB(fb);
	}
	public virtual int Append(FormBase fb){
	  TransferToDB(fb);
	  GetConnection().BeginTransaction();
	  try {
		MainTable.Insert();
		if (BodyTable != null)
		  BodyTable.Insert();

		if (EBodyTable != null)
		  EBodyTable.Insert();

	  } catch (OleDbException ee){
		// SQLSTATE 23505 is the standard unique-violation code, and other class 23 codes are
		// integrity-constraint violations; only the last error in the collection is examined.
		OleDbErrorCollection ec = ee.Errors;
		string msg = ec[ec.Count-1].SQLState;
		if (msg.Equals("23505")){
		  fb.MsgBox("既に存在するキーのデータを重複して登録しようとしています。"
					+ System.Environment.NewLine
					+ "コード・伝票番号等をご確認下さい。"
					, MsgBoxStyle.Exclamation);
		} else if (msg.StartsWith("23")){
		  fb.MsgBox("データベースの制約に違反する追加処理が行われようとしています。"
					+ System.Environment.NewLine
					+ "既に存在するキーのデータを重複登録しようとしているかもしれません。"
					+ System.Environment.NewLine
					+ "コード・伝票番号等をご確認下さい。"
					, MsgBoxStyle.Exclamation);
		} else {
		  fb.MsgBox("データベースへの挿入処理中にエラーが発生しました。" + System.Environment.NewLine + ee.Message, MsgBoxStyle.Exclamation);
		}
		GetConnection().Rollback();
		return 0;
	  } catch (System.Exception ee){
		fb.MsgBox("データベースへの挿入処理中にエラーが発生しました。" + System.Environment.NewLine + ee.Message, MsgBoxStyle.Exclamation);
		GetConnection().Rollback();
		return 0;
	  }

	  GetConnection().Commit();

	  MainTable.Clear();
	  if (BodyTable != null)
		BodyTable.Clear();
	  if (EBodyTable != null)
		  EBodyTable.Clear();

	  RequireToRefreshList = true;

	  // A successful insert returns 5, while Update and Delete return 1.
	  return 5;
	}
	
	public virtual int Update(FormBase fb){
	  TransferToDB(fb);
	  GetConnection().BeginTransaction();
	  try {
		MainTable.Update();

		// Detail rows are replaced wholesale, all deleted and then the current set inserted,
		// inside the same transaction so a failure restores the old rows.
		if (BodyTable != null){
		  BodyTable.Delete();
		  BodyTable.Insert();
		}

		if (EBodyTable != null){
			EBodyTable.Delete();
			EBodyTable.Insert();
		}

	  } catch (System.Exception ee){
		fb.MsgBox("データベースの更新処理中にエラーが発生しました。"
						  + System.Environment.NewLine + ee.Message, MsgBoxStyle.Exclamation);
		GetConnection().Rollback();
		return 0;
	  }

	  GetConnection().Commit();

	  MainTable.Clear();
	  if (BodyTable != null)
		BodyTable.Clear();

	  if (EBodyTable != null)
		  EBodyTable.Clear();

	  RequireToRefreshList = true;

	  return 1;
	}

	public virtual int Delete(FormBase fb){
	  // No TransferToDB here: deletion works on whatever key the table objects currently hold.
	  GetConnection().BeginTransaction();
	  try {
		MainTable.Delete();
		if (BodyTable != null){
		  BodyTable.Delete();
		}
		if (EBodyTable != null){
			EBodyTable.Delete();
		}
	  } catch (System.Exception ee){
		fb.MsgBox("データベースからの削除処理中にエラーが発生しました。"
						  + System.Environment.NewLine + ee.Message, MsgBoxStyle.Exclamation);
		GetConnection().Rollback();
		return 0;
	  }
	  GetConnection().Commit();

	  MainTable.Clear();
	  if (BodyTable != null)
		BodyTable.Clear();

	  if (EBodyTable != null)
		  EBodyTable.Clear();

	  RequireToRefreshList = true;

	  return 1;
	}

	public virtual bool BeginPrg(FormBase FB){
		AppLauncher.SwitchRunningProcess(FB);
		return true;
	}

	/// <summary>
	/// Each mode method only repaints fb.myForm's background with its own fixed color and reports
	/// success.
	/// </summary>
	public virtual bool AppendChk(FormBase fb){
	  SetBackground(fb, AppendBackground);
	  return true;
	}
	public virtual int SelectFh(FormBase fb){
	  SetBackground(fb, SelectBackground);
	  return 1;
	}
	public virtual bool Indicate(FormBase fb){
	  SetBackground(fb, IndicateBackground);
	  return true;
	}
	public virtual bool UpdateChk(FormBase fb){
	  SetBackground(fb, UpdateBackground);
	  return true;
	}

	public virtual int Close(){
		HelpWindow.DisposeWindow();
		return 1;
	}

	private void SetBackground(FormBase fb, System.Drawing.Color color){
	  fb.myForm.BackColor = color;
	}

	/// <summary>
	/// Its return value is what Current, NextFh, Prev, First and Last pass back after a successful
	/// move.
	/// </summary>
	protected abstract int TransferFromDB(FormBase fb);

	protected abstract void TransferToDB(FormBase fb);

	/// <summary>
	/// Shows AboutDialog modally over the form with the URL most recently given to SetServerURL.
	/// </summary>
	public bool AboutDialog_GetEvent(FormBase FB){
	  AboutDialog dlg = new AboutDialog();
	  dlg.SetServerURL(ServerURL);
	  dlg.ShowDialog(FB.myForm);
	  return true;
	}

	protected System.Diagnostics.Process ExecuteFile(FormBase FB, string FileName){
		return AppLauncher.Launch(FileName, FB);
	}

	private string ServerURL = string.Empty;

	public void SetServerURL(string newServerURL){
		ServerURL = newServerURL;
	}
}

}
