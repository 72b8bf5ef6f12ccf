namespace Quataza.UI.Ddd.V002
{
    partial class Att04
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.silTableLayoutPanel1 = new Quataza.UI.Common.SilTableLayoutPanel();
            this.silYearsData3 = new Quataza.UI.Common.SilYearsData();
            this.Att04BS = new Quataza.UI.Common.SilBindingSource();
            this.silYearsData4 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData5 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData6 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData7 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData8 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData9 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData10 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData11 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData12 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData13 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData14 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData15 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData16 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData17 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData18 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData19 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData20 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData21 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData22 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData23 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData24 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData25 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData26 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData27 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData29 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData2 = new Quataza.UI.Common.SilYearsData();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silYearsData1 = new Quataza.UI.Common.SilYearsData();
            this.silYearsData28 = new Quataza.UI.Common.SilYearsData();
            this.silLabel8 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att04BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).BeginInit();
            this.SuspendLayout();
            // 
            // silTableLayoutPanel1
            // 
            this.silTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel1.ColumnCount = 4;
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 49F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 555F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.silTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData3, 0, 3);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData4, 0, 4);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData5, 0, 5);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData6, 0, 6);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData7, 0, 7);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData8, 0, 8);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData9, 0, 9);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData10, 0, 10);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData11, 0, 11);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData12, 0, 12);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData13, 0, 13);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData14, 0, 14);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData15, 0, 15);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData16, 0, 16);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData17, 0, 18);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData18, 0, 19);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData19, 0, 20);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData20, 0, 21);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData21, 0, 22);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData22, 0, 23);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData23, 0, 24);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData24, 0, 25);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData25, 0, 27);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData26, 0, 28);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData27, 0, 17);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData29, 0, 31);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData2, 0, 32);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel3, 0, 30);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel5, 2, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel6, 3, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel2, 0, 1);
            this.silTableLayoutPanel1.Controls.Add(this.silLabel1, 0, 0);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData1, 0, 2);
            this.silTableLayoutPanel1.Controls.Add(this.silYearsData28, 0, 26);
            this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 34);
            this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            this.SetPageBreak(this.silTableLayoutPanel1, false);
            this.silTableLayoutPanel1.RowCount = 34;
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.silTableLayoutPanel1.Size = new System.Drawing.Size(813, 897);
            this.silTableLayoutPanel1.TabIndex = 1;
            // 
            // silYearsData3
            // 
            this.silYearsData3.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData3, 4);
            this.silYearsData3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E20", true));
            this.silYearsData3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData3.Location = new System.Drawing.Point(1, 86);
            this.silYearsData3.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData3.Name = "silYearsData3";
            this.SetPageBreak(this.silYearsData3, false);
            this.silYearsData3.Size = new System.Drawing.Size(811, 26);
            this.silYearsData3.TabIndex = 1;
            // 
            // Att04BS
            // 
            this.Att04BS.DataSource = typeof(Quataza.Classes.Ddd.V002.Att04);
            // 
            // silYearsData4
            // 
            this.silYearsData4.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData4, 4);
            this.silYearsData4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E30", true));
            this.silYearsData4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData4.Location = new System.Drawing.Point(1, 113);
            this.silYearsData4.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData4.Name = "silYearsData4";
            this.SetPageBreak(this.silYearsData4, false);
            this.silYearsData4.Size = new System.Drawing.Size(811, 26);
            this.silYearsData4.TabIndex = 2;
            // 
            // silYearsData5
            // 
            this.silYearsData5.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData5, 4);
            this.silYearsData5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E40", true));
            this.silYearsData5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData5.Location = new System.Drawing.Point(1, 140);
            this.silYearsData5.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData5.Name = "silYearsData5";
            this.SetPageBreak(this.silYearsData5, false);
            this.silYearsData5.Size = new System.Drawing.Size(811, 26);
            this.silYearsData5.TabIndex = 3;
            // 
            // silYearsData6
            // 
            this.silYearsData6.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData6, 4);
            this.silYearsData6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E50", true));
            this.silYearsData6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData6.Location = new System.Drawing.Point(1, 167);
            this.silYearsData6.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData6.Name = "silYearsData6";
            this.SetPageBreak(this.silYearsData6, false);
            this.silYearsData6.ReadOnly = true;
            this.silYearsData6.Size = new System.Drawing.Size(811, 26);
            this.silYearsData6.TabIndex = 4;
            // 
            // silYearsData7
            // 
            this.silYearsData7.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData7, 4);
            this.silYearsData7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E60", true));
            this.silYearsData7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData7.Location = new System.Drawing.Point(1, 194);
            this.silYearsData7.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData7.Name = "silYearsData7";
            this.SetPageBreak(this.silYearsData7, false);
            this.silYearsData7.Size = new System.Drawing.Size(811, 26);
            this.silYearsData7.TabIndex = 5;
            // 
            // silYearsData8
            // 
            this.silYearsData8.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData8, 4);
            this.silYearsData8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E70", true));
            this.silYearsData8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData8.Location = new System.Drawing.Point(1, 221);
            this.silYearsData8.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData8.Name = "silYearsData8";
            this.SetPageBreak(this.silYearsData8, false);
            this.silYearsData8.Size = new System.Drawing.Size(811, 26);
            this.silYearsData8.TabIndex = 6;
            // 
            // silYearsData9
            // 
            this.silYearsData9.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData9, 4);
            this.silYearsData9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E80", true));
            this.silYearsData9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData9.Location = new System.Drawing.Point(1, 248);
            this.silYearsData9.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData9.Name = "silYearsData9";
            this.SetPageBreak(this.silYearsData9, false);
            this.silYearsData9.ReadOnly = true;
            this.silYearsData9.Size = new System.Drawing.Size(811, 26);
            this.silYearsData9.TabIndex = 7;
            // 
            // silYearsData10
            // 
            this.silYearsData10.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData10, 4);
            this.silYearsData10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E90", true));
            this.silYearsData10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData10.Location = new System.Drawing.Point(1, 275);
            this.silYearsData10.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData10.Name = "silYearsData10";
            this.SetPageBreak(this.silYearsData10, false);
            this.silYearsData10.Size = new System.Drawing.Size(811, 26);
            this.silYearsData10.TabIndex = 8;
            // 
            // silYearsData11
            // 
            this.silYearsData11.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData11, 4);
            this.silYearsData11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E100", true));
            this.silYearsData11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData11.Location = new System.Drawing.Point(1, 302);
            this.silYearsData11.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData11.Name = "silYearsData11";
            this.SetPageBreak(this.silYearsData11, false);
            this.silYearsData11.Size = new System.Drawing.Size(811, 26);
            this.silYearsData11.TabIndex = 9;
            // 
            // silYearsData12
            // 
            this.silYearsData12.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData12, 4);
            this.silYearsData12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E110", true));
            this.silYearsData12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData12.Location = new System.Drawing.Point(1, 329);
            this.silYearsData12.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData12.Name = "silYearsData12";
            this.SetPageBreak(this.silYearsData12, false);
            this.silYearsData12.Size = new System.Drawing.Size(811, 26);
            this.silYearsData12.TabIndex = 10;
            // 
            // silYearsData13
            // 
            this.silYearsData13.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData13, 4);
            this.silYearsData13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E120", true));
            this.silYearsData13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData13.Location = new System.Drawing.Point(1, 356);
            this.silYearsData13.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData13.Name = "silYearsData13";
            this.SetPageBreak(this.silYearsData13, false);
            this.silYearsData13.Size = new System.Drawing.Size(811, 26);
            this.silYearsData13.TabIndex = 11;
            // 
            // silYearsData14
            // 
            this.silYearsData14.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData14, 4);
            this.silYearsData14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E130", true));
            this.silYearsData14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData14.Location = new System.Drawing.Point(1, 383);
            this.silYearsData14.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData14.Name = "silYearsData14";
            this.SetPageBreak(this.silYearsData14, false);
            this.silYearsData14.ReadOnly = true;
            this.silYearsData14.Size = new System.Drawing.Size(811, 26);
            this.silYearsData14.TabIndex = 12;
            // 
            // silYearsData15
            // 
            this.silYearsData15.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData15, 4);
            this.silYearsData15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E140", true));
            this.silYearsData15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData15.Location = new System.Drawing.Point(1, 410);
            this.silYearsData15.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData15.Name = "silYearsData15";
            this.SetPageBreak(this.silYearsData15, false);
            this.silYearsData15.Size = new System.Drawing.Size(811, 26);
            this.silYearsData15.TabIndex = 13;
            // 
            // silYearsData16
            // 
            this.silYearsData16.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData16, 4);
            this.silYearsData16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E150", true));
            this.silYearsData16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData16.Location = new System.Drawing.Point(1, 437);
            this.silYearsData16.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData16.Name = "silYearsData16";
            this.SetPageBreak(this.silYearsData16, false);
            this.silYearsData16.Size = new System.Drawing.Size(811, 26);
            this.silYearsData16.TabIndex = 14;
            // 
            // silYearsData17
            // 
            this.silYearsData17.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData17, 4);
            this.silYearsData17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E170", true));
            this.silYearsData17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData17.Location = new System.Drawing.Point(1, 491);
            this.silYearsData17.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData17.Name = "silYearsData17";
            this.SetPageBreak(this.silYearsData17, false);
            this.silYearsData17.Size = new System.Drawing.Size(811, 26);
            this.silYearsData17.TabIndex = 16;
            // 
            // silYearsData18
            // 
            this.silYearsData18.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData18, 4);
            this.silYearsData18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E180", true));
            this.silYearsData18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData18.Location = new System.Drawing.Point(1, 518);
            this.silYearsData18.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData18.Name = "silYearsData18";
            this.SetPageBreak(this.silYearsData18, false);
            this.silYearsData18.Size = new System.Drawing.Size(811, 26);
            this.silYearsData18.TabIndex = 17;
            // 
            // silYearsData19
            // 
            this.silYearsData19.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData19, 4);
            this.silYearsData19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E190", true));
            this.silYearsData19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData19.Location = new System.Drawing.Point(1, 545);
            this.silYearsData19.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData19.Name = "silYearsData19";
            this.SetPageBreak(this.silYearsData19, false);
            this.silYearsData19.Size = new System.Drawing.Size(811, 26);
            this.silYearsData19.TabIndex = 18;
            // 
            // silYearsData20
            // 
            this.silYearsData20.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData20, 4);
            this.silYearsData20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E200", true));
            this.silYearsData20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData20.Location = new System.Drawing.Point(1, 572);
            this.silYearsData20.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData20.Name = "silYearsData20";
            this.SetPageBreak(this.silYearsData20, false);
            this.silYearsData20.Size = new System.Drawing.Size(811, 26);
            this.silYearsData20.TabIndex = 19;
            // 
            // silYearsData21
            // 
            this.silYearsData21.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData21, 4);
            this.silYearsData21.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E210", true));
            this.silYearsData21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData21.Location = new System.Drawing.Point(1, 599);
            this.silYearsData21.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData21.Name = "silYearsData21";
            this.SetPageBreak(this.silYearsData21, false);
            this.silYearsData21.Size = new System.Drawing.Size(811, 26);
            this.silYearsData21.TabIndex = 20;
            // 
            // silYearsData22
            // 
            this.silYearsData22.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData22, 4);
            this.silYearsData22.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E220", true));
            this.silYearsData22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData22.Location = new System.Drawing.Point(1, 626);
            this.silYearsData22.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData22.Name = "silYearsData22";
            this.SetPageBreak(this.silYearsData22, false);
            this.silYearsData22.Size = new System.Drawing.Size(811, 26);
            this.silYearsData22.TabIndex = 21;
            // 
            // silYearsData23
            // 
            this.silYearsData23.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData23, 4);
            this.silYearsData23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E230", true));
            this.silYearsData23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData23.Location = new System.Drawing.Point(1, 653);
            this.silYearsData23.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData23.Name = "silYearsData23";
            this.SetPageBreak(this.silYearsData23, false);
            this.silYearsData23.Size = new System.Drawing.Size(811, 26);
            this.silYearsData23.TabIndex = 22;
            // 
            // silYearsData24
            // 
            this.silYearsData24.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData24, 4);
            this.silYearsData24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E240", true));
            this.silYearsData24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData24.Location = new System.Drawing.Point(1, 680);
            this.silYearsData24.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData24.Name = "silYearsData24";
            this.SetPageBreak(this.silYearsData24, false);
            this.silYearsData24.Size = new System.Drawing.Size(811, 26);
            this.silYearsData24.TabIndex = 23;
            // 
            // silYearsData25
            // 
            this.silYearsData25.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData25, 4);
            this.silYearsData25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E260", true));
            this.silYearsData25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData25.Location = new System.Drawing.Point(1, 734);
            this.silYearsData25.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData25.Name = "silYearsData25";
            this.SetPageBreak(this.silYearsData25, false);
            this.silYearsData25.ReadOnly = true;
            this.silYearsData25.Size = new System.Drawing.Size(811, 26);
            this.silYearsData25.TabIndex = 25;
            // 
            // silYearsData26
            // 
            this.silYearsData26.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData26, 4);
            this.silYearsData26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E270", true));
            this.silYearsData26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData26.Location = new System.Drawing.Point(1, 761);
            this.silYearsData26.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData26.Name = "silYearsData26";
            this.SetPageBreak(this.silYearsData26, false);
            this.silYearsData26.ReadOnly = true;
            this.silYearsData26.Size = new System.Drawing.Size(811, 26);
            this.silYearsData26.TabIndex = 26;
            // 
            // silYearsData27
            // 
            this.silYearsData27.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData27, 4);
            this.silYearsData27.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E160", true));
            this.silYearsData27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData27.Location = new System.Drawing.Point(1, 464);
            this.silYearsData27.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData27.Name = "silYearsData27";
            this.SetPageBreak(this.silYearsData27, false);
            this.silYearsData27.Size = new System.Drawing.Size(811, 26);
            this.silYearsData27.TabIndex = 15;
            // 
            // silYearsData29
            // 
            this.silYearsData29.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData29, 4);
            this.silYearsData29.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E280", true));
            this.silYearsData29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData29.Location = new System.Drawing.Point(1, 842);
            this.silYearsData29.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData29.Name = "silYearsData29";
            this.SetPageBreak(this.silYearsData29, false);
            this.silYearsData29.ReadOnly = true;
            this.silYearsData29.Size = new System.Drawing.Size(811, 26);
            this.silYearsData29.TabIndex = 27;
            // 
            // silYearsData2
            // 
            this.silYearsData2.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData2, 4);
            this.silYearsData2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E290", true));
            this.silYearsData2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData2.Location = new System.Drawing.Point(1, 869);
            this.silYearsData2.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData2.Name = "silYearsData2";
            this.SetPageBreak(this.silYearsData2, false);
            this.silYearsData2.ReadOnly = true;
            this.silYearsData2.Size = new System.Drawing.Size(811, 26);
            this.silYearsData2.TabIndex = 28;
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 4;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel3, 4);
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att04BS, "ObjectBinding", true));
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(1, 815);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel3.Name = "silLabel3";
            this.SetPageBreak(this.silLabel3, false);
            this.silLabel3.Size = new System.Drawing.Size(109, 26);
            this.silLabel3.TabIndex = 35;
            this.silLabel3.Text = "Poslovni izid";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 2;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att04BS, "ObjectBinding", true));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(607, 28);
            this.silLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel5.Name = "silLabel5";
            this.SetPageBreak(this.silLabel5, false);
            this.silLabel5.Size = new System.Drawing.Size(97, 29);
            this.silLabel5.TabIndex = 39;
            this.silLabel5.Text = "Znesek tekočega leta";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 3;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att04BS, "ObjectBinding", true));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(710, 28);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.SetPageBreak(this.silLabel6, false);
            this.silLabel6.Size = new System.Drawing.Size(102, 29);
            this.silLabel6.TabIndex = 40;
            this.silLabel6.Text = "Znesek preteklega leta";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel2
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel2, 2);
            this.silLabel2.ForeColor = System.Drawing.Color.Red;
            this.silLabel2.Location = new System.Drawing.Point(1, 28);
            this.silLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel2.Name = "silLabel2";
            this.SetPageBreak(this.silLabel2, false);
            this.silLabel2.Size = new System.Drawing.Size(605, 30);
            this.silLabel2.TabIndex = 36;
            // 
            // silLabel1
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel1, 4);
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att04BS, "ObjectBinding", true));
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(1, 1);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel1.Name = "silLabel1";
            this.SetPageBreak(this.silLabel1, false);
            this.silLabel1.Size = new System.Drawing.Size(811, 26);
            this.silLabel1.TabIndex = 37;
            this.silLabel1.Text = "PODATKI IZ IZKAZA POSLOVNEGA IZIDA";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silYearsData1
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData1, 4);
            this.silYearsData1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E10", true));
            this.silYearsData1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData1.Location = new System.Drawing.Point(1, 59);
            this.silYearsData1.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData1.Name = "silYearsData1";
            this.SetPageBreak(this.silYearsData1, false);
            this.silYearsData1.Size = new System.Drawing.Size(811, 26);
            this.silYearsData1.TabIndex = 0;
            // 
            // silYearsData28
            // 
            this.silYearsData28.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silYearsData28, 4);
            this.silYearsData28.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.Att04BS, "E250", true));
            this.silYearsData28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silYearsData28.Location = new System.Drawing.Point(1, 707);
            this.silYearsData28.Margin = new System.Windows.Forms.Padding(0);
            this.silYearsData28.Name = "silYearsData28";
            this.SetPageBreak(this.silYearsData28, false);
            this.silYearsData28.Size = new System.Drawing.Size(811, 26);
            this.silYearsData28.TabIndex = 24;
            // 
            // silLabel8
            // 
            this.silLabel8.AttributeIndex = 1;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att04BS, "ObjectBinding", true));
            this.silLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(-4, 0);
            this.silLabel8.Name = "silLabel8";
            this.SetPageBreak(this.silLabel8, false);
            this.silLabel8.Size = new System.Drawing.Size(839, 28);
            this.silLabel8.TabIndex = 3;
            this.silLabel8.Text = "Priloga 4";
            this.silLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(4, 937);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.SetPageBreak(this.silEmptyLine1, false);
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 28);
            this.silEmptyLine1.TabIndex = 4;
            this.silEmptyLine1.Text = null;
            // 
            // Att04
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.silEmptyLine1);
            this.Controls.Add(this.silLabel8);
            this.Controls.Add(this.silTableLayoutPanel1);
            this.Name = "Att04";
            this.Size = new System.Drawing.Size(838, 970);
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att04BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silYearsData28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel8)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Quataza.UI.Common.SilTableLayoutPanel silTableLayoutPanel1;
        private Quataza.UI.Common.SilYearsData silYearsData3;
        private Quataza.UI.Common.SilYearsData silYearsData4;
        private Quataza.UI.Common.SilYearsData silYearsData5;
        private Quataza.UI.Common.SilYearsData silYearsData6;
        private Quataza.UI.Common.SilYearsData silYearsData7;
        private Quataza.UI.Common.SilYearsData silYearsData8;
        private Quataza.UI.Common.SilYearsData silYearsData9;
        private Quataza.UI.Common.SilYearsData silYearsData10;
        private Quataza.UI.Common.SilYearsData silYearsData11;
        private Quataza.UI.Common.SilYearsData silYearsData12;
        private Quataza.UI.Common.SilYearsData silYearsData13;
        private Quataza.UI.Common.SilYearsData silYearsData14;
        private Quataza.UI.Common.SilYearsData silYearsData15;
        private Quataza.UI.Common.SilYearsData silYearsData16;
        private Quataza.UI.Common.SilYearsData silYearsData17;
        private Quataza.UI.Common.SilYearsData silYearsData18;
        private Quataza.UI.Common.SilYearsData silYearsData19;
        private Quataza.UI.Common.SilYearsData silYearsData20;
        private Quataza.UI.Common.SilYearsData silYearsData21;
        private Quataza.UI.Common.SilYearsData silYearsData22;
        private Quataza.UI.Common.SilYearsData silYearsData23;
        private Quataza.UI.Common.SilYearsData silYearsData24;
        private Quataza.UI.Common.SilYearsData silYearsData25;
        private Quataza.UI.Common.SilYearsData silYearsData26;
        private Quataza.UI.Common.SilYearsData silYearsData27;
        private Quataza.UI.Common.SilBindingSource Att04BS;
        private Quataza.UI.Common.SilYearsData silYearsData29;
        private Quataza.UI.Common.SilYearsData silYearsData2;
        private Quataza.UI.Common.SilLabel silLabel3;
        private Quataza.UI.Common.SilLabel silLabel2;
        private Quataza.UI.Common.SilLabel silLabel1;
        private Quataza.UI.Common.SilLabel silLabel5;
        private Quataza.UI.Common.SilLabel silLabel6;
        private Quataza.UI.Common.SilLabel silLabel8;
        private Quataza.UI.Common.SilYearsData silYearsData1;
        private Quataza.UI.Common.SilYearsData silYearsData28;
        private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
    }
}
