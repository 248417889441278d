/*
 * Starts a console server that opens an HTTP remoting channel on port 8080, publishes one
 * Communicator instance under the "REMOTING" URI, and then reads operator commands until input
 * ends or an exit is allowed. Main drives everything, and channel setup must succeed before the
 * object is marshalled, or the process exits with code 1. The static ActiveMax is the only state
 * kept here. Each change to it is pushed to the remote object with SetActiveMax, and it also
 * decides which form of the kill command is accepted. Mid gives the command parser a one-based
 * substring.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using LansaTix.Remoting;

namespace ServerMain
{
    public class CentralMain
    {
        /// <summary>
        /// Starts at 0 and is only ever raised by the max command, never lowered; 0 means the
        /// single-session form of kill applies.
        /// </summary>
        private static int ActiveMax = 0;                   // 識別番号の現在の最大値
        private const string CHANNELS_URI = "REMOTING";     // チャネルのURI

        public static void Main()
        {
            string[] registeredUrls = null;

            try
            {
                // チャネルのポート番号を設定（0 から 65535）
                //ポート番号が重複するとエラーになるので空いているポートを指定してください。
                HttpChannel httpChannel = new HttpChannel(8080);

                // チャネルをチャネルサービスに登録
                ChannelServices.RegisterChannel(httpChannel, false);

                // 待ち受けURLのリストを得る（.GetUrlsForUri の引数には普通 “/” を指定するが、それでは
                // うまくURLが取得できない。チャネルのURIである必要があるようだ。）
                registeredUrls = httpChannel.GetUrlsForUri(CHANNELS_URI);
            }
            catch (Exception e)
            {
                // チャネルが無ければどこからも接続できないので、サーバは起動しない
                Console.WriteLine("サーバを起動できません。" + e.Message);
                // Ending the process here means the code below only runs once a channel is
                // registered and its URL list has been read.
                Environment.Exit(1);
            }

            // リモート・オブジェクトの作成
            Communicator remoteObject = new Communicator();

            //リモートオブジェクトを公開
            RemotingServices.Marshal(remoteObject, CHANNELS_URI);

            // サーバ初期化完了メッセージの表示
            Console.WriteLine("◎ サーバが起動されました。(" + DateTime.Now.ToString("yyyy年MM月dd日HH時mm分ss秒") + ")");
            if (registeredUrls != null && registeredUrls.Length > 0)
            {
                foreach (string url in registeredUrls)
                {
                    Console.ForegroundColor = ConsoleColor.Green;
                    Console.Write(url);
                    Console.ResetColor();
                    Console.WriteLine(" で待ち受けます。");
                }
            }

            // 識別番号の最大値をリモートオブジェクトに設定
            remoteObject.SetActiveMax(ActiveMax);

            // Loops until standard input ends or exit finds no active sessions; the help line
            // shown depends on whether ActiveMax is still 0.
            while (true)
            {
                if (ActiveMax == 0)
                {
                    Console.WriteLine("\"Exit\" および \"Kill\" というコマンドがあります。");
                }
                else
                {
                    Console.WriteLine("\"Exit\" および \"Kill 識別番号\" というコマンドがあります。");
                }
                string command = Console.ReadLine();
                if (command == null) break;     // 入力が終わればコマンドはもう来ないので終了する

                // The second check rejects "max " followed only by spaces; for "max 3",
                // Mid(command, 5) yields "3".
                if (command.ToLower().StartsWith("max ") && command.ToLower().Trim() != "max")
                {
                    string temp = Mid(command, 5).Trim();
                    // Accepts only one character sorting from "0" to "9", so int.Parse sees a
                    // single digit and the maximum is capped at 9.
                    if (temp.Length == 1 && temp.CompareTo("0") >= 0 && temp.CompareTo("9") <= 0)
                    {
                        int goalActiveMax = int.Parse(temp);
                        // The new value must be at least the current one, so "max 2" after "max 5"
                        // is refused, while an equal value is sent again unchanged.
                        if (goalActiveMax < ActiveMax)
                        {
                            Console.WriteLine("識別番号の最大値 " + ActiveMax.ToString() + " を下げることはできません。");
                        }
                        else
                        {
                            ActiveMax = goalActiveMax;
                            remoteObject.SetActiveMax(ActiveMax);
                            Console.WriteLine("識別番号の最大値を " + ActiveMax.ToString() + " にしました。");
                        }
                    }
                    else
                    {
                        Console.WriteLine("タイプインされた Max コマンドのパラメタに誤りがあります。");
                    }
                }
                else if (command.ToLower() == "exit")
                {
                    // Exit is refused while the remote object reports any active session; only a
                    // count of 0 breaks the loop.
                    int clientActiveCount = remoteObject.GetActiveCount();
                    if (clientActiveCount == 0)
                    {
                        break;
                    }
                    else
                    {
                        Console.WriteLine("アクティブなセッションが " + clientActiveCount.ToString() + " 個あるので Exit は有効に働きません。");
                    }
                }
                else if (ActiveMax == 0 && command.ToLower().StartsWith("kill") && (Mid(command, 5).Trim() == "" || Mid(command, 6).Trim() == "0"))
                {
                    // Reached with ActiveMax 0 for "kill" alone or "kill 0". "kill" has four
                    // characters, so Mid(command, 5) is empty, while for "kill 0" Mid(command, 6)
                    // is "0".
                    if (remoteObject.IsActive(0))
                    {
                        remoteObject.DisposeInstance(0);
                    }
                    else
                    {
                        Console.WriteLine("Kill すべきアクティブなセッションはありません。");
                    }
                }
                else if (ActiveMax > 0 && command.ToLower().StartsWith("kill ") && command.ToLower().Trim() != "kill")
                {
                    // Same single-digit rule as max. The number must also be no more than
                    // ActiveMax, and the session must be active before DisposeInstance is called.
                    string temp = Mid(command, 6).Trim();
                    if (temp.Length == 1 && temp.CompareTo("0") >= 0 && temp.CompareTo("9") <= 0)
                    {
                        int goalActiveIndex = int.Parse(temp);
                        if (goalActiveIndex <= ActiveMax)
                        {
                            if (remoteObject.IsActive(goalActiveIndex))
                            {
                                remoteObject.DisposeInstance(goalActiveIndex);
                            }
                            else
                            {
                                Console.WriteLine("指定の識別番号はアクティブでないので Kill できません。");
                            }
                        }
                        else
                        {
                            Console.WriteLine("Kill コマンドのパラメタは､ 識別番号の最大値 " + ActiveMax.ToString() + " 以下でなければなりません。");
                        }
                    }
                    else
                    {
                        Console.WriteLine("タイプインされた kill コマンドのパラメタに誤りがあります。");
                    }
                }
                else
                {
                    Console.WriteLine("タイプインされたコマンドは、無効です。");
                }
            }
        }

        /*=======================================================================================================================
        === Mid 関数 ==========================================================================================================
        =======================================================================================================================*/
        internal static string Mid(string pm_String, int pm_Pos)
        {
            // pm_Pos is one-based, so Mid("kill 3", 6) returns Substring(5), which is "3". A
            // position past the end yields an empty string, but a position below 1 makes Substring
            // throw.
            if (pm_Pos > pm_String.Length)
            {
                return string.Empty;
            }
            else
            {
                return pm_String.Substring(pm_Pos - 1);
            }
        }
    }
}
