// Stands in for System.Data.OleDb.OleDbError (Mono has no OleDb); carries the SQLSTATE and message of Npgsql's PostgresException.
using System;

namespace System.Data.OleDb
{
public class OleDbError
{
	private string _SQLState;
	private string _Message;

	internal OleDbError(string sqlState, string message){
		_SQLState = sqlState;
		_Message = message;
	}

	public string SQLState {
		get { return _SQLState; }
	}

	public string Message {
		get { return _Message; }
	}
}
}
