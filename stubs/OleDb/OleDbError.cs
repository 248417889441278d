// Stands in for System.Data.OleDb.OleDbError (Mono has no OleDb); carries the SQLSTATE of Npgsql's PostgresException.

namespace System.Data.OleDb
{
public class OleDbError
{
	private string _SQLState;

	internal OleDbError(string sqlState){
		_SQLState = sqlState;
	}

	public string SQLState {
		get { return _SQLState; }
	}
}
}
