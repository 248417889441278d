/*
 * Builds the 税率マスタ pick list in 税率コード order. Each entry is the code passed through
 * AdjustNumberLength (width 2, format #0, space filler), a space, then 税率名称.
 */
using System.Data;
using System.Text;

using SyveTec;
using AppliTech.WorkFrame;

namespace Hanbai{
	public class 税率コードSListModel:AbstractSlistModel{
		public static string[] CreateModel(RDBConnection connection){
			System.Collections.ArrayList al=new System.Collections.ArrayList();
			RDBRowSet rs = connection.ExecuteQuery("SELECT 税率コード,税率名称 from 税率マスタ ORDER BY 税率コード");
			while(rs.FetchNext()){
				string id = AbstractSlistModel.AdjustNumberLength(rs.GetInteger(0),2,"#0",' ');
				string val = rs.GetString(1);
				al.Add(id+" "+val);
			}
			rs.Close();
			return (string[])al.ToArray(typeof(string));
		}
	}
}
