#pragma warning disable 1591

namespace Quataza.UI.Ddd.V009
{
    partial class Att06
    {

        #region Windows Form Designer generated code

        private void InitializeComponentPart4()
        {
            this.silLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E30", true));
            this.silLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel21.Location = new System.Drawing.Point(498, 89);
            this.silLabel21.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel21.Name = "silLabel21";
            this.silLabel21.Size = new System.Drawing.Size(96, 21);
            this.silLabel21.TabIndex = 11;
            this.silLabel21.Text = "5 = 2 + 3 + 4";
            this.silLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel22
            // 
            this.silLabel22.AutoSize = true;
            this.silLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E40", true));
            this.silLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel22.Location = new System.Drawing.Point(595, 89);
            this.silLabel22.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel22.Name = "silLabel22";
            this.silLabel22.Size = new System.Drawing.Size(96, 21);
            this.silLabel22.TabIndex = 12;
            this.silLabel22.Text = "6";
            this.silLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel23
            // 
            this.silLabel23.AttributeIndex = 2;
            this.silLabel23.AutoSize = true;
            this.silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E50", true));
            this.silLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel23.Location = new System.Drawing.Point(692, 1);
            this.silLabel23.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel23.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel23.Name = "silLabel23";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel23, 2);
            this.silLabel23.Size = new System.Drawing.Size(96, 87);
            this.silLabel23.TabIndex = 5;
            this.silLabel23.Text = "Ostanek nepokrite davčne izgube";
            this.silLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel25
            // 
            this.silLabel25.AttributeIndex = 1;
            this.silLabel25.AutoSize = true;
            this.silLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E50", true));
            this.silLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel25.Location = new System.Drawing.Point(692, 89);
            this.silLabel25.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel25.MaximumSize = new System.Drawing.Size(96, 0);
            this.silLabel25.Name = "silLabel25";
            this.silLabel25.Size = new System.Drawing.Size(96, 21);
            this.silLabel25.TabIndex = 13;
            this.silLabel25.Text = "7 = 5 – 6";
            this.silLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox8
            // 
            this.silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
            this.silTextBox8.Location = new System.Drawing.Point(692, 419);
            this.silTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox8.Name = "silTextBox8";
            this.silTextBox8.ReadOnly = true;
            this.silTextBox8.Size = new System.Drawing.Size(96, 20);
            this.silTextBox8.TabIndex = 104;
            // 
            // silTextBox9
            // 
            this.silTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E50", true));
            this.silTextBox9.Location = new System.Drawing.Point(692, 440);
            this.silTextBox9.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox9.Name = "silTextBox9";
            this.silTextBox9.ReadOnly = true;
            this.silTextBox9.Size = new System.Drawing.Size(96, 20);
            this.silTextBox9.TabIndex = 111;
            // 
            // silTextBox64
            // 
            this.silTextBox64.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E50", true));
            this.silTextBox64.Location = new System.Drawing.Point(692, 461);
            this.silTextBox64.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox64.Name = "silTextBox64";
            this.silTextBox64.ReadOnly = true;
            this.silTextBox64.Size = new System.Drawing.Size(96, 20);
            this.silTextBox64.TabIndex = 118;
            // 
            // silTextBox66
            // 
            this.silTextBox66.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E50", true));
            this.silTextBox66.Location = new System.Drawing.Point(692, 482);
            this.silTextBox66.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox66.Name = "silTextBox66";
            this.silTextBox66.ReadOnly = true;
            this.silTextBox66.Size = new System.Drawing.Size(96, 20);
            this.silTextBox66.TabIndex = 125;
            // 
            // silTextBox68
            // 
            this.silTextBox68.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E50", true));
            this.silTextBox68.Location = new System.Drawing.Point(692, 503);
            this.silTextBox68.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox68.Name = "silTextBox68";
            this.silTextBox68.ReadOnly = true;
            this.silTextBox68.Size = new System.Drawing.Size(96, 20);
            this.silTextBox68.TabIndex = 132;
            // 
            // silTextBox71
            // 
            this.silTextBox71.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E50", true));
            this.silTextBox71.Location = new System.Drawing.Point(692, 545);
            this.silTextBox71.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox71.Name = "silTextBox71";
            this.silTextBox71.ReadOnly = true;
            this.silTextBox71.Size = new System.Drawing.Size(96, 20);
            this.silTextBox71.TabIndex = 146;
            // 
            // silTextBox72
            // 
            this.silTextBox72.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E50", true));
            this.silTextBox72.Location = new System.Drawing.Point(692, 524);
            this.silTextBox72.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox72.Name = "silTextBox72";
            this.silTextBox72.ReadOnly = true;
            this.silTextBox72.Size = new System.Drawing.Size(96, 20);
            this.silTextBox72.TabIndex = 139;
            // 
            // silDateTimeEditor1
            // 
            this.silDateTimeEditor1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n7BS, "PeriodStart", true));
            this.silDateTimeEditor1.Location = new System.Drawing.Point(37, 397);
            this.silDateTimeEditor1.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.silDateTimeEditor1.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor1.TabIndex = 91;
            // 
            // silDateTimeEditor2
            // 
            this.silDateTimeEditor2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n7BS, "PeriodEnd", true));
            this.silDateTimeEditor2.Location = new System.Drawing.Point(122, 397);
            this.silDateTimeEditor2.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor2.Name = "silDateTimeEditor2";
            this.silDateTimeEditor2.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor2.TabIndex = 92;
            // 
            // silDateTimeEditor3
            // 
            this.silDateTimeEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodStart", true));
            this.silDateTimeEditor3.Location = new System.Drawing.Point(37, 419);
            this.silDateTimeEditor3.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor3.Name = "silDateTimeEditor3";
            this.silDateTimeEditor3.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor3.TabIndex = 98;
            // 
            // silDateTimeEditor4
            // 
            this.silDateTimeEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodEnd", true));
            this.silDateTimeEditor4.Location = new System.Drawing.Point(122, 419);
            this.silDateTimeEditor4.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor4.Name = "silDateTimeEditor4";
            this.silDateTimeEditor4.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor4.TabIndex = 99;
            // 
            // silDateTimeEditor5
            // 
            this.silDateTimeEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodStart", true));
            this.silDateTimeEditor5.Location = new System.Drawing.Point(37, 440);
            this.silDateTimeEditor5.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor5.Name = "silDateTimeEditor5";
            this.silDateTimeEditor5.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor5.TabIndex = 105;
            // 
            // silDateTimeEditor6
            // 
            this.silDateTimeEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodEnd", true));
            this.silDateTimeEditor6.Location = new System.Drawing.Point(122, 440);
            this.silDateTimeEditor6.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor6.Name = "silDateTimeEditor6";
            this.silDateTimeEditor6.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor6.TabIndex = 106;
            // 
            // silDateTimeEditor7
            // 
            this.silDateTimeEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodEnd", true));
            this.silDateTimeEditor7.Location = new System.Drawing.Point(122, 461);
            this.silDateTimeEditor7.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor7.Name = "silDateTimeEditor7";
            this.silDateTimeEditor7.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor7.TabIndex = 113;
            // 
            // silDateTimeEditor8
            // 
            this.silDateTimeEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodStart", true));
            this.silDateTimeEditor8.Location = new System.Drawing.Point(37, 482);
            this.silDateTimeEditor8.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor8.Name = "silDateTimeEditor8";
            this.silDateTimeEditor8.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor8.TabIndex = 119;
            // 
            // silDateTimeEditor10
            // 
            this.silDateTimeEditor10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodEnd", true));
            this.silDateTimeEditor10.Location = new System.Drawing.Point(122, 503);
            this.silDateTimeEditor10.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor10.Name = "silDateTimeEditor10";
            this.silDateTimeEditor10.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor10.TabIndex = 127;
            // 
            // silDateTimeEditor11
            // 
            this.silDateTimeEditor11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodStart", true));
            this.silDateTimeEditor11.Location = new System.Drawing.Point(37, 461);
            this.silDateTimeEditor11.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor11.Name = "silDateTimeEditor11";
            this.silDateTimeEditor11.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor11.TabIndex = 112;
            // 
            // silDateTimeEditor9
            // 
            this.silDateTimeEditor9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodEnd", true));
            this.silDateTimeEditor9.Location = new System.Drawing.Point(122, 482);
            this.silDateTimeEditor9.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor9.Name = "silDateTimeEditor9";
            this.silDateTimeEditor9.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor9.TabIndex = 120;
            // 
            // silDateTimeEditor12
            // 
            this.silDateTimeEditor12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodStart", true));
            this.silDateTimeEditor12.Location = new System.Drawing.Point(37, 503);
            this.silDateTimeEditor12.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor12.Name = "silDateTimeEditor12";
            this.silDateTimeEditor12.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor12.TabIndex = 126;
            // 
            // silDateTimeEditor13
            // 
            this.silDateTimeEditor13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodStart", true));
            this.silDateTimeEditor13.Location = new System.Drawing.Point(37, 524);
            this.silDateTimeEditor13.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor13.Name = "silDateTimeEditor13";
            this.silDateTimeEditor13.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor13.TabIndex = 133;
            // 
            // silDateTimeEditor14
            // 
            this.silDateTimeEditor14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodEnd", true));
            this.silDateTimeEditor14.Location = new System.Drawing.Point(122, 524);
            this.silDateTimeEditor14.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor14.Name = "silDateTimeEditor14";
            this.silDateTimeEditor14.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor14.TabIndex = 134;
            // 
            // silDateTimeEditor15
            // 
            this.silDateTimeEditor15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodStart", true));
            this.silDateTimeEditor15.DateTime = new System.DateTime(2009, 3, 10, 0, 0, 0, 0);
            this.silDateTimeEditor15.Location = new System.Drawing.Point(37, 545);
            this.silDateTimeEditor15.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor15.Name = "silDateTimeEditor15";
            this.silDateTimeEditor15.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor15.TabIndex = 140;
            this.silDateTimeEditor15.Value = new System.DateTime(2009, 3, 10, 0, 0, 0, 0);
            // 
            // silDateTimeEditor16
            // 
            this.silDateTimeEditor16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodEnd", true));
            this.silDateTimeEditor16.DateTime = new System.DateTime(2009, 3, 10, 0, 0, 0, 0);
            this.silDateTimeEditor16.Location = new System.Drawing.Point(122, 545);
            this.silDateTimeEditor16.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor16.Name = "silDateTimeEditor16";
            this.silDateTimeEditor16.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor16.TabIndex = 141;
            this.silDateTimeEditor16.Value = new System.DateTime(2009, 3, 10, 0, 0, 0, 0);
            // 
            // silLabel15
            // 
            this.silLabel15.AttributeIndex = 3;
            this.silLabel15.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel15, 3);
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E10Sum", true));
            this.silLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(1, 566);
            this.silLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(205, 21);
            this.silLabel15.TabIndex = 118;
            this.silLabel15.Text = "Skupaj";
            this.silLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E10Sum", true));
            this.silTextBox2.Location = new System.Drawing.Point(207, 566);
            this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.ReadOnly = true;
            this.silTextBox2.Size = new System.Drawing.Size(96, 20);
            this.silTextBox2.TabIndex = 147;
            // 
            // silTextBox3
            // 
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E20Sum", true));
            this.silTextBox3.Location = new System.Drawing.Point(304, 566);
            this.silTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.ReadOnly = true;
            this.silTextBox3.Size = new System.Drawing.Size(96, 20);
            this.silTextBox3.TabIndex = 148;
            // 
            // silTextBox4
            // 
            this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E30Sum", true));
            this.silTextBox4.Location = new System.Drawing.Point(498, 566);
            this.silTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox4.Name = "silTextBox4";
            this.silTextBox4.ReadOnly = true;
            this.silTextBox4.Size = new System.Drawing.Size(96, 20);
            this.silTextBox4.TabIndex = 149;
            // 
            // silTextBox5
            // 
            this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E40Sum", true));
            this.silTextBox5.Location = new System.Drawing.Point(595, 566);
            this.silTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox5.Name = "silTextBox5";
            this.silTextBox5.ReadOnly = true;
            this.silTextBox5.Size = new System.Drawing.Size(96, 20);
            this.silTextBox5.TabIndex = 150;
            // 
            // silTextBox11
            // 
            this.silTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E50Sum", true));
            this.silTextBox11.Location = new System.Drawing.Point(692, 566);
            this.silTextBox11.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox11.Name = "silTextBox11";
            this.silTextBox11.ReadOnly = true;
            this.silTextBox11.Size = new System.Drawing.Size(96, 20);
            this.silTextBox11.TabIndex = 151;
            // 
            // silPanel1
            // 
            this.silPanel1.BackColor = System.Drawing.Color.LightGray;
            this.silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel1.Location = new System.Drawing.Point(304, 545);
            this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(96, 20);
            this.silPanel1.TabIndex = 143;
            // 
            // silPanel2
            // 
            this.silPanel2.BackColor = System.Drawing.Color.LightGray;
            this.silPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel2.Location = new System.Drawing.Point(595, 545);
            this.silPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel2.Name = "silPanel2";
            this.silPanel2.Size = new System.Drawing.Size(96, 20);
            this.silPanel2.TabIndex = 145;
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E50", true));
            this.silTextBox1.Location = new System.Drawing.Point(692, 397);
            this.silTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.ReadOnly = true;
            this.silTextBox1.Size = new System.Drawing.Size(96, 20);
            this.silTextBox1.TabIndex = 97;
            // 
            // silLabel40
            // 
            this.silLabel40.AttributeIndex = 1;
            this.silLabel40.AutoSize = true;
            this.silLabel40.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E25", true));
            this.silLabel40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel40.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel40.Location = new System.Drawing.Point(401, 1);
            this.silLabel40.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel40.Name = "silLabel40";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel40, 2);
            this.silLabel40.Size = new System.Drawing.Size(96, 87);
            this.silLabel40.TabIndex = 152;
            this.silLabel40.Text = "Prevzem davčne izgube zaradi nadaljevanja opravljanja dejavnosti";
            this.silLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel41
            // 
            this.silLabel41.AutoSize = true;
            this.silLabel41.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E25", true));
            this.silLabel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel41.Location = new System.Drawing.Point(401, 89);
            this.silLabel41.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel41.Name = "silLabel41";
            this.silLabel41.Size = new System.Drawing.Size(96, 21);
            this.silLabel41.TabIndex = 153;
            this.silLabel41.Text = "4";
            this.silLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox109
            // 
            this.silTextBox109.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E25", true));
            this.silTextBox109.Location = new System.Drawing.Point(401, 111);
            this.silTextBox109.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox109.Name = "silTextBox109";
            this.silTextBox109.Size = new System.Drawing.Size(96, 20);
            this.silTextBox109.TabIndex = 4;
            // 
            // silTextBox110
            // 
            this.silTextBox110.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E25", true));
            this.silTextBox110.Location = new System.Drawing.Point(401, 133);
            this.silTextBox110.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox110.Name = "silTextBox110";
            this.silTextBox110.Size = new System.Drawing.Size(96, 20);
            this.silTextBox110.TabIndex = 11;
            // 
            // silTextBox111
            // 
            this.silTextBox111.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E25", true));
            this.silTextBox111.Location = new System.Drawing.Point(401, 155);
            this.silTextBox111.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox111.Name = "silTextBox111";
            this.silTextBox111.Size = new System.Drawing.Size(96, 20);
            this.silTextBox111.TabIndex = 18;
            // 
            // silTextBox112
            // 
            this.silTextBox112.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E25", true));
            this.silTextBox112.Location = new System.Drawing.Point(401, 177);
            this.silTextBox112.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox112.Name = "silTextBox112";
            this.silTextBox112.Size = new System.Drawing.Size(96, 20);
            this.silTextBox112.TabIndex = 25;
            // 
            // silTextBox113
            // 
            this.silTextBox113.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E25", true));
            this.silTextBox113.Location = new System.Drawing.Point(401, 199);
            this.silTextBox113.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox113.Name = "silTextBox113";
            this.silTextBox113.Size = new System.Drawing.Size(96, 20);
            this.silTextBox113.TabIndex = 32;
            // 
            // silTextBox114
            // 
            this.silTextBox114.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E25", true));
            this.silTextBox114.Location = new System.Drawing.Point(401, 221);
            this.silTextBox114.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox114.Name = "silTextBox114";
            this.silTextBox114.Size = new System.Drawing.Size(96, 20);
            this.silTextBox114.TabIndex = 39;
            // 
            // silTextBox115
            // 
            this.silTextBox115.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n14BS, "E25", true));
            this.silTextBox115.Location = new System.Drawing.Point(401, 243);
            this.silTextBox115.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox115.Name = "silTextBox115";
            this.silTextBox115.Size = new System.Drawing.Size(96, 20);
            this.silTextBox115.TabIndex = 46;
            // 
            // silTextBox116
            // 
            this.silTextBox116.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n13BS, "E25", true));
            this.silTextBox116.Location = new System.Drawing.Point(401, 265);
            this.silTextBox116.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox116.Name = "silTextBox116";
            this.silTextBox116.Size = new System.Drawing.Size(96, 20);
            this.silTextBox116.TabIndex = 53;
            // 
            // silTextBox117
            // 
            this.silTextBox117.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E25", true));
            this.silTextBox117.Location = new System.Drawing.Point(401, 287);
            this.silTextBox117.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox117.Name = "silTextBox117";
            this.silTextBox117.Size = new System.Drawing.Size(96, 20);
            this.silTextBox117.TabIndex = 60;
            // 
            // silTextBox118
            // 
            this.silTextBox118.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E25", true));
            this.silTextBox118.Location = new System.Drawing.Point(401, 309);
            this.silTextBox118.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox118.Name = "silTextBox118";
            this.silTextBox118.Size = new System.Drawing.Size(96, 20);
            this.silTextBox118.TabIndex = 67;
            // 
            // silTextBox119
            // 
            this.silTextBox119.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E25", true));
            this.silTextBox119.Location = new System.Drawing.Point(401, 331);
            this.silTextBox119.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox119.Name = "silTextBox119";
            this.silTextBox119.Size = new System.Drawing.Size(96, 20);
            this.silTextBox119.TabIndex = 74;
            // 
            // silTextBox120
            // 
            this.silTextBox120.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E25", true));
            this.silTextBox120.Location = new System.Drawing.Point(401, 353);
            this.silTextBox120.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox120.Name = "silTextBox120";
            this.silTextBox120.Size = new System.Drawing.Size(96, 20);
            this.silTextBox120.TabIndex = 81;
            // 
            // silTextBox121
            // 
            this.silTextBox121.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E25", true));
            this.silTextBox121.Location = new System.Drawing.Point(401, 375);
            this.silTextBox121.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox121.Name = "silTextBox121";
            this.silTextBox121.Size = new System.Drawing.Size(96, 20);
            this.silTextBox121.TabIndex = 88;
            // 
            // silTextBox122
            // 
            this.silTextBox122.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E25", true));
            this.silTextBox122.Location = new System.Drawing.Point(401, 397);
            this.silTextBox122.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox122.Name = "silTextBox122";
            this.silTextBox122.Size = new System.Drawing.Size(96, 20);
            this.silTextBox122.TabIndex = 95;
            // 
            // silTextBox123
            // 
            this.silTextBox123.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E25", true));
            this.silTextBox123.Location = new System.Drawing.Point(401, 419);
            this.silTextBox123.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox123.Name = "silTextBox123";
            this.silTextBox123.Size = new System.Drawing.Size(96, 20);
            this.silTextBox123.TabIndex = 102;
            // 
            // silTextBox124
            // 
            this.silTextBox124.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E25", true));
            this.silTextBox124.Location = new System.Drawing.Point(401, 440);
            this.silTextBox124.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox124.Name = "silTextBox124";
            this.silTextBox124.Size = new System.Drawing.Size(96, 20);
            this.silTextBox124.TabIndex = 109;
            // 
            // silTextBox125
            // 
            this.silTextBox125.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E25", true));
            this.silTextBox125.Location = new System.Drawing.Point(401, 461);
            this.silTextBox125.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox125.Name = "silTextBox125";
            this.silTextBox125.Size = new System.Drawing.Size(96, 20);
            this.silTextBox125.TabIndex = 116;
            // 
            // silTextBox126
            // 
            this.silTextBox126.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E25", true));
            this.silTextBox126.Location = new System.Drawing.Point(401, 482);
            this.silTextBox126.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox126.Name = "silTextBox126";
            this.silTextBox126.Size = new System.Drawing.Size(96, 20);
            this.silTextBox126.TabIndex = 123;
            // 
            // silTextBox127
            // 
            this.silTextBox127.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E25", true));
            this.silTextBox127.Location = new System.Drawing.Point(401, 503);
            this.silTextBox127.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox127.Name = "silTextBox127";
            this.silTextBox127.Size = new System.Drawing.Size(96, 20);
            this.silTextBox127.TabIndex = 130;
            // 
            // silTextBox128
            // 
            this.silTextBox128.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E25", true));
            this.silTextBox128.Location = new System.Drawing.Point(401, 524);
            this.silTextBox128.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox128.Name = "silTextBox128";
            this.silTextBox128.Size = new System.Drawing.Size(96, 20);
            this.silTextBox128.TabIndex = 137;
            // 
            // silTextBox129
            // 
            this.silTextBox129.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E25", true));
            this.silTextBox129.Location = new System.Drawing.Point(401, 545);
            this.silTextBox129.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox129.Name = "silTextBox129";
            this.silTextBox129.Size = new System.Drawing.Size(96, 20);
            this.silTextBox129.TabIndex = 144;
            // 
            // silTextBox130
            // 
            this.silTextBox130.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "E25Sum", true));
            this.silTextBox130.Location = new System.Drawing.Point(401, 566);
            this.silTextBox130.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox130.Name = "silTextBox130";
            this.silTextBox130.ReadOnly = true;
            this.silTextBox130.Size = new System.Drawing.Size(96, 20);
            this.silTextBox130.TabIndex = 175;
            // 
            // Att06
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att06";
            this.Size = new System.Drawing.Size(917, 711);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att006BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel16)).EndInit();
            this.silTableLayoutPanel1.ResumeLayout(false);
            this.silTableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox108)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n20BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox107)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox106)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox104)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox103)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n19BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n18BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n17BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox90)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox89)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silDateTimeEditor35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox88)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.n16BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox87)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silTextBox84)).EndInit();
        }

        #endregion
    }
}
