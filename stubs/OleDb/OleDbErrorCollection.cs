// Stands in for System.Data.OleDb.OleDbErrorCollection (Mono has no OleDb); holds the error made from Npgsql's PostgresException.

namespace System.Data.OleDb
{
public class OleDbErrorCollection
{
	private OleDbError[] _Items;

	internal OleDbErrorCollection(params OleDbError[] items){
		_Items = items;
	}

	public int Count {
		get { return _Items.Length; }
	}

	public OleDbError this[int index] {
		get { return _Items[index]; }
	}
}
}
