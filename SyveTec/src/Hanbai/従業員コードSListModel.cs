/*
 * Builds the rows for the 担当者 candidate list from 従業員マスタ in code order. Each row is a 4-character
 * space-padded code, one space and the employee name, returned as a string array.
 */
using SyveTec;

namespace Hanbai{
	public class 従業員コードSListModel:AbstractSlistModel{
		public static string[] CreateModel(RDBConnection connection){
			System.Collections.ArrayList al=new System.Collections.ArrayList();
			RDBRowSet rs = connection.ExecuteQuery("SELECT 従業員コード,従業員氏名 FROM 従業員マスタ ORDER BY 従業員コード");
			while(rs.FetchNext()){
				// The code takes the first 4 characters, which GetSelectedAsInteger(4) reads back.
				string id = AbstractSlistModel.AdjustNumberLength(rs.GetInteger(0),4,"#0",' ');
				string val = rs.GetString(1);
				al.Add(id+" "+val);
			}
			rs.Close();
			return (string[])al.ToArray(typeof(string));
		}
	}
}
