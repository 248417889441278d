using System;
using SyveTec;
using AppliTech.WorkFrame;
using Hanbai;

namespace UriageApp {
	
	/// <summary>
	/// このクラスは、売上伝票番号のチェクに関する機能を持つ。
	/// </summary>
	public class 売上伝票番号 : MainKeyItem {

    // 売上伝票番号検査エラー値	
    public const int DENNUMBER_ALREADY_EXISTS  = 2010; // 入力伝票既存
    /// <summary>
    /// The error values returned by Check; 0 means the slip number is accepted.
    /// </summary>
    public const int DENNUMBER_NOT_FOUND       = 2020; // 入力伝票不存在 
    public const int WRONG_DENNUMBER           = 2030; // 伝票番号自動採番時の入力 
    public const int FAILED_TO_GEN_DENNUMBER   = 2040; // 伝票番号自動採番時 エラー発生

    /// <summary>
    /// 売上伝票番号項目Common領域定義。
    /// </summary>
    public interface Common {
        /// <value>売上伝票</value>
        売上伝票 売上伝票 { get; set; }
        /// <value>売上明細</value>
        売上明細 売上明細 { get; set; }
        /// <value>DB接続</value>
        RDBConnection Connection { get; set; }
    }
	
	/// <summary>
	/// 画面入力された伝票番号が、売上伝票に存在するか調べる。
	/// </summary>
	/// <param name="売上伝票番号"></param>
	/// <returns type="int">エラー時の値</returns>
      public int Check(WrpInteger 売上伝票番号, FormBase FB) {
          // Checks the slip number against the current mode: 1 is new entry and 2 is change.
          Common common = (Common)FB.getCommon();
          if (売上伝票番号 == null) {
              // 新規入力時は、伝票番号が入力されていない
              if (FB.Mode == FormBase.MODE_ADD) {          // 新規
                  // In new mode a blank number is numbered here and written back to the form
                  // before the existence check below.
                  try {
                      RDBConnection conn = common.Connection;
                      売上伝票番号 = GetNextDenNumber(conn);
                      if (売上伝票番号 == null) {
                          return FAILED_TO_GEN_DENNUMBER;
                      }
                      FB.setValue(UriageFormBase.ii_売上伝票番号, 売上伝票番号);
                  } catch (Exception e) {
                      // Any failure while numbering is reported as FAILED_TO_GEN_DENNUMBER instead
                      // of being passed on.
                      Console.WriteLine(e);
                      return FAILED_TO_GEN_DENNUMBER;
                  }
              } else if (FB.Mode == 2) {   // 変更
                  // In change mode the slip number must be entered.
                  return WRONG_DENNUMBER;
              }
          }

          // 売上伝票オブジェクトを初期化(inputmanagerが、売上伝票番号に対応する売上伝票をFetchしてくる)
          売上伝票 売上伝票 = common.売上伝票;
          // This fetch also loads the slip into the shared 売上伝票 object for the screen.
          Boolean isExist = 売上伝票.FetchQuick(売上伝票番号);

          if (isExist) {
              // 売上伝票がDBに存在し、新規入力の場合はエラー
              if (FB.Mode == FormBase.MODE_ADD) {
                  return DENNUMBER_ALREADY_EXISTS;
              } else if (FB.Mode == 2) {
                  // 既存売上伝票を用いて売上明細をセットしなおす
                  売上明細 大画面売上明細 = common.売上明細;
                  // Loads the details of the existing slip into the shared 売上明細 object.
                  大画面売上明細.FetchQuick(売上伝票番号);
              }
          } else {
              if (FB.Mode == 2) {
                  // In change mode the slip must already exist.
                  return DENNUMBER_NOT_FOUND;
              }
          }

          return 0;
      }

      
    // 売上伝票番号を採番する
      private WrpInteger GetNextDenNumber(RDBConnection Conn) {
          // 自動採番マスタの、次伝票番号列をとってくる
          RDBRowSet rs = Conn.ExecuteQuery("SELECT 次番号 FROM 自動採番マスタ WHERE 採番コード=1");

          // Returns null when there is no numbering row with 採番コード=1 or its value is null, and the
          // caller treats null as a numbering failure.
          if (!rs.FetchNext()) {
              rs.Close();
              return null;
          }
          WrpInteger CurDenNumber = rs.GetInteger(0);
          // 自動採番マスタから伝票番号が取れない
          if (CurDenNumber == null) {
              rs.Close();
              return null;
          }
          int CurDenNumberV = CurDenNumber.intValue();
          // The row set is closed before the update so the connection is free for it.
          rs.Close();
          // 自動採番マスタの、次伝票番号列を更新する
          int rtnCode = 0;
          int loopcount = 0;
          int NextDenNum = CurDenNumberV;
          do {
              // ループごとに1増やす
              NextDenNum = NextDenNum + 1;
              // 採番マスタの次番号をNextDenNumに更新
              String updateQuery = "UPDATE 自動採番マスタ SET 次番号=" + NextDenNum
                                 + " WHERE 採番コード=1 AND 次番号=" + (NextDenNum - 1);
              // The update only takes effect while 次番号 still equals the number before this try.
              // For example, reading 100 tries to set 101; 0 rows updated means another user took
              // 101, so the next try sets 102 where 次番号 is 101. It tries at most 100 times.
              rtnCode = Conn.ExecuteUpdate(updateQuery);
              // 更新失敗時はループ処理
              loopcount = loopcount + 1;
          } while (rtnCode == 0 && loopcount < 100);
          // 100 回とも更新できなければ採番できていない
          if (rtnCode == 0) return null;
          return new WrpInteger(NextDenNum);
      }
	
	}

}
