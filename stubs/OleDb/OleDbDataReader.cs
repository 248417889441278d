// Stands in for System.Data.OleDb.OleDbDataReader (Mono has no OleDb); hands each call on to Npgsql.
using Npgsql;

namespace System.Data.OleDb
{
/// <summary>
/// Unlike the System.Data.OleDb reader, this stub is not IDisposable and offers no Dispose.
/// </summary>
public class OleDbDataReader
{
	private NpgsqlDataReader _Reader;

	internal OleDbDataReader(NpgsqlDataReader reader){
		_Reader = reader;
	}

	public bool Read(){ return _Reader.Read(); }

	public bool IsDBNull(int ordinal){ return _Reader.IsDBNull(ordinal); }

	public string GetString(int ordinal){ return _Reader.GetString(ordinal); }

	public decimal GetDecimal(int ordinal){ return _Reader.GetDecimal(ordinal); }

	public int GetInt32(int ordinal){ return _Reader.GetInt32(ordinal); }

	public DateTime GetDateTime(int ordinal){ return _Reader.GetDateTime(ordinal); }

	public object GetValue(int ordinal){ return _Reader.GetValue(ordinal); }

	public void Close(){ _Reader.Close(); }
}
}
