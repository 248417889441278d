// Stands in for System.Data.OleDb.OleDbCommand (Mono has no OleDb); hands each call on to Npgsql.
using System.Text;
using Npgsql;

namespace System.Data.OleDb
{
/// <summary>
/// Unlike System.Data.OleDb.OleDbCommand, this stub derives from no DbCommand and is not
/// IDisposable, so it has no Dispose and cannot sit in a using block.
/// </summary>
public class OleDbCommand
{
	private NpgsqlCommand _Command;
	private OleDbTransaction _Transaction;
	private OleDbParameterCollection _Parameters;

	public OleDbCommand(string cmdText, OleDbConnection connection){
		_Command = new NpgsqlCommand(Positional(cmdText), connection._Connection);
		_Parameters = new OleDbParameterCollection(_Command.Parameters);
	}

	public OleDbParameterCollection Parameters {
		get { return _Parameters; }
	}

	// OLE DB's ? markers outside quotes become @p0, @p1 … in order, the names OleDbParameterCollection gives
	private static string Positional(string sql){
		StringBuilder sb = new StringBuilder(sql.Length);
		char quote = '\0';
		int n = 0;
		foreach (char c in sql){
			if (quote != '\0'){
				if (c == quote) quote = '\0';
			} else if (c == '\'' || c == '"'){
				quote = c;
			} else if (c == '?'){
				sb.Append("@p").Append(n++);
				continue;
			}
			sb.Append(c);
		}
		return sb.ToString();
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
