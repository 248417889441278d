/*
 * Holds the database connection opened in OpenALcl and shares it through GetConnection. If opening
 * fails, the error is logged and shown, fb.EmergencyExit is called, and Connection stays null.
 */
using System;
using AppliTech.WorkFrame;

namespace SyveTec
{

public class DataApp {

  private RDBConnection Connection;

  public virtual bool OpenALcl(FormBase fb){
	try {
	  Connection = RDBConnection.GetConnection();
	} catch (System.Exception e){
	  Console.Error.WriteLine(e);
	  string msg = "データベースが稼働していないかインストールされていません。"
				+ System.Environment.NewLine
				+ "データベースの設定を確認のうえ、再度実行してみてください。"
				+ System.Environment.NewLine
				+ System.Environment.NewLine
				+ e.Message;
	  fb.MessageBoxShow(msg, fb.MyTitle,
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Error);
	  fb.EmergencyExit();
	}
	return true;
  }

  public RDBConnection GetConnection(){
	return Connection;
  }

}

}
