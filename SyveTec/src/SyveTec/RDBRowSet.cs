/*
 * Reads a query result forward through an OleDbDataReader. Each getter converts the column at
 * Index, returning null for NULL, or an empty string for text. Close closes the reader.
 */
using System;
using System.Data.OleDb;
using AppliTech.WorkFrame;

namespace SyveTec
{
/// <summary>
/// 検索結果の行を先頭から順に読むクラスです。NULLの列はnull(文字列は空文字列)で返します。
/// </summary>
public class RDBRowSet
{
	private OleDbDataReader Reader;

	public RDBRowSet(OleDbDataReader reader){
	  Reader = reader;
	}

	public bool FetchNext(){
	  return Reader.Read();
	}

	public WrpInteger GetInteger(int Index){
	  if (Reader.IsDBNull(Index)) return null;
	  // Convert.ToInt32 also accepts non-integer column types. A decimal value is rounded to the
	  // nearest integer, with halves going to the even one.
	  return new WrpInteger(Convert.ToInt32(Reader.GetValue(Index)));
	}

	public string GetString(int Index){
	  if (Reader.IsDBNull(Index)) return string.Empty;
	  return Convert.ToString(Reader.GetValue(Index));
	}

	public WrpDecimal GetDecimal(int Index){
	  if (Reader.IsDBNull(Index)) return null;
	  return new WrpDecimal(Convert.ToDecimal(Reader.GetValue(Index)));
	}

	public WrpDate GetDate(int Index){
	  if (Reader.IsDBNull(Index)) return null;
	  return new WrpDate(Convert.ToDateTime(Reader.GetValue(Index)));
	}

	public void Close(){
	  Reader.Close();
	}
}

}
