/*
 * Reads every 商品コード and 商品名称 ordered by code. It returns one string per row: the code right-padded
 * to 8 characters, a space, then the name.
 */
using SyveTec;

namespace Hanbai{
	/// <summary>
	/// Runs one query per call, and the row set is closed only after every row has been read.
	/// </summary>
	public class 商品コードSListModel:AbstractSlistModel{
		public static string[] CreateModel(RDBConnection connection){
			System.Collections.ArrayList al=new System.Collections.ArrayList();
			RDBRowSet rs = connection.ExecuteQuery("SELECT 商品コード,商品名称 FROM 商品マスタ ORDER BY 商品コード");
			while(rs.FetchNext()){
				// The code takes the first 8 characters, which GetSelectedAsString(8) reads back.
				string id = rs.GetString(0).PadRight(8);
				string val = rs.GetString(1);
				al.Add(id+" "+val);
			}
			rs.Close();
			return (string[])al.ToArray(typeof(string));
		}
	}
}
