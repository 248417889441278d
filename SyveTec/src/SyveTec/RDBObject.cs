/*
 * Defines the base for objects that map rows of one table; subclasses supply SQL text, bound
 * values, column lists and row decoding. The constructor takes the shared connection from a
 * DataApp, then calls CreateTableData and Clear. Insert, Update and Delete run the subclass SQL
 * with its values and throw DataException when no row changes, which makes DataInputApp roll back.
 * Helpers read nullable columns and build SQL literal text.
 */
using System;
using System.Text;
using System.Data.OleDb;
using AppliTech.WorkFrame;

namespace SyveTec
{
public abstract class RDBObject
{
	public enum ProviderType{
	  NotDefined = 0,
	  SQLServer = 100,
	  Oracle = 200,
	  JET = 9900,
	  Other = 9999
	}

	protected bool readFromDB;
	protected RDBConnection connection;
	protected IndexInfo PrimaryKey;
	protected OleDbTransaction Transaction = null;

	public abstract void Clear();
	protected abstract void SetDBData(RDBRowSet rs);
	public abstract bool Fetch(IndexInfo Key);
	protected abstract void CreateTableData();
	protected abstract string GetColumnList();
	protected abstract string GetTableName();

	public abstract bool FetchNext();
	public abstract bool FetchPrev();
	public abstract bool FetchFirst();
	public abstract bool FetchLast();
	
	public abstract void Flush();

	/// <summary>
	/// CreateTableData and Clear are virtual calls during construction, so overrides run before the
	/// subclass constructor body.
	/// </summary>
	public RDBObject(DataApp ConProvider){
	  RDBConnection con = ConProvider.GetConnection();
	  Transaction = null;
	  connection = con;
	  CreateTableData();
	  Clear();
	}

	public bool IsReadFromDB(){return readFromDB;}

	/// <summary>
	/// readFromDB is set before SetDBData and returned after it, so SetDBData can reset it when the
	/// reader holds no row.
	/// </summary>
	protected bool FetchSingle(string SQL, params object[] values){
	  RDBRowSet rs = connection.ExecuteQuery(SQL, values);
	  if (rs == null)
		return false;
	  readFromDB = true;
	  SetDBData(rs);
	  rs.Close();
	  return readFromDB;
	}
	public abstract string GetDeleteSQL();

	public abstract string GetUpdateSQL();

	public abstract string GetInsertSQL();

	// 各SQLの?に順に渡す値(既定は値なし)
	protected virtual object[] GetDeleteValues(){return new object[0];}

	protected virtual object[] GetUpdateValues(){return new object[0];}

	protected virtual object[] GetInsertValues(){return new object[0];}
	
	/// <summary>
	/// Doubles each single quote for an SQL string literal, e.g. it's becomes it''s; the builder is
	/// sized for the case where every character is doubled.
	/// </summary>
	protected static string Escape(string str){
	  int len = str.Length;
	  StringBuilder sb = new StringBuilder(len*2);
	  for (int i=0; i<len; i++){
		char c = str[i];
		if (c == '\'') sb.Append('\'');
		sb.Append(c);
	  }
	  return sb.ToString();
	}

	/// <summary>
	/// Null columns become an empty string, a null wrapper or DateTime.MinValue respectively.
	/// </summary>
	protected static string GetString(OleDbDataReader Rs, int Index){
	  if(Rs.IsDBNull(Index))return string.Empty;
	  return Rs.GetString(Index);
	}

	protected static WrpDecimal GetWrpDecimal(OleDbDataReader Rs, int Index){
	  if(Rs.IsDBNull(Index))return null;
	  return new WrpDecimal(Rs.GetDecimal(Index));
	}

	protected static WrpInteger GetWrpInteger(OleDbDataReader Rs, int Index){
	  if(Rs.IsDBNull(Index))return null;
	  return new WrpInteger(Rs.GetInt32(Index));
	}

	protected static DateTime GetDate(OleDbDataReader Rs, int Index){
	  if(Rs.IsDBNull(Index))return DateTime.MinValue;
	  return Rs.GetDateTime(Index);
	}

	/// <summary>
	/// These overloads return SQL literal text: NULL for a missing value, otherwise the value's
	/// ToString.
	/// </summary>
	protected static string Escape(WrpInteger IntegerVal){
	  if (object.ReferenceEquals(IntegerVal, null)) return "NULL";
	  return IntegerVal.IntegerV.ToString();
	}

	protected static string Escape(WrpDecimal DecimalVal){
	  if (object.ReferenceEquals(DecimalVal, null)) return "NULL";
	  return DecimalVal.DecimalV.ToString();
	}

	protected static string Escape(WrpDate DateVal){
	  if (DateVal == null) return "NULL";
	  return DateVal.DateV.ToString();
	}

	/// <summary>
	/// A zero row count is thrown as DataException, so the caller's transaction handling treats a
	/// missed row like a database error.
	/// </summary>
	public void Delete(){
	  string SQL = GetDeleteSQL();
	  int ret = connection.ExecuteUpdate(SQL, GetDeleteValues());
	  if (ret == 0){
		throw new System.Data.DataException("RDBMSにより削除処理が行われませんでした。");
	  }
	}

	public void Update(){
	  string SQL = GetUpdateSQL();
	  int ret = connection.ExecuteUpdate(SQL, GetUpdateValues());
	  if (ret == 0){
		throw new System.Data.DataException("RDBMSにより更新処理が行われませんでした。");
	  }
	}

	public virtual void Insert(){
	  string SQL = GetInsertSQL();
	  int ret = connection.ExecuteUpdate(SQL, GetInsertValues());
	  if (ret == 0){
		throw new System.Data.DataException("RDBMSにより挿入処理が行われませんでした。");
	  }
	}

	public abstract void FixPrimaryKey();

	public virtual IndexInfo GetPrimaryKey(){return PrimaryKey;}

	/// <summary>
	/// Closes the connection shared with the DataApp it came from.
	/// </summary>
	public void Close(){
	  connection.Close();
	}

	public virtual int GetSize(){return 1;}

	public void SetTransaction(OleDbTransaction trans){
	  Transaction = trans;
	}

	public RDBConnection GetConnection(){return connection;}

	/// <summary>
	/// Provider prefixes choose the row limit: SQLOLEDB and Jet use TOP 1; MSDAORA wraps the
	/// ordered query and filters ROWNUM &lt;= 1 outside it, because ROWNUM is assigned before ORDER
	/// BY; any other provider appends LIMIT 1. where and order go in verbatim, e.g. on SQLOLEDB,
	/// "CODE &gt; ?" and "CODE" give SELECT TOP 1 cols FROM table WHERE CODE &gt; ? ORDER BY CODE.
	/// </summary>
	public string GetRelativeFetchSQL(string where, string order){
	  string provider = connection.GetDatabaseProductName();

	  StringBuilder sb = new StringBuilder();
	  sb.Append("SELECT ");
	  if (provider.StartsWith("SQLOLEDB") || provider.StartsWith("Microsoft.Jet.OLEDB")){
		sb.Append(" TOP 1 ");
		sb.Append(GetColumnList());
		sb.Append(" FROM ");
		sb.Append(GetTableName());
		if (where != null && where.Length > 0){
		  sb.Append(" WHERE ");
		  sb.Append(where);
		}
		if (order != null && order.Length > 0){
		  sb.Append(" ORDER BY ");
		  sb.Append(order);
		}
	  } else if (provider.StartsWith("MSDAORA")){
		sb.Append(GetColumnList());
		sb.Append(" FROM (SELECT * FROM ");
		sb.Append(GetTableName());
		if (where != null && where.Length > 0){
		  sb.Append(" WHERE ");
		  sb.Append(where);
		}
		if (order != null && order.Length > 0){
		  sb.Append(" ORDER BY ");
		  sb.Append(order);
		}
		sb.Append(") WHERE ROWNUM <= 1");
	  } else {
		sb.Append(GetColumnList());
		sb.Append(" FROM ");
		sb.Append(GetTableName());
		if (where != null && where.Length > 0){
		  sb.Append(" WHERE ");
		  sb.Append(where);
		}
		if (order != null && order.Length > 0){
		  sb.Append(" ORDER BY ");
		  sb.Append(order);
		}
		sb.Append(" LIMIT 1");
	  }
	  return sb.ToString();
	}

}

}
