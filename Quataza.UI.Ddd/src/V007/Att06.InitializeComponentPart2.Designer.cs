namespace Quataza.UI.Ddd.V007
{
	partial class Att06
	{
		private void InitializeComponentPart2()
		{
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox68, 7, 21);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox71, 7, 23);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox72, 7, 22);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor1, 1, 16);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor2, 2, 16);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor3, 1, 17);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor4, 2, 17);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor5, 1, 18);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor6, 2, 18);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor7, 2, 19);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor8, 1, 20);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor10, 2, 21);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor11, 1, 19);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor9, 2, 20);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor12, 1, 21);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor13, 1, 22);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor14, 2, 22);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor15, 1, 23);
			this.silTableLayoutPanel1.Controls.Add(this.silDateTimeEditor16, 2, 23);
			this.silTableLayoutPanel1.Controls.Add(this.silLabel15, 0, 24);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox2, 3, 24);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox3, 4, 24);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox4, 5, 24);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox5, 6, 24);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox11, 7, 24);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel1, 4, 23);
			this.silTableLayoutPanel1.Controls.Add(this.silPanel2, 6, 23);
			this.silTableLayoutPanel1.Controls.Add(this.silTextBox1, 7, 16);
			this.silTableLayoutPanel1.Location = new System.Drawing.Point(3, 110);
			this.silTableLayoutPanel1.Name = "silTableLayoutPanel1";
			this.silTableLayoutPanel1.RowCount = 25;
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 65F));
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
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.silTableLayoutPanel1.Size = new System.Drawing.Size(693, 588);
			this.silTableLayoutPanel1.TabIndex = 1;

			// n-20

			// n20_2
			this.silTextBox108.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E50", true));
			this.silTextBox108.Location = new System.Drawing.Point(595, 111);
			this.silTextBox108.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox108.Name = "silTextBox108";
			this.silTextBox108.ReadOnly = true;
			this.silTextBox108.Size = new System.Drawing.Size(96, 20);
			this.silTextBox108.TabIndex = 6;

			// n20BS
			this.n20BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att06.PeriodAtt006Data);

			// n20_1
			this.silTextBox107.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E40", true));
			this.silTextBox107.Location = new System.Drawing.Point(498, 111);
			this.silTextBox107.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox107.Name = "silTextBox107";
			this.silTextBox107.Size = new System.Drawing.Size(96, 20);
			this.silTextBox107.TabIndex = 5;

			// n20_7
			this.silTextBox106.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E30", true));
			this.silTextBox106.Location = new System.Drawing.Point(401, 111);
			this.silTextBox106.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox106.Name = "silTextBox106";
			this.silTextBox106.ReadOnly = true;
			this.silTextBox106.Size = new System.Drawing.Size(96, 20);
			this.silTextBox106.TabIndex = 4;

			// n20_6
			this.silTextBox105.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E20", true));
			this.silTextBox105.Location = new System.Drawing.Point(304, 111);
			this.silTextBox105.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox105.Name = "silTextBox105";
			this.silTextBox105.Size = new System.Drawing.Size(96, 20);
			this.silTextBox105.TabIndex = 3;

			// n20_5
			this.silTextBox104.AcceptsReturn = true;
			this.silTextBox104.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E10", true));
			this.silTextBox104.Location = new System.Drawing.Point(207, 111);
			this.silTextBox104.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox104.Name = "silTextBox104";
			this.silTextBox104.Size = new System.Drawing.Size(96, 20);
			this.silTextBox104.TabIndex = 2;

			// n20_2
			this.silDateTimeEditor42.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n20BS, "PeriodEnd", true));
			this.silDateTimeEditor42.Location = new System.Drawing.Point(122, 111);
			this.silDateTimeEditor42.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor42.Name = "silDateTimeEditor42";
			this.silDateTimeEditor42.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor42.TabIndex = 1;

			// n20_1
			this.silDateTimeEditor41.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n20BS, "PeriodStart", true));
			this.silDateTimeEditor41.Location = new System.Drawing.Point(37, 111);
			this.silDateTimeEditor41.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor41.Name = "silDateTimeEditor41";
			this.silDateTimeEditor41.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor41.TabIndex = 0;

			// n-19
			// n19_2
			this.silTextBox103.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E50", true));
			this.silTextBox103.Location = new System.Drawing.Point(595, 133);
			this.silTextBox103.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox103.Name = "silTextBox103";
			this.silTextBox103.ReadOnly = true;
			this.silTextBox103.Size = new System.Drawing.Size(96, 20);
			this.silTextBox103.TabIndex = 13;

			// n19BS
			this.n19BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att06.PeriodAtt006Data);

			// n19_1
			this.silTextBox102.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E40", true));
			this.silTextBox102.Location = new System.Drawing.Point(498, 133);
			this.silTextBox102.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox102.Name = "silTextBox102";
			this.silTextBox102.Size = new System.Drawing.Size(96, 20);
			this.silTextBox102.TabIndex = 12;

			// n19_7
			this.silTextBox101.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E30", true));
			this.silTextBox101.Location = new System.Drawing.Point(401, 133);
			this.silTextBox101.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox101.Name = "silTextBox101";
			this.silTextBox101.ReadOnly = true;
			this.silTextBox101.Size = new System.Drawing.Size(96, 20);
			this.silTextBox101.TabIndex = 11;

			// n19_6
			this.silTextBox100.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E20", true));
			this.silTextBox100.Location = new System.Drawing.Point(304, 133);
			this.silTextBox100.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox100.Name = "silTextBox100";
			this.silTextBox100.Size = new System.Drawing.Size(96, 20);
			this.silTextBox100.TabIndex = 10;

			// n19_5
			this.silTextBox99.AcceptsReturn = true;
			this.silTextBox99.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E10", true));
			this.silTextBox99.Location = new System.Drawing.Point(207, 133);
			this.silTextBox99.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox99.Name = "silTextBox99";
			this.silTextBox99.Size = new System.Drawing.Size(96, 20);
			this.silTextBox99.TabIndex = 9;

			// n19_2
			this.silDateTimeEditor40.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n19BS, "PeriodEnd", true));
			this.silDateTimeEditor40.Location = new System.Drawing.Point(122, 133);
			this.silDateTimeEditor40.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor40.Name = "silDateTimeEditor40";
			this.silDateTimeEditor40.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor40.TabIndex = 8;

			// n19_1
			this.silDateTimeEditor39.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n19BS, "PeriodStart", true));
			this.silDateTimeEditor39.Location = new System.Drawing.Point(37, 133);
			this.silDateTimeEditor39.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor39.Name = "silDateTimeEditor39";
			this.silDateTimeEditor39.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor39.TabIndex = 7;

			// n-18
			// n18_2
			this.silTextBox98.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E50", true));
			this.silTextBox98.Location = new System.Drawing.Point(595, 155);
			this.silTextBox98.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox98.Name = "silTextBox98";
			this.silTextBox98.ReadOnly = true;
			this.silTextBox98.Size = new System.Drawing.Size(96, 20);
			this.silTextBox98.TabIndex = 20;

			// n18BS
			this.n18BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att06.PeriodAtt006Data);

			// n18_1
			this.silTextBox97.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E40", true));
			this.silTextBox97.Location = new System.Drawing.Point(498, 155);
			this.silTextBox97.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox97.Name = "silTextBox97";
			this.silTextBox97.Size = new System.Drawing.Size(96, 20);
			this.silTextBox97.TabIndex = 19;

			// n18_7
			this.silTextBox96.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E30", true));
			this.silTextBox96.Location = new System.Drawing.Point(401, 155);
			this.silTextBox96.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox96.Name = "silTextBox96";
			this.silTextBox96.ReadOnly = true;
			this.silTextBox96.Size = new System.Drawing.Size(96, 20);
			this.silTextBox96.TabIndex = 18;

			// n18_6
			this.silTextBox95.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E20", true));
			this.silTextBox95.Location = new System.Drawing.Point(304, 155);
			this.silTextBox95.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox95.Name = "silTextBox95";
			this.silTextBox95.Size = new System.Drawing.Size(96, 20);
			this.silTextBox95.TabIndex = 17;

			// n18_5
			this.silTextBox94.AcceptsReturn = true;
			this.silTextBox94.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E10", true));
			this.silTextBox94.Location = new System.Drawing.Point(207, 155);
			this.silTextBox94.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox94.Name = "silTextBox94";
			this.silTextBox94.Size = new System.Drawing.Size(96, 20);
			this.silTextBox94.TabIndex = 16;

			// n18_2
			this.silDateTimeEditor38.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n18BS, "PeriodEnd", true));
			this.silDateTimeEditor38.Location = new System.Drawing.Point(122, 155);
			this.silDateTimeEditor38.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor38.Name = "silDateTimeEditor38";
			this.silDateTimeEditor38.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor38.TabIndex = 15;

			// n18_1
			this.silDateTimeEditor37.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n18BS, "PeriodStart", true));
			this.silDateTimeEditor37.Location = new System.Drawing.Point(37, 155);
			this.silDateTimeEditor37.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor37.Name = "silDateTimeEditor37";
			this.silDateTimeEditor37.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor37.TabIndex = 14;

			// n-17
			// n17_2
			this.silTextBox93.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E50", true));
			this.silTextBox93.Location = new System.Drawing.Point(595, 177);
			this.silTextBox93.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox93.Name = "silTextBox93";
			this.silTextBox93.ReadOnly = true;
			this.silTextBox93.Size = new System.Drawing.Size(96, 20);
			this.silTextBox93.TabIndex = 27;

			// n17BS
			this.n17BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att06.PeriodAtt006Data);

			// n17_1
			this.silTextBox92.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E40", true));
			this.silTextBox92.Location = new System.Drawing.Point(498, 177);
			this.silTextBox92.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox92.Name = "silTextBox92";
			this.silTextBox92.Size = new System.Drawing.Size(96, 20);
			this.silTextBox92.TabIndex = 26;

			// n17_7
			this.silTextBox91.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E30", true));
			this.silTextBox91.Location = new System.Drawing.Point(401, 177);
			this.silTextBox91.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox91.Name = "silTextBox91";
			this.silTextBox91.ReadOnly = true;
			this.silTextBox91.Size = new System.Drawing.Size(96, 20);
			this.silTextBox91.TabIndex = 25;

			// n17_6
			this.silTextBox90.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E20", true));
			this.silTextBox90.Location = new System.Drawing.Point(304, 177);
			this.silTextBox90.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox90.Name = "silTextBox90";
			this.silTextBox90.Size = new System.Drawing.Size(96, 20);
			this.silTextBox90.TabIndex = 24;

			// n17_5
			this.silTextBox89.AcceptsReturn = true;
			this.silTextBox89.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E10", true));
			this.silTextBox89.Location = new System.Drawing.Point(207, 177);
			this.silTextBox89.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox89.Name = "silTextBox89";
			this.silTextBox89.Size = new System.Drawing.Size(96, 20);
			this.silTextBox89.TabIndex = 23;

			// n17_2
			this.silDateTimeEditor36.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n17BS, "PeriodEnd", true));
			this.silDateTimeEditor36.Location = new System.Drawing.Point(122, 177);
			this.silDateTimeEditor36.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor36.Name = "silDateTimeEditor36";
			this.silDateTimeEditor36.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor36.TabIndex = 22;

			// n17_1
			this.silDateTimeEditor35.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n17BS, "PeriodStart", true));
			this.silDateTimeEditor35.Location = new System.Drawing.Point(37, 177);
			this.silDateTimeEditor35.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor35.Name = "silDateTimeEditor35";
			this.silDateTimeEditor35.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor35.TabIndex = 21;

			// n-16
			// n16_2
			this.silTextBox88.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E50", true));
			this.silTextBox88.Location = new System.Drawing.Point(595, 199);
			this.silTextBox88.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox88.Name = "silTextBox88";
			this.silTextBox88.ReadOnly = true;
			this.silTextBox88.Size = new System.Drawing.Size(96, 20);
			this.silTextBox88.TabIndex = 34;

			// n16BS
			this.n16BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att06.PeriodAtt006Data);

			// n16_1
			this.silTextBox87.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E40", true));
			this.silTextBox87.Location = new System.Drawing.Point(498, 199);
			this.silTextBox87.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox87.Name = "silTextBox87";
			this.silTextBox87.Size = new System.Drawing.Size(96, 20);
			this.silTextBox87.TabIndex = 33;

			// n16_7
			this.silTextBox86.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E30", true));
			this.silTextBox86.Location = new System.Drawing.Point(401, 199);
			this.silTextBox86.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox86.Name = "silTextBox86";
			this.silTextBox86.ReadOnly = true;
			this.silTextBox86.Size = new System.Drawing.Size(96, 20);
			this.silTextBox86.TabIndex = 32;

			// n16_6
			this.silTextBox85.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E20", true));
			this.silTextBox85.Location = new System.Drawing.Point(304, 199);
			this.silTextBox85.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox85.Name = "silTextBox85";
			this.silTextBox85.Size = new System.Drawing.Size(96, 20);
			this.silTextBox85.TabIndex = 31;

			// n16_5
			this.silTextBox84.AcceptsReturn = true;
			this.silTextBox84.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E10", true));
			this.silTextBox84.Location = new System.Drawing.Point(207, 199);
			this.silTextBox84.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox84.Name = "silTextBox84";
			this.silTextBox84.Size = new System.Drawing.Size(96, 20);
			this.silTextBox84.TabIndex = 30;

			// n16_2
			this.silDateTimeEditor34.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n16BS, "PeriodEnd", true));
			this.silDateTimeEditor34.Location = new System.Drawing.Point(122, 199);
			this.silDateTimeEditor34.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor34.Name = "silDateTimeEditor34";
			this.silDateTimeEditor34.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor34.TabIndex = 29;

			// n16_1
			this.silDateTimeEditor33.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n16BS, "PeriodStart", true));
			this.silDateTimeEditor33.Location = new System.Drawing.Point(37, 199);
			this.silDateTimeEditor33.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor33.Name = "silDateTimeEditor33";
			this.silDateTimeEditor33.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor33.TabIndex = 28;

			// n-15
			// n15_2
			this.silTextBox83.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E50", true));
			this.silTextBox83.Location = new System.Drawing.Point(595, 221);
			this.silTextBox83.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox83.Name = "silTextBox83";
			this.silTextBox83.ReadOnly = true;
			this.silTextBox83.Size = new System.Drawing.Size(96, 20);
			this.silTextBox83.TabIndex = 41;

			// n15BS
			this.n15BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att06.PeriodAtt006Data);

			// n15_1
			this.silTextBox82.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E40", true));
			this.silTextBox82.Location = new System.Drawing.Point(498, 221);
			this.silTextBox82.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox82.Name = "silTextBox82";
			this.silTextBox82.Size = new System.Drawing.Size(96, 20);
			this.silTextBox82.TabIndex = 40;

			// n15_7
			this.silTextBox81.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E30", true));
			this.silTextBox81.Location = new System.Drawing.Point(401, 221);
			this.silTextBox81.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox81.Name = "silTextBox81";
			this.silTextBox81.ReadOnly = true;
			this.silTextBox81.Size = new System.Drawing.Size(96, 20);
			this.silTextBox81.TabIndex = 39;

			// n15_6
			this.silTextBox80.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E20", true));
			this.silTextBox80.Location = new System.Drawing.Point(304, 221);
			this.silTextBox80.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox80.Name = "silTextBox80";
			this.silTextBox80.Size = new System.Drawing.Size(96, 20);
			this.silTextBox80.TabIndex = 38;

			// n15_5
			this.silTextBox79.AcceptsReturn = true;
			this.silTextBox79.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E10", true));
			this.silTextBox79.Location = new System.Drawing.Point(207, 221);
			this.silTextBox79.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox79.Name = "silTextBox79";
			this.silTextBox79.Size = new System.Drawing.Size(96, 20);
			this.silTextBox79.TabIndex = 37;

			// n15_2
			this.silDateTimeEditor32.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n15BS, "PeriodEnd", true));
			this.silDateTimeEditor32.Location = new System.Drawing.Point(122, 221);
			this.silDateTimeEditor32.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor32.Name = "silDateTimeEditor32";
			this.silDateTimeEditor32.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor32.TabIndex = 36;

			// n15_1
			this.silDateTimeEditor31.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n15BS, "PeriodStart", true));
			this.silDateTimeEditor31.Location = new System.Drawing.Point(37, 221);
			this.silDateTimeEditor31.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor31.Name = "silDateTimeEditor31";
			this.silDateTimeEditor31.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor31.TabIndex = 35;

			this.silLabel39.AutoSize = true;
			this.silLabel39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N20", true));
			this.silLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel39.Location = new System.Drawing.Point(4, 117);
			this.silLabel39.Name = "silLabel39";
			this.silLabel39.Size = new System.Drawing.Size(28, 12);
			this.silLabel39.TabIndex = 145;
			this.silLabel39.Text = "n-20";

			this.silLabel38.AutoSize = true;
			this.silLabel38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N19", true));
			this.silLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel38.Location = new System.Drawing.Point(4, 139);
			this.silLabel38.Name = "silLabel38";
			this.silLabel38.Size = new System.Drawing.Size(28, 12);
			this.silLabel38.TabIndex = 144;
			this.silLabel38.Text = "n-19";

			this.silLabel37.AutoSize = true;
			this.silLabel37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N18", true));
			this.silLabel37.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel37.Location = new System.Drawing.Point(4, 161);
			this.silLabel37.Name = "silLabel37";
			this.silLabel37.Size = new System.Drawing.Size(28, 12);
			this.silLabel37.TabIndex = 143;
			this.silLabel37.Text = "n-18";

			this.silLabel36.AutoSize = true;
			this.silLabel36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N17", true));
			this.silLabel36.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel36.Location = new System.Drawing.Point(4, 183);
			this.silLabel36.Name = "silLabel36";
			this.silLabel36.Size = new System.Drawing.Size(28, 12);
			this.silLabel36.TabIndex = 142;
			this.silLabel36.Text = "n-17";

			this.silLabel35.AutoSize = true;
			this.silLabel35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N16", true));
			this.silLabel35.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel35.Location = new System.Drawing.Point(4, 205);
			this.silLabel35.Name = "silLabel35";
			this.silLabel35.Size = new System.Drawing.Size(28, 12);
			this.silLabel35.TabIndex = 141;
			this.silLabel35.Text = "n-16";

			this.silLabel34.AutoSize = true;
			this.silLabel34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N15", true));
			this.silLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel34.Location = new System.Drawing.Point(4, 227);
			this.silLabel34.Name = "silLabel34";
			this.silLabel34.Size = new System.Drawing.Size(28, 12);
			this.silLabel34.TabIndex = 140;
			this.silLabel34.Text = "n-15";

			// n-14
			// n14_2
			this.silTextBox78.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E50", true));
			this.silTextBox78.Location = new System.Drawing.Point(595, 243);
			this.silTextBox78.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox78.Name = "silTextBox78";
			this.silTextBox78.ReadOnly = true;
			this.silTextBox78.Size = new System.Drawing.Size(96, 20);
			this.silTextBox78.TabIndex = 48;

			// n14BS
			this.n14BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att06.PeriodAtt006Data);

			// n14_1
			this.silTextBox77.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E40", true));
			this.silTextBox77.Location = new System.Drawing.Point(498, 243);
			this.silTextBox77.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox77.Name = "silTextBox77";
			this.silTextBox77.Size = new System.Drawing.Size(96, 20);
			this.silTextBox77.TabIndex = 47;

			// n14_7
			this.silTextBox76.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E30", true));
			this.silTextBox76.Location = new System.Drawing.Point(401, 243);
			this.silTextBox76.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox76.Name = "silTextBox76";
			this.silTextBox76.ReadOnly = true;
			this.silTextBox76.Size = new System.Drawing.Size(96, 20);
			this.silTextBox76.TabIndex = 46;

			// n14_6
			this.silTextBox75.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E20", true));
			this.silTextBox75.Location = new System.Drawing.Point(304, 243);
			this.silTextBox75.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox75.Name = "silTextBox75";
			this.silTextBox75.Size = new System.Drawing.Size(96, 20);
			this.silTextBox75.TabIndex = 45;

			// n14_5
			this.silTextBox74.AcceptsReturn = true;
			this.silTextBox74.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E10", true));
			this.silTextBox74.Location = new System.Drawing.Point(207, 243);
			this.silTextBox74.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox74.Name = "silTextBox74";
			this.silTextBox74.Size = new System.Drawing.Size(96, 20);
			this.silTextBox74.TabIndex = 44;

			// n14_2
			this.silDateTimeEditor30.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n14BS, "PeriodEnd", true));
			this.silDateTimeEditor30.Location = new System.Drawing.Point(122, 243);
			this.silDateTimeEditor30.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor30.Name = "silDateTimeEditor30";
			this.silDateTimeEditor30.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor30.TabIndex = 43;

			// n14_1
			this.silDateTimeEditor29.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n14BS, "PeriodStart", true));
			this.silDateTimeEditor29.Location = new System.Drawing.Point(37, 243);
			this.silDateTimeEditor29.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor29.Name = "silDateTimeEditor29";
			this.silDateTimeEditor29.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor29.TabIndex = 42;

			this.silLabel33.AutoSize = true;
			this.silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N14", true));
			this.silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel33.Location = new System.Drawing.Point(4, 249);
			this.silLabel33.Name = "silLabel33";
			this.silLabel33.Size = new System.Drawing.Size(28, 12);
			this.silLabel33.TabIndex = 132;
			this.silLabel33.Text = "n-14";

			// n-13
			// n13_2
			this.silTextBox73.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E50", true));
			this.silTextBox73.Location = new System.Drawing.Point(595, 265);
			this.silTextBox73.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox73.Name = "silTextBox73";
			this.silTextBox73.ReadOnly = true;
			this.silTextBox73.Size = new System.Drawing.Size(96, 20);
			this.silTextBox73.TabIndex = 55;

			// n13BS
			this.n13BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att06.PeriodAtt006Data);

			// n13_1
			this.silTextBox70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E40", true));
			this.silTextBox70.Location = new System.Drawing.Point(498, 265);
			this.silTextBox70.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox70.Name = "silTextBox70";
			this.silTextBox70.Size = new System.Drawing.Size(96, 20);
			this.silTextBox70.TabIndex = 54;

			// n13_7
			this.silTextBox69.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E30", true));
			this.silTextBox69.Location = new System.Drawing.Point(401, 265);
			this.silTextBox69.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox69.Name = "silTextBox69";
			this.silTextBox69.ReadOnly = true;
			this.silTextBox69.Size = new System.Drawing.Size(96, 20);
			this.silTextBox69.TabIndex = 53;

			// n13_6
			this.silTextBox67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E20", true));
			this.silTextBox67.Location = new System.Drawing.Point(304, 265);
			this.silTextBox67.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox67.Name = "silTextBox67";
			this.silTextBox67.Size = new System.Drawing.Size(96, 20);
			this.silTextBox67.TabIndex = 52;

			// n13_5
			this.silTextBox65.AcceptsReturn = true;
			this.silTextBox65.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E10", true));
			this.silTextBox65.Location = new System.Drawing.Point(207, 265);
			this.silTextBox65.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox65.Name = "silTextBox65";
			this.silTextBox65.Size = new System.Drawing.Size(96, 20);
			this.silTextBox65.TabIndex = 51;

			// n13_2
			this.silDateTimeEditor28.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n13BS, "PeriodEnd", true));
			this.silDateTimeEditor28.Location = new System.Drawing.Point(122, 265);
			this.silDateTimeEditor28.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor28.Name = "silDateTimeEditor28";
			this.silDateTimeEditor28.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor28.TabIndex = 50;

			// n13_1
			this.silDateTimeEditor27.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n13BS, "PeriodStart", true));
			this.silDateTimeEditor27.Location = new System.Drawing.Point(37, 265);
			this.silDateTimeEditor27.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor27.Name = "silDateTimeEditor27";
			this.silDateTimeEditor27.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor27.TabIndex = 49;

			this.silLabel32.AutoSize = true;
			this.silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N13", true));
			this.silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel32.Location = new System.Drawing.Point(4, 271);
			this.silLabel32.Name = "silLabel32";
			this.silLabel32.Size = new System.Drawing.Size(28, 12);
			this.silLabel32.TabIndex = 124;
			this.silLabel32.Text = "n-13";

			// n-10
			// n10_2
			this.silTextBox63.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E50", true));
			this.silTextBox63.Location = new System.Drawing.Point(595, 331);
			this.silTextBox63.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox63.Name = "silTextBox63";
			this.silTextBox63.ReadOnly = true;
			this.silTextBox63.Size = new System.Drawing.Size(96, 20);
			this.silTextBox63.TabIndex = 76;

			// n10BS
			this.n10BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att06.PeriodAtt006Data);

			// n-11
			// n11_2
			this.silTextBox62.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E50", true));
			this.silTextBox62.Location = new System.Drawing.Point(595, 309);
			this.silTextBox62.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox62.Name = "silTextBox62";
			this.silTextBox62.ReadOnly = true;
			this.silTextBox62.Size = new System.Drawing.Size(96, 20);
			this.silTextBox62.TabIndex = 69;

			// n11BS
			this.n11BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att06.PeriodAtt006Data);

			// n-12
			// n12_2
			this.silTextBox61.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E50", true));
			this.silTextBox61.Location = new System.Drawing.Point(595, 287);
			this.silTextBox61.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox61.Name = "silTextBox61";
			this.silTextBox61.ReadOnly = true;
			this.silTextBox61.Size = new System.Drawing.Size(96, 20);
			this.silTextBox61.TabIndex = 62;

			// n12BS
			this.n12BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att06.PeriodAtt006Data);

			// n10_1
			this.silTextBox60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E40", true));
			this.silTextBox60.Location = new System.Drawing.Point(498, 331);
			this.silTextBox60.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox60.Name = "silTextBox60";
			this.silTextBox60.Size = new System.Drawing.Size(96, 20);
			this.silTextBox60.TabIndex = 75;

			// n11_1
			this.silTextBox59.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E40", true));
			this.silTextBox59.Location = new System.Drawing.Point(498, 309);
			this.silTextBox59.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox59.Name = "silTextBox59";
			this.silTextBox59.Size = new System.Drawing.Size(96, 20);
			this.silTextBox59.TabIndex = 68;

			// n12_1
			this.silTextBox58.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E40", true));
			this.silTextBox58.Location = new System.Drawing.Point(498, 287);
			this.silTextBox58.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox58.Name = "silTextBox58";
			this.silTextBox58.Size = new System.Drawing.Size(96, 20);
			this.silTextBox58.TabIndex = 61;

			// n10_7
			this.silTextBox57.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E30", true));
			this.silTextBox57.Location = new System.Drawing.Point(401, 331);
			this.silTextBox57.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox57.Name = "silTextBox57";
			this.silTextBox57.ReadOnly = true;
			this.silTextBox57.Size = new System.Drawing.Size(96, 20);
			this.silTextBox57.TabIndex = 74;

			// n11_7
			this.silTextBox56.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E30", true));
			this.silTextBox56.Location = new System.Drawing.Point(401, 309);
			this.silTextBox56.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox56.Name = "silTextBox56";
			this.silTextBox56.ReadOnly = true;
			this.silTextBox56.Size = new System.Drawing.Size(96, 20);
			this.silTextBox56.TabIndex = 67;

			// n12_7
			this.silTextBox55.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E30", true));
			this.silTextBox55.Location = new System.Drawing.Point(401, 287);
			this.silTextBox55.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox55.Name = "silTextBox55";
			this.silTextBox55.ReadOnly = true;
			this.silTextBox55.Size = new System.Drawing.Size(96, 20);
			this.silTextBox55.TabIndex = 60;

			// n10_6
			this.silTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E20", true));
			this.silTextBox54.Location = new System.Drawing.Point(304, 331);
			this.silTextBox54.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox54.Name = "silTextBox54";
			this.silTextBox54.Size = new System.Drawing.Size(96, 20);
			this.silTextBox54.TabIndex = 73;

			// n11_6
			this.silTextBox46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E20", true));
			this.silTextBox46.Location = new System.Drawing.Point(304, 309);
			this.silTextBox46.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox46.Name = "silTextBox46";
			this.silTextBox46.Size = new System.Drawing.Size(96, 20);
			this.silTextBox46.TabIndex = 66;

			// n12_6
			this.silTextBox38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E20", true));
			this.silTextBox38.Location = new System.Drawing.Point(304, 287);
			this.silTextBox38.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox38.Name = "silTextBox38";
			this.silTextBox38.Size = new System.Drawing.Size(96, 20);
			this.silTextBox38.TabIndex = 59;

			// n10_5
			this.silTextBox30.AcceptsReturn = true;
			this.silTextBox30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E10", true));
			this.silTextBox30.Location = new System.Drawing.Point(207, 331);
			this.silTextBox30.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox30.Name = "silTextBox30";
			this.silTextBox30.Size = new System.Drawing.Size(96, 20);
			this.silTextBox30.TabIndex = 72;

			// n11_5
			this.silTextBox29.AcceptsReturn = true;
			this.silTextBox29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E10", true));
			this.silTextBox29.Location = new System.Drawing.Point(207, 309);
			this.silTextBox29.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox29.Name = "silTextBox29";
			this.silTextBox29.Size = new System.Drawing.Size(96, 20);
			this.silTextBox29.TabIndex = 65;

			// n12_5
			this.silTextBox22.AcceptsReturn = true;
		}
	}
}
