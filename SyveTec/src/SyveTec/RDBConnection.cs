/*
 * Wraps an OLE DB connection and its single pending transaction. The connection string is built
 * once from application settings and cached in static fields; each GetConnection call opens a new
 * OleDbConnection from it. Queries and updates bind positional ? values, unwrapping Wrp types, and
 * enlist the pending transaction that BeginTransaction opens and Commit or Rollback ends.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Configuration;
using AppliTech.WorkFrame;

namespace SyveTec
{
public class RDBConnection
{
	public const string SQLType_SQLServer = "SQLServer";
	public const string SQLType_Oracle = "Oracle";
	public const string SQLType_JET = "JET";
	private OleDbConnection _Connection;
	private OleDbTransaction _Transaction;
	private static string __SQLType = null;

	private static string __ConnectionString = null;
	/// <summary>
	/// The cache is assigned only after all settings are read, so an exception leaves it null and
	/// the next call rebuilds; once built, later setting changes are ignored.
	/// </summary>
	public static RDBConnection GetConnection()
	{
		// Connection stringが初期化されていなければ、
		if (__ConnectionString == null){

			// DBのプロダクトキー設定を取得
			string dbProduct = GetSetting("DBProduct");

			if (dbProduct.Length == 0){
				throw new ApplicationException("iniファイルにDBProductキーがありません。");
			}
			// Every other key is prefixed with the DBProduct value, e.g. DBProduct=SQLServer reads
			// SQLServerDBProvider, SQLServerDataSource and so on.
			string prefix = dbProduct;

			string Provider = GetSetting(prefix + "DBProvider");
			string DataSource = GetSetting(prefix + "DataSource");

			StringBuilder builder = new StringBuilder();
			builder.Append("Provider=" + Provider + ";");
			builder.Append("Data Source=" + DataSource + ";");

			string __SSPI = GetSetting(prefix + "IntegratedSecurity");
			// A non-empty value other than true or false makes bool.Parse throw FormatException.
			bool useIntegratedSecurity = __SSPI.Length > 0 && bool.Parse(__SSPI);

			// OLEDBドライバのIntegrated Security設定
			if (useIntegratedSecurity){
				builder.Append("Integrated Security=SSPI;");
			} else {
				// Windows認証を使っていない時のみ、次の設定が適用される
				string tmpUserId = GetSetting(prefix + "UserID");
				// A password is appended only together with a non-empty user ID.
				if (tmpUserId.Length > 0){
					builder.Append("User ID=" + tmpUserId + ";");
					string tmpPassword = GetSetting(prefix + "Password");
					if (tmpPassword.Length > 0){
						builder.Append("Password=" + tmpPassword + ";");
					}
				}
			}

			string tmpDatabase = GetSetting(prefix + "DBName");
			// DB設定で、接続先データベースが指定されているとき
			if (tmpDatabase.Length > 0){
				builder.Append("Initial Catalog=" + tmpDatabase + ";");
			}
			
			// ConnectionStringを作成
			__ConnectionString = builder.ToString();

			__SQLType = GetSetting(prefix + "SQLType");
		}

		OleDbConnection conn = new OleDbConnection(__ConnectionString);
		conn.Open();

		return new RDBConnection(conn);
	}

	// Creator
	// Create Connection from DB

	private RDBConnection(OleDbConnection conn)
	{
	  _Connection = conn;
	}

	// Creator
	private RDBConnection()
	{
	}

	// Close connection to DB

	public void Close(){
	  _Connection.Close();
	}

	// Execute query string

	public RDBRowSet ExecuteQuery(string sql, params object[] values){
	  OleDbCommand cmd = new OleDbCommand(sql,_Connection);
	  // OLE DB binds by position, so values must follow the order of ? in sql; the pending
	  // transaction must be attached while the connection has one.
	  foreach (object val in values) cmd.Parameters.AddWithValue("?", ToParameterValue(val));
	  cmd.Transaction = _Transaction;
	  return new RDBRowSet(cmd.ExecuteReader());
	}

	// Execute update string

	public int ExecuteUpdate(string sql, params object[] values){
	  OleDbCommand cmd = new OleDbCommand(sql,_Connection);
	  foreach (object val in values) cmd.Parameters.AddWithValue("?", ToParameterValue(val));
      if (_Transaction != null)
		cmd.Transaction = _Transaction;
	  else
		cmd.Transaction = null;
	  return cmd.ExecuteNonQuery();
	}

	// Get Procedure

	public RDBProcedure GetProcedure(string sql){
	  OleDbCommand cmd = new OleDbCommand(sql,_Connection);
	  return new RDBProcedure(cmd);
	}

	public string GetDatabaseProductName(){
	  return _Connection.Provider;
	}

	/// <summary>
	/// Only one transaction can be pending; OleDbConnection throws InvalidOperationException on a
	/// second BeginTransaction before Commit or Rollback.
	/// </summary>
	public void BeginTransaction(){
	  _Transaction = _Connection.BeginTransaction();
	}

	/// <summary>
	/// Both end methods do nothing without a pending transaction and reset the field, so later
	/// commands run outside any transaction.
	/// </summary>
	public void Rollback(){
	  if (_Transaction != null){
		_Transaction.Rollback();
		_Transaction = null;
	  }
	}
	public void Commit(){
	  if (_Transaction != null){
		_Transaction.Commit();
		_Transaction = null;
	  }
	}
	public static string GetSQLType(){
	  return __SQLType;
	}
	// SQLの?に渡す値(WrpInteger/WrpDecimal/WrpDateは中の値、nullはDBNull)
	private static object ToParameterValue(object val){
	  if (val == null) return DBNull.Value;
	  if (val is WrpInteger) return ((WrpInteger)val).IntegerV;
	  if (val is WrpDecimal) return ((WrpDecimal)val).DecimalV;
	  if (val is WrpDate) return ((WrpDate)val).DateV;
	  return val;
	}
	// Get read value of iniFile set with key
	private static string GetSetting(string key){
		try {
			object val = ConfigurationManager.AppSettings[key];
			if (val == null)
				return string.Empty;
			else
				return (string)val;
		} catch (Exception e){
			Console.Error.WriteLine(e.ToString());
			return string.Empty;
		}
	}
}

}
