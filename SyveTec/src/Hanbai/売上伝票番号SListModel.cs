/*
 * Builds the rows for the 売上伝票 candidate list, ordered by slip number. Each row is one string
 * joining a space-padded number, the date as yyyy-MM-dd and the 得意先コード with single spaces.
 */
using SyveTec;

namespace Hanbai{
	public class 売上伝票番号SListModel:AbstractSlistModel{
		public static string[] CreateModel(RDBConnection connection){
			System.Collections.ArrayList al=new System.Collections.ArrayList();
			RDBRowSet rs = connection.ExecuteQuery("SELECT 売上伝票番号,伝票日付,得意先コード FROM 売上伝票 ORDER BY 売上伝票番号");
			while(rs.FetchNext()){
				// The number takes the first 8 characters, which GetSelectedAsInteger(8) reads back.
				string id = AbstractSlistModel.AdjustNumberLength(rs.GetInteger(0),8,"#0",' ');
				string date = rs.GetDate(1).ToString("yyyy-MM-dd");
				string val = rs.GetString(2);
				al.Add(id+" "+date+" "+val);
			}
			rs.Close();
			return (string[])al.ToArray(typeof(string));
		}
	}
}
