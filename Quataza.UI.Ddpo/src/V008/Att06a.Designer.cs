using System;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V008
{
    public partial class Att06a : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Builds the attachment grid: one row per period n-7 to n, then a totals row.
        /// </summary>
        private void InitializeComponent()
        {
            silFlowLayoutPanel1 = new SilFlowLayoutPanel();
            silLabel32 = new SilLabel();
            att006aBS = new SilBindingSource();
            silEmptyLine3 = new SilEmptyLine();
            silLabel27 = new SilLabel();
            silLabel34 = new SilLabel();
            silLabel4 = new SilLabel();
            silTextBox53 = new SilTextBox();
            euLab = new System.Windows.Forms.Label();
            silTableLayoutPanel1 = new SilTableLayoutPanel();
            silTextBox61 = new SilTextBox();
            n7BS = new SilBindingSource();
            silTextBox60 = new SilTextBox();
            silTextBox59 = new SilTextBox();
            silTextBox58 = new SilTextBox();
            silTextBox57 = new SilTextBox();
            silTextBox56 = new SilTextBox();
            silPanel7 = new SilPanel();
            silLabel35 = new SilLabel();
            silTextBox6 = new SilTextBox();
            silPanel6 = new SilPanel();
            silPanel3 = new SilPanel();
            silTextBox44 = new SilTextBox();
            n4BS = new SilBindingSource();
            silTextBox40 = new SilTextBox();
            n5BS = new SilBindingSource();
            silTextBox10 = new SilTextBox();
            n6BS = new SilBindingSource();
            silLabel20 = new SilLabel();
            silTextBox48 = new SilTextBox();
            nBS = new SilBindingSource();
            silTextBox47 = new SilTextBox();
            n1BS = new SilBindingSource();
            silTextBox36 = new SilTextBox();
            n2BS = new SilBindingSource();
            silTextBox28 = new SilTextBox();
            silTextBox35 = new SilTextBox();
            n3BS = new SilBindingSource();
            silTextBox34 = new SilTextBox();
            silTextBox32 = new SilTextBox();
            silTextBox13 = new SilTextBox();
            silTextBox33 = new SilTextBox();
            silTextBox7 = new SilTextBox();
            silLabel33 = new SilLabel();
            silLabel19 = new SilLabel();
            silPanel16 = new SilPanel();
            silPanel15 = new SilPanel();
            silPanel13 = new SilPanel();
            silPanel10 = new SilPanel();
            silPanel9 = new SilPanel();
            silPanel5 = new SilPanel();
            silPanel4 = new SilPanel();
            silPanel1 = new SilPanel();
            silPanel2 = new SilPanel();
            silLabel5 = new SilLabel();
            silLabel6 = new SilLabel();
            silLabel7 = new SilLabel();
            silTextBox41 = new SilTextBox();
            silTextBox42 = new SilTextBox();
            silTextBox43 = new SilTextBox();
            silTextBox50 = new SilTextBox();
            silTextBox49 = new SilTextBox();
            silTextBox52 = new SilTextBox();
            silLabel3 = new SilLabel();
            silLabel2 = new SilLabel();
            silLabel8 = new SilLabel();
            silLabel10 = new SilLabel();
            silLabel11 = new SilLabel();
            silLabel12 = new SilLabel();
            silLabel13 = new SilLabel();
            silLabel1 = new SilLabel();
            silLabel17 = new SilLabel();
            silLabel18 = new SilLabel();
            silLabel21 = new SilLabel();
            silLabel22 = new SilLabel();
            silLabel23 = new SilLabel();
            silLabel24 = new SilLabel();
            silLabel26 = new SilLabel();
            silLabel25 = new SilLabel();
            silTextBox1 = new SilTextBox();
            silTextBox3 = new SilTextBox();
            silTextBox5 = new SilTextBox();
            silTextBox8 = new SilTextBox();
            silTextBox9 = new SilTextBox();
            silTextBox46 = new SilTextBox();
            silTextBox64 = new SilTextBox();
            silTextBox65 = new SilTextBox();
            silTextBox66 = new SilTextBox();
            silTextBox67 = new SilTextBox();
            silTextBox68 = new SilTextBox();
            silTextBox69 = new SilTextBox();
            silTextBox70 = new SilTextBox();
            silDateTimeEditor1 = new SilDateTimeEditor();
            silDateTimeEditor2 = new SilDateTimeEditor();
            silDateTimeEditor3 = new SilDateTimeEditor();
            silDateTimeEditor4 = new SilDateTimeEditor();
            silDateTimeEditor5 = new SilDateTimeEditor();
            silDateTimeEditor6 = new SilDateTimeEditor();
            silDateTimeEditor7 = new SilDateTimeEditor();
            silDateTimeEditor8 = new SilDateTimeEditor();
            silDateTimeEditor10 = new SilDateTimeEditor();
            silDateTimeEditor11 = new SilDateTimeEditor();
            silDateTimeEditor9 = new SilDateTimeEditor();
            silDateTimeEditor12 = new SilDateTimeEditor();
            silDateTimeEditor13 = new SilDateTimeEditor();
            silDateTimeEditor14 = new SilDateTimeEditor();
            silLabel14 = new SilLabel();
            silLabel15 = new SilLabel();
            silLabel16 = new SilLabel();
            silLabel29 = new SilLabel();
            silLabel28 = new SilLabel();
            silLabel30 = new SilLabel();
            silLabel31 = new SilLabel();
            silTextBox23 = new SilTextBox();
            silTextBox24 = new SilTextBox();
            silTextBox25 = new SilTextBox();
            silTextBox26 = new SilTextBox();
            silTextBox27 = new SilTextBox();
            silLabel9 = new SilLabel();
            silPanel11 = new SilPanel();
            silPanel12 = new SilPanel();
            silTextBox11 = new SilTextBox();
            silTextBox22 = new SilTextBox();
            silTextBox29 = new SilTextBox();
            silTextBox30 = new SilTextBox();
            silTextBox31 = new SilTextBox();
            silTextBox38 = new SilTextBox();
            silTextBox45 = new SilTextBox();
            silTextBox39 = new SilTextBox();
            silTextBox4 = new SilTextBox();
            silTextBox12 = new SilTextBox();
            silTextBox19 = new SilTextBox();
            silTextBox21 = new SilTextBox();
            silTextBox20 = new SilTextBox();
            silTextBox54 = new SilTextBox();
            silTextBox55 = new SilTextBox();
            silTextBox37 = new SilTextBox();
            silTextBox14 = new SilTextBox();
            silTextBox15 = new SilTextBox();
            silTextBox16 = new SilTextBox();
            silTextBox17 = new SilTextBox();
            silTextBox18 = new SilTextBox();
            silPanel14 = new SilPanel();
            silTextBox2 = new SilTextBox();
            silTextBox51 = new SilTextBox();
            silDateTimeEditor15 = new SilDateTimeEditor();
            silDateTimeEditor16 = new SilDateTimeEditor();
            silFlowLayoutPanel1.SuspendLayout();
            silLabel32.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(att006aBS)).BeginInit();
            silLabel27.BeginInit();
            silLabel34.BeginInit();
            silLabel4.BeginInit();
            silTextBox53.BeginInit();
            silTableLayoutPanel1.SuspendLayout();
            silTextBox61.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n7BS)).BeginInit();
            silTextBox60.BeginInit();
            silTextBox59.BeginInit();
            silTextBox58.BeginInit();
            silTextBox57.BeginInit();
            silTextBox56.BeginInit();
            silLabel35.BeginInit();
            silTextBox6.BeginInit();
            silTextBox44.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n4BS)).BeginInit();
            silTextBox40.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n5BS)).BeginInit();
            silTextBox10.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n6BS)).BeginInit();
            silLabel20.BeginInit();
            silTextBox48.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(nBS)).BeginInit();
            silTextBox47.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n1BS)).BeginInit();
            silTextBox36.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n2BS)).BeginInit();
            silTextBox28.BeginInit();
            silTextBox35.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(n3BS)).BeginInit();
            silTextBox34.BeginInit();
            silTextBox32.BeginInit();
            silTextBox13.BeginInit();
            silTextBox33.BeginInit();
            silTextBox7.BeginInit();
            silLabel33.BeginInit();
            silLabel19.BeginInit();
            silPanel1.SuspendLayout();
            silLabel5.BeginInit();
            silLabel6.BeginInit();
            silLabel7.BeginInit();
            silTextBox41.BeginInit();
            silTextBox42.BeginInit();
            silTextBox43.BeginInit();
            silTextBox50.BeginInit();
            silTextBox49.BeginInit();
            silTextBox52.BeginInit();
            silLabel3.BeginInit();
            silLabel2.BeginInit();
            silLabel8.BeginInit();
            silLabel10.BeginInit();
            silLabel11.BeginInit();
            silLabel12.BeginInit();
            silLabel13.BeginInit();
            silLabel1.BeginInit();
            silLabel17.BeginInit();
            silLabel18.BeginInit();
            silLabel21.BeginInit();
            silLabel22.BeginInit();
            silLabel23.BeginInit();
            silLabel24.BeginInit();
            silLabel26.BeginInit();
            silLabel25.BeginInit();
            silTextBox1.BeginInit();
            silTextBox3.BeginInit();
            silTextBox5.BeginInit();
            silTextBox8.BeginInit();
            silTextBox9.BeginInit();
            silTextBox46.BeginInit();
            silTextBox64.BeginInit();
            silTextBox65.BeginInit();
            silTextBox66.BeginInit();
            silTextBox67.BeginInit();
            silTextBox68.BeginInit();
            silTextBox69.BeginInit();
            silTextBox70.BeginInit();
            silDateTimeEditor1.BeginInit();
            silDateTimeEditor2.BeginInit();
            silDateTimeEditor3.BeginInit();
            silDateTimeEditor4.BeginInit();
            silDateTimeEditor5.BeginInit();
            silDateTimeEditor6.BeginInit();
            silDateTimeEditor7.BeginInit();
            silDateTimeEditor8.BeginInit();
            silDateTimeEditor10.BeginInit();
            silDateTimeEditor11.BeginInit();
            silDateTimeEditor9.BeginInit();
            silDateTimeEditor12.BeginInit();
            silDateTimeEditor13.BeginInit();
            silDateTimeEditor14.BeginInit();
            silLabel14.BeginInit();
            silLabel15.BeginInit();
            silLabel16.BeginInit();
            silLabel29.BeginInit();
            silLabel28.BeginInit();
            silLabel30.BeginInit();
            silLabel31.BeginInit();
            silTextBox23.BeginInit();
            silTextBox24.BeginInit();
            silTextBox25.BeginInit();
            silTextBox26.BeginInit();
            silTextBox27.BeginInit();
            silLabel9.BeginInit();
            silTextBox11.BeginInit();
            silTextBox22.BeginInit();
            silTextBox29.BeginInit();
            silTextBox30.BeginInit();
            silTextBox31.BeginInit();
            silTextBox38.BeginInit();
            silTextBox45.BeginInit();
            silTextBox39.BeginInit();
            silTextBox4.BeginInit();
            silTextBox12.BeginInit();
            silTextBox19.BeginInit();
            silTextBox21.BeginInit();
            silTextBox20.BeginInit();
            silTextBox54.BeginInit();
            silTextBox55.BeginInit();
            silTextBox37.BeginInit();
            silTextBox14.BeginInit();
            silTextBox15.BeginInit();
            silTextBox16.BeginInit();
            silTextBox17.BeginInit();
            silTextBox18.BeginInit();
            silTextBox2.BeginInit();
            silTextBox51.BeginInit();
            silDateTimeEditor15.BeginInit();
            silDateTimeEditor16.BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel32);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel27);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel34);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silTextBox53);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab);
            this.silFlowLayoutPanel1.Controls.Add(this.silTableLayoutPanel1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1101, 620);
            this.silFlowLayoutPanel1.TabIndex = 1;
            this.silFlowLayoutPanel1.Tag = "";
            // 
            // silLabel32
            // 
            this.silLabel32.AttributeIndex = 1;
            this.silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel32, true);
            this.silLabel32.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel32.Location = new System.Drawing.Point(3, 6);
            this.silLabel32.Name = "silLabel32";
            this.silLabel32.Size = new System.Drawing.Size(1075, 32);
            this.silLabel32.TabIndex = 2;
            this.silLabel32.Text = "Priloga 6a";
            this.silLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att006aBS
            // 
            this.att006aBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att06a);
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 44);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(768, 16);
            this.silEmptyLine3.TabIndex = 34;
            this.silEmptyLine3.Text = null;
            // 
            // silLabel27
            // 
            this.silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel27, true);
            this.silLabel27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel27.Location = new System.Drawing.Point(3, 69);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(836, 23);
            this.silLabel27.TabIndex = 3;
            this.silLabel27.Text = "PODATKI V ZVEZI Z OLAJŠAVO ZA INVESTIRANJE po 55.a členu ZDDPO-2";
            // 
            // silLabel34
            // 
            this.silLabel34.AttributeIndex = 2;
            this.silLabel34.AutoSize = true;
            this.silLabel34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel34, true);
            this.silLabel34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel34.Location = new System.Drawing.Point(3, 101);
            this.silLabel34.Name = "silLabel34";
            this.silLabel34.Size = new System.Drawing.Size(252, 13);
            this.silLabel34.TabIndex = 33;
            this.silLabel34.Text = "PODATEK POD ZAP. ŠT. 15.8 OBRAČUNA";
            // 
            // silLabel4
            // 
            this.silLabel4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "E00", true));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(3, 141);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(348, 31);
            this.silLabel4.TabIndex = 4;
            this.silLabel4.Text = "Znesek investicij v tisto opremo in neopredmetena dolgoročna sredstva, za katera " +
                "se lahko uveljavlja davčna olajšava v davčnem obdobju:";
            // 
            // silTextBox53
            // 
            this.silTextBox53.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "E00", true));
            this.silTextBox53.Location = new System.Drawing.Point(357, 138);
            this.silTextBox53.Name = "silTextBox53";
            this.silTextBox53.Size = new System.Drawing.Size(140, 20);
            this.silTextBox53.TabIndex = 0;
            // 
            // euLab
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.euLab, true);
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(503, 135);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(578, 37);
            this.euLab.TabIndex = 142;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 12;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox61, 11, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox60, 10, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox59, 9, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox58, 8, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox57, 7, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox56, 6, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel7, 5, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel35, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox6, 4, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel6, 3, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel3, 3, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox44, 4, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox40, 4, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox10, 4, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel20, 3, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox48, 8, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox47, 8, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox36, 8, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox28, 8, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox35, 8, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox34, 8, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox32, 8, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox13, 8, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox33, 9, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox7, 9, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel33, 11, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel19, 11, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel16, 5, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel15, 5, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel13, 3, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel10, 3, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel9, 3, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel5, 3, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel4, 3, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel1, 5, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel5, 3, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel6, 4, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel7, 5, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox41, 4, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox42, 4, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox43, 4, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox50, 5, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox49, 5, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox52, 5, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 2, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel2, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel8, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel10, 0, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel11, 0, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel12, 0, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel13, 0, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel1, 1, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel17, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel18, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel21, 4, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel22, 5, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel23, 6, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel24, 7, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel26, 7, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel25, 6, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox1, 6, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox3, 7, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox5, 7, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox8, 6, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox9, 6, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox46, 7, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox64, 6, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox65, 7, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox66, 6, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox67, 7, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox68, 6, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox69, 7, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox70, 7, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor1, 1, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor2, 2, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor3, 1, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor4, 2, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor5, 1, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor6, 2, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor7, 2, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor8, 1, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor10, 2, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor11, 1, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor9, 2, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor12, 1, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor13, 1, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor14, 2, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel14, 8, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel15, 9, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel16, 10, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel29, 10, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel28, 8, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel30, 9, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel31, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox23, 3, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox24, 4, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox25, 5, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox26, 6, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox27, 7, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel9, 0, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel11, 4, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel12, 6, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox11, 11, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox22, 11, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox29, 11, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox30, 11, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox31, 11, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox38, 11, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox45, 11, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox39, 11, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox4, 10, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox12, 10, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox19, 10, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox21, 10, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox20, 10, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox54, 10, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox55, 10, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox37, 10, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox14, 9, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox15, 9, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox16, 9, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox17, 9, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox18, 9, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silPanel14, 5, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox2, 9, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silTextBox51, 3, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor15, 1, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor16, 2, 3);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 175);
            this.silTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.silTableLayoutPanel1.RowCount = 12;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(1078, 405);
            this.silTableLayoutPanel1.TabIndex = 7;
            // 
            // silTextBox61
            // 
            this.silTextBox61.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E100", true));
            this.silTextBox61.Location = new System.Drawing.Point(980, 206);
            this.silTextBox61.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox61.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox61.Name = "silTextBox61";
            this.silTextBox61.ReadOnly = true;
            this.silTextBox61.Size = new System.Drawing.Size(96, 20);
            this.silTextBox61.TabIndex = 10;
            // 
            // n7BS
            // 
            this.n7BS.AllowNew = true;
            this.n7BS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att06a.PeriodAtt06aData);
            // 
            // silTextBox60
            // 
            this.silTextBox60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E90", true));
            this.silTextBox60.Location = new System.Drawing.Point(883, 206);
            this.silTextBox60.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox60.Name = "silTextBox60";
            this.silTextBox60.Size = new System.Drawing.Size(96, 20);
            this.silTextBox60.TabIndex = 9;
            // 
            // silTextBox59
            // 
            this.silTextBox59.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E80", true));
            this.silTextBox59.Location = new System.Drawing.Point(786, 206);
            this.silTextBox59.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox59.Name = "silTextBox59";
            this.silTextBox59.ReadOnly = true;
            this.silTextBox59.Size = new System.Drawing.Size(96, 20);
            this.silTextBox59.TabIndex = 8;
            // 
            // silTextBox58
            // 
            this.silTextBox58.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E70", true));
            this.silTextBox58.Location = new System.Drawing.Point(689, 206);
            this.silTextBox58.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox58.Name = "silTextBox58";
            this.silTextBox58.Size = new System.Drawing.Size(96, 20);
            this.silTextBox58.TabIndex = 7;
            // 
            // silTextBox57
            // 
            this.silTextBox57.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E60", true));
            this.silTextBox57.Location = new System.Drawing.Point(592, 206);
            this.silTextBox57.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox57.Name = "silTextBox57";
            this.silTextBox57.Size = new System.Drawing.Size(96, 20);
            this.silTextBox57.TabIndex = 6;
            // 
            // silTextBox56
            // 
            this.silTextBox56.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E50", true));
            this.silTextBox56.Location = new System.Drawing.Point(495, 206);
            this.silTextBox56.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox56.Name = "silTextBox56";
            this.silTextBox56.Size = new System.Drawing.Size(96, 20);
            this.silTextBox56.TabIndex = 5;
            // 
            // silPanel7
            // 
            this.silPanel7.BackColor = System.Drawing.Color.LightGray;
            this.silPanel7.Location = new System.Drawing.Point(398, 206);
            this.silPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel7.Name = "silPanel7";
            this.silPanel7.Size = new System.Drawing.Size(96, 21);
            this.silPanel7.TabIndex = 4;
            // 
            // silLabel35
            // 
            this.silLabel35.AutoSize = true;
            this.silLabel35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "N7", true));
            this.silLabel35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel35.Location = new System.Drawing.Point(1, 206);
            this.silLabel35.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel35.Name = "silLabel35";
            this.silLabel35.Size = new System.Drawing.Size(22, 13);
            this.silLabel35.TabIndex = 231;
            this.silLabel35.Text = "n-7";
            // 
            // silTextBox6
            // 
            this.silTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E30", true));
            this.silTextBox6.Location = new System.Drawing.Point(301, 206);
            this.silTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox6.Name = "silTextBox6";
            this.silTextBox6.Size = new System.Drawing.Size(96, 20);
            this.silTextBox6.TabIndex = 3;
            // 
            // silPanel6
            // 
            this.silPanel6.BackColor = System.Drawing.Color.LightGray;
            this.silPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel6.Location = new System.Drawing.Point(204, 206);
            this.silPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel6.Name = "silPanel6";
            this.silPanel6.Size = new System.Drawing.Size(96, 21);
            this.silPanel6.TabIndex = 2;
            // 
            // silPanel3
            // 
            this.silPanel3.BackColor = System.Drawing.Color.LightGray;
            this.silPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel3.Location = new System.Drawing.Point(204, 228);
            this.silPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel3.Name = "silPanel3";
            this.silPanel3.Size = new System.Drawing.Size(96, 21);
            this.silPanel3.TabIndex = 13;
            // 
            // silTextBox44
            // 
            this.silTextBox44.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E30", true));
            this.silTextBox44.Location = new System.Drawing.Point(301, 272);
            this.silTextBox44.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox44.Name = "silTextBox44";
            this.silTextBox44.Size = new System.Drawing.Size(96, 20);
            this.silTextBox44.TabIndex = 36;
            // 
            // n4BS
            // 
            this.n4BS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att06a.PeriodAtt06aData);
            // 
            // silTextBox40
            // 
            this.silTextBox40.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E30", true));
            this.silTextBox40.Location = new System.Drawing.Point(301, 250);
            this.silTextBox40.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox40.Name = "silTextBox40";
            this.silTextBox40.Size = new System.Drawing.Size(96, 20);
            this.silTextBox40.TabIndex = 25;
            // 
            // n5BS
            // 
            this.n5BS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att06a.PeriodAtt06aData);
            // 
            // silTextBox10
            // 
            this.silTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this.silTextBox10.Location = new System.Drawing.Point(301, 228);
            this.silTextBox10.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox10.Name = "silTextBox10";
            this.silTextBox10.Size = new System.Drawing.Size(96, 20);
            this.silTextBox10.TabIndex = 14;
            // 
            // n6BS
            // 
            this.n6BS.AllowNew = true;
            this.n6BS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att06a.PeriodAtt06aData);
            // 
            // silLabel20
            // 
            this.silLabel20.AutoSize = true;
            this.silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this.silLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel20.Location = new System.Drawing.Point(204, 184);
            this.silLabel20.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel20.Name = "silLabel20";
            this.silLabel20.Size = new System.Drawing.Size(96, 21);
            this.silLabel20.TabIndex = 114;
            this.silLabel20.Text = "2";
            this.silLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox48
            // 
            this.silTextBox48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E70", true));
            this.silTextBox48.Location = new System.Drawing.Point(689, 360);
            this.silTextBox48.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox48.Name = "silTextBox48";
            this.silTextBox48.Size = new System.Drawing.Size(96, 20);
            this.silTextBox48.TabIndex = 83;
            // 
            // nBS
            // 
            this.nBS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att06a.PeriodAtt06aData);
            // 
            // silTextBox47
            // 
            this.silTextBox47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E70", true));
            this.silTextBox47.Location = new System.Drawing.Point(689, 338);
            this.silTextBox47.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox47.Name = "silTextBox47";
            this.silTextBox47.Size = new System.Drawing.Size(96, 20);
            this.silTextBox47.TabIndex = 73;
            // 
            // n1BS
            // 
            this.n1BS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att06a.PeriodAtt06aData);
            // 
            // silTextBox36
            // 
            this.silTextBox36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E70", true));
            this.silTextBox36.Location = new System.Drawing.Point(689, 316);
            this.silTextBox36.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox36.Name = "silTextBox36";
            this.silTextBox36.Size = new System.Drawing.Size(96, 20);
            this.silTextBox36.TabIndex = 62;
            // 
            // n2BS
            // 
            this.n2BS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att06a.PeriodAtt06aData);
            // 
            // silTextBox28
            // 
            this.silTextBox28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "E70Sum", true));
            this.silTextBox28.Location = new System.Drawing.Point(689, 382);
            this.silTextBox28.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox28.Name = "silTextBox28";
            this.silTextBox28.ReadOnly = true;
            this.silTextBox28.Size = new System.Drawing.Size(96, 20);
            this.silTextBox28.TabIndex = 92;
            // 
            // silTextBox35
            // 
            this.silTextBox35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E70", true));
            this.silTextBox35.Location = new System.Drawing.Point(689, 294);
            this.silTextBox35.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox35.Name = "silTextBox35";
            this.silTextBox35.Size = new System.Drawing.Size(96, 20);
            this.silTextBox35.TabIndex = 51;
            // 
            // n3BS
            // 
            this.n3BS.DataSource = typeof(Quataza.Classes.Ddpo.V008.Att06a.PeriodAtt06aData);
            // 
            // silTextBox34
            // 
            this.silTextBox34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E70", true));
            this.silTextBox34.Location = new System.Drawing.Point(689, 272);
            this.silTextBox34.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox34.Name = "silTextBox34";
            this.silTextBox34.Size = new System.Drawing.Size(96, 20);
            this.silTextBox34.TabIndex = 40;
            // 
            // silTextBox32
            // 
            this.silTextBox32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E70", true));
            this.silTextBox32.Location = new System.Drawing.Point(689, 250);
            this.silTextBox32.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox32.Name = "silTextBox32";
            this.silTextBox32.Size = new System.Drawing.Size(96, 20);
            this.silTextBox32.TabIndex = 29;
            // 
            // silTextBox13
            // 
            this.silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E70", true));
            this.silTextBox13.Location = new System.Drawing.Point(689, 228);
            this.silTextBox13.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox13.Name = "silTextBox13";
            this.silTextBox13.Size = new System.Drawing.Size(96, 20);
            this.silTextBox13.TabIndex = 18;
            // 
            // silTextBox33
            // 
            this.silTextBox33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E80", true));
            this.silTextBox33.Location = new System.Drawing.Point(786, 250);
            this.silTextBox33.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox33.Name = "silTextBox33";
            this.silTextBox33.ReadOnly = true;
            this.silTextBox33.Size = new System.Drawing.Size(96, 20);
            this.silTextBox33.TabIndex = 30;
            // 
            // silTextBox7
            // 
            this.silTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E80", true));
            this.silTextBox7.Location = new System.Drawing.Point(786, 228);
            this.silTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox7.Name = "silTextBox7";
            this.silTextBox7.ReadOnly = true;
            this.silTextBox7.Size = new System.Drawing.Size(96, 20);
            this.silTextBox7.TabIndex = 19;
            // 
            // silLabel33
            // 
            this.silLabel33.AttributeIndex = 2;
            this.silLabel33.AutoSize = true;
            this.silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E100", true));
            this.silLabel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel33.Location = new System.Drawing.Point(980, 184);
            this.silLabel33.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel33.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel33.Name = "silLabel33";
            this.silLabel33.Size = new System.Drawing.Size(96, 21);
            this.silLabel33.TabIndex = 221;
            this.silLabel33.Text = "10 = 8 - 9";
            this.silLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel19
            // 
            this.silLabel19.AttributeIndex = 1;
            this.silLabel19.AutoSize = true;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E100", true));
            this.silLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(980, 1);
            this.silLabel19.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel19.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel19.Name = "silLabel19";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel19, 2);
            this.silLabel19.Size = new System.Drawing.Size(96, 182);
            this.silLabel19.TabIndex = 220;
            this.silLabel19.Text = "Neizkoriščeni del davčne olajšave";
            this.silLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silPanel16
            // 
            this.silPanel16.BackColor = System.Drawing.Color.LightGray;
            this.silPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel16.Location = new System.Drawing.Point(398, 272);
            this.silPanel16.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel16.Name = "silPanel16";
            this.silPanel16.Size = new System.Drawing.Size(96, 21);
            this.silPanel16.TabIndex = 37;
            // 
            // silPanel15
            // 
            this.silPanel15.BackColor = System.Drawing.Color.LightGray;
            this.silPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel15.Location = new System.Drawing.Point(398, 250);
            this.silPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel15.Name = "silPanel15";
            this.silPanel15.Size = new System.Drawing.Size(96, 21);
            this.silPanel15.TabIndex = 26;
            // 
            // silPanel13
            // 
            this.silPanel13.BackColor = System.Drawing.Color.LightGray;
            this.silPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel13.Location = new System.Drawing.Point(204, 338);
            this.silPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel13.Name = "silPanel13";
            this.silPanel13.Size = new System.Drawing.Size(96, 21);
            this.silPanel13.TabIndex = 68;
            // 
            // silPanel10
            // 
            this.silPanel10.BackColor = System.Drawing.Color.LightGray;
            this.silPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel10.Location = new System.Drawing.Point(204, 316);
            this.silPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel10.Name = "silPanel10";
            this.silPanel10.Size = new System.Drawing.Size(96, 21);
            this.silPanel10.TabIndex = 57;
            // 
            // silPanel9
            // 
            this.silPanel9.BackColor = System.Drawing.Color.LightGray;
            this.silPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel9.Location = new System.Drawing.Point(204, 294);
            this.silPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel9.Name = "silPanel9";
            this.silPanel9.Size = new System.Drawing.Size(96, 21);
            this.silPanel9.TabIndex = 46;
            // 
            // silPanel5
            // 
            this.silPanel5.BackColor = System.Drawing.Color.LightGray;
            this.silPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel5.Location = new System.Drawing.Point(204, 272);
            this.silPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel5.Name = "silPanel5";
            this.silPanel5.Size = new System.Drawing.Size(96, 21);
            this.silPanel5.TabIndex = 35;
            // 
            // silPanel4
            // 
            this.silPanel4.BackColor = System.Drawing.Color.LightGray;
            this.silPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel4.Location = new System.Drawing.Point(204, 250);
            this.silPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel4.Name = "silPanel4";
            this.silPanel4.Size = new System.Drawing.Size(96, 21);
            this.silPanel4.TabIndex = 24;
            // 
            // silPanel1
            // 
            this.silPanel1.BackColor = System.Drawing.Color.LightGray;
            this.silPanel1.Controls.Add(this.silPanel2);
            this.silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel1.Location = new System.Drawing.Point(398, 360);
            this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(96, 21);
            this.silPanel1.TabIndex = 219;
            // 
            // silPanel2
            // 
            this.silPanel2.BackColor = System.Drawing.Color.LightGray;
            this.silPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel2.Location = new System.Drawing.Point(0, 0);
            this.silPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel2.Name = "silPanel2";
            this.silPanel2.Size = new System.Drawing.Size(96, 21);
            this.silPanel2.TabIndex = 0;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this.silLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(204, 1);
            this.silLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel5.Name = "silLabel5";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel5, 2);
            this.silLabel5.Size = new System.Drawing.Size(96, 182);
            this.silLabel5.TabIndex = 4;
            this.silLabel5.Text = "40 odstotkov investiranega zneska tekočega obdobja";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this.silLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(301, 1);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel6, 2);
            this.silLabel6.Size = new System.Drawing.Size(96, 182);
            this.silLabel6.TabIndex = 5;
            this.silLabel6.Text = "Neizkoriščeni del davčne olajšave preteklega obdobja";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 1;
            this.silLabel7.AutoSize = true;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this.silLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(398, 1);
            this.silLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel7.Name = "silLabel7";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel7, 2);
            this.silLabel7.Size = new System.Drawing.Size(96, 182);
            this.silLabel7.TabIndex = 6;
            this.silLabel7.Text = "Zmanjšanje neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi proda" +
                "je ali odtujitve pred potekom treh let oziroma pred dokončnim amortiziranjem, če" +
                " je to krajše od treh let";
            this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox41
            // 
            this.silTextBox41.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E30", true));
            this.silTextBox41.Location = new System.Drawing.Point(301, 294);
            this.silTextBox41.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox41.Name = "silTextBox41";
            this.silTextBox41.Size = new System.Drawing.Size(96, 20);
            this.silTextBox41.TabIndex = 47;
            // 
            // silTextBox42
            // 
            this.silTextBox42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E30", true));
            this.silTextBox42.Location = new System.Drawing.Point(301, 316);
            this.silTextBox42.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox42.Name = "silTextBox42";
            this.silTextBox42.Size = new System.Drawing.Size(96, 20);
            this.silTextBox42.TabIndex = 58;
            // 
            // silTextBox43
            // 
            this.silTextBox43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E30", true));
            this.silTextBox43.Location = new System.Drawing.Point(301, 338);
            this.silTextBox43.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox43.Name = "silTextBox43";
            this.silTextBox43.Size = new System.Drawing.Size(96, 20);
            this.silTextBox43.TabIndex = 69;
            // 
            // silTextBox50
            // 
            this.silTextBox50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E40", true));
            this.silTextBox50.Location = new System.Drawing.Point(398, 294);
            this.silTextBox50.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox50.Name = "silTextBox50";
            this.silTextBox50.Size = new System.Drawing.Size(96, 20);
            this.silTextBox50.TabIndex = 48;
            // 
            // silTextBox49
            // 
            this.silTextBox49.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E40", true));
            this.silTextBox49.Location = new System.Drawing.Point(398, 316);
            this.silTextBox49.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox49.Name = "silTextBox49";
            this.silTextBox49.Size = new System.Drawing.Size(96, 20);
            this.silTextBox49.TabIndex = 59;
            // 
            // silTextBox52
            // 
            this.silTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E40", true));
            this.silTextBox52.Location = new System.Drawing.Point(398, 338);
            this.silTextBox52.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox52.Name = "silTextBox52";
            this.silTextBox52.Size = new System.Drawing.Size(96, 20);
            this.silTextBox52.TabIndex = 70;
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodEnd", true));
            this.silLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(119, 162);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(84, 21);
            this.silLabel3.TabIndex = 99;
            this.silLabel3.Text = "Do";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel2
            // 
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "N6", true));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(1, 228);
            this.silLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(22, 13);
            this.silLabel2.TabIndex = 100;
            this.silLabel2.Text = "n-6";
            // 
            // silLabel8
            // 
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "N5", true));
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(1, 250);
            this.silLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(22, 13);
            this.silLabel8.TabIndex = 101;
            this.silLabel8.Text = "n-5";
            // 
            // silLabel10
            // 
            this.silLabel10.AutoSize = true;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "N3", true));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(1, 294);
            this.silLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(22, 13);
            this.silLabel10.TabIndex = 103;
            this.silLabel10.Text = "n-3";
            // 
            // silLabel11
            // 
            this.silLabel11.AutoSize = true;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "N2", true));
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(1, 316);
            this.silLabel11.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(22, 13);
            this.silLabel11.TabIndex = 104;
            this.silLabel11.Text = "n-2";
            // 
            // silLabel12
            // 
            this.silLabel12.AutoSize = true;
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "N1", true));
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(1, 338);
            this.silLabel12.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(22, 13);
            this.silLabel12.TabIndex = 105;
            this.silLabel12.Text = "n-1";
            // 
            // silLabel13
            // 
            this.silLabel13.AutoSize = true;
            this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "N", true));
            this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13.Location = new System.Drawing.Point(1, 360);
            this.silLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(13, 13);
            this.silLabel13.TabIndex = 106;
            this.silLabel13.Text = "n";
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 2;
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodStart", true));
            this.silLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(34, 162);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(84, 21);
            this.silLabel1.TabIndex = 110;
            this.silLabel1.Text = "Od";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel17
            // 
            this.silLabel17.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel17, 3);
            this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodStart", true));
            this.silLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel17.Location = new System.Drawing.Point(1, 1);
            this.silLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(202, 160);
            this.silLabel17.TabIndex = 111;
            this.silLabel17.Text = "Davčno obdobje";
            this.silLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel18
            // 
            this.silLabel18.AttributeIndex = 1;
            this.silLabel18.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel18, 3);
            this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "PeriodStart", true));
            this.silLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel18.Location = new System.Drawing.Point(1, 184);
            this.silLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel18.Name = "silLabel18";
            this.silLabel18.Size = new System.Drawing.Size(202, 21);
            this.silLabel18.TabIndex = 112;
            this.silLabel18.Text = "1";
            this.silLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel21
            // 
            this.silLabel21.AutoSize = true;
            this.silLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this.silLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel21.Location = new System.Drawing.Point(301, 184);
            this.silLabel21.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel21.Name = "silLabel21";
            this.silLabel21.Size = new System.Drawing.Size(96, 21);
            this.silLabel21.TabIndex = 115;
            this.silLabel21.Text = "3";
            this.silLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel22
            // 
            this.silLabel22.AutoSize = true;
            this.silLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this.silLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel22.Location = new System.Drawing.Point(398, 184);
            this.silLabel22.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel22.Name = "silLabel22";
            this.silLabel22.Size = new System.Drawing.Size(96, 21);
            this.silLabel22.TabIndex = 116;
            this.silLabel22.Text = "4";
            this.silLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel23
            // 
            this.silLabel23.AttributeIndex = 1;
            this.silLabel23.AutoSize = true;
            this.silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
            this.silLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel23.Location = new System.Drawing.Point(495, 1);
            this.silLabel23.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel23.Name = "silLabel23";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel23, 2);
            this.silLabel23.Size = new System.Drawing.Size(96, 182);
            this.silLabel23.TabIndex = 117;
            this.silLabel23.Text = "Sprememba neizkoriščenega dela davčne olajšave iz preteklega obdobja zaradi spre" +
                "membe po odločbi";
            this.silLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel24
            // 
            this.silLabel24.AttributeIndex = 1;
            this.silLabel24.AutoSize = true;
            this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this.silLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel24.Location = new System.Drawing.Point(592, 1);
            this.silLabel24.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel24.Name = "silLabel24";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel24, 2);
            this.silLabel24.Size = new System.Drawing.Size(96, 182);
            this.silLabel24.TabIndex = 118;
            this.silLabel24.Text = "Prenos davčne olajšave zaradi prenosa premoženja, združitve ali delitve";
            this.silLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel26
            // 
            this.silLabel26.AutoSize = true;
            this.silLabel26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this.silLabel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel26.Location = new System.Drawing.Point(592, 184);
            this.silLabel26.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel26.Name = "silLabel26";
            this.silLabel26.Size = new System.Drawing.Size(96, 21);
            this.silLabel26.TabIndex = 120;
            this.silLabel26.Text = "6";
            this.silLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel25
            // 
            this.silLabel25.AutoSize = true;
            this.silLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
            this.silLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel25.Location = new System.Drawing.Point(495, 184);
            this.silLabel25.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel25.Name = "silLabel25";
            this.silLabel25.Size = new System.Drawing.Size(96, 21);
            this.silLabel25.TabIndex = 119;
            this.silLabel25.Text = "5";
            this.silLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
            this.silTextBox1.Location = new System.Drawing.Point(495, 228);
            this.silTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.Size = new System.Drawing.Size(96, 20);
            this.silTextBox1.TabIndex = 16;
            // 
            // silTextBox3
            // 
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
            this.silTextBox3.Location = new System.Drawing.Point(592, 228);
            this.silTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.Size = new System.Drawing.Size(96, 20);
            this.silTextBox3.TabIndex = 17;
            // 
            // silTextBox5
            // 
            this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E60", true));
            this.silTextBox5.Location = new System.Drawing.Point(592, 250);
            this.silTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox5.Name = "silTextBox5";
            this.silTextBox5.Size = new System.Drawing.Size(96, 20);
            this.silTextBox5.TabIndex = 28;
            // 
            // silTextBox8
            // 
            this.silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E50", true));
            this.silTextBox8.Location = new System.Drawing.Point(495, 250);
            this.silTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox8.Name = "silTextBox8";
            this.silTextBox8.Size = new System.Drawing.Size(96, 20);
            this.silTextBox8.TabIndex = 27;
            // 
            // silTextBox9
            // 
            this.silTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E50", true));
            this.silTextBox9.Location = new System.Drawing.Point(495, 272);
            this.silTextBox9.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox9.Name = "silTextBox9";
            this.silTextBox9.Size = new System.Drawing.Size(96, 20);
            this.silTextBox9.TabIndex = 38;
            // 
            // silTextBox46
            // 
            this.silTextBox46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E60", true));
            this.silTextBox46.Location = new System.Drawing.Point(592, 272);
            this.silTextBox46.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox46.Name = "silTextBox46";
            this.silTextBox46.Size = new System.Drawing.Size(96, 20);
            this.silTextBox46.TabIndex = 39;
            // 
            // silTextBox64
            // 
            this.silTextBox64.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E50", true));
            this.silTextBox64.Location = new System.Drawing.Point(495, 294);
            this.silTextBox64.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox64.Name = "silTextBox64";
            this.silTextBox64.Size = new System.Drawing.Size(96, 20);
            this.silTextBox64.TabIndex = 49;
            // 
            // silTextBox65
            // 
            this.silTextBox65.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E60", true));
            this.silTextBox65.Location = new System.Drawing.Point(592, 294);
            this.silTextBox65.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox65.Name = "silTextBox65";
            this.silTextBox65.Size = new System.Drawing.Size(96, 20);
            this.silTextBox65.TabIndex = 50;
            // 
            // silTextBox66
            // 
            this.silTextBox66.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E50", true));
            this.silTextBox66.Location = new System.Drawing.Point(495, 316);
            this.silTextBox66.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox66.Name = "silTextBox66";
            this.silTextBox66.Size = new System.Drawing.Size(96, 20);
            this.silTextBox66.TabIndex = 60;
            // 
            // silTextBox67
            // 
            this.silTextBox67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E60", true));
            this.silTextBox67.Location = new System.Drawing.Point(592, 316);
            this.silTextBox67.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox67.Name = "silTextBox67";
            this.silTextBox67.Size = new System.Drawing.Size(96, 20);
            this.silTextBox67.TabIndex = 61;
            // 
            // silTextBox68
            // 
            this.silTextBox68.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E50", true));
            this.silTextBox68.Location = new System.Drawing.Point(495, 338);
            this.silTextBox68.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox68.Name = "silTextBox68";
            this.silTextBox68.Size = new System.Drawing.Size(96, 20);
            this.silTextBox68.TabIndex = 71;
            // 
            // silTextBox69
            // 
            this.silTextBox69.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E60", true));
            this.silTextBox69.Location = new System.Drawing.Point(592, 360);
            this.silTextBox69.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox69.Name = "silTextBox69";
            this.silTextBox69.Size = new System.Drawing.Size(96, 20);
            this.silTextBox69.TabIndex = 82;
            // 
            // silTextBox70
            // 
            this.silTextBox70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E60", true));
            this.silTextBox70.Location = new System.Drawing.Point(592, 338);
            this.silTextBox70.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox70.Name = "silTextBox70";
            this.silTextBox70.Size = new System.Drawing.Size(96, 20);
            this.silTextBox70.TabIndex = 72;
            // 
            // silDateTimeEditor1
            // 
            this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodStart", true));
            this.silDateTimeEditor1.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor1.Location = new System.Drawing.Point(34, 228);
            this.silDateTimeEditor1.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.silDateTimeEditor1.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor1.TabIndex = 11;
            this.silDateTimeEditor1.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor2
            // 
            this.silDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodEnd", true));
            this.silDateTimeEditor2.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor2.Location = new System.Drawing.Point(119, 228);
            this.silDateTimeEditor2.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor2.Name = "silDateTimeEditor2";
            this.silDateTimeEditor2.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor2.TabIndex = 12;
            this.silDateTimeEditor2.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor3
            // 
            this.silDateTimeEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodStart", true));
            this.silDateTimeEditor3.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor3.Location = new System.Drawing.Point(34, 250);
            this.silDateTimeEditor3.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor3.Name = "silDateTimeEditor3";
            this.silDateTimeEditor3.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor3.TabIndex = 22;
            this.silDateTimeEditor3.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor4
            // 
            this.silDateTimeEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodEnd", true));
            this.silDateTimeEditor4.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor4.Location = new System.Drawing.Point(119, 250);
            this.silDateTimeEditor4.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor4.Name = "silDateTimeEditor4";
            this.silDateTimeEditor4.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor4.TabIndex = 23;
            this.silDateTimeEditor4.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor5
            // 
            this.silDateTimeEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodStart", true));
            this.silDateTimeEditor5.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor5.Location = new System.Drawing.Point(34, 272);
            this.silDateTimeEditor5.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor5.Name = "silDateTimeEditor5";
            this.silDateTimeEditor5.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor5.TabIndex = 33;
            this.silDateTimeEditor5.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor6
            // 
            this.silDateTimeEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodEnd", true));
            this.silDateTimeEditor6.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor6.Location = new System.Drawing.Point(119, 272);
            this.silDateTimeEditor6.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor6.Name = "silDateTimeEditor6";
            this.silDateTimeEditor6.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor6.TabIndex = 34;
            this.silDateTimeEditor6.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor7
            // 
            this.silDateTimeEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodEnd", true));
            this.silDateTimeEditor7.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor7.Location = new System.Drawing.Point(119, 294);
            this.silDateTimeEditor7.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor7.Name = "silDateTimeEditor7";
            this.silDateTimeEditor7.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor7.TabIndex = 45;
            this.silDateTimeEditor7.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor8
            // 
            this.silDateTimeEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodStart", true));
            this.silDateTimeEditor8.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor8.Location = new System.Drawing.Point(34, 316);
            this.silDateTimeEditor8.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor8.Name = "silDateTimeEditor8";
            this.silDateTimeEditor8.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor8.TabIndex = 55;
            this.silDateTimeEditor8.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor10
            // 
            this.silDateTimeEditor10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodEnd", true));
            this.silDateTimeEditor10.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor10.Location = new System.Drawing.Point(119, 338);
            this.silDateTimeEditor10.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor10.Name = "silDateTimeEditor10";
            this.silDateTimeEditor10.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor10.TabIndex = 67;
            this.silDateTimeEditor10.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor11
            // 
            this.silDateTimeEditor11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodStart", true));
            this.silDateTimeEditor11.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor11.Location = new System.Drawing.Point(34, 294);
            this.silDateTimeEditor11.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor11.Name = "silDateTimeEditor11";
            this.silDateTimeEditor11.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor11.TabIndex = 44;
            this.silDateTimeEditor11.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor9
            // 
            this.silDateTimeEditor9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodEnd", true));
            this.silDateTimeEditor9.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor9.Location = new System.Drawing.Point(119, 316);
            this.silDateTimeEditor9.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor9.Name = "silDateTimeEditor9";
            this.silDateTimeEditor9.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor9.TabIndex = 56;
            this.silDateTimeEditor9.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor12
            // 
            this.silDateTimeEditor12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodStart", true));
            this.silDateTimeEditor12.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor12.Location = new System.Drawing.Point(34, 338);
            this.silDateTimeEditor12.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor12.Name = "silDateTimeEditor12";
            this.silDateTimeEditor12.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor12.TabIndex = 66;
            this.silDateTimeEditor12.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor13
            // 
            this.silDateTimeEditor13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodStart", true));
            this.silDateTimeEditor13.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor13.Location = new System.Drawing.Point(34, 360);
            this.silDateTimeEditor13.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor13.Name = "silDateTimeEditor13";
            this.silDateTimeEditor13.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor13.TabIndex = 77;
            this.silDateTimeEditor13.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor14
            // 
            this.silDateTimeEditor14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodEnd", true));
            this.silDateTimeEditor14.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor14.Location = new System.Drawing.Point(119, 360);
            this.silDateTimeEditor14.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor14.Name = "silDateTimeEditor14";
            this.silDateTimeEditor14.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor14.TabIndex = 78;
            this.silDateTimeEditor14.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silLabel14
            // 
            this.silLabel14.AttributeIndex = 1;
            this.silLabel14.AutoSize = true;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E70", true));
            this.silLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(689, 1);
            this.silLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel14.Name = "silLabel14";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel14, 2);
            this.silLabel14.Size = new System.Drawing.Size(96, 182);
            this.silLabel14.TabIndex = 164;
            this.silLabel14.Text = "Povečanje davčne olajšave zaradi vložitve sredstev zavezanca, ki preneha opravlja" +
                "ti dejavnost, v pravno osebo";
            this.silLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel15
            // 
            this.silLabel15.AttributeIndex = 1;
            this.silLabel15.AutoSize = true;
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E80", true));
            this.silLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(786, 1);
            this.silLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel15.Name = "silLabel15";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel15, 2);
            this.silLabel15.Size = new System.Drawing.Size(96, 182);
            this.silLabel15.TabIndex = 165;
            this.silLabel15.Text = "Skupaj neizkoriščeni del davčne olajšave";
            this.silLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel16
            // 
            this.silLabel16.AttributeIndex = 1;
            this.silLabel16.AutoSize = true;
            this.silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E90", true));
            this.silLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel16.Location = new System.Drawing.Point(883, 1);
            this.silLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel16.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel16.Name = "silLabel16";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel16, 2);
            this.silLabel16.Size = new System.Drawing.Size(96, 182);
            this.silLabel16.TabIndex = 166;
            this.silLabel16.Text = "Koriščenje  davčne olajšave v davčnem obdobju n";
            this.silLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel29
            // 
            this.silLabel29.AutoSize = true;
            this.silLabel29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E90", true));
            this.silLabel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel29.Location = new System.Drawing.Point(883, 184);
            this.silLabel29.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel29.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new System.Drawing.Size(96, 21);
            this.silLabel29.TabIndex = 194;
            this.silLabel29.Text = "9";
            this.silLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel28
            // 
            this.silLabel28.AutoSize = true;
            this.silLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E70", true));
            this.silLabel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel28.Location = new System.Drawing.Point(689, 184);
            this.silLabel28.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel28.Name = "silLabel28";
            this.silLabel28.Size = new System.Drawing.Size(96, 21);
            this.silLabel28.TabIndex = 193;
            this.silLabel28.Text = "7";
            this.silLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel30
            // 
            this.silLabel30.AttributeIndex = 3;
            this.silLabel30.AutoSize = true;
            this.silLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E80", true));
            this.silLabel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel30.Location = new System.Drawing.Point(786, 184);
            this.silLabel30.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(96, 21);
            this.silLabel30.TabIndex = 2;
            this.silLabel30.Text = "8=2+3-4+5+6+7";
            this.silLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel31
            // 
            this.silLabel31.AutoSize = true;
            this.silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "N4", true));
            this.silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel31.Location = new System.Drawing.Point(1, 272);
            this.silLabel31.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel31.Name = "silLabel31";
            this.silLabel31.Size = new System.Drawing.Size(22, 13);
            this.silLabel31.TabIndex = 195;
            this.silLabel31.Text = "n-4";
            // 
            // silTextBox23
            // 
            this.silTextBox23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "E20Sum", true));
            this.silTextBox23.Location = new System.Drawing.Point(204, 382);
            this.silTextBox23.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox23.Name = "silTextBox23";
            this.silTextBox23.ReadOnly = true;
            this.silTextBox23.Size = new System.Drawing.Size(96, 20);
            this.silTextBox23.TabIndex = 87;
            // 
            // silTextBox24
            // 
            this.silTextBox24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "E30Sum", true));
            this.silTextBox24.Location = new System.Drawing.Point(301, 382);
            this.silTextBox24.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox24.Name = "silTextBox24";
            this.silTextBox24.ReadOnly = true;
            this.silTextBox24.Size = new System.Drawing.Size(96, 20);
            this.silTextBox24.TabIndex = 88;
            // 
            // silTextBox25
            // 
            this.silTextBox25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "E40Sum", true));
            this.silTextBox25.Location = new System.Drawing.Point(398, 382);
            this.silTextBox25.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox25.Name = "silTextBox25";
            this.silTextBox25.ReadOnly = true;
            this.silTextBox25.Size = new System.Drawing.Size(96, 20);
            this.silTextBox25.TabIndex = 89;
            // 
            // silTextBox26
            // 
            this.silTextBox26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "E50Sum", true));
            this.silTextBox26.Location = new System.Drawing.Point(495, 382);
            this.silTextBox26.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox26.Name = "silTextBox26";
            this.silTextBox26.ReadOnly = true;
            this.silTextBox26.Size = new System.Drawing.Size(96, 20);
            this.silTextBox26.TabIndex = 90;
            // 
            // silTextBox27
            // 
            this.silTextBox27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "E60Sum", true));
            this.silTextBox27.Location = new System.Drawing.Point(592, 382);
            this.silTextBox27.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox27.Name = "silTextBox27";
            this.silTextBox27.ReadOnly = true;
            this.silTextBox27.Size = new System.Drawing.Size(96, 20);
            this.silTextBox27.TabIndex = 91;
            // 
            // silLabel9
            // 
            this.silLabel9.AttributeIndex = 3;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel9, 3);
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "E10Sum", true));
            this.silLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(4, 382);
            this.silLabel9.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(196, 22);
            this.silLabel9.TabIndex = 102;
            this.silLabel9.Text = "Skupaj";
            this.silLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silPanel11
            // 
            this.silPanel11.BackColor = System.Drawing.Color.LightGray;
            this.silPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel11.Location = new System.Drawing.Point(301, 360);
            this.silPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel11.Name = "silPanel11";
            this.silPanel11.Size = new System.Drawing.Size(96, 21);
            this.silPanel11.TabIndex = 80;
            // 
            // silPanel12
            // 
            this.silPanel12.BackColor = System.Drawing.Color.LightGray;
            this.silPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel12.Location = new System.Drawing.Point(495, 360);
            this.silPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel12.Name = "silPanel12";
            this.silPanel12.Size = new System.Drawing.Size(96, 21);
            this.silPanel12.TabIndex = 81;
            // 
            // silTextBox11
            // 
            this.silTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E100", true));
            this.silTextBox11.Location = new System.Drawing.Point(980, 228);
            this.silTextBox11.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox11.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox11.Name = "silTextBox11";
            this.silTextBox11.ReadOnly = true;
            this.silTextBox11.Size = new System.Drawing.Size(96, 20);
            this.silTextBox11.TabIndex = 21;
            // 
            // silTextBox22
            // 
            this.silTextBox22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E100", true));
            this.silTextBox22.Location = new System.Drawing.Point(980, 250);
            this.silTextBox22.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox22.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox22.Name = "silTextBox22";
            this.silTextBox22.ReadOnly = true;
            this.silTextBox22.Size = new System.Drawing.Size(96, 20);
            this.silTextBox22.TabIndex = 32;
            // 
            // silTextBox29
            // 
            this.silTextBox29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E100", true));
            this.silTextBox29.Location = new System.Drawing.Point(980, 272);
            this.silTextBox29.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox29.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox29.Name = "silTextBox29";
            this.silTextBox29.ReadOnly = true;
            this.silTextBox29.Size = new System.Drawing.Size(96, 20);
            this.silTextBox29.TabIndex = 43;
            // 
            // silTextBox30
            // 
            this.silTextBox30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E100", true));
            this.silTextBox30.Location = new System.Drawing.Point(980, 294);
            this.silTextBox30.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox30.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox30.Name = "silTextBox30";
            this.silTextBox30.ReadOnly = true;
            this.silTextBox30.Size = new System.Drawing.Size(96, 20);
            this.silTextBox30.TabIndex = 54;
            // 
            // silTextBox31
            // 
            this.silTextBox31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E100", true));
            this.silTextBox31.Location = new System.Drawing.Point(980, 316);
            this.silTextBox31.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox31.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox31.Name = "silTextBox31";
            this.silTextBox31.ReadOnly = true;
            this.silTextBox31.Size = new System.Drawing.Size(96, 20);
            this.silTextBox31.TabIndex = 65;
            // 
            // silTextBox38
            // 
            this.silTextBox38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E100", true));
            this.silTextBox38.Location = new System.Drawing.Point(980, 338);
            this.silTextBox38.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox38.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox38.Name = "silTextBox38";
            this.silTextBox38.ReadOnly = true;
            this.silTextBox38.Size = new System.Drawing.Size(96, 20);
            this.silTextBox38.TabIndex = 76;
            // 
            // silTextBox45
            // 
            this.silTextBox45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E100", true));
            this.silTextBox45.Location = new System.Drawing.Point(980, 360);
            this.silTextBox45.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox45.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox45.Name = "silTextBox45";
            this.silTextBox45.ReadOnly = true;
            this.silTextBox45.Size = new System.Drawing.Size(96, 20);
            this.silTextBox45.TabIndex = 86;
            // 
            // silTextBox39
            // 
            this.silTextBox39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "E100Sum", true));
            this.silTextBox39.Location = new System.Drawing.Point(980, 382);
            this.silTextBox39.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox39.MaximumSize = new System.Drawing.Size(96, 20);
            this.silTextBox39.Name = "silTextBox39";
            this.silTextBox39.ReadOnly = true;
            this.silTextBox39.Size = new System.Drawing.Size(96, 20);
            this.silTextBox39.TabIndex = 95;
            // 
            // silTextBox4
            // 
            this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E90", true));
            this.silTextBox4.Location = new System.Drawing.Point(883, 228);
            this.silTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox4.Name = "silTextBox4";
            this.silTextBox4.Size = new System.Drawing.Size(96, 20);
            this.silTextBox4.TabIndex = 20;
            // 
            // silTextBox12
            // 
            this.silTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E90", true));
            this.silTextBox12.Location = new System.Drawing.Point(883, 250);
            this.silTextBox12.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox12.Name = "silTextBox12";
            this.silTextBox12.Size = new System.Drawing.Size(96, 20);
            this.silTextBox12.TabIndex = 31;
            // 
            // silTextBox19
            // 
            this.silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E90", true));
            this.silTextBox19.Location = new System.Drawing.Point(883, 272);
            this.silTextBox19.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox19.Name = "silTextBox19";
            this.silTextBox19.Size = new System.Drawing.Size(96, 20);
            this.silTextBox19.TabIndex = 42;
            // 
            // silTextBox21
            // 
            this.silTextBox21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E90", true));
            this.silTextBox21.Location = new System.Drawing.Point(883, 294);
            this.silTextBox21.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox21.Name = "silTextBox21";
            this.silTextBox21.Size = new System.Drawing.Size(96, 20);
            this.silTextBox21.TabIndex = 53;
            // 
            // silTextBox20
            // 
            this.silTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E90", true));
            this.silTextBox20.Location = new System.Drawing.Point(883, 316);
            this.silTextBox20.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox20.Name = "silTextBox20";
            this.silTextBox20.Size = new System.Drawing.Size(96, 20);
            this.silTextBox20.TabIndex = 64;
            // 
            // silTextBox54
            // 
            this.silTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E90", true));
            this.silTextBox54.Location = new System.Drawing.Point(883, 338);
            this.silTextBox54.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox54.Name = "silTextBox54";
            this.silTextBox54.Size = new System.Drawing.Size(96, 20);
            this.silTextBox54.TabIndex = 75;
            // 
            // silTextBox55
            // 
            this.silTextBox55.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E90", true));
            this.silTextBox55.Location = new System.Drawing.Point(883, 360);
            this.silTextBox55.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox55.Name = "silTextBox55";
            this.silTextBox55.Size = new System.Drawing.Size(96, 20);
            this.silTextBox55.TabIndex = 85;
            // 
            // silTextBox37
            // 
            this.silTextBox37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "E90Sum", true));
            this.silTextBox37.Location = new System.Drawing.Point(883, 382);
            this.silTextBox37.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox37.Name = "silTextBox37";
            this.silTextBox37.ReadOnly = true;
            this.silTextBox37.Size = new System.Drawing.Size(96, 20);
            this.silTextBox37.TabIndex = 94;
            // 
            // silTextBox14
            // 
            this.silTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E80", true));
            this.silTextBox14.Location = new System.Drawing.Point(786, 272);
            this.silTextBox14.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox14.Name = "silTextBox14";
            this.silTextBox14.ReadOnly = true;
            this.silTextBox14.Size = new System.Drawing.Size(96, 20);
            this.silTextBox14.TabIndex = 41;
            // 
            // silTextBox15
            // 
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E80", true));
            this.silTextBox15.Location = new System.Drawing.Point(786, 294);
            this.silTextBox15.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox15.Name = "silTextBox15";
            this.silTextBox15.ReadOnly = true;
            this.silTextBox15.Size = new System.Drawing.Size(96, 20);
            this.silTextBox15.TabIndex = 52;
            // 
            // silTextBox16
            // 
            this.silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E80", true));
            this.silTextBox16.Location = new System.Drawing.Point(786, 316);
            this.silTextBox16.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox16.Name = "silTextBox16";
            this.silTextBox16.ReadOnly = true;
            this.silTextBox16.Size = new System.Drawing.Size(96, 20);
            this.silTextBox16.TabIndex = 63;
            // 
            // silTextBox17
            // 
            this.silTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E80", true));
            this.silTextBox17.Location = new System.Drawing.Point(786, 338);
            this.silTextBox17.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox17.Name = "silTextBox17";
            this.silTextBox17.ReadOnly = true;
            this.silTextBox17.Size = new System.Drawing.Size(96, 20);
            this.silTextBox17.TabIndex = 74;
            // 
            // silTextBox18
            // 
            this.silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E80", true));
            this.silTextBox18.Location = new System.Drawing.Point(786, 360);
            this.silTextBox18.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox18.Name = "silTextBox18";
            this.silTextBox18.ReadOnly = true;
            this.silTextBox18.Size = new System.Drawing.Size(96, 20);
            this.silTextBox18.TabIndex = 84;
            // 
            // silPanel14
            // 
            this.silPanel14.BackColor = System.Drawing.Color.LightGray;
            this.silPanel14.Location = new System.Drawing.Point(398, 228);
            this.silPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel14.Name = "silPanel14";
            this.silPanel14.Size = new System.Drawing.Size(96, 21);
            this.silPanel14.TabIndex = 15;
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att006aBS, "E80Sum", true));
            this.silTextBox2.Location = new System.Drawing.Point(786, 382);
            this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.ReadOnly = true;
            this.silTextBox2.Size = new System.Drawing.Size(96, 20);
            this.silTextBox2.TabIndex = 93;
            // 
            // silTextBox51
            // 
            this.silTextBox51.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E20", true));
            this.silTextBox51.Location = new System.Drawing.Point(204, 360);
            this.silTextBox51.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox51.Name = "silTextBox51";
            this.silTextBox51.Size = new System.Drawing.Size(96, 20);
            this.silTextBox51.TabIndex = 79;
            // 
            // silDateTimeEditor15
            // 
            this.silDateTimeEditor15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n7BS, "PeriodStart", true));
            this.silDateTimeEditor15.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor15.Location = new System.Drawing.Point(34, 206);
            this.silDateTimeEditor15.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor15.Name = "silDateTimeEditor15";
            this.silDateTimeEditor15.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor15.TabIndex = 0;
            this.silDateTimeEditor15.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // silDateTimeEditor16
            // 
            this.silDateTimeEditor16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n7BS, "PeriodEnd", true));
            this.silDateTimeEditor16.DateTime = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            this.silDateTimeEditor16.Location = new System.Drawing.Point(119, 206);
            this.silDateTimeEditor16.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor16.Name = "silDateTimeEditor16";
            this.silDateTimeEditor16.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor16.TabIndex = 1;
            this.silDateTimeEditor16.Value = new System.DateTime(2008, 9, 15, 0, 0, 0, 0);
            // 
            // Att06a
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att06a";
            this.Size = new System.Drawing.Size(1101, 620);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            this.silLabel32.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att006aBS)).EndInit();
            this.silLabel27.EndInit();
            this.silLabel34.EndInit();
            this.silLabel4.EndInit();
            this.silTextBox53.EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            this.silTextBox61.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n7BS)).EndInit();
            this.silTextBox60.EndInit();
            this.silTextBox59.EndInit();
            this.silTextBox58.EndInit();
            this.silTextBox57.EndInit();
            this.silTextBox56.EndInit();
            this.silLabel35.EndInit();
            this.silTextBox6.EndInit();
            this.silTextBox44.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n4BS)).EndInit();
            this.silTextBox40.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n5BS)).EndInit();
            this.silTextBox10.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n6BS)).EndInit();
            this.silLabel20.EndInit();
            this.silTextBox48.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nBS)).EndInit();
            this.silTextBox47.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n1BS)).EndInit();
            this.silTextBox36.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n2BS)).EndInit();
            this.silTextBox28.EndInit();
            this.silTextBox35.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n3BS)).EndInit();
            this.silTextBox34.EndInit();
            this.silTextBox32.EndInit();
            this.silTextBox13.EndInit();
            this.silTextBox33.EndInit();
            this.silTextBox7.EndInit();
            this.silLabel33.EndInit();
            this.silLabel19.EndInit();
            this.silPanel1.ResumeLayout(false);
            this.silLabel5.EndInit();
            this.silLabel6.EndInit();
            this.silLabel7.EndInit();
            this.silTextBox41.EndInit();
            this.silTextBox42.EndInit();
            this.silTextBox43.EndInit();
            this.silTextBox50.EndInit();
            this.silTextBox49.EndInit();
            this.silTextBox52.EndInit();
            this.silLabel3.EndInit();
            this.silLabel2.EndInit();
            this.silLabel8.EndInit();
            this.silLabel10.EndInit();
            this.silLabel11.EndInit();
            this.silLabel12.EndInit();
            this.silLabel13.EndInit();
            this.silLabel1.EndInit();
            this.silLabel17.EndInit();
            this.silLabel18.EndInit();
            this.silLabel21.EndInit();
            this.silLabel22.EndInit();
            this.silLabel23.EndInit();
            this.silLabel24.EndInit();
            this.silLabel26.EndInit();
            this.silLabel25.EndInit();
            this.silTextBox1.EndInit();
            this.silTextBox3.EndInit();
            this.silTextBox5.EndInit();
            this.silTextBox8.EndInit();
            this.silTextBox9.EndInit();
            this.silTextBox46.EndInit();
            this.silTextBox64.EndInit();
            this.silTextBox65.EndInit();
            this.silTextBox66.EndInit();
            this.silTextBox67.EndInit();
            this.silTextBox68.EndInit();
            this.silTextBox69.EndInit();
            this.silTextBox70.EndInit();
            this.silDateTimeEditor1.EndInit();
            this.silDateTimeEditor2.EndInit();
            this.silDateTimeEditor3.EndInit();
            this.silDateTimeEditor4.EndInit();
            this.silDateTimeEditor5.EndInit();
            this.silDateTimeEditor6.EndInit();
            this.silDateTimeEditor7.EndInit();
            this.silDateTimeEditor8.EndInit();
            this.silDateTimeEditor10.EndInit();
            this.silDateTimeEditor11.EndInit();
            this.silDateTimeEditor9.EndInit();
            this.silDateTimeEditor12.EndInit();
            this.silDateTimeEditor13.EndInit();
            this.silDateTimeEditor14.EndInit();
            this.silLabel14.EndInit();
            this.silLabel15.EndInit();
            this.silLabel16.EndInit();
            this.silLabel29.EndInit();
            this.silLabel28.EndInit();
            this.silLabel30.EndInit();
            this.silLabel31.EndInit();
            this.silTextBox23.EndInit();
            this.silTextBox24.EndInit();
            this.silTextBox25.EndInit();
            this.silTextBox26.EndInit();
            this.silTextBox27.EndInit();
            this.silLabel9.EndInit();
            this.silTextBox11.EndInit();
            this.silTextBox22.EndInit();
            this.silTextBox29.EndInit();
            this.silTextBox30.EndInit();
            this.silTextBox31.EndInit();
            this.silTextBox38.EndInit();
            this.silTextBox45.EndInit();
            this.silTextBox39.EndInit();
            this.silTextBox4.EndInit();
            this.silTextBox12.EndInit();
            this.silTextBox19.EndInit();
            this.silTextBox21.EndInit();
            this.silTextBox20.EndInit();
            this.silTextBox54.EndInit();
            this.silTextBox55.EndInit();
            this.silTextBox37.EndInit();
            this.silTextBox14.EndInit();
            this.silTextBox15.EndInit();
            this.silTextBox16.EndInit();
            this.silTextBox17.EndInit();
            this.silTextBox18.EndInit();
            this.silTextBox2.EndInit();
            this.silTextBox51.EndInit();
            this.silDateTimeEditor15.EndInit();
            this.silDateTimeEditor16.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
