/*
 * Reads RemoteServerURL from appSettings; a missing key yields null.
 */
using System.Configuration;

namespace SyveTec
{
	/// <summary>
	/// セントラル(サーバ)側の接続先URLを構成ファイルのRemoteServerURLキーから取得します。
	/// </summary>
	public class ServerInfo
	{
		public static string GetRemoteServerURL()
		{
			return ConfigurationManager.AppSettings["RemoteServerURL"];
		}
	}
}
