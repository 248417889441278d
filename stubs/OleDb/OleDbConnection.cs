// Stands in for System.Data.OleDb.OleDbConnection (Mono has no OleDb); hands each call on to Npgsql.
// The OLE DB connection string that SyveTec.RDBConnection builds is translated to Npgsql's.
using System.Data.Common;
using Npgsql;

namespace System.Data.OleDb
{
public class OleDbConnection
{
	internal NpgsqlConnection _Connection;
	private string _Provider = string.Empty;

	// Provider=…;Data Source=…;User ID=…;Password=…;Initial Catalog=…;[Integrated Security=SSPI;]
	public OleDbConnection(string connectionString){
		DbConnectionStringBuilder ole = new DbConnectionStringBuilder();
		ole.ConnectionString = connectionString;
		NpgsqlConnectionStringBuilder npg = new NpgsqlConnectionStringBuilder();
		object val;
		if (ole.TryGetValue("Provider", out val)) _Provider = (string)val;
		if (ole.TryGetValue("Data Source", out val)) npg.Host = (string)val;
		if (ole.TryGetValue("User ID", out val)) npg.Username = (string)val;
		if (ole.TryGetValue("Password", out val)) npg.Password = (string)val;
		if (ole.TryGetValue("Initial Catalog", out val)) npg.Database = (string)val;
		// RDBConnection writes this key only when Windows authentication is on
		if (ole.TryGetValue("Integrated Security", out val)) npg.IntegratedSecurity = true;
		_Connection = new NpgsqlConnection(npg.ConnectionString);
	}

	// the configured provider name (RDBObject.GetRelativeFetchSQL chooses its SQL by it)
	public string Provider {
		get { return _Provider; }
	}

	public void Open(){
		try {
			_Connection.Open();
		} catch (PostgresException e){
			throw new OleDbException(e);
		}
	}

	public void Close(){
		_Connection.Close();
	}

	public OleDbTransaction BeginTransaction(){
		return new OleDbTransaction(_Connection.BeginTransaction());
	}
}
}
