namespace Quataza.UI.Ddd.V010
{
    partial class Att06

    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code


        private void InitializeComponentPart2()
        {

            // 
            // silTableLayoutPanel1
            // 

            silTableLayoutPanel1.Controls.Add(this.silTextBox7, 4, 16);

            silTableLayoutPanel1.Controls.Add(this.silTextBox10, 6, 16);

            silTableLayoutPanel1.Controls.Add(this.silTextBox23, 3, 17);

            silTableLayoutPanel1.Controls.Add(this.silTextBox24, 3, 18);

            silTableLayoutPanel1.Controls.Add(this.silTextBox25, 3, 19);

            silTableLayoutPanel1.Controls.Add(this.silTextBox26, 3, 20);

            silTableLayoutPanel1.Controls.Add(this.silTextBox27, 3, 21);

            silTableLayoutPanel1.Controls.Add(this.silTextBox28, 3, 22);

            silTableLayoutPanel1.Controls.Add(this.silTextBox31, 3, 23);

            silTableLayoutPanel1.Controls.Add(this.silTextBox32, 4, 17);

            silTableLayoutPanel1.Controls.Add(this.silTextBox33, 4, 18);

            silTableLayoutPanel1.Controls.Add(this.silTextBox34, 4, 19);

            silTableLayoutPanel1.Controls.Add(this.silTextBox35, 4, 20);

            silTableLayoutPanel1.Controls.Add(this.silTextBox36, 4, 21);

            silTableLayoutPanel1.Controls.Add(this.silTextBox37, 4, 22);

            silTableLayoutPanel1.Controls.Add(this.silTextBox40, 6, 18);

            silTableLayoutPanel1.Controls.Add(this.silTextBox39, 6, 17);

            silTableLayoutPanel1.Controls.Add(this.silTextBox41, 6, 19);

            silTableLayoutPanel1.Controls.Add(this.silTextBox42, 6, 20);

            silTableLayoutPanel1.Controls.Add(this.silTextBox43, 6, 21);

            silTableLayoutPanel1.Controls.Add(this.silTextBox45, 6, 23);

            silTableLayoutPanel1.Controls.Add(this.silTextBox47, 7, 16);

            silTableLayoutPanel1.Controls.Add(this.silTextBox48, 7, 17);

            silTableLayoutPanel1.Controls.Add(this.silTextBox50, 7, 19);

            silTableLayoutPanel1.Controls.Add(this.silTextBox49, 7, 20);

            silTableLayoutPanel1.Controls.Add(this.silTextBox51, 7, 18);

            silTableLayoutPanel1.Controls.Add(this.silTextBox52, 7, 21);

            silTableLayoutPanel1.Controls.Add(this.silTextBox44, 7, 22);

            silTableLayoutPanel1.Controls.Add(this.silTextBox53, 6, 22);

            silTableLayoutPanel1.Controls.Add(this.silLabel3, 2, 1);

            silTableLayoutPanel1.Controls.Add(this.silLabel2, 0, 16);

            silTableLayoutPanel1.Controls.Add(this.silLabel8, 0, 17);

            silTableLayoutPanel1.Controls.Add(this.silLabel9, 0, 18);

            silTableLayoutPanel1.Controls.Add(this.silLabel10, 0, 19);

            silTableLayoutPanel1.Controls.Add(this.silLabel11, 0, 20);

            silTableLayoutPanel1.Controls.Add(this.silLabel12, 0, 21);

            silTableLayoutPanel1.Controls.Add(this.silLabel13, 0, 22);

            silTableLayoutPanel1.Controls.Add(this.silLabel14, 0, 23);

            silTableLayoutPanel1.Controls.Add(this.silLabel1, 1, 1);

            silTableLayoutPanel1.Controls.Add(this.silLabel17, 0, 0);

            silTableLayoutPanel1.Controls.Add(this.silLabel18, 0, 2);

            silTableLayoutPanel1.Controls.Add(this.silLabel19, 3, 2);

            silTableLayoutPanel1.Controls.Add(this.silLabel20, 4, 2);

            silTableLayoutPanel1.Controls.Add(this.silLabel21, 6, 2);

            silTableLayoutPanel1.Controls.Add(this.silLabel22, 7, 2);

            silTableLayoutPanel1.Controls.Add(this.silLabel23, 8, 0);

            silTableLayoutPanel1.Controls.Add(this.silLabel25, 8, 2);

            silTableLayoutPanel1.Controls.Add(this.silTextBox8, 8, 17);

            silTableLayoutPanel1.Controls.Add(this.silTextBox9, 8, 18);

            silTableLayoutPanel1.Controls.Add(this.silTextBox64, 8, 19);

            silTableLayoutPanel1.Controls.Add(this.silTextBox66, 8, 20);

            silTableLayoutPanel1.Controls.Add(this.silTextBox68, 8, 21);

            silTableLayoutPanel1.Controls.Add(this.silTextBox71, 8, 23);

            silTableLayoutPanel1.Controls.Add(this.silTextBox72, 8, 22);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor1, 1, 16);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor2, 2, 16);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor3, 1, 17);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor4, 2, 17);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor5, 1, 18);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor6, 2, 18);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor7, 2, 19);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor8, 1, 20);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor10, 2, 21);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor11, 1, 19);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor9, 2, 20);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor12, 1, 21);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor13, 1, 22);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor14, 2, 22);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor15, 1, 23);

            silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor16, 2, 23);

            silTableLayoutPanel1.Controls.Add(this.silLabel15, 0, 24);

            silTableLayoutPanel1.Controls.Add(this.silTextBox2, 3, 24);

            silTableLayoutPanel1.Controls.Add(this.silTextBox3, 4, 24);

            silTableLayoutPanel1.Controls.Add(this.silTextBox4, 6, 24);

            silTableLayoutPanel1.Controls.Add(this.silTextBox5, 7, 24);

            silTableLayoutPanel1.Controls.Add(this.silTextBox11, 8, 24);

            silTableLayoutPanel1.Controls.Add(this.silPanel1, 4, 23);

            silTableLayoutPanel1.Controls.Add(this.silPanel2, 7, 23);

            silTableLayoutPanel1.Controls.Add(this.silTextBox1, 8, 16);

            silTableLayoutPanel1.Location = new System.Drawing.Point(3, 110);

            silTableLayoutPanel1.Name = "silTableLayoutPanel1";

            silTableLayoutPanel1.RowCount = 25;

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));

            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));

            silTableLayoutPanel1.Size = new System.Drawing.Size(789, 588);

            silTableLayoutPanel1.TabIndex = 1;

            // 
            // silTextBox108
            // 
            silTextBox108.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E50", true));
            silTextBox108.Location = new System.Drawing.Point(692, 111);
            silTextBox108.Margin = new System.Windows.Forms.Padding(0);
            silTextBox108.Name = "silTextBox108";
            silTextBox108.ReadOnly = true;
            silTextBox108.Size = new System.Drawing.Size(96, 20);
            silTextBox108.TabIndex = 6;
            // 
            // n20BS
            // 
            this.n20BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox107
            // 
            silTextBox107.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E40", true));
            silTextBox107.Location = new System.Drawing.Point(595, 111);
            silTextBox107.Margin = new System.Windows.Forms.Padding(0);
            silTextBox107.Name = "silTextBox107";
            silTextBox107.Size = new System.Drawing.Size(96, 20);
            silTextBox107.TabIndex = 5;
            // 
            // silTextBox106
            // 
            silTextBox106.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E30", true));
            silTextBox106.Location = new System.Drawing.Point(498, 111);
            silTextBox106.Margin = new System.Windows.Forms.Padding(0);
            silTextBox106.Name = "silTextBox106";
            silTextBox106.ReadOnly = true;
            silTextBox106.Size = new System.Drawing.Size(96, 20);
            silTextBox106.TabIndex = 4;
            // 
            // silTextBox105
            // 
            silTextBox105.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E20", true));
            silTextBox105.Location = new System.Drawing.Point(304, 111);
            silTextBox105.Margin = new System.Windows.Forms.Padding(0);
            silTextBox105.Name = "silTextBox105";
            silTextBox105.Size = new System.Drawing.Size(96, 20);
            silTextBox105.TabIndex = 3;
            // 
            // silTextBox104
            // 
            silTextBox104.AcceptsReturn = true;
            silTextBox104.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E10", true));
            silTextBox104.Location = new System.Drawing.Point(207, 111);
            silTextBox104.Margin = new System.Windows.Forms.Padding(0);
            silTextBox104.Name = "silTextBox104";
            silTextBox104.Size = new System.Drawing.Size(96, 20);
            silTextBox104.TabIndex = 2;
            // 
            // silDateTimeEditor42
            // 
            silDateTimeEditor42.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n20BS, "PeriodEnd", true));
            silDateTimeEditor42.Location = new System.Drawing.Point(122, 111);
            silDateTimeEditor42.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor42.Name = "silDateTimeEditor42";
            silDateTimeEditor42.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor42.TabIndex = 1;
            // 
            // silDateTimeEditor41
            // 
            silDateTimeEditor41.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n20BS, "PeriodStart", true));
            silDateTimeEditor41.Location = new System.Drawing.Point(37, 111);
            silDateTimeEditor41.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor41.Name = "silDateTimeEditor41";
            silDateTimeEditor41.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor41.TabIndex = 0;
            // 
            // silTextBox103
            // 
            silTextBox103.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E50", true));
            silTextBox103.Location = new System.Drawing.Point(692, 133);
            silTextBox103.Margin = new System.Windows.Forms.Padding(0);
            silTextBox103.Name = "silTextBox103";
            silTextBox103.ReadOnly = true;
            silTextBox103.Size = new System.Drawing.Size(96, 20);
            silTextBox103.TabIndex = 13;
            // 
            // n19BS
            // 
            this.n19BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox102
            // 
            silTextBox102.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E40", true));
            silTextBox102.Location = new System.Drawing.Point(595, 133);
            silTextBox102.Margin = new System.Windows.Forms.Padding(0);
            silTextBox102.Name = "silTextBox102";
            silTextBox102.Size = new System.Drawing.Size(96, 20);
            silTextBox102.TabIndex = 12;
            // 
            // silTextBox101
            // 
            silTextBox101.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E30", true));
            silTextBox101.Location = new System.Drawing.Point(498, 133);
            silTextBox101.Margin = new System.Windows.Forms.Padding(0);
            silTextBox101.Name = "silTextBox101";
            silTextBox101.ReadOnly = true;
            silTextBox101.Size = new System.Drawing.Size(96, 20);
            silTextBox101.TabIndex = 11;
            // 
            // silTextBox100
            // 
            silTextBox100.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E20", true));
            silTextBox100.Location = new System.Drawing.Point(304, 133);
            silTextBox100.Margin = new System.Windows.Forms.Padding(0);
            silTextBox100.Name = "silTextBox100";
            silTextBox100.Size = new System.Drawing.Size(96, 20);
            silTextBox100.TabIndex = 10;
            // 
            // silTextBox99
            // 
            silTextBox99.AcceptsReturn = true;
            silTextBox99.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E10", true));
            silTextBox99.Location = new System.Drawing.Point(207, 133);
            silTextBox99.Margin = new System.Windows.Forms.Padding(0);
            silTextBox99.Name = "silTextBox99";
            silTextBox99.Size = new System.Drawing.Size(96, 20);
            silTextBox99.TabIndex = 9;
            // 
            // silDateTimeEditor40
            // 
            silDateTimeEditor40.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n19BS, "PeriodEnd", true));
            silDateTimeEditor40.Location = new System.Drawing.Point(122, 133);
            silDateTimeEditor40.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor40.Name = "silDateTimeEditor40";
            silDateTimeEditor40.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor40.TabIndex = 8;
            // 
            // silDateTimeEditor39
            // 
            silDateTimeEditor39.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n19BS, "PeriodStart", true));
            silDateTimeEditor39.Location = new System.Drawing.Point(37, 133);
            silDateTimeEditor39.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor39.Name = "silDateTimeEditor39";
            silDateTimeEditor39.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor39.TabIndex = 7;
            // 
            // silTextBox98
            // 
            silTextBox98.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E50", true));
            silTextBox98.Location = new System.Drawing.Point(692, 155);
            silTextBox98.Margin = new System.Windows.Forms.Padding(0);
            silTextBox98.Name = "silTextBox98";
            silTextBox98.ReadOnly = true;
            silTextBox98.Size = new System.Drawing.Size(96, 20);
            silTextBox98.TabIndex = 20;
            // 
            // n18BS
            // 
            this.n18BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox97
            // 
            silTextBox97.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E40", true));
            silTextBox97.Location = new System.Drawing.Point(595, 155);
            silTextBox97.Margin = new System.Windows.Forms.Padding(0);
            silTextBox97.Name = "silTextBox97";
            silTextBox97.Size = new System.Drawing.Size(96, 20);
            silTextBox97.TabIndex = 19;
            // 
            // silTextBox96
            // 
            silTextBox96.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E30", true));
            silTextBox96.Location = new System.Drawing.Point(498, 155);
            silTextBox96.Margin = new System.Windows.Forms.Padding(0);
            silTextBox96.Name = "silTextBox96";
            silTextBox96.ReadOnly = true;
            silTextBox96.Size = new System.Drawing.Size(96, 20);
            silTextBox96.TabIndex = 18;
            // 
            // silTextBox95
            // 
            silTextBox95.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E20", true));
            silTextBox95.Location = new System.Drawing.Point(304, 155);
            silTextBox95.Margin = new System.Windows.Forms.Padding(0);
            silTextBox95.Name = "silTextBox95";
            silTextBox95.Size = new System.Drawing.Size(96, 20);
            silTextBox95.TabIndex = 17;
            // 
            // silTextBox94
            // 
            silTextBox94.AcceptsReturn = true;
            silTextBox94.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E10", true));
            silTextBox94.Location = new System.Drawing.Point(207, 155);
            silTextBox94.Margin = new System.Windows.Forms.Padding(0);
            silTextBox94.Name = "silTextBox94";
            silTextBox94.Size = new System.Drawing.Size(96, 20);
            silTextBox94.TabIndex = 16;
            // 
            // silDateTimeEditor38
            // 
            silDateTimeEditor38.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n18BS, "PeriodEnd", true));
            silDateTimeEditor38.Location = new System.Drawing.Point(122, 155);
            silDateTimeEditor38.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor38.Name = "silDateTimeEditor38";
            silDateTimeEditor38.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor38.TabIndex = 15;
            // 
            // silDateTimeEditor37
            // 
            silDateTimeEditor37.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n18BS, "PeriodStart", true));
            silDateTimeEditor37.Location = new System.Drawing.Point(37, 155);
            silDateTimeEditor37.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor37.Name = "silDateTimeEditor37";
            silDateTimeEditor37.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor37.TabIndex = 14;
            // 
            // silTextBox93
            // 
            silTextBox93.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E50", true));
            silTextBox93.Location = new System.Drawing.Point(692, 177);
            silTextBox93.Margin = new System.Windows.Forms.Padding(0);
            silTextBox93.Name = "silTextBox93";
            silTextBox93.ReadOnly = true;
            silTextBox93.Size = new System.Drawing.Size(96, 20);
            silTextBox93.TabIndex = 27;
            // 
            // n17BS
            // 
            this.n17BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox92
            // 
            silTextBox92.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E40", true));
            silTextBox92.Location = new System.Drawing.Point(595, 177);
            silTextBox92.Margin = new System.Windows.Forms.Padding(0);
            silTextBox92.Name = "silTextBox92";
            silTextBox92.Size = new System.Drawing.Size(96, 20);
            silTextBox92.TabIndex = 26;
            // 
            // silTextBox91
            // 
            silTextBox91.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E30", true));
            silTextBox91.Location = new System.Drawing.Point(498, 177);
            silTextBox91.Margin = new System.Windows.Forms.Padding(0);
            silTextBox91.Name = "silTextBox91";
            silTextBox91.ReadOnly = true;
            silTextBox91.Size = new System.Drawing.Size(96, 20);
            silTextBox91.TabIndex = 25;
            // 
            // silTextBox90
            // 
            silTextBox90.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E20", true));
            silTextBox90.Location = new System.Drawing.Point(304, 177);
            silTextBox90.Margin = new System.Windows.Forms.Padding(0);
            silTextBox90.Name = "silTextBox90";
            silTextBox90.Size = new System.Drawing.Size(96, 20);
            silTextBox90.TabIndex = 24;
            // 
            // silTextBox89
            // 
            silTextBox89.AcceptsReturn = true;
            silTextBox89.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E10", true));
            silTextBox89.Location = new System.Drawing.Point(207, 177);
            silTextBox89.Margin = new System.Windows.Forms.Padding(0);
            silTextBox89.Name = "silTextBox89";
            silTextBox89.Size = new System.Drawing.Size(96, 20);
            silTextBox89.TabIndex = 23;
            // 
            // silDateTimeEditor36
            // 
            silDateTimeEditor36.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n17BS, "PeriodEnd", true));
            silDateTimeEditor36.Location = new System.Drawing.Point(122, 177);
            silDateTimeEditor36.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor36.Name = "silDateTimeEditor36";
            silDateTimeEditor36.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor36.TabIndex = 22;
            // 
            // silDateTimeEditor35
            // 
            silDateTimeEditor35.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n17BS, "PeriodStart", true));
            silDateTimeEditor35.Location = new System.Drawing.Point(37, 177);
            silDateTimeEditor35.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor35.Name = "silDateTimeEditor35";
            silDateTimeEditor35.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor35.TabIndex = 21;
            // 
            // silTextBox88
            // 
            silTextBox88.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E50", true));
            silTextBox88.Location = new System.Drawing.Point(692, 199);
            silTextBox88.Margin = new System.Windows.Forms.Padding(0);
            silTextBox88.Name = "silTextBox88";
            silTextBox88.ReadOnly = true;
            silTextBox88.Size = new System.Drawing.Size(96, 20);
            silTextBox88.TabIndex = 34;
            // 
            // n16BS
            // 
            this.n16BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox87
            // 
            silTextBox87.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E40", true));
            silTextBox87.Location = new System.Drawing.Point(595, 199);
            silTextBox87.Margin = new System.Windows.Forms.Padding(0);
            silTextBox87.Name = "silTextBox87";
            silTextBox87.Size = new System.Drawing.Size(96, 20);
            silTextBox87.TabIndex = 33;
            // 
            // silTextBox86
            // 
            silTextBox86.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E30", true));
            silTextBox86.Location = new System.Drawing.Point(498, 199);
            silTextBox86.Margin = new System.Windows.Forms.Padding(0);
            silTextBox86.Name = "silTextBox86";
            silTextBox86.ReadOnly = true;
            silTextBox86.Size = new System.Drawing.Size(96, 20);
            silTextBox86.TabIndex = 32;
            // 
            // silTextBox85
            // 
            silTextBox85.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E20", true));
            silTextBox85.Location = new System.Drawing.Point(304, 199);
            silTextBox85.Margin = new System.Windows.Forms.Padding(0);
            silTextBox85.Name = "silTextBox85";
            silTextBox85.Size = new System.Drawing.Size(96, 20);
            silTextBox85.TabIndex = 31;
            // 
            // silTextBox84
            // 
            silTextBox84.AcceptsReturn = true;
            silTextBox84.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E10", true));
            silTextBox84.Location = new System.Drawing.Point(207, 199);
            silTextBox84.Margin = new System.Windows.Forms.Padding(0);
            silTextBox84.Name = "silTextBox84";
            silTextBox84.Size = new System.Drawing.Size(96, 20);
            silTextBox84.TabIndex = 30;
            // 
            // silDateTimeEditor34
            // 
            silDateTimeEditor34.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n16BS, "PeriodEnd", true));
            silDateTimeEditor34.Location = new System.Drawing.Point(122, 199);
            silDateTimeEditor34.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor34.Name = "silDateTimeEditor34";
            silDateTimeEditor34.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor34.TabIndex = 29;
            // 
            // silDateTimeEditor33
            // 
            silDateTimeEditor33.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n16BS, "PeriodStart", true));
            silDateTimeEditor33.Location = new System.Drawing.Point(37, 199);
            silDateTimeEditor33.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor33.Name = "silDateTimeEditor33";
            silDateTimeEditor33.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor33.TabIndex = 28;
            // 
            // silTextBox83
            // 
            silTextBox83.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E50", true));
            silTextBox83.Location = new System.Drawing.Point(692, 221);
            silTextBox83.Margin = new System.Windows.Forms.Padding(0);
            silTextBox83.Name = "silTextBox83";
            silTextBox83.ReadOnly = true;
            silTextBox83.Size = new System.Drawing.Size(96, 20);
            silTextBox83.TabIndex = 41;
            // 
            // n15BS
            // 
            this.n15BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox82
            // 
            silTextBox82.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E40", true));
            silTextBox82.Location = new System.Drawing.Point(595, 221);
            silTextBox82.Margin = new System.Windows.Forms.Padding(0);
            silTextBox82.Name = "silTextBox82";
            silTextBox82.Size = new System.Drawing.Size(96, 20);
            silTextBox82.TabIndex = 40;
            // 
            // silTextBox81
            // 
            silTextBox81.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E30", true));
            silTextBox81.Location = new System.Drawing.Point(498, 221);
            silTextBox81.Margin = new System.Windows.Forms.Padding(0);
            silTextBox81.Name = "silTextBox81";
            silTextBox81.ReadOnly = true;
            silTextBox81.Size = new System.Drawing.Size(96, 20);
            silTextBox81.TabIndex = 39;
            // 
            // silTextBox80
            // 
            silTextBox80.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E20", true));
            silTextBox80.Location = new System.Drawing.Point(304, 221);
            silTextBox80.Margin = new System.Windows.Forms.Padding(0);
            silTextBox80.Name = "silTextBox80";
            silTextBox80.Size = new System.Drawing.Size(96, 20);
            silTextBox80.TabIndex = 38;
            // 
            // silTextBox79
            // 
            silTextBox79.AcceptsReturn = true;
            silTextBox79.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E10", true));
            silTextBox79.Location = new System.Drawing.Point(207, 221);
            silTextBox79.Margin = new System.Windows.Forms.Padding(0);
            silTextBox79.Name = "silTextBox79";
            silTextBox79.Size = new System.Drawing.Size(96, 20);
            silTextBox79.TabIndex = 37;
            // 
            // silDateTimeEditor32
            // 
            silDateTimeEditor32.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n15BS, "PeriodEnd", true));
            silDateTimeEditor32.Location = new System.Drawing.Point(122, 221);
            silDateTimeEditor32.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor32.Name = "silDateTimeEditor32";
            silDateTimeEditor32.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor32.TabIndex = 36;
            // 
            // silDateTimeEditor31
            // 
            silDateTimeEditor31.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n15BS, "PeriodStart", true));
            silDateTimeEditor31.Location = new System.Drawing.Point(37, 221);
            silDateTimeEditor31.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor31.Name = "silDateTimeEditor31";
            silDateTimeEditor31.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor31.TabIndex = 35;
            // 
            // silLabel39
            // 
            silLabel39.AutoSize = true;
            silLabel39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N20", true));
            silLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel39.Location = new System.Drawing.Point(4, 117);
            silLabel39.Name = "silLabel39";
            silLabel39.Size = new System.Drawing.Size(28, 12);
            silLabel39.TabIndex = 145;
            silLabel39.Text = "n-20";
            // 
            // silLabel38
            // 
            silLabel38.AutoSize = true;
            silLabel38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N19", true));
            silLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel38.Location = new System.Drawing.Point(4, 139);
            silLabel38.Name = "silLabel38";
            silLabel38.Size = new System.Drawing.Size(28, 12);
            silLabel38.TabIndex = 144;
            silLabel38.Text = "n-19";
            // 
            // silLabel37
            // 
            silLabel37.AutoSize = true;
            silLabel37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N18", true));
            silLabel37.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel37.Location = new System.Drawing.Point(4, 161);
            silLabel37.Name = "silLabel37";
            silLabel37.Size = new System.Drawing.Size(28, 12);
            silLabel37.TabIndex = 143;
            silLabel37.Text = "n-18";
            // 
            // silLabel36
            // 
            silLabel36.AutoSize = true;
            silLabel36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N17", true));
            silLabel36.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel36.Location = new System.Drawing.Point(4, 183);
            silLabel36.Name = "silLabel36";
            silLabel36.Size = new System.Drawing.Size(28, 12);
            silLabel36.TabIndex = 142;
            silLabel36.Text = "n-17";
            // 
            // silLabel35
            // 
            silLabel35.AutoSize = true;
            silLabel35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N16", true));
            silLabel35.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel35.Location = new System.Drawing.Point(4, 205);
            silLabel35.Name = "silLabel35";
            silLabel35.Size = new System.Drawing.Size(28, 12);
            silLabel35.TabIndex = 141;
            silLabel35.Text = "n-16";
            // 
            // silLabel34
            // 
            silLabel34.AutoSize = true;
            silLabel34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N15", true));
            silLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel34.Location = new System.Drawing.Point(4, 227);
            silLabel34.Name = "silLabel34";
            silLabel34.Size = new System.Drawing.Size(28, 12);
            silLabel34.TabIndex = 140;
            silLabel34.Text = "n-15";
            // 
            // silTextBox78
            // 
            silTextBox78.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E50", true));
            silTextBox78.Location = new System.Drawing.Point(692, 243);
            silTextBox78.Margin = new System.Windows.Forms.Padding(0);
            silTextBox78.Name = "silTextBox78";
            silTextBox78.ReadOnly = true;
            silTextBox78.Size = new System.Drawing.Size(96, 20);
            silTextBox78.TabIndex = 48;
            // 
            // n14BS
            // 
            this.n14BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox77
            // 
            silTextBox77.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E40", true));
            silTextBox77.Location = new System.Drawing.Point(595, 243);
            silTextBox77.Margin = new System.Windows.Forms.Padding(0);
            silTextBox77.Name = "silTextBox77";
            silTextBox77.Size = new System.Drawing.Size(96, 20);
            silTextBox77.TabIndex = 47;
            // 
            // silTextBox76
            // 
            silTextBox76.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E30", true));
            silTextBox76.Location = new System.Drawing.Point(498, 243);
            silTextBox76.Margin = new System.Windows.Forms.Padding(0);
            silTextBox76.Name = "silTextBox76";
            silTextBox76.ReadOnly = true;
            silTextBox76.Size = new System.Drawing.Size(96, 20);
            silTextBox76.TabIndex = 46;
            // 
            // silTextBox75
            // 
            silTextBox75.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E20", true));
            silTextBox75.Location = new System.Drawing.Point(304, 243);
            silTextBox75.Margin = new System.Windows.Forms.Padding(0);
            silTextBox75.Name = "silTextBox75";
            silTextBox75.Size = new System.Drawing.Size(96, 20);
            silTextBox75.TabIndex = 45;
            // 
            // silTextBox74
            // 
            silTextBox74.AcceptsReturn = true;
            silTextBox74.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E10", true));
            silTextBox74.Location = new System.Drawing.Point(207, 243);
            silTextBox74.Margin = new System.Windows.Forms.Padding(0);
            silTextBox74.Name = "silTextBox74";
            silTextBox74.Size = new System.Drawing.Size(96, 20);
            silTextBox74.TabIndex = 44;
            // 
            // silDateTimeEditor30
            // 
            silDateTimeEditor30.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n14BS, "PeriodEnd", true));
            silDateTimeEditor30.Location = new System.Drawing.Point(122, 243);
            silDateTimeEditor30.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor30.Name = "silDateTimeEditor30";
            silDateTimeEditor30.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor30.TabIndex = 43;
            // 
            // silDateTimeEditor29
            // 
            silDateTimeEditor29.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n14BS, "PeriodStart", true));
            silDateTimeEditor29.Location = new System.Drawing.Point(37, 243);
            silDateTimeEditor29.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor29.Name = "silDateTimeEditor29";
            silDateTimeEditor29.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor29.TabIndex = 42;
            // 
            // silLabel33
            // 
            silLabel33.AutoSize = true;
            silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N14", true));
            silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel33.Location = new System.Drawing.Point(4, 249);
            silLabel33.Name = "silLabel33";
            silLabel33.Size = new System.Drawing.Size(28, 12);
            silLabel33.TabIndex = 132;
            silLabel33.Text = "n-14";
            // 
            // silTextBox73
            // 
            silTextBox73.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E50", true));
            silTextBox73.Location = new System.Drawing.Point(692, 265);
            silTextBox73.Margin = new System.Windows.Forms.Padding(0);
            silTextBox73.Name = "silTextBox73";
            silTextBox73.ReadOnly = true;
            silTextBox73.Size = new System.Drawing.Size(96, 20);
            silTextBox73.TabIndex = 55;
            // 
            // n13BS
            // 
            this.n13BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox70
            // 
            silTextBox70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E40", true));
            silTextBox70.Location = new System.Drawing.Point(595, 265);
            silTextBox70.Margin = new System.Windows.Forms.Padding(0);
            silTextBox70.Name = "silTextBox70";
            silTextBox70.Size = new System.Drawing.Size(96, 20);
            silTextBox70.TabIndex = 54;
            // 
            // silTextBox69
            // 
            silTextBox69.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E30", true));
            silTextBox69.Location = new System.Drawing.Point(498, 265);
            silTextBox69.Margin = new System.Windows.Forms.Padding(0);
            silTextBox69.Name = "silTextBox69";
            silTextBox69.ReadOnly = true;
            silTextBox69.Size = new System.Drawing.Size(96, 20);
            silTextBox69.TabIndex = 53;
            // 
            // silTextBox67
            // 
            silTextBox67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E20", true));
            silTextBox67.Location = new System.Drawing.Point(304, 265);
            silTextBox67.Margin = new System.Windows.Forms.Padding(0);
            silTextBox67.Name = "silTextBox67";
            silTextBox67.Size = new System.Drawing.Size(96, 20);
            silTextBox67.TabIndex = 52;
            // 
            // silTextBox65
            // 
            silTextBox65.AcceptsReturn = true;
            silTextBox65.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E10", true));
            silTextBox65.Location = new System.Drawing.Point(207, 265);
            silTextBox65.Margin = new System.Windows.Forms.Padding(0);
            silTextBox65.Name = "silTextBox65";
            silTextBox65.Size = new System.Drawing.Size(96, 20);
            silTextBox65.TabIndex = 51;
            // 
            // silDateTimeEditor28
            // 
            silDateTimeEditor28.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n13BS, "PeriodEnd", true));
            silDateTimeEditor28.Location = new System.Drawing.Point(122, 265);
            silDateTimeEditor28.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor28.Name = "silDateTimeEditor28";
            silDateTimeEditor28.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor28.TabIndex = 50;
            // 
            // silDateTimeEditor27
            // 
            silDateTimeEditor27.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n13BS, "PeriodStart", true));
            silDateTimeEditor27.Location = new System.Drawing.Point(37, 265);
            silDateTimeEditor27.Margin = new System.Windows.Forms.Padding(0);
            silDateTimeEditor27.Name = "silDateTimeEditor27";
            silDateTimeEditor27.Size = new System.Drawing.Size(84, 21);
            silDateTimeEditor27.TabIndex = 49;
            // 
            // silLabel32
            // 
            silLabel32.AutoSize = true;
            silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N13", true));
            silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
            silLabel32.Location = new System.Drawing.Point(4, 271);
            silLabel32.Name = "silLabel32";
            silLabel32.Size = new System.Drawing.Size(28, 12);
            silLabel32.TabIndex = 124;
            silLabel32.Text = "n-13";
            // 
            // silTextBox63
            // 
            silTextBox63.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E50", true));
            silTextBox63.Location = new System.Drawing.Point(692, 331);
            silTextBox63.Margin = new System.Windows.Forms.Padding(0);
            silTextBox63.Name = "silTextBox63";
            silTextBox63.ReadOnly = true;
            silTextBox63.Size = new System.Drawing.Size(96, 20);
            silTextBox63.TabIndex = 76;
            // 
            // n10BS
            // 
            this.n10BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox62
            // 
            silTextBox62.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E50", true));
            silTextBox62.Location = new System.Drawing.Point(692, 309);
            silTextBox62.Margin = new System.Windows.Forms.Padding(0);
            silTextBox62.Name = "silTextBox62";
            silTextBox62.ReadOnly = true;
            silTextBox62.Size = new System.Drawing.Size(96, 20);
            silTextBox62.TabIndex = 69;
            // 
            // n11BS
            // 
            this.n11BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox61
            // 
            silTextBox61.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E50", true));
            silTextBox61.Location = new System.Drawing.Point(692, 287);
            silTextBox61.Margin = new System.Windows.Forms.Padding(0);
            silTextBox61.Name = "silTextBox61";
            silTextBox61.ReadOnly = true;
            silTextBox61.Size = new System.Drawing.Size(96, 20);
            silTextBox61.TabIndex = 62;
            // 
            // n12BS
            // 
            this.n12BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox60
            // 
            silTextBox60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E40", true));
            silTextBox60.Location = new System.Drawing.Point(595, 331);
        }

        #endregion
    }
}
