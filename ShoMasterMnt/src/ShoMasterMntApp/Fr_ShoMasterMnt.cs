/*
 * Edits one product master record: code, name, unit, tax code and name, a quantity-entry flag and
 * its name, and three rank prices. The form holds no record logic; it hands its controls, buttons
 * and menus to a ShoMasterMntFormBase kept in fB, which does the work. That object is built in the
 * FormBase-taking constructor or, failing that, in the Load handler. Both paths run
 * FormLoadHelper, and then Load calls FormLoaded. The constructor and ShowDialog point the shared
 * baseFB.CurrentFormBaseId/CurrentFormBase at this form's fB only while they run, and restore the
 * caller's values afterwards.
 */
#pragma warning disable 0108

using System;
using System.Data.OleDb;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using AppliTech.WorkFrame;
using SyveTec;

namespace ShoMasterMntApp
{
    /// <summary>
    /// フォーム本体
    /// </summary>
    /// <remarks>2004/06/15新規作成
    /// </remarks>
    public class Fr_ShoMasterMnt : DataInputForm
    {
#region フィールド
        ///<summary>
        ///単価Cフィールド
        ///</summary>
        internal TextBox Tl_単価C;
        ///<summary>
        ///ランクC単価ラベル
        ///</summary>
        internal Label Label9;
        ///<summary>
        ///単価Bフィールド
        ///</summary>
        internal TextBox Tl_単価B;
        ///<summary>
        ///ランクB単価ラベル
        ///</summary>
        internal Label Label8;
        ///<summary>
        ///単価Aフィールド
        ///</summary>
        internal TextBox Tl_単価A;
        ///<summary>
        ///ランクA単価ラベル
        ///</summary>
        internal Label Label7;
        ///<summary>
        ///数量入力可否区分名称フィールド
        ///</summary>
        internal TextBox Tl_数量入力可否区分名称;
        ///<summary>
        ///数量入力可否区分フィールド
        ///</summary>
        internal TextBox Tl_数量入力可否区分;
        ///<summary>
        ///数量入力可否ラベル
        ///</summary>
        internal Label Label6;
        ///<summary>
        ///税率名称フィールド
        ///</summary>
        internal TextBox Tl_税率名称;
        ///<summary>
        ///税率コードフィールド
        ///</summary>
        internal TextBox Tl_税率コード;
        ///<summary>
        ///消費税コードラベル
        ///</summary>
        internal Label Label5;
        ///<summary>
        ///単位フィールド
        ///</summary>
        internal TextBox Tl_単位;
        ///<summary>
        ///商品名称フィールド
        ///</summary>
        internal TextBox Tl_商品名称;
        ///<summary>
        ///商品コードフィールド
        ///</summary>
        internal TextBox Hd_商品コード;
        ///<summary>
        ///単位ラベル
        ///</summary>
        internal Label Label4;
        ///<summary>
        ///名称ラベル
        ///</summary>
        internal Label Label3;
        ///<summary>
        ///コードラベル
        ///</summary>
        internal Label Label2;
        ///<summary>
        ///モードフィールド
        ///</summary>
        TextBox Tx_Mode;
        ///<summary>
        ///商品マスタ保守ラベル
        ///</summary>
        internal Label Label1;
        ///<summary>
        ///各処理クラスを格納するオブジェクト
        ///</summary>
        FormBase fB;
        ///<summary>
        ///親のFormBaseクラス
        ///</summary>
        FormBase parentFB;
        ///<summary>
        ///ロード済みフラグ
        /// </summary>
        bool Loaded;
        ///<summary>
        ///引数配列
        /// </summary>
        internal String[] MainArgs;
        ///<summary>
        ///呼び出し元フォームのフォームベースID
        /// </summary>
        int FormBaseIdOfCaller;
        ///<summary>
        ///呼び出し元フォームのフォームベース
        /// </summary>
        FormBase FormBaseOfCaller;
#endregion
#region 手続き
        #region システム定形処理
        /// <summary>
        /// コントロールリソースの開放
        /// </summary>
        /// <returns>なし。</returns>
        /// <remarks>2004/06/15新規作成
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            // fB is null when the form was built with the parameterless constructor and disposed
            // before Load ran.
            if (fB != null)
            {
                // Skips the FormBase release once the shared base reports itself disposed, so a
                // second Dispose does not release it again.
                if (!fB.baseFB.Disposed)
                {
                    // フォームプラットフォーム
                    fB = fB.Dispose(disposing);
                }
            }
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Menu comes from the DataInputForm base and is disposed here along with the designer
            // components.
            if (disposing)
            {
                if (Menu != null)
                {
                    Menu.Dispose();
                }
            }
            // Base disposal runs last, after the FormBase and components that refer to its
            // controls have been released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Windows フォーム デザイナで必要です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.Tl_単価C = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Tl_単価B = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Tl_単価A = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Tl_数量入力可否区分名称 = new System.Windows.Forms.TextBox();
            this.Tl_数量入力可否区分 = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Tl_税率名称 = new System.Windows.Forms.TextBox();
            this.Tl_税率コード = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Tl_単位 = new System.Windows.Forms.TextBox();
            this.Tl_商品名称 = new System.Windows.Forms.TextBox();
            this.Hd_商品コード = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Tx_Mode = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Tl_単価C
            // 
            this.Tl_単価C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_単価C.Location = new System.Drawing.Point(123, 187);
            this.Tl_単価C.Multiline = true;
            this.Tl_単価C.Name = "Tl_単価C";
            this.Tl_単価C.Size = new System.Drawing.Size(90, 20);
            this.Tl_単価C.TabIndex = 66;
            this.Tl_単価C.Text = "999,999.99";
            this.Tl_単価C.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label9
            // 
            this.Label9.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label9.Location = new System.Drawing.Point(4, 187);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(120, 20);
            this.Label9.TabIndex = 65;
            this.Label9.Text = "ランクC単価";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_単価B
            // 
            this.Tl_単価B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_単価B.Location = new System.Drawing.Point(123, 168);
            this.Tl_単価B.Multiline = true;
            this.Tl_単価B.Name = "Tl_単価B";
            this.Tl_単価B.Size = new System.Drawing.Size(90, 20);
            this.Tl_単価B.TabIndex = 64;
            this.Tl_単価B.Text = "999,999.99";
            this.Tl_単価B.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label8
            // 
            this.Label8.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label8.Location = new System.Drawing.Point(4, 168);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(120, 20);
            this.Label8.TabIndex = 63;
            this.Label8.Text = "ランクB単価";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_単価A
            // 
            this.Tl_単価A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_単価A.Location = new System.Drawing.Point(123, 149);
            this.Tl_単価A.Multiline = true;
            this.Tl_単価A.Name = "Tl_単価A";
            this.Tl_単価A.Size = new System.Drawing.Size(90, 20);
            this.Tl_単価A.TabIndex = 62;
            this.Tl_単価A.Text = "999,999.99";
            this.Tl_単価A.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Label7
            // 
            this.Label7.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label7.Location = new System.Drawing.Point(4, 149);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(120, 20);
            this.Label7.TabIndex = 61;
            this.Label7.Text = "ランクA単価";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_数量入力可否区分名称
            // 
            this.Tl_数量入力可否区分名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_数量入力可否区分名称.Location = new System.Drawing.Point(140, 126);
            this.Tl_数量入力可否区分名称.Multiline = true;
            this.Tl_数量入力可否区分名称.Name = "Tl_数量入力可否区分名称";
            this.Tl_数量入力可否区分名称.Size = new System.Drawing.Size(24, 20);
            this.Tl_数量入力可否区分名称.TabIndex = 60;
            this.Tl_数量入力可否区分名称.Text = "Ｎ";
            // 
            // Tl_数量入力可否区分
            // 
            this.Tl_数量入力可否区分.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_数量入力可否区分.Location = new System.Drawing.Point(123, 126);
            this.Tl_数量入力可否区分.Multiline = true;
            this.Tl_数量入力可否区分.Name = "Tl_数量入力可否区分";
            this.Tl_数量入力可否区分.Size = new System.Drawing.Size(18, 20);
            this.Tl_数量入力可否区分.TabIndex = 59;
            this.Tl_数量入力可否区分.Text = "9";
            // 
            // Label6
            // 
            this.Label6.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label6.Location = new System.Drawing.Point(4, 126);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(120, 20);
            this.Label6.TabIndex = 58;
            this.Label6.Text = "数量入力可否";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_税率名称
            // 
            this.Tl_税率名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_税率名称.Location = new System.Drawing.Point(140, 107);
            this.Tl_税率名称.Multiline = true;
            this.Tl_税率名称.Name = "Tl_税率名称";
            this.Tl_税率名称.Size = new System.Drawing.Size(73, 20);
            this.Tl_税率名称.TabIndex = 57;
            this.Tl_税率名称.Text = "ＮＮＮＮ";
            // 
            // Tl_税率コード
            // 
            this.Tl_税率コード.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_税率コード.Location = new System.Drawing.Point(123, 107);
            this.Tl_税率コード.Multiline = true;
            this.Tl_税率コード.Name = "Tl_税率コード";
            this.Tl_税率コード.Size = new System.Drawing.Size(18, 20);
            this.Tl_税率コード.TabIndex = 56;
            this.Tl_税率コード.Text = "9";
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label5.Location = new System.Drawing.Point(4, 107);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(120, 20);
            this.Label5.TabIndex = 55;
            this.Label5.Text = "消費税コード";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_単位
            // 
            this.Tl_単位.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_単位.Location = new System.Drawing.Point(123, 88);
            this.Tl_単位.Multiline = true;
            this.Tl_単位.Name = "Tl_単位";
            this.Tl_単位.Size = new System.Drawing.Size(40, 20);
            this.Tl_単位.TabIndex = 53;
            this.Tl_単位.Text = "ＮＮ";
            // 
            // Tl_商品名称
            // 
            this.Tl_商品名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_商品名称.Location = new System.Drawing.Point(123, 65);
            this.Tl_商品名称.Multiline = true;
            this.Tl_商品名称.Name = "Tl_商品名称";
            this.Tl_商品名称.Size = new System.Drawing.Size(248, 20);
            this.Tl_商品名称.TabIndex = 52;
            this.Tl_商品名称.Text = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // Hd_商品コード
            // 
            this.Hd_商品コード.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_商品コード.Location = new System.Drawing.Point(123, 40);
            this.Hd_商品コード.Multiline = true;
            this.Hd_商品コード.Name = "Hd_商品コード";
            this.Hd_商品コード.Size = new System.Drawing.Size(72, 20);
            this.Hd_商品コード.TabIndex = 51;
            this.Hd_商品コード.Text = "XX345678";
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label4.Location = new System.Drawing.Point(4, 88);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(120, 20);
            this.Label4.TabIndex = 50;
            this.Label4.Text = "単位";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label3.Location = new System.Drawing.Point(4, 65);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(120, 20);
            this.Label3.TabIndex = 49;
            this.Label3.Text = "名称";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label2.Location = new System.Drawing.Point(4, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(120, 20);
            this.Label2.TabIndex = 48;
            this.Label2.Text = "コード";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tx_Mode
            // 
            this.Tx_Mode.AcceptsReturn = true;
            this.Tx_Mode.BackColor = System.Drawing.SystemColors.Window;
            this.Tx_Mode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tx_Mode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Tx_Mode.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(128)));
            this.Tx_Mode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Tx_Mode.Location = new System.Drawing.Point(435, 10);
            this.Tx_Mode.MaxLength = 0;
            this.Tx_Mode.Multiline = true;
            this.Tx_Mode.Name = "Tx_Mode";
            this.Tx_Mode.ReadOnly = true;
            this.Tx_Mode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Tx_Mode.Size = new System.Drawing.Size(41, 21);
            this.Tx_Mode.TabIndex = 54;
            this.Tx_Mode.TabStop = false;
            this.Tx_Mode.Text = "ﾓｰﾄﾞ";
            this.Tx_Mode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(255)), ((Byte)(192)));
            this.Label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label1.Font = new System.Drawing.Font("ＭＳ 明朝", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(128)));
            this.Label1.ForeColor = System.Drawing.Color.DarkGreen;
            this.Label1.Location = new System.Drawing.Point(4, 4);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(477, 32);
            this.Label1.TabIndex = 47;
            this.Label1.Text = "商品マスタ保守";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Fr_ShoMasterMnt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(486, 287);
            this.Controls.Add(this.Tl_単価C);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Tl_単価B);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Tl_単価A);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Tl_数量入力可否区分名称);
            this.Controls.Add(this.Tl_数量入力可否区分);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Tl_税率名称);
            this.Controls.Add(this.Tl_税率コード);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Tl_単位);
            this.Controls.Add(this.Tl_商品名称);
            this.Controls.Add(this.Hd_商品コード);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Tx_Mode);
            this.Controls.Add(this.Label1);
            this.Name = "Fr_ShoMasterMnt";
            this.Load += new System.EventHandler(Fr_ShoMasterMnt_Load);
            this.Controls.SetChildIndex(this.Label1, 0);
            this.Controls.SetChildIndex(this.Tx_Mode, 0);
            this.Controls.SetChildIndex(this.Label2, 0);
            this.Controls.SetChildIndex(this.Label3, 0);
            this.Controls.SetChildIndex(this.Label4, 0);
            this.Controls.SetChildIndex(this.Hd_商品コード, 0);
            this.Controls.SetChildIndex(this.Tl_商品名称, 0);
            this.Controls.SetChildIndex(this.Tl_単位, 0);
            this.Controls.SetChildIndex(this.Label5, 0);
            this.Controls.SetChildIndex(this.Tl_税率コード, 0);
            this.Controls.SetChildIndex(this.Tl_税率名称, 0);
            this.Controls.SetChildIndex(this.Label6, 0);
            this.Controls.SetChildIndex(this.Tl_数量入力可否区分, 0);
            this.Controls.SetChildIndex(this.Tl_数量入力可否区分名称, 0);
            this.Controls.SetChildIndex(this.Label7, 0);
            this.Controls.SetChildIndex(this.Tl_単価A, 0);
            this.Controls.SetChildIndex(this.Label8, 0);
            this.Controls.SetChildIndex(this.Tl_単価B, 0);
            this.Controls.SetChildIndex(this.Label9, 0);
            this.Controls.SetChildIndex(this.Tl_単価C, 0);
            this.ResumeLayout(false);
            this.Load += new System.EventHandler(Fr_ShoMasterMnt_Load);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Fr_ShoMasterMnt()
        {
            // Creates every control before any FormBase work, because the other constructor chains
            // here and then hands these controls to fB.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Fr_ShoMasterMnt(AppliTech.WorkFrame.FormBase pm_parentFB) : this()
        {
            // 引き数を保持
            this.parentFB = pm_parentFB;

            // InitializeComponent in this class never creates a container, so one is made here for
            // ShoMasterMntFormBase to receive.
            if (this.components == null)
            {
                this.components = new System.ComponentModel.Container();
            }

            // FormBaseインスタンス生成
            this.fB = new ShoMasterMntFormBase(this.MainArgs,
                    this.parentFB,
                    this,
                    this.components,
                    this.Tx_Mode,
                    this.Tx_Message,
                    null, null, "2006年03月06日20時52分56秒");

            // 開始するFormBaseのIDを取得(this内互換呼び出し)
            this.FormBaseIdOfCaller = fB.baseFB.CurrentFormBaseId;
            // 開始するFormBaseを取得(this内互換呼び出し)
            this.FormBaseOfCaller = fB.baseFB.CurrentFormBase;
            // 開始するFormBaseのIDをセット
            this.fB.baseFB.CurrentFormBaseId = this.fB.FormBaseId;
            // 開始するFormBaseをセット
            this.fB.baseFB.CurrentFormBase = this.fB;

            // FormBase,Form間リンクの最終調整
            // 各コントロールとControlManager,DataManagerのリンク
            this.FormLoadHelper();  //旧フォームLoad時のイベントハンドラを起動

            // 開始するFormBaseのIDをセット
            this.fB.baseFB.CurrentFormBaseId = this.FormBaseIdOfCaller;
            // 開始するFormBaseをセット
            this.fB.baseFB.CurrentFormBase = this.FormBaseOfCaller;
        }

        ///<summary>
        ///フォームをモーダルで開く処理
        ///</summary>
        ///<returns>OK/Cancel</returns>
        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods", Justification = "Earlier .NET Framwork compatibility.")]
        public new DialogResult ShowDialog()
        {
            // With no FormBase, the form opens as a plain dialog in the else branch.
            if (fB != null)
            {
                // // FormLocalOrOpやFormOneOrOpのMakeItemsCoherentメソッドを互換呼出しとしてコール
                ((FormLocalOrOp)fB.baseFB.CurrentFormBase).MakeItemsCoherent();

                // 呼び出し元を初期化
                this.FormBaseIdOfCaller = -1;
                // 呼び出し元を初期化
                this.FormBaseOfCaller = this.fB;

                // Without a parent the defaults stay in place: id -1 and this form's own fB. After
                // the dialog closes, the shared state is left at id -1 with fB as the current
                // FormBase.
                if (parentFB != null)
                {
                    // 親のCurrentIdを取得しCallerIdに退避
                    this.FormBaseIdOfCaller = parentFB.baseFB.CurrentFormBaseId;

                }
                if (parentFB != null)
                {
                    // 親のCurrentIdを取得しCallerIdに退避
                    this.FormBaseOfCaller = parentFB.baseFB.CurrentFormBase;
                }
                // These checks repeat the enclosing fB test, so the switch to this form's FormBase
                // always happens here.
                if (fB != null)
                {
                    // 開始するFormBaseのIDをセット
                    this.fB.baseFB.CurrentFormBaseId = this.fB.FormBaseId;
                }
                if (fB != null)
                {
                    // 開始するFormBaseをセット
                    this.fB.baseFB.CurrentFormBase = this.fB;
                }

                //現在表示されているForm自体をここで開く
                DialogResult dialogRes = ((Form)this).ShowDialog();

                // 開始するFormBaseのIDをセット
                this.fB.baseFB.CurrentFormBaseId = this.FormBaseIdOfCaller;
                // 開始するFormBaseをセット
                this.fB.baseFB.CurrentFormBase = this.FormBaseOfCaller;

                // The caller's id and FormBase have already been written back, so the result goes
                // out after the shared state is restored.
                return dialogRes;
            }
            else
            {
                //現在表示されているForm自体をここで開く
                return ((Form)this).ShowDialog();
            }
        }

        ///<summary>
        ///フォームをモーダルで開く処理
        ///</summary>
        ///<param name="owner">読出し側から渡されるフォーム参照</param>
        ///<returns>OK/Cancel</returns>
        [SuppressMessage("Microsoft.Design", "CA1061:DoNotHideBaseClassMethods", Justification = "Earlier .NET Framwork compatibility.")]
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            // Same sequence as the parameterless overload, except the form is shown modally over
            // owner.
            if (fB != null)
            {
                // // FormLocalOrOpやFormOneOrOpのMakeItemsCoherentメソッドを互換呼出しとしてコール
                ((FormLocalOrOp)fB.baseFB.CurrentFormBase).MakeItemsCoherent();

                // 呼び出し元を初期化
                this.FormBaseIdOfCaller = -1;
                // 呼び出し元を初期化
                this.FormBaseOfCaller = this.fB;

                // A parent supplies the id and FormBase that are current on its shared base at
                // this moment. These values are restored after the dialog closes.
                if (parentFB != null)
                {
                    // 親のCurrentIdを取得しCallerIdに退避
                    this.FormBaseIdOfCaller = parentFB.baseFB.CurrentFormBaseId;

                }
                if (parentFB != null)
                {
                    // 親のCurrentIdを取得しCallerIdに退避
                    this.FormBaseOfCaller = parentFB.baseFB.CurrentFormBase;
                }
                if (fB != null)
                {
                    // 開始するFormBaseのIDをセット
                    this.fB.baseFB.CurrentFormBaseId = this.fB.FormBaseId;
                }
                if (fB != null)
                {
                    // 開始するFormBaseをセット
                    this.fB.baseFB.CurrentFormBase = this.fB;
                }

                //現在表示されているForm自体をここで開く
                DialogResult dialogRes = ((Form)this).ShowDialog(owner);

                // 開始するFormBaseのIDをセット
                this.fB.baseFB.CurrentFormBaseId = this.FormBaseIdOfCaller;
                // 開始するFormBaseをセット
                this.fB.baseFB.CurrentFormBase = this.FormBaseOfCaller;

                // Restoration happens on normal return only; an exception from the inner
                // ShowDialog leaves the shared base pointing at this form's fB.
                return dialogRes;
            }
            else
            {
                //現在表示されているForm自体をここで開く
                return ((Form)this).ShowDialog(owner);
            }
        }

        /// <summary>
        /// フォームタブ処理
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            // fB gets the Tab key first. True means it handled the move, so the default focus
            // traversal is skipped.
            if ((fB as ShoMasterMntFormBase).ProcessTabKey(forward))
            {
                return true;
            }
            else
            {
                // If fB does not handle the key, the standard Windows Forms tab order applies.
                return base.ProcessTabKey(forward);
            }
        }

        /// <summary>
        /// Runs when the form first loads. If the constructor already built fB, only FormLoaded is
        /// called; otherwise fB is created here with a null parent first.
        /// </summary>
        private void Fr_ShoMasterMnt_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            // InitializeComponent attaches this handler to Load twice, so the flag limits the body
            // to one run per instance.
            if (Loaded)
            {
                return;
            }
            Loaded = true;

            if (this.components == null)
            {
                this.components = new System.ComponentModel.Container();
            }

            // Reached only after the parameterless constructor. Unlike the FormBase-taking
            // constructor, this path does not switch the shared current FormBase around
            // FormLoadHelper.
            if (fB == null)
            {
                // FormBaseインスタンス生成
                this.fB = new ShoMasterMntFormBase(this.MainArgs,
                        this.parentFB,
                        this,
                        this.components,
                        this.Tx_Mode,
                        this.Tx_Message,
                        null, null, "2006年03月06日20時52分56秒");
                // Wiring must finish before FormLoaded below, since FormLoaded follows it in both
                // construction paths.
                FormLoadHelper();
            }
            ((ShoMasterMntFormBase)fB).FormLoaded();

        }

        /// <summary>
        /// Registers the ten data fields with fB, then connects the inherited buttons and menu
        /// items to its handlers. SetupOnePiece is called only after all of that is in place.
        /// </summary>
        private void FormLoadHelper()
        {
            // Each field is first loaded against this form, with 0 as the last argument in every
            // call.
            fB.ControlLoad(this, this.Hd_商品コード, 0);
            fB.ControlLoad(this, this.Tl_商品名称, 0);
            fB.ControlLoad(this, this.Tl_単位, 0);
            fB.ControlLoad(this, this.Tl_税率コード, 0);
            fB.ControlLoad(this, this.Tl_税率名称, 0);
            fB.ControlLoad(this, this.Tl_数量入力可否区分, 0);
            fB.ControlLoad(this, this.Tl_数量入力可否区分名称, 0);
            fB.ControlLoad(this, this.Tl_単価A, 0);
            fB.ControlLoad(this, this.Tl_単価B, 0);
            fB.ControlLoad(this, this.Tl_単価C, 0);

            // The second argument numbers the fields 0 through 9, following the same order as the
            // ControlLoad calls above.
            fB.ControlSetup(this.Hd_商品コード, 0, 0);
            fB.ControlSetup(this.Tl_商品名称, 1, 0);
            fB.ControlSetup(this.Tl_単位, 2, 0);
            fB.ControlSetup(this.Tl_税率コード, 3, 0);
            fB.ControlSetup(this.Tl_税率名称, 4, 0);
            fB.ControlSetup(this.Tl_数量入力可否区分, 5, 0);
            fB.ControlSetup(this.Tl_数量入力可否区分名称, 6, 0);
            fB.ControlSetup(this.Tl_単価A, 7, 0);
            fB.ControlSetup(this.Tl_単価B, 8, 0);
            fB.ControlSetup(this.Tl_単価C, 9, 0);

            // The Cm_ buttons and the Mn_ menu items below are members of the DataInputForm base,
            // not of this class.
            fB.ConnectToButtonEH(this.Cm_AppendC);
            fB.ConnectToButtonEH(this.Cm_DeleteCm);
            fB.ConnectToButtonEH(this.Cm_EndCm);
            fB.ConnectToButtonEH(this.Cm_Execute);
            fB.ConnectToButtonEH(this.Cm_First);
            fB.ConnectToButtonEH(this.Cm_Help);
            fB.ConnectToButtonEH(this.Cm_Indicate);
            fB.ConnectToButtonEH(this.Cm_Last);
            fB.ConnectToButtonEH(this.Cm_NextCm);
            fB.ConnectToButtonEH(this.Cm_Prev);
            fB.ConnectToButtonEH(this.Cm_SelectCm);
            fB.ConnectToButtonEH(this.Cm_SList);
            fB.ConnectToButtonEH(this.Cm_UpdateC);

            // Each menu item is paired with a key equal to its name without the Mn_ prefix,
            // written in upper case.
            fB.ConnectToMenuEH(this.Mn_AboutDialog, "ABOUTDIALOG");
            fB.ConnectToMenuEH(this.Mn_AppendC, "APPENDC");
            fB.ConnectToMenuEH(this.Mn_Cancel, "CANCEL");
            fB.ConnectToMenuEH(this.Mn_ClearItm, "CLEARITM");
            fB.ConnectToMenuEH(this.Mn_DeleteCm, "DELETECM");
            fB.ConnectToMenuEH(this.Mn_EndCm, "ENDCM");
            fB.ConnectToMenuEH(this.Mn_Execute, "EXECUTE");
            fB.ConnectToMenuEH(this.Mn_First, "FIRST");
            fB.ConnectToMenuEH(this.Mn_Help, "HELP");
            fB.ConnectToMenuEH(this.Mn_Indicate, "INDICATE");
            fB.ConnectToMenuEH(this.Mn_Last, "LAST");
            fB.ConnectToMenuEH(this.Mn_MenuTitle1, "MENUTITLE1");
            fB.ConnectToMenuEH(this.Mn_MenuTitle2, "MENUTITLE2");
            fB.ConnectToMenuEH(this.Mn_MenuTitle3, "MENUTITLE3");
            fB.ConnectToMenuEH(this.Mn_MenuTitle4, "MENUTITLE4");
            fB.ConnectToMenuEH(this.Mn_MenuTitle5, "MENUTITLE5");
            fB.ConnectToMenuEH(this.Mn_NextCm, "NEXTCM");
            fB.ConnectToMenuEH(this.Mn_Prev, "PREV");
            fB.ConnectToMenuEH(this.Mn_SelectCm, "SELECTCM");
            fB.ConnectToMenuEH(this.Mn_SList, "SLIST");
            fB.ConnectToMenuEH(this.Mn_UndoItem, "UNDOITEM");
            fB.ConnectToMenuEH(this.Mn_UpdateC, "UPDATEC");

            ((ShoMasterMntFormBase)fB).SetupOnePiece();
        }

        /// <summary>
        /// ここ一層のみで使う、FormBaseインスタンスを返す。
        /// </summary>
        /// <returns>FormBaseのインスタンス</returns>
        public AppliTech.WorkFrame.FormBase getFormBase()
        {
            // Returns null if the parameterless constructor was used and Load has not run yet.
            return this.fB;
        }

        /// <summary>
        /// メニューの有効状態を設定する
        /// </summary>
        /// <param name="pm_MenuTitleEnables">メニュータイトルEnables</param>
        /// <param name="pm_Mode">Mode</param>
        /// <param name="pm_InitValStatus">初期値状態</param>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "An entrance point for calling from outside class.")]
        internal void SetMenuEnabled(int pm_MenuTitleEnables, int pm_Mode, int pm_InitValStatus)
        {
            // Menus are enabled from three inputs: bits of pm_MenuTitleEnables, the pm_Mode value,
            // and, for most items, whether the matching Cm_ button is enabled. Example: flags 17
            // (1+16), mode 4, initial status 1. Navigation and Delete/Indicate follow their
            // buttons, ClearItm is on, UndoItem/SList/Help are off, UpdateC is off, and Cancel is
            // on.
            this.Mn_DeleteCm.Enabled = pm_Mode == 4 && this.Cm_DeleteCm.Enabled;
            // Bit 1 controls the four navigation items First, NextCm, Prev and Last together.
            this.Mn_First.Enabled = ((pm_MenuTitleEnables & 1) > 0) && this.Cm_First.Enabled;
            this.Mn_NextCm.Enabled = ((pm_MenuTitleEnables & 1) > 0) && this.Cm_NextCm.Enabled;
            this.Mn_Prev.Enabled = ((pm_MenuTitleEnables & 1) > 0) && this.Cm_Prev.Enabled;
            this.Mn_Last.Enabled = ((pm_MenuTitleEnables & 1) > 0) && this.Cm_Last.Enabled;
            // Mode 1 turns AppendC off and mode 2 turns SelectCm off; in any other mode these two
            // follow their buttons.
            this.Mn_AppendC.Enabled = !(pm_Mode == 1) && this.Cm_AppendC.Enabled;
            this.Mn_SelectCm.Enabled = !(pm_Mode == 2) && this.Cm_SelectCm.Enabled;
            this.Mn_Indicate.Enabled = pm_Mode == 4 && this.Cm_Indicate.Enabled;
            // UpdateC is enabled only in mode 3, and DeleteCm and Indicate only in mode 4.
            this.Mn_UpdateC.Enabled = pm_Mode == 3 && this.Cm_UpdateC.Enabled;
            // Cancel depends on no button. It is on when the mode differs from pm_InitValStatus
            // and the mode is not 3; for example, mode 2 with status 2 disables it.
            this.Mn_Cancel.Enabled = pm_InitValStatus != pm_Mode && !(pm_Mode == 3);
            // UndoItem uses bit 32 and ClearItm bit 16, both without a button check.
            this.Mn_UndoItem.Enabled = (pm_MenuTitleEnables & 32) > 0;
            this.Mn_ClearItm.Enabled = (pm_MenuTitleEnables & 16) > 0;
            // SList needs bit 1024 and Help needs bit 16384, each together with its button being
            // enabled.
            this.Mn_SList.Enabled = ((pm_MenuTitleEnables & 1024) > 0) && this.Cm_SList.Enabled;
            this.Mn_Help.Enabled = ((pm_MenuTitleEnables & 16384) > 0) && this.Cm_Help.Enabled;
        }


#endregion
    }
}
