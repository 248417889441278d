// Stands in for System.Data.OleDb.OleDbException (Mono has no OleDb); made from Npgsql's PostgresException,
// so that the last OleDbError's SQLState is PostgreSQL's SQLSTATE (e.g. 23505); Message is the server's message.
using System.Data.Common;
using Npgsql;

namespace System.Data.OleDb
{
public class OleDbException : DbException
{
	private OleDbErrorCollection _Errors;

	internal OleDbException(PostgresException e) : base(e.MessageText, e){
		_Errors = new OleDbErrorCollection(new OleDbError(e.SqlState));
	}

	public OleDbErrorCollection Errors {
		get { return _Errors; }
	}
}
}
