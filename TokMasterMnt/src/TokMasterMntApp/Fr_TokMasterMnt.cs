/*
 * Builds a customer master entry screen of twenty text fields with caption labels, a mode box and
 * a title, and hands it to a TokMasterMntFormBase once the form loads. The Load handler creates
 * that form base, registers every field with its item number, wires the buttons and menu items to
 * it, and only then calls FormLoaded. After that, tab movement is asked of the form base first,
 * SetMenuEnabled keeps menu items in step with buttons, mode and flag bits, and Dispose releases
 * the form base before the designer components.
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

namespace TokMasterMntApp
{
    /// <summary>
    /// フォーム本体
    /// </summary>
    public class Fr_TokMasterMnt : DataInputForm
    {
#region フィールド
        ///<summary>
        ///支払日フィールド
        ///</summary>
        internal TextBox Tl_支払日;
        ///<summary>
        ///支払日ラベル
        ///</summary>
        internal Label Label17;
        ///<summary>
        ///支払月区分フィールド
        ///</summary>
        internal TextBox Tl_支払月区分;
        ///<summary>
        ///支払月ラベル
        ///</summary>
        internal Label Label16;
        ///<summary>
        ///締日フィールド
        ///</summary>
        internal TextBox Tl_締日;
        ///<summary>
        ///締日ラベル
        ///</summary>
        internal Label Label15;
        ///<summary>
        ///税端数処理区分名称フィールド
        ///</summary>
        internal TextBox Tl_税端数処理区分名称;
        ///<summary>
        ///税端数処理区分フィールド
        ///</summary>
        internal TextBox Tl_税端数処理区分;
        ///<summary>
        ///消費税端数処理ラベル
        ///</summary>
        internal Label Label14;
        ///<summary>
        ///税端数桁区分名称フィールド
        ///</summary>
        internal TextBox Tl_税端数桁区分名称;
        ///<summary>
        ///税端数桁区分フィールド
        ///</summary>
        internal TextBox Tl_税端数桁区分;
        ///<summary>
        ///消費税端数桁ラベル
        ///</summary>
        internal Label Label13;
        ///<summary>
        ///税期間区分名称フィールド
        ///</summary>
        internal TextBox Tl_税期間区分名称;
        ///<summary>
        ///税期間区分フィールド
        ///</summary>
        internal TextBox Tl_税期間区分;
        ///<summary>
        ///消費税区分ラベル
        ///</summary>
        internal Label Label12;
        ///<summary>
        ///ランクフィールド
        ///</summary>
        internal TextBox Tl_ランク;
        ///<summary>
        ///ランクラベル
        ///</summary>
        internal Label Label11;
        ///<summary>
        ///担当者名フィールド
        ///</summary>
        internal TextBox Tl_担当者名;
        ///<summary>
        ///担当者コードフィールド
        ///</summary>
        internal TextBox Tl_担当者コード;
        ///<summary>
        ///担当者ラベル
        ///</summary>
        internal Label Label10;
        ///<summary>
        ///Fax番号フィールド
        ///</summary>
        internal TextBox Tl_Fax番号;
        ///<summary>
        ///FAX番号ラベル
        ///</summary>
        internal Label Label9;
        ///<summary>
        ///電話番号フィールド
        ///</summary>
        internal TextBox Tl_電話番号;
        ///<summary>
        ///電話番号ラベル
        ///</summary>
        internal Label Label8;
        ///<summary>
        ///住所2フィールド
        ///</summary>
        internal TextBox Tl_住所2;
        ///<summary>
        ///住所2ラベル
        ///</summary>
        internal Label Label7;
        ///<summary>
        ///住所1フィールド
        ///</summary>
        internal TextBox Tl_住所1;
        ///<summary>
        ///住所1ラベル
        ///</summary>
        internal Label Label6;
        ///<summary>
        ///郵便番号フィールド
        ///</summary>
        internal TextBox Tl_郵便番号;
        ///<summary>
        ///郵便番号ラベル
        ///</summary>
        internal Label Label5;
        ///<summary>
        ///得意先名称カナフィールド
        ///</summary>
        internal TextBox Tl_得意先名称カナ;
        ///<summary>
        ///カナラベル
        ///</summary>
        internal Label Label4;
        ///<summary>
        ///得意先名称フィールド
        ///</summary>
        internal TextBox Tl_得意先名称;
        ///<summary>
        ///名称ラベル
        ///</summary>
        internal Label Label3;
        ///<summary>
        ///得意先コードフィールド
        ///</summary>
        internal TextBox Hd_得意先コード;
        ///<summary>
        ///コードラベル
        ///</summary>
        internal Label Label2;
        ///<summary>
        ///モードフィールド
        ///</summary>
        TextBox Tx_Mode;
        ///<summary>
        ///得意先マスタ保守ラベル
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
        ///引数配列
        /// </summary>
        internal String[] MainArgs;
#endregion
#region 手続き
        #region システム定形処理
        /// <summary>
        /// コントロールリソースの開放
        /// </summary>
        /// <returns>なし。</returns>
        protected override void Dispose(bool disposing)
        {
            // The form base is released only if it exists and its baseFB is not yet disposed, so a
            // repeated Dispose skips it; fB takes whatever Dispose returns.
            if (fB != null)
            {
                if (!fB.baseFB.Disposed)
                {
                    // フォームプラットフォーム
                    fB = fB.Dispose(disposing);
                }
            }
            // Designer components and the menu are released only on an explicit dispose, not when
            // disposing is false.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            if (disposing)
            {
                if (Menu != null)
                {
                    Menu.Dispose();
                }
            }
            // The base class is disposed last, after the form base and the components.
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
            this.Tl_支払日 = new System.Windows.Forms.TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.Tl_支払月区分 = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.Tl_締日 = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.Tl_税端数処理区分名称 = new System.Windows.Forms.TextBox();
            this.Tl_税端数処理区分 = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.Tl_税端数桁区分名称 = new System.Windows.Forms.TextBox();
            this.Tl_税端数桁区分 = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.Tl_税期間区分名称 = new System.Windows.Forms.TextBox();
            this.Tl_税期間区分 = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.Tl_ランク = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.Tl_担当者名 = new System.Windows.Forms.TextBox();
            this.Tl_担当者コード = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.Tl_Fax番号 = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Tl_電話番号 = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.Tl_住所2 = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Tl_住所1 = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.Tl_郵便番号 = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Tl_得意先名称カナ = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.Tl_得意先名称 = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Hd_得意先コード = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Tx_Mode = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Tl_支払日
            // 
            this.Tl_支払日.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_支払日.Location = new System.Drawing.Point(123, 325);
            this.Tl_支払日.Multiline = true;
            this.Tl_支払日.Name = "Tl_支払日";
            this.Tl_支払日.Size = new System.Drawing.Size(26, 20);
            this.Tl_支払日.TabIndex = 84;
            this.Tl_支払日.Text = "99";
            // 
            // Label17
            // 
            this.Label17.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label17.Location = new System.Drawing.Point(4, 325);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(120, 20);
            this.Label17.TabIndex = 83;
            this.Label17.Text = "支払日";
            this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_支払月区分
            // 
            this.Tl_支払月区分.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_支払月区分.Location = new System.Drawing.Point(123, 306);
            this.Tl_支払月区分.Multiline = true;
            this.Tl_支払月区分.Name = "Tl_支払月区分";
            this.Tl_支払月区分.Size = new System.Drawing.Size(18, 20);
            this.Tl_支払月区分.TabIndex = 82;
            this.Tl_支払月区分.Text = "9";
            // 
            // Label16
            // 
            this.Label16.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label16.Location = new System.Drawing.Point(4, 306);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(120, 20);
            this.Label16.TabIndex = 81;
            this.Label16.Text = "支払月";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_締日
            // 
            this.Tl_締日.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_締日.Location = new System.Drawing.Point(123, 287);
            this.Tl_締日.Multiline = true;
            this.Tl_締日.Name = "Tl_締日";
            this.Tl_締日.Size = new System.Drawing.Size(26, 20);
            this.Tl_締日.TabIndex = 80;
            this.Tl_締日.Text = "99";
            // 
            // Label15
            // 
            this.Label15.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label15.Location = new System.Drawing.Point(4, 287);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(120, 20);
            this.Label15.TabIndex = 79;
            this.Label15.Text = "締日";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_税端数処理区分名称
            // 
            this.Tl_税端数処理区分名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_税端数処理区分名称.Location = new System.Drawing.Point(140, 268);
            this.Tl_税端数処理区分名称.Multiline = true;
            this.Tl_税端数処理区分名称.Name = "Tl_税端数処理区分名称";
            this.Tl_税端数処理区分名称.Size = new System.Drawing.Size(73, 20);
            this.Tl_税端数処理区分名称.TabIndex = 78;
            this.Tl_税端数処理区分名称.Text = "ＮＮＮＮ";
            // 
            // Tl_税端数処理区分
            // 
            this.Tl_税端数処理区分.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_税端数処理区分.Location = new System.Drawing.Point(123, 268);
            this.Tl_税端数処理区分.Multiline = true;
            this.Tl_税端数処理区分.Name = "Tl_税端数処理区分";
            this.Tl_税端数処理区分.Size = new System.Drawing.Size(18, 20);
            this.Tl_税端数処理区分.TabIndex = 77;
            this.Tl_税端数処理区分.Text = "9";
            // 
            // Label14
            // 
            this.Label14.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label14.Location = new System.Drawing.Point(4, 268);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(120, 20);
            this.Label14.TabIndex = 76;
            this.Label14.Text = "消費税端数処理";
            this.Label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_税端数桁区分名称
            // 
            this.Tl_税端数桁区分名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_税端数桁区分名称.Location = new System.Drawing.Point(140, 249);
            this.Tl_税端数桁区分名称.Multiline = true;
            this.Tl_税端数桁区分名称.Name = "Tl_税端数桁区分名称";
            this.Tl_税端数桁区分名称.Size = new System.Drawing.Size(81, 20);
            this.Tl_税端数桁区分名称.TabIndex = 75;
            this.Tl_税端数桁区分名称.Text = "ＮＮＮＮＮ";
            // 
            // Tl_税端数桁区分
            // 
            this.Tl_税端数桁区分.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_税端数桁区分.Location = new System.Drawing.Point(123, 249);
            this.Tl_税端数桁区分.Multiline = true;
            this.Tl_税端数桁区分.Name = "Tl_税端数桁区分";
            this.Tl_税端数桁区分.Size = new System.Drawing.Size(18, 20);
            this.Tl_税端数桁区分.TabIndex = 74;
            this.Tl_税端数桁区分.Text = "9";
            // 
            // Label13
            // 
            this.Label13.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label13.Location = new System.Drawing.Point(4, 249);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(120, 20);
            this.Label13.TabIndex = 73;
            this.Label13.Text = "消費税端数桁";
            this.Label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_税期間区分名称
            // 
            this.Tl_税期間区分名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_税期間区分名称.Location = new System.Drawing.Point(140, 230);
            this.Tl_税期間区分名称.Multiline = true;
            this.Tl_税期間区分名称.Name = "Tl_税期間区分名称";
            this.Tl_税期間区分名称.Size = new System.Drawing.Size(73, 20);
            this.Tl_税期間区分名称.TabIndex = 72;
            this.Tl_税期間区分名称.Text = "ＮＮＮＮ";
            // 
            // Tl_税期間区分
            // 
            this.Tl_税期間区分.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_税期間区分.Location = new System.Drawing.Point(123, 230);
            this.Tl_税期間区分.Multiline = true;
            this.Tl_税期間区分.Name = "Tl_税期間区分";
            this.Tl_税期間区分.Size = new System.Drawing.Size(18, 20);
            this.Tl_税期間区分.TabIndex = 71;
            this.Tl_税期間区分.Text = "9";
            // 
            // Label12
            // 
            this.Label12.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label12.Location = new System.Drawing.Point(4, 230);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(120, 20);
            this.Label12.TabIndex = 70;
            this.Label12.Text = "消費税区分";
            this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_ランク
            // 
            this.Tl_ランク.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_ランク.Location = new System.Drawing.Point(123, 211);
            this.Tl_ランク.Multiline = true;
            this.Tl_ランク.Name = "Tl_ランク";
            this.Tl_ランク.Size = new System.Drawing.Size(18, 20);
            this.Tl_ランク.TabIndex = 69;
            this.Tl_ランク.Text = "X";
            // 
            // Label11
            // 
            this.Label11.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label11.Location = new System.Drawing.Point(4, 211);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(120, 20);
            this.Label11.TabIndex = 68;
            this.Label11.Text = "ランク";
            this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_担当者名
            // 
            this.Tl_担当者名.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_担当者名.Location = new System.Drawing.Point(166, 192);
            this.Tl_担当者名.Multiline = true;
            this.Tl_担当者名.Name = "Tl_担当者名";
            this.Tl_担当者名.Size = new System.Drawing.Size(264, 20);
            this.Tl_担当者名.TabIndex = 67;
            this.Tl_担当者名.Text = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // Tl_担当者コード
            // 
            this.Tl_担当者コード.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_担当者コード.Location = new System.Drawing.Point(123, 192);
            this.Tl_担当者コード.Multiline = true;
            this.Tl_担当者コード.Name = "Tl_担当者コード";
            this.Tl_担当者コード.Size = new System.Drawing.Size(44, 20);
            this.Tl_担当者コード.TabIndex = 66;
            this.Tl_担当者コード.Text = "9999";
            // 
            // Label10
            // 
            this.Label10.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label10.Location = new System.Drawing.Point(4, 192);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(120, 20);
            this.Label10.TabIndex = 65;
            this.Label10.Text = "担当者";
            this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_Fax番号
            // 
            this.Tl_Fax番号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_Fax番号.Location = new System.Drawing.Point(123, 173);
            this.Tl_Fax番号.Multiline = true;
            this.Tl_Fax番号.Name = "Tl_Fax番号";
            this.Tl_Fax番号.Size = new System.Drawing.Size(168, 20);
            this.Tl_Fax番号.TabIndex = 64;
            this.Tl_Fax番号.Text = "XXXXXXXXXXXXXXXXXXXX";
            // 
            // Label9
            // 
            this.Label9.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label9.Location = new System.Drawing.Point(4, 173);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(120, 20);
            this.Label9.TabIndex = 63;
            this.Label9.Text = "FAX番号";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_電話番号
            // 
            this.Tl_電話番号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_電話番号.Location = new System.Drawing.Point(123, 154);
            this.Tl_電話番号.Multiline = true;
            this.Tl_電話番号.Name = "Tl_電話番号";
            this.Tl_電話番号.Size = new System.Drawing.Size(168, 20);
            this.Tl_電話番号.TabIndex = 62;
            this.Tl_電話番号.Text = "XXXXXXXXXXXXXXXXXXXX";
            // 
            // Label8
            // 
            this.Label8.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label8.Location = new System.Drawing.Point(4, 154);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(120, 20);
            this.Label8.TabIndex = 61;
            this.Label8.Text = "電話番号";
            this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_住所2
            // 
            this.Tl_住所2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_住所2.Location = new System.Drawing.Point(123, 135);
            this.Tl_住所2.Multiline = true;
            this.Tl_住所2.Name = "Tl_住所2";
            this.Tl_住所2.Size = new System.Drawing.Size(357, 20);
            this.Tl_住所2.TabIndex = 60;
            this.Tl_住所2.Text = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // Label7
            // 
            this.Label7.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label7.Location = new System.Drawing.Point(4, 135);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(120, 20);
            this.Label7.TabIndex = 59;
            this.Label7.Text = "住所2";
            this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_住所1
            // 
            this.Tl_住所1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_住所1.Location = new System.Drawing.Point(123, 116);
            this.Tl_住所1.Multiline = true;
            this.Tl_住所1.Name = "Tl_住所1";
            this.Tl_住所1.Size = new System.Drawing.Size(357, 20);
            this.Tl_住所1.TabIndex = 58;
            this.Tl_住所1.Text = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // Label6
            // 
            this.Label6.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label6.Location = new System.Drawing.Point(4, 116);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(120, 20);
            this.Label6.TabIndex = 57;
            this.Label6.Text = "住所1";
            this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_郵便番号
            // 
            this.Tl_郵便番号.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_郵便番号.Location = new System.Drawing.Point(123, 97);
            this.Tl_郵便番号.Multiline = true;
            this.Tl_郵便番号.Name = "Tl_郵便番号";
            this.Tl_郵便番号.Size = new System.Drawing.Size(80, 20);
            this.Tl_郵便番号.TabIndex = 56;
            this.Tl_郵便番号.Text = "999-9999";
            // 
            // Label5
            // 
            this.Label5.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label5.Location = new System.Drawing.Point(4, 97);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(120, 20);
            this.Label5.TabIndex = 55;
            this.Label5.Text = "郵便番号";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_得意先名称カナ
            // 
            this.Tl_得意先名称カナ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_得意先名称カナ.Location = new System.Drawing.Point(123, 78);
            this.Tl_得意先名称カナ.Multiline = true;
            this.Tl_得意先名称カナ.Name = "Tl_得意先名称カナ";
            this.Tl_得意先名称カナ.Size = new System.Drawing.Size(264, 20);
            this.Tl_得意先名称カナ.TabIndex = 54;
            this.Tl_得意先名称カナ.Text = "ﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆﾆ";
            // 
            // Label4
            // 
            this.Label4.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label4.Location = new System.Drawing.Point(4, 78);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(120, 20);
            this.Label4.TabIndex = 53;
            this.Label4.Text = "カナ";
            this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tl_得意先名称
            // 
            this.Tl_得意先名称.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tl_得意先名称.Location = new System.Drawing.Point(123, 59);
            this.Tl_得意先名称.Multiline = true;
            this.Tl_得意先名称.Name = "Tl_得意先名称";
            this.Tl_得意先名称.Size = new System.Drawing.Size(264, 20);
            this.Tl_得意先名称.TabIndex = 52;
            this.Tl_得意先名称.Text = "ＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮＮ";
            // 
            // Label3
            // 
            this.Label3.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label3.Location = new System.Drawing.Point(4, 59);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(120, 20);
            this.Label3.TabIndex = 51;
            this.Label3.Text = "名称";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Hd_得意先コード
            // 
            this.Hd_得意先コード.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Hd_得意先コード.Location = new System.Drawing.Point(123, 40);
            this.Hd_得意先コード.Multiline = true;
            this.Hd_得意先コード.Name = "Hd_得意先コード";
            this.Hd_得意先コード.Size = new System.Drawing.Size(80, 20);
            this.Hd_得意先コード.TabIndex = 50;
            this.Hd_得意先コード.Text = "X2345678";
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.Color.FromArgb(((Byte)(255)), ((Byte)(192)), ((Byte)(192)));
            this.Label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Label2.Location = new System.Drawing.Point(4, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(120, 20);
            this.Label2.TabIndex = 49;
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
            this.Tx_Mode.TabIndex = 48;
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
            this.Label1.Text = "得意先マスタ保守";
            this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Fr_TokMasterMnt
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(486, 425);
            this.Controls.Add(this.Tl_支払日);
            this.Controls.Add(this.Label17);
            this.Controls.Add(this.Tl_支払月区分);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.Tl_締日);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Tl_税端数処理区分名称);
            this.Controls.Add(this.Tl_税端数処理区分);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Tl_税端数桁区分名称);
            this.Controls.Add(this.Tl_税端数桁区分);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Tl_税期間区分名称);
            this.Controls.Add(this.Tl_税期間区分);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Tl_ランク);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Tl_担当者名);
            this.Controls.Add(this.Tl_担当者コード);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Tl_Fax番号);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Tl_電話番号);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.Tl_住所2);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Tl_住所1);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.Tl_郵便番号);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Tl_得意先名称カナ);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.Tl_得意先名称);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Hd_得意先コード);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Tx_Mode);
            this.Controls.Add(this.Label1);
            this.Name = "Fr_TokMasterMnt";
            this.Load += new System.EventHandler(Fr_TokMasterMnt_Load);
            this.Controls.SetChildIndex(this.Label1, 0);
            this.Controls.SetChildIndex(this.Tx_Mode, 0);
            this.Controls.SetChildIndex(this.Label2, 0);
            this.Controls.SetChildIndex(this.Hd_得意先コード, 0);
            this.Controls.SetChildIndex(this.Label3, 0);
            this.Controls.SetChildIndex(this.Tl_得意先名称, 0);
            this.Controls.SetChildIndex(this.Label4, 0);
            this.Controls.SetChildIndex(this.Tl_得意先名称カナ, 0);
            this.Controls.SetChildIndex(this.Label5, 0);
            this.Controls.SetChildIndex(this.Tl_郵便番号, 0);
            this.Controls.SetChildIndex(this.Label6, 0);
            this.Controls.SetChildIndex(this.Tl_住所1, 0);
            this.Controls.SetChildIndex(this.Label7, 0);
            this.Controls.SetChildIndex(this.Tl_住所2, 0);
            this.Controls.SetChildIndex(this.Label8, 0);
            this.Controls.SetChildIndex(this.Tl_電話番号, 0);
            this.Controls.SetChildIndex(this.Label9, 0);
            this.Controls.SetChildIndex(this.Tl_Fax番号, 0);
            this.Controls.SetChildIndex(this.Label10, 0);
            this.Controls.SetChildIndex(this.Tl_担当者コード, 0);
            this.Controls.SetChildIndex(this.Tl_担当者名, 0);
            this.Controls.SetChildIndex(this.Label11, 0);
            this.Controls.SetChildIndex(this.Tl_ランク, 0);
            this.Controls.SetChildIndex(this.Label12, 0);
            this.Controls.SetChildIndex(this.Tl_税期間区分, 0);
            this.Controls.SetChildIndex(this.Tl_税期間区分名称, 0);
            this.Controls.SetChildIndex(this.Label13, 0);
            this.Controls.SetChildIndex(this.Tl_税端数桁区分, 0);
            this.Controls.SetChildIndex(this.Tl_税端数桁区分名称, 0);
            this.Controls.SetChildIndex(this.Label14, 0);
            this.Controls.SetChildIndex(this.Tl_税端数処理区分, 0);
            this.Controls.SetChildIndex(this.Tl_税端数処理区分名称, 0);
            this.Controls.SetChildIndex(this.Label15, 0);
            this.Controls.SetChildIndex(this.Tl_締日, 0);
            this.Controls.SetChildIndex(this.Label16, 0);
            this.Controls.SetChildIndex(this.Tl_支払月区分, 0);
            this.Controls.SetChildIndex(this.Label17, 0);
            this.Controls.SetChildIndex(this.Tl_支払日, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Fr_TokMasterMnt()
        {
            // Only the controls are built here; fB stays unset until the Load event, so nothing
            // that uses it may run earlier.
            InitializeComponent();
        }

        /// <summary>
        /// フォームタブ処理
        /// </summary>
        protected override bool ProcessTabKey(bool forward)
        {
            // The FormBase decides tab movement first. The default Windows Forms tab order applies
            // only when it returns false.
            if ((fB as TokMasterMntFormBase).ProcessTabKey(forward))
            {
                // The as-cast expects fB to be the TokMasterMntFormBase created in Load.
                return true;
            }
            else
            {
                return base.ProcessTabKey(forward);
            }
        }

        /// <summary>
        /// Runs on Load, wired in InitializeComponent; the order is form base creation, control
        /// registration in FormLoadHelper, then FormLoaded, so FormLoaded sees every control
        /// already registered.
        /// </summary>
        private void Fr_TokMasterMnt_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            // A container is made if the designer left none, since the form base receives
            // components and Dispose releases it.
            if (this.components == null)
            {
                this.components = new System.ComponentModel.Container();
            }

            // FormBaseインスタンス生成
            this.fB = new TokMasterMntFormBase(this.MainArgs,
                    this.parentFB,
                    this,
                    this.components,
                    this.Tx_Mode,
                    this.Tx_Message,
                    null, null, "2006年03月06日20時52分10秒");
            FormLoadHelper();
            ((TokMasterMntFormBase)fB).FormLoaded();

        }

        /// <summary>
        /// Registration runs in fixed phases: ControlLoad for every field, ControlSetup with item
        /// numbers, button wiring, menu wiring, and SetupOnePiece last, once everything is
        /// connected.
        /// </summary>
        private void FormLoadHelper()
        {
            // All twenty fields are loaded with the same last argument 0, in the same screen order
            // as the item numbers given below.
            fB.ControlLoad(this, this.Hd_得意先コード, 0);
            fB.ControlLoad(this, this.Tl_得意先名称, 0);
            fB.ControlLoad(this, this.Tl_得意先名称カナ, 0);
            fB.ControlLoad(this, this.Tl_郵便番号, 0);
            fB.ControlLoad(this, this.Tl_住所1, 0);
            fB.ControlLoad(this, this.Tl_住所2, 0);
            fB.ControlLoad(this, this.Tl_電話番号, 0);
            fB.ControlLoad(this, this.Tl_Fax番号, 0);
            fB.ControlLoad(this, this.Tl_担当者コード, 0);
            fB.ControlLoad(this, this.Tl_担当者名, 0);
            fB.ControlLoad(this, this.Tl_ランク, 0);
            fB.ControlLoad(this, this.Tl_税期間区分, 0);
            fB.ControlLoad(this, this.Tl_税期間区分名称, 0);
            fB.ControlLoad(this, this.Tl_税端数桁区分, 0);
            fB.ControlLoad(this, this.Tl_税端数桁区分名称, 0);
            fB.ControlLoad(this, this.Tl_税端数処理区分, 0);
            fB.ControlLoad(this, this.Tl_税端数処理区分名称, 0);
            fB.ControlLoad(this, this.Tl_締日, 0);
            fB.ControlLoad(this, this.Tl_支払月区分, 0);
            fB.ControlLoad(this, this.Tl_支払日, 0);

            // The second argument is the field's item number, numbered 0 to 19 in screen order from
            // the customer code to the payment day.
            fB.ControlSetup(this.Hd_得意先コード, 0, 0);
            fB.ControlSetup(this.Tl_得意先名称, 1, 0);
            fB.ControlSetup(this.Tl_得意先名称カナ, 2, 0);
            fB.ControlSetup(this.Tl_郵便番号, 3, 0);
            fB.ControlSetup(this.Tl_住所1, 4, 0);
            fB.ControlSetup(this.Tl_住所2, 5, 0);
            fB.ControlSetup(this.Tl_電話番号, 6, 0);
            fB.ControlSetup(this.Tl_Fax番号, 7, 0);
            fB.ControlSetup(this.Tl_担当者コード, 8, 0);
            fB.ControlSetup(this.Tl_担当者名, 9, 0);
            fB.ControlSetup(this.Tl_ランク, 10, 0);
            fB.ControlSetup(this.Tl_税期間区分, 11, 0);
            fB.ControlSetup(this.Tl_税期間区分名称, 12, 0);
            fB.ControlSetup(this.Tl_税端数桁区分, 13, 0);
            fB.ControlSetup(this.Tl_税端数桁区分名称, 14, 0);
            fB.ControlSetup(this.Tl_税端数処理区分, 15, 0);
            fB.ControlSetup(this.Tl_税端数処理区分名称, 16, 0);
            fB.ControlSetup(this.Tl_締日, 17, 0);
            fB.ControlSetup(this.Tl_支払月区分, 18, 0);
            fB.ControlSetup(this.Tl_支払日, 19, 0);

            // Each of the thirteen Cm_ buttons is passed to the form base to get its click
            // handling.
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

            // Each of the 22 menu items is wired with a key string equal to its name without the
            // Mn_ prefix, upper-cased; AboutDialog, Cancel, ClearItm, UndoItem and the five title
            // items have no matching button in the list above.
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

            ((TokMasterMntFormBase)fB).SetupOnePiece();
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
            // Each menu item mirrors its button: it is enabled only when the matching Cm_ button
            // is enabled and the mode or flag test passes.
            this.Mn_DeleteCm.Enabled = pm_Mode == 4 && this.Cm_DeleteCm.Enabled;
            // Bit 1 of pm_MenuTitleEnables gates all four navigation items together. Example: a
            // value of 17 sets bits 1 and 16, so First, Next, Prev and Last follow their buttons
            // and ClearItm is on, while UndoItem, SList and Help are off. Menu items not set here,
            // such as EndCm, Execute and AboutDialog, keep their current state.
            this.Mn_First.Enabled = ((pm_MenuTitleEnables & 1) > 0) && this.Cm_First.Enabled;
            this.Mn_NextCm.Enabled = ((pm_MenuTitleEnables & 1) > 0) && this.Cm_NextCm.Enabled;
            this.Mn_Prev.Enabled = ((pm_MenuTitleEnables & 1) > 0) && this.Cm_Prev.Enabled;
            this.Mn_Last.Enabled = ((pm_MenuTitleEnables & 1) > 0) && this.Cm_Last.Enabled;
            // Append is off only in mode 1 and Select only in mode 2, while Delete and Indicate
            // need mode 4 and Update needs mode 3.
            this.Mn_AppendC.Enabled = !(pm_Mode == 1) && this.Cm_AppendC.Enabled;
            this.Mn_SelectCm.Enabled = !(pm_Mode == 2) && this.Cm_SelectCm.Enabled;
            this.Mn_Indicate.Enabled = pm_Mode == 4 && this.Cm_Indicate.Enabled;
            this.Mn_UpdateC.Enabled = pm_Mode == 3 && this.Cm_UpdateC.Enabled;
            // Cancel looks at no button: it is on when the mode differs from pm_InitValStatus and
            // is not 3. Example: mode 4 with status 1 enables it, while mode 1 with status 1, or
            // mode 3 with any status, disables it.
            this.Mn_Cancel.Enabled = pm_InitValStatus != pm_Mode && !(pm_Mode == 3);
            // UndoItem and ClearItm also ignore buttons and depend only on bits 32 and 16.
            this.Mn_UndoItem.Enabled = (pm_MenuTitleEnables & 32) > 0;
            this.Mn_ClearItm.Enabled = (pm_MenuTitleEnables & 16) > 0;
            // SList and Help need bits 1024 and 16384 as well as their enabled buttons.
            this.Mn_SList.Enabled = ((pm_MenuTitleEnables & 1024) > 0) && this.Cm_SList.Enabled;
            this.Mn_Help.Enabled = ((pm_MenuTitleEnables & 16384) > 0) && this.Cm_Help.Enabled;
        }


#endregion
    }
}
