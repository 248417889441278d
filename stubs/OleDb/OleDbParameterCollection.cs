// Stands in for System.Data.OleDb.OleDbParameterCollection (Mono has no OleDb); hands each value on to Npgsql.
// OLE DB parameters are positional (?): the n-th value added becomes Npgsql's @pn (see OleDbCommand), the name given is not used.
using Npgsql;

namespace System.Data.OleDb
{
public class OleDbParameterCollection
{
	private NpgsqlParameterCollection _Parameters;

	internal OleDbParameterCollection(NpgsqlParameterCollection parameters){
		_Parameters = parameters;
	}

	public void AddWithValue(string parameterName, object value){
		_Parameters.AddWithValue("p" + _Parameters.Count, value);
	}
}
}
