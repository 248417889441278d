/*
 * Builds the customer candidate rows from 得意先マスタ in code order, each as the code padded right to 8
 * characters, a space and the name. Longer codes are not cut, and a NULL name becomes empty.
 */
using SyveTec;

namespace Hanbai{
	public class 得意先コードSListModel:AbstractSlistModel{
		public static string[] CreateModel(RDBConnection connection){
			System.Collections.ArrayList al=new System.Collections.ArrayList();
			RDBRowSet rs = connection.ExecuteQuery("SELECT 得意先コード,得意先名称 FROM 得意先マスタ ORDER BY 得意先コード");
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
