/*
 * Wraps an OleDbCommand given at construction for a stored-procedure call.
 */
using System.Data.OleDb;

namespace SyveTec
{
/// <summary>
/// ストアドプロシージャ呼び出し用のコマンドを保持するクラスです。
/// </summary>
public class RDBProcedure
{
	private OleDbCommand Command;

	public RDBProcedure(OleDbCommand cmd){
	  Command = cmd;
	}
}

}
