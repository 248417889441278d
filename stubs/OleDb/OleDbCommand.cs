// Stands in for System.Data.OleDb.OleDbCommand (Mono has no OleDb); hands each call on to Npgsql.
using System;
using Npgsql;

namespace System.Data.OleDb
{
public class OleDbCommand
{
	private NpgsqlCommand _Command;
	private OleDbTransaction _Transaction;

	public OleDbCommand(string cmdText, OleDbConnection connection){
		_Command = new NpgsqlCommand(cmdText, connection._Connection);
	}

	public OleDbTransaction Transaction {
		get { return _Transaction; }
		set {
			_Transaction = value;
			_Command.Transaction = (value == null) ? null : value._Transaction;
		}
	}

	public OleDbDataReader ExecuteReader(){
		try {
			return new OleDbDataReader(_Command.ExecuteReader());
		} catch (PostgresException e){
			throw new OleDbException(e);
		}
	}

	public int ExecuteNonQuery(){
		try {
			return _Command.ExecuteNonQuery();
		} catch (PostgresException e){
			throw new OleDbException(e);
		}
	}
}
}
