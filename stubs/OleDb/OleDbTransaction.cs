// Stands in for System.Data.OleDb.OleDbTransaction (Mono has no OleDb); hands each call on to Npgsql.
using Npgsql;

namespace System.Data.OleDb
{
public class OleDbTransaction
{
	internal NpgsqlTransaction _Transaction;

	internal OleDbTransaction(NpgsqlTransaction transaction){
		_Transaction = transaction;
	}

	public void Commit(){ _Transaction.Commit(); }

	public void Rollback(){ _Transaction.Rollback(); }
}
}
