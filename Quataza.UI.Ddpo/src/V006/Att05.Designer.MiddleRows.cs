/*
 * Lays out and data-binds grid rows, binding each row's controls to its own PeriodAtt05Data
 * binding source.
 */
using System.Drawing;
using System.Windows.Forms;
using static Quataza.Classes.Ddpo.V006.Att05;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V006
{
    public partial class Att05 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// In the rows set up here, E40 and E60 boxes are read-only while E10–E35 and E50 accept
        /// input.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // silTextBox112
            // 
            this.silTextBox112.DataBindings.Add(new Binding("Text", this.n15BS, "E30", true));
            this.silTextBox112.Location = new Point(398, 226);
            this.silTextBox112.Margin = new Padding(0);
            this.silTextBox112.Name = "silTextBox112";
            this.silTextBox112.Size = new Size(96, 20);
            this.silTextBox112.TabIndex = 49;
            // 
            // silTextBox111
            // 
            this.silTextBox111.DataBindings.Add(new Binding("Text", this.n15BS, "E20", true));
            this.silTextBox111.Location = new Point(301, 226);
            this.silTextBox111.Margin = new Padding(0);
            this.silTextBox111.Name = "silTextBox111";
            this.silTextBox111.Size = new Size(96, 20);
            this.silTextBox111.TabIndex = 48;
            // 
            // silTextBox110
            // 
            this.silTextBox110.DataBindings.Add(new Binding("Text", this.n15BS, "E10", true));
            this.silTextBox110.Location = new Point(204, 226);
            this.silTextBox110.Margin = new Padding(0);
            this.silTextBox110.Name = "silTextBox110";
            this.silTextBox110.Size = new Size(96, 20);
            this.silTextBox110.TabIndex = 47;
            // 
            // silDateTimeEditor32
            // 
            this.silDateTimeEditor32.DataBindings.Add(new Binding("Value", this.n15BS, "PeriodEnd", true));
            this.silDateTimeEditor32.Location = new Point(119, 226);
            this.silDateTimeEditor32.Margin = new Padding(0);
            this.silDateTimeEditor32.Name = "silDateTimeEditor32";
            this.silDateTimeEditor32.Size = new Size(84, 21);
            this.silDateTimeEditor32.TabIndex = 46;
            // 
            // silDateTimeEditor31
            // 
            this.silDateTimeEditor31.DataBindings.Add(new Binding("Value", this.n15BS, "PeriodStart", true));
            this.silDateTimeEditor31.Location = new Point(34, 226);
            this.silDateTimeEditor31.Margin = new Padding(0);
            this.silDateTimeEditor31.Name = "silDateTimeEditor31";
            this.silDateTimeEditor31.Size = new Size(84, 21);
            this.silDateTimeEditor31.TabIndex = 45;
            // 
            // silLabel40
            // 
            this.silLabel40.AutoSize = true;
            this.silLabel40.DataBindings.Add(new Binding("Text", this.att005BS, "N15", true));
            this.silLabel40.Dock = DockStyle.Fill;
            this.silLabel40.ForeColor = SystemColors.ControlText;
            this.silLabel40.Location = new Point(1, 226);
            this.silLabel40.Margin = new Padding(0);
            this.silLabel40.Name = "silLabel40";
            this.silLabel40.Size = new Size(32, 21);
            this.silLabel40.TabIndex = 176;
            this.silLabel40.Text = "n-15";
            this.silLabel40.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silTextBox109
            // 
            this.silTextBox109.DataBindings.Add(new Binding("Text", this.n12BS, "E60", true));
            this.silTextBox109.Location = new Point(786, 292);
            this.silTextBox109.Margin = new Padding(0);
            this.silTextBox109.Name = "silTextBox109";
            this.silTextBox109.ReadOnly = true;
            this.silTextBox109.Size = new Size(96, 20);
            this.silTextBox109.TabIndex = 80;
            // 
            // n12BS
            // 
            this.n12BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silTextBox108
            // 
            this.silTextBox108.DataBindings.Add(new Binding("Text", this.n13BS, "E60", true));
            this.silTextBox108.Location = new Point(786, 270);
            this.silTextBox108.Margin = new Padding(0);
            this.silTextBox108.Name = "silTextBox108";
            this.silTextBox108.ReadOnly = true;
            this.silTextBox108.Size = new Size(96, 20);
            this.silTextBox108.TabIndex = 71;
            // 
            // n13BS
            // 
            this.n13BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silTextBox107
            // 
            this.silTextBox107.DataBindings.Add(new Binding("Text", this.n14BS, "E60", true));
            this.silTextBox107.Location = new Point(786, 248);
            this.silTextBox107.Margin = new Padding(0);
            this.silTextBox107.Name = "silTextBox107";
            this.silTextBox107.ReadOnly = true;
            this.silTextBox107.Size = new Size(96, 20);
            this.silTextBox107.TabIndex = 62;
            // 
            // n14BS
            // 
            this.n14BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silTextBox106
            // 
            this.silTextBox106.DataBindings.Add(new Binding("Text", this.n12BS, "E50", true));
            this.silTextBox106.Location = new Point(689, 292);
            this.silTextBox106.Margin = new Padding(0);
            this.silTextBox106.Name = "silTextBox106";
            this.silTextBox106.Size = new Size(96, 20);
            this.silTextBox106.TabIndex = 79;
            // 
            // silTextBox105
            // 
            this.silTextBox105.DataBindings.Add(new Binding("Text", this.n13BS, "E50", true));
            this.silTextBox105.Location = new Point(689, 270);
            this.silTextBox105.Margin = new Padding(0);
            this.silTextBox105.Name = "silTextBox105";
            this.silTextBox105.Size = new Size(96, 20);
            this.silTextBox105.TabIndex = 70;
            // 
            // silTextBox104
            // 
            this.silTextBox104.DataBindings.Add(new Binding("Text", this.n14BS, "E50", true));
            this.silTextBox104.Location = new Point(689, 248);
            this.silTextBox104.Margin = new Padding(0);
            this.silTextBox104.Name = "silTextBox104";
            this.silTextBox104.Size = new Size(96, 20);
            this.silTextBox104.TabIndex = 61;
            // 
            // silTextBox103
            // 
            this.silTextBox103.DataBindings.Add(new Binding("Text", this.n12BS, "E40", true));
            this.silTextBox103.Location = new Point(592, 292);
            this.silTextBox103.Margin = new Padding(0);
            this.silTextBox103.Name = "silTextBox103";
            this.silTextBox103.ReadOnly = true;
            this.silTextBox103.Size = new Size(96, 20);
            this.silTextBox103.TabIndex = 78;
            // 
            // silTextBox102
            // 
            this.silTextBox102.DataBindings.Add(new Binding("Text", this.n13BS, "E40", true));
            this.silTextBox102.Location = new Point(592, 270);
            this.silTextBox102.Margin = new Padding(0);
            this.silTextBox102.Name = "silTextBox102";
            this.silTextBox102.ReadOnly = true;
            this.silTextBox102.Size = new Size(96, 20);
            this.silTextBox102.TabIndex = 69;
            // 
            // silTextBox101
            // 
            this.silTextBox101.DataBindings.Add(new Binding("Text", this.n14BS, "E40", true));
            this.silTextBox101.Location = new Point(592, 248);
            this.silTextBox101.Margin = new Padding(0);
            this.silTextBox101.Name = "silTextBox101";
            this.silTextBox101.ReadOnly = true;
            this.silTextBox101.Size = new Size(96, 20);
            this.silTextBox101.TabIndex = 60;
            // 
            // silTextBox100
            // 
            this.silTextBox100.DataBindings.Add(new Binding("Text", this.n12BS, "E35", true));
            this.silTextBox100.Location = new Point(495, 292);
            this.silTextBox100.Margin = new Padding(0);
            this.silTextBox100.Name = "silTextBox100";
            this.silTextBox100.Size = new Size(96, 20);
            this.silTextBox100.TabIndex = 77;
            // 
            // silTextBox99
            // 
            this.silTextBox99.DataBindings.Add(new Binding("Text", this.n13BS, "E35", true));
            this.silTextBox99.Location = new Point(495, 270);
            this.silTextBox99.Margin = new Padding(0);
            this.silTextBox99.Name = "silTextBox99";
            this.silTextBox99.Size = new Size(96, 20);
            this.silTextBox99.TabIndex = 68;
            // 
            // silTextBox98
            // 
            this.silTextBox98.DataBindings.Add(new Binding("Text", this.n14BS, "E35", true));
            this.silTextBox98.Location = new Point(495, 248);
            this.silTextBox98.Margin = new Padding(0);
            this.silTextBox98.Name = "silTextBox98";
            this.silTextBox98.Size = new Size(96, 20);
            this.silTextBox98.TabIndex = 59;
            // 
            // silTextBox97
            // 
            this.silTextBox97.DataBindings.Add(new Binding("Text", this.n12BS, "E30", true));
            this.silTextBox97.Location = new Point(398, 292);
            this.silTextBox97.Margin = new Padding(0);
            this.silTextBox97.Name = "silTextBox97";
            this.silTextBox97.Size = new Size(96, 20);
            this.silTextBox97.TabIndex = 76;
            // 
            // silTextBox96
            // 
            this.silTextBox96.DataBindings.Add(new Binding("Text", this.n13BS, "E30", true));
            this.silTextBox96.Location = new Point(398, 270);
            this.silTextBox96.Margin = new Padding(0);
            this.silTextBox96.Name = "silTextBox96";
            this.silTextBox96.Size = new Size(96, 20);
            this.silTextBox96.TabIndex = 67;
            // 
            // silTextBox95
            // 
            this.silTextBox95.DataBindings.Add(new Binding("Text", this.n14BS, "E30", true));
            this.silTextBox95.Location = new Point(398, 248);
            this.silTextBox95.Margin = new Padding(0);
            this.silTextBox95.Name = "silTextBox95";
            this.silTextBox95.Size = new Size(96, 20);
            this.silTextBox95.TabIndex = 58;
            // 
            // silTextBox94
            // 
            this.silTextBox94.DataBindings.Add(new Binding("Text", this.n12BS, "E20", true));
            this.silTextBox94.Location = new Point(301, 292);
            this.silTextBox94.Margin = new Padding(0);
            this.silTextBox94.Name = "silTextBox94";
            this.silTextBox94.Size = new Size(96, 20);
            this.silTextBox94.TabIndex = 75;
            // 
            // silTextBox93
            // 
            this.silTextBox93.DataBindings.Add(new Binding("Text", this.n13BS, "E20", true));
            this.silTextBox93.Location = new Point(301, 270);
            this.silTextBox93.Margin = new Padding(0);
            this.silTextBox93.Name = "silTextBox93";
            this.silTextBox93.Size = new Size(96, 20);
            this.silTextBox93.TabIndex = 66;
            // 
            // silTextBox92
            // 
            this.silTextBox92.DataBindings.Add(new Binding("Text", this.n14BS, "E20", true));
            this.silTextBox92.Location = new Point(301, 248);
            this.silTextBox92.Margin = new Padding(0);
            this.silTextBox92.Name = "silTextBox92";
            this.silTextBox92.Size = new Size(96, 20);
            this.silTextBox92.TabIndex = 57;
            // 
            // silTextBox91
            // 
            this.silTextBox91.DataBindings.Add(new Binding("Text", this.n12BS, "E10", true));
            this.silTextBox91.Location = new Point(204, 292);
            this.silTextBox91.Margin = new Padding(0);
            this.silTextBox91.Name = "silTextBox91";
            this.silTextBox91.Size = new Size(96, 20);
            this.silTextBox91.TabIndex = 74;
            // 
            // silTextBox90
            // 
            this.silTextBox90.DataBindings.Add(new Binding("Text", this.n13BS, "E10", true));
            this.silTextBox90.Location = new Point(204, 270);
            this.silTextBox90.Margin = new Padding(0);
            this.silTextBox90.Name = "silTextBox90";
            this.silTextBox90.Size = new Size(96, 20);
            this.silTextBox90.TabIndex = 65;
            // 
            // silTextBox89
            // 
            this.silTextBox89.DataBindings.Add(new Binding("Text", this.n14BS, "E10", true));
            this.silTextBox89.Location = new Point(204, 248);
            this.silTextBox89.Margin = new Padding(0);
            this.silTextBox89.Name = "silTextBox89";
            this.silTextBox89.Size = new Size(96, 20);
            this.silTextBox89.TabIndex = 56;
            // 
            // silDateTimeEditor30
            // 
            this.silDateTimeEditor30.DataBindings.Add(new Binding("Value", this.n12BS, "PeriodStart", true));
            this.silDateTimeEditor30.Location = new Point(34, 292);
            this.silDateTimeEditor30.Margin = new Padding(0);
            this.silDateTimeEditor30.Name = "silDateTimeEditor30";
            this.silDateTimeEditor30.Size = new Size(84, 21);
            this.silDateTimeEditor30.TabIndex = 72;
            // 
            // silDateTimeEditor29
            // 
            this.silDateTimeEditor29.DataBindings.Add(new Binding("Value", this.n13BS, "PeriodStart", true));
            this.silDateTimeEditor29.Location = new Point(34, 270);
            this.silDateTimeEditor29.Margin = new Padding(0);
            this.silDateTimeEditor29.Name = "silDateTimeEditor29";
            this.silDateTimeEditor29.Size = new Size(84, 21);
            this.silDateTimeEditor29.TabIndex = 63;
            // 
            // silDateTimeEditor28
            // 
            this.silDateTimeEditor28.DataBindings.Add(new Binding("Value", this.n12BS, "PeriodEnd", true));
            this.silDateTimeEditor28.Location = new Point(119, 292);
            this.silDateTimeEditor28.Margin = new Padding(0);
            this.silDateTimeEditor28.Name = "silDateTimeEditor28";
            this.silDateTimeEditor28.Size = new Size(84, 21);
            this.silDateTimeEditor28.TabIndex = 73;
            // 
            // silDateTimeEditor27
            // 
            this.silDateTimeEditor27.DataBindings.Add(new Binding("Value", this.n13BS, "PeriodEnd", true));
            this.silDateTimeEditor27.Location = new Point(119, 270);
            this.silDateTimeEditor27.Margin = new Padding(0);
            this.silDateTimeEditor27.Name = "silDateTimeEditor27";
            this.silDateTimeEditor27.Size = new Size(84, 21);
            this.silDateTimeEditor27.TabIndex = 64;
            // 
            // silDateTimeEditor26
            // 
            this.silDateTimeEditor26.DataBindings.Add(new Binding("Value", this.n14BS, "PeriodEnd", true));
            this.silDateTimeEditor26.Location = new Point(119, 248);
            this.silDateTimeEditor26.Margin = new Padding(0);
            this.silDateTimeEditor26.Name = "silDateTimeEditor26";
            this.silDateTimeEditor26.Size = new Size(84, 21);
            this.silDateTimeEditor26.TabIndex = 55;
            // 
            // silDateTimeEditor25
            // 
            this.silDateTimeEditor25.DataBindings.Add(new Binding("Value", this.n14BS, "PeriodStart", true));
            this.silDateTimeEditor25.Location = new Point(34, 248);
            this.silDateTimeEditor25.Margin = new Padding(0);
            this.silDateTimeEditor25.Name = "silDateTimeEditor25";
            this.silDateTimeEditor25.Size = new Size(84, 21);
            this.silDateTimeEditor25.TabIndex = 54;
            // 
            // silLabel39
            // 
            this.silLabel39.AutoSize = true;
            this.silLabel39.DataBindings.Add(new Binding("Text", this.att005BS, "N12", true));
            this.silLabel39.Dock = DockStyle.Fill;
            this.silLabel39.ForeColor = SystemColors.ControlText;
            this.silLabel39.Location = new Point(1, 292);
            this.silLabel39.Margin = new Padding(0);
            this.silLabel39.Name = "silLabel39";
            this.silLabel39.Size = new Size(32, 21);
            this.silLabel39.TabIndex = 38;
            this.silLabel39.Text = "n-12";
            this.silLabel39.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silLabel38
            // 
            this.silLabel38.AutoSize = true;
            this.silLabel38.DataBindings.Add(new Binding("Text", this.att005BS, "N13", true));
            this.silLabel38.Dock = DockStyle.Fill;
            this.silLabel38.ForeColor = SystemColors.ControlText;
            this.silLabel38.Location = new Point(1, 270);
            this.silLabel38.Margin = new Padding(0);
            this.silLabel38.Name = "silLabel38";
            this.silLabel38.Size = new Size(32, 21);
            this.silLabel38.TabIndex = 28;
            this.silLabel38.Text = "n-13";
            this.silLabel38.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silLabel37
            // 
            this.silLabel37.AutoSize = true;
            this.silLabel37.DataBindings.Add(new Binding("Text", this.att005BS, "N14", true));
            this.silLabel37.Dock = DockStyle.Fill;
            this.silLabel37.ForeColor = SystemColors.ControlText;
            this.silLabel37.Location = new Point(1, 248);
            this.silLabel37.Margin = new Padding(0);
            this.silLabel37.Name = "silLabel37";
            this.silLabel37.Size = new Size(32, 21);
            this.silLabel37.TabIndex = 18;
            this.silLabel37.Text = "n-14";
            this.silLabel37.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silTextBox88
            // 
            this.silTextBox88.DataBindings.Add(new Binding("Text", this.n11BS, "E60", true));
            this.silTextBox88.Location = new Point(786, 314);
            this.silTextBox88.Margin = new Padding(0);
            this.silTextBox88.Name = "silTextBox88";
            this.silTextBox88.ReadOnly = true;
            this.silTextBox88.Size = new Size(96, 20);
            this.silTextBox88.TabIndex = 89;
            // 
            // n11BS
            // 
            this.n11BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silTextBox87
            // 
            this.silTextBox87.DataBindings.Add(new Binding("Text", this.n10BS, "E60", true));
            this.silTextBox87.Location = new Point(786, 336);
            this.silTextBox87.Margin = new Padding(0);
            this.silTextBox87.Name = "silTextBox87";
            this.silTextBox87.ReadOnly = true;
            this.silTextBox87.Size = new Size(96, 20);
            this.silTextBox87.TabIndex = 98;
            // 
            // n10BS
            // 
            this.n10BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silTextBox86
            // 
            this.silTextBox86.DataBindings.Add(new Binding("Text", this.n9BS, "E60", true));
            this.silTextBox86.Location = new Point(786, 358);
            this.silTextBox86.Margin = new Padding(0);
            this.silTextBox86.Name = "silTextBox86";
            this.silTextBox86.ReadOnly = true;
            this.silTextBox86.Size = new Size(96, 20);
            this.silTextBox86.TabIndex = 107;
            // 
            // n9BS
            // 
            this.n9BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silTextBox85
            // 
            this.silTextBox85.DataBindings.Add(new Binding("Text", this.n11BS, "E50", true));
            this.silTextBox85.Location = new Point(689, 314);
            this.silTextBox85.Margin = new Padding(0);
            this.silTextBox85.Name = "silTextBox85";
            this.silTextBox85.Size = new Size(96, 20);
            this.silTextBox85.TabIndex = 88;
            // 
            // silTextBox84
            // 
            this.silTextBox84.DataBindings.Add(new Binding("Text", this.n10BS, "E50", true));
            this.silTextBox84.Location = new Point(689, 336);
            this.silTextBox84.Margin = new Padding(0);
            this.silTextBox84.Name = "silTextBox84";
            this.silTextBox84.Size = new Size(96, 20);
            this.silTextBox84.TabIndex = 97;
            // 
            // silTextBox83
            // 
            this.silTextBox83.DataBindings.Add(new Binding("Text", this.n9BS, "E50", true));
            this.silTextBox83.Location = new Point(689, 358);
            this.silTextBox83.Margin = new Padding(0);
            this.silTextBox83.Name = "silTextBox83";
            this.silTextBox83.Size = new Size(96, 20);
            this.silTextBox83.TabIndex = 106;
            // 
            // silTextBox82
            // 
            this.silTextBox82.DataBindings.Add(new Binding("Text", this.n11BS, "E40", true));
            this.silTextBox82.Location = new Point(592, 314);
            this.silTextBox82.Margin = new Padding(0);
            this.silTextBox82.Name = "silTextBox82";
            this.silTextBox82.ReadOnly = true;
            this.silTextBox82.Size = new Size(96, 20);
            this.silTextBox82.TabIndex = 87;
            // 
            // silTextBox81
            // 
            this.silTextBox81.DataBindings.Add(new Binding("Text", this.n10BS, "E40", true));
            this.silTextBox81.Location = new Point(592, 336);
            this.silTextBox81.Margin = new Padding(0);
            this.silTextBox81.Name = "silTextBox81";
            this.silTextBox81.ReadOnly = true;
            this.silTextBox81.Size = new Size(96, 20);
            this.silTextBox81.TabIndex = 96;
            // 
            // silTextBox80
            // 
            this.silTextBox80.DataBindings.Add(new Binding("Text", this.n9BS, "E40", true));
            this.silTextBox80.Location = new Point(592, 358);
            this.silTextBox80.Margin = new Padding(0);
            this.silTextBox80.Name = "silTextBox80";
            this.silTextBox80.ReadOnly = true;
            this.silTextBox80.Size = new Size(96, 20);
            this.silTextBox80.TabIndex = 105;
            // 
            // silTextBox78
            // 
            this.silTextBox78.DataBindings.Add(new Binding("Text", this.n11BS, "E35", true));
            this.silTextBox78.Location = new Point(495, 314);
            this.silTextBox78.Margin = new Padding(0);
            this.silTextBox78.Name = "silTextBox78";
            this.silTextBox78.Size = new Size(96, 20);
            this.silTextBox78.TabIndex = 86;
            // 
            // silTextBox63
            // 
            this.silTextBox63.DataBindings.Add(new Binding("Text", this.n10BS, "E35", true));
            this.silTextBox63.Location = new Point(495, 336);
            this.silTextBox63.Margin = new Padding(0);
            this.silTextBox63.Name = "silTextBox63";
            this.silTextBox63.Size = new Size(96, 20);
            this.silTextBox63.TabIndex = 95;
            // 
            // silTextBox62
            // 
            this.silTextBox62.DataBindings.Add(new Binding("Text", this.n9BS, "E35", true));
            this.silTextBox62.Location = new Point(495, 358);
            this.silTextBox62.Margin = new Padding(0);
            this.silTextBox62.Name = "silTextBox62";
            this.silTextBox62.Size = new Size(96, 20);
            this.silTextBox62.TabIndex = 104;
            // 
            // silTextBox59
            // 
            this.silTextBox59.DataBindings.Add(new Binding("Text", this.n10BS, "E30", true));
            this.silTextBox59.Location = new Point(398, 336);
            this.silTextBox59.Margin = new Padding(0);
            this.silTextBox59.Name = "silTextBox59";
            this.silTextBox59.Size = new Size(96, 20);
            this.silTextBox59.TabIndex = 94;
            // 
            // silTextBox55
            // 
            this.silTextBox55.DataBindings.Add(new Binding("Text", this.n11BS, "E30", true));
            this.silTextBox55.Location = new Point(398, 314);
            this.silTextBox55.Margin = new Padding(0);
            this.silTextBox55.Name = "silTextBox55";
            this.silTextBox55.Size = new Size(96, 20);
            this.silTextBox55.TabIndex = 85;
            // 
            // silTextBox47
            // 
            this.silTextBox47.DataBindings.Add(new Binding("Text", this.n9BS, "E30", true));
            this.silTextBox47.Location = new Point(398, 358);
            this.silTextBox47.Margin = new Padding(0);
            this.silTextBox47.Name = "silTextBox47";
            this.silTextBox47.Size = new Size(96, 20);
            this.silTextBox47.TabIndex = 103;
            // 
            // silTextBox16
            // 
            this.silTextBox16.DataBindings.Add(new Binding("Text", this.n11BS, "E20", true));
            this.silTextBox16.Location = new Point(301, 314);
            this.silTextBox16.Margin = new Padding(0);
            this.silTextBox16.Name = "silTextBox16";
            this.silTextBox16.Size = new Size(96, 20);
            this.silTextBox16.TabIndex = 84;
            // 
            // silTextBox10
            // 
            this.silTextBox10.DataBindings.Add(new Binding("Text", this.n10BS, "E20", true));
            this.silTextBox10.Location = new Point(301, 336);
            this.silTextBox10.Margin = new Padding(0);
            this.silTextBox10.Name = "silTextBox10";
            this.silTextBox10.Size = new Size(96, 20);
            this.silTextBox10.TabIndex = 93;
            // 
            // silTextBox7
            // 
            this.silTextBox7.DataBindings.Add(new Binding("Text", this.n9BS, "E20", true));
            this.silTextBox7.Location = new Point(301, 358);
            this.silTextBox7.Margin = new Padding(0);
            this.silTextBox7.Name = "silTextBox7";
            this.silTextBox7.Size = new Size(96, 20);
            this.silTextBox7.TabIndex = 102;
            // 
            // silTextBox6
            // 
            this.silTextBox6.DataBindings.Add(new Binding("Text", this.n11BS, "E10", true));
            this.silTextBox6.Location = new Point(204, 314);
            this.silTextBox6.Margin = new Padding(0);
            this.silTextBox6.Name = "silTextBox6";
            this.silTextBox6.Size = new Size(96, 20);
            this.silTextBox6.TabIndex = 83;
            // 
            // silTextBox3
            // 
            this.silTextBox3.DataBindings.Add(new Binding("Text", this.n10BS, "E10", true));
            this.silTextBox3.Location = new Point(204, 336);
            this.silTextBox3.Margin = new Padding(0);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.Size = new Size(96, 20);
            this.silTextBox3.TabIndex = 92;
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new Binding("Text", this.n9BS, "E10", true));
            this.silTextBox1.Location = new Point(204, 358);
            this.silTextBox1.Margin = new Padding(0);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.Size = new Size(96, 20);
            this.silTextBox1.TabIndex = 101;
            // 
            // silDateTimeEditor24
            // 
            this.silDateTimeEditor24.DataBindings.Add(new Binding("Value", this.n11BS, "PeriodEnd", true));
            this.silDateTimeEditor24.Location = new Point(119, 314);
            this.silDateTimeEditor24.Margin = new Padding(0);
            this.silDateTimeEditor24.Name = "silDateTimeEditor24";
            this.silDateTimeEditor24.Size = new Size(84, 21);
            this.silDateTimeEditor24.TabIndex = 82;
            // 
            // silDateTimeEditor23
            // 
            this.silDateTimeEditor23.DataBindings.Add(new Binding("Value", this.n10BS, "PeriodEnd", true));
            this.silDateTimeEditor23.Location = new Point(119, 336);
            this.silDateTimeEditor23.Margin = new Padding(0);
            this.silDateTimeEditor23.Name = "silDateTimeEditor23";
            this.silDateTimeEditor23.Size = new Size(84, 21);
            this.silDateTimeEditor23.TabIndex = 91;
            // 
            // silDateTimeEditor22
            // 
            this.silDateTimeEditor22.DataBindings.Add(new Binding("Value", this.n9BS, "PeriodEnd", true));
            this.silDateTimeEditor22.Location = new Point(119, 358);
            this.silDateTimeEditor22.Margin = new Padding(0);
            this.silDateTimeEditor22.Name = "silDateTimeEditor22";
            this.silDateTimeEditor22.Size = new Size(84, 21);
            this.silDateTimeEditor22.TabIndex = 100;
            // 
            // silDateTimeEditor21
            // 
            this.silDateTimeEditor21.DataBindings.Add(new Binding("Value", this.n11BS, "PeriodStart", true));
            this.silDateTimeEditor21.Location = new Point(34, 314);
            this.silDateTimeEditor21.Margin = new Padding(0);
            this.silDateTimeEditor21.Name = "silDateTimeEditor21";
            this.silDateTimeEditor21.Size = new Size(84, 21);
            this.silDateTimeEditor21.TabIndex = 81;
            // 
            // silDateTimeEditor2
            // 
            this.silDateTimeEditor2.DataBindings.Add(new Binding("Value", this.n10BS, "PeriodStart", true));
            this.silDateTimeEditor2.Location = new Point(34, 336);
            this.silDateTimeEditor2.Margin = new Padding(0);
            this.silDateTimeEditor2.Name = "silDateTimeEditor2";
            this.silDateTimeEditor2.Size = new Size(84, 21);
            this.silDateTimeEditor2.TabIndex = 90;
            // 
            // silDateTimeEditor1
            // 
            this.silDateTimeEditor1.DataBindings.Add(new Binding("Value", this.n9BS, "PeriodStart", true));
            this.silDateTimeEditor1.Location = new Point(34, 358);
            this.silDateTimeEditor1.Margin = new Padding(0);
            this.silDateTimeEditor1.Name = "silDateTimeEditor1";
            this.silDateTimeEditor1.Size = new Size(84, 21);
            this.silDateTimeEditor1.TabIndex = 99;
            // 
            // silLabel36
            // 
            this.silLabel36.AutoSize = true;
            this.silLabel36.DataBindings.Add(new Binding("Text", this.att005BS, "N11", true));
            this.silLabel36.Dock = DockStyle.Fill;
            this.silLabel36.ForeColor = SystemColors.ControlText;
            this.silLabel36.Location = new Point(1, 314);
            this.silLabel36.Margin = new Padding(0);
            this.silLabel36.Name = "silLabel36";
            this.silLabel36.Size = new Size(32, 21);
            this.silLabel36.TabIndex = 48;
            this.silLabel36.Text = "n-11";
            this.silLabel36.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silLabel35
            // 
            this.silLabel35.AutoSize = true;
            this.silLabel35.DataBindings.Add(new Binding("Text", this.att005BS, "N10", true));
            this.silLabel35.Dock = DockStyle.Fill;
            this.silLabel35.ForeColor = SystemColors.ControlText;
            this.silLabel35.Location = new Point(1, 336);
            this.silLabel35.Margin = new Padding(0);
            this.silLabel35.Name = "silLabel35";
            this.silLabel35.Size = new Size(32, 21);
            this.silLabel35.TabIndex = 58;
            this.silLabel35.Text = "n-10";
            this.silLabel35.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silLabel32
            // 
            this.silLabel32.AutoSize = true;
            this.silLabel32.DataBindings.Add(new Binding("Text", this.att005BS, "N9", true));
            this.silLabel32.Dock = DockStyle.Fill;
            this.silLabel32.ForeColor = SystemColors.ControlText;
            this.silLabel32.Location = new Point(1, 358);
            this.silLabel32.Margin = new Padding(0);
            this.silLabel32.Name = "silLabel32";
            this.silLabel32.Size = new Size(32, 21);
            this.silLabel32.TabIndex = 68;
            this.silLabel32.Text = "n-9";
            this.silLabel32.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 1;
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new Binding("Text", this.n8BS, "E10", true));
            this.silLabel4.Dock = DockStyle.Fill;
            this.silLabel4.ForeColor = SystemColors.ControlText;
            this.silLabel4.Location = new Point(204, 1);
            this.silLabel4.Margin = new Padding(0);
            this.silLabel4.Name = "silLabel4";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel4, 2);
            this.silLabel4.Size = new Size(96, 92);
            this.silLabel4.TabIndex = 1;
            this.silLabel4.Text = "Nepokrita davčna izguba iz preteklih davčnih obdobij";
            this.silLabel4.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // n8BS
            // 
            this.n8BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new Binding("Text", this.n8BS, "E20", true));
            this.silLabel5.Dock = DockStyle.Fill;
            this.silLabel5.ForeColor = SystemColors.ControlText;
            this.silLabel5.Location = new Point(301, 1);
            this.silLabel5.Margin = new Padding(0);
            this.silLabel5.Name = "silLabel5";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel5, 2);
            this.silLabel5.Size = new Size(96, 92);
            this.silLabel5.TabIndex = 2;
            this.silLabel5.Text = "Sprememba višine davčne izgube zaradi odločbe v postopku nadzora";
            this.silLabel5.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new Binding("Text", this.n8BS, "E30", true));
            this.silLabel6.Dock = DockStyle.Fill;
            this.silLabel6.ForeColor = SystemColors.ControlText;
            this.silLabel6.Location = new Point(398, 1);
            this.silLabel6.Margin = new Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel6, 2);
            this.silLabel6.Size = new Size(96, 92);
            this.silLabel6.TabIndex = 3;
            this.silLabel6.Text = "Prenos izgub zaradi prenosa premoženja, združitve ali delitve";
            this.silLabel6.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 2;
            this.silLabel7.AutoSize = true;
            this.silLabel7.DataBindings.Add(new Binding("Text", this.n8BS, "E40", true));
            this.silLabel7.Dock = DockStyle.Fill;
            this.silLabel7.ForeColor = SystemColors.ControlText;
            this.silLabel7.Location = new Point(592, 1);
            this.silLabel7.Margin = new Padding(0);
            this.silLabel7.Name = "silLabel7";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel7, 2);
            this.silLabel7.Size = new Size(96, 92);
            this.silLabel7.TabIndex = 5;
            this.silLabel7.Text = "Skupaj nepokrita davčna izguba";
            this.silLabel7.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // silTextBox23
            // 
            this.silTextBox23.DataBindings.Add(new Binding("Text", this.n8BS, "E10", true));
            this.silTextBox23.Location = new Point(204, 380);
            this.silTextBox23.Margin = new Padding(0);
            this.silTextBox23.Name = "silTextBox23";
            this.silTextBox23.Size = new Size(96, 20);
            this.silTextBox23.TabIndex = 110;
            // 
            // silTextBox24
            // 
            this.silTextBox24.DataBindings.Add(new Binding("Text", this.n7BS, "E10", true));
            this.silTextBox24.Location = new Point(204, 402);
            this.silTextBox24.Margin = new Padding(0);
            this.silTextBox24.Name = "silTextBox24";
            this.silTextBox24.Size = new Size(96, 20);
            this.silTextBox24.TabIndex = 119;
            // 
            // n7BS
            // 
            this.n7BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silTextBox25
            // 
            this.silTextBox25.DataBindings.Add(new Binding("Text", this.n6BS, "E10", true));
            this.silTextBox25.Location = new Point(204, 424);
            this.silTextBox25.Margin = new Padding(0);
            this.silTextBox25.Name = "silTextBox25";
            this.silTextBox25.Size = new Size(96, 20);
            this.silTextBox25.TabIndex = 128;
            // 
            // n6BS
            // 
            this.n6BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silTextBox26
            // 
            this.silTextBox26.DataBindings.Add(new Binding("Text", this.n5BS, "E10", true));
            this.silTextBox26.Location = new Point(204, 446);
            this.silTextBox26.Margin = new Padding(0);
            this.silTextBox26.Name = "silTextBox26";
            this.silTextBox26.Size = new Size(96, 20);
            this.silTextBox26.TabIndex = 137;
            // 
            // n5BS
            // 
            this.n5BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silTextBox27
            // 
            this.silTextBox27.DataBindings.Add(new Binding("Text", this.n4BS, "E10", true));
            this.silTextBox27.Location = new Point(204, 468);
            this.silTextBox27.Margin = new Padding(0);
            this.silTextBox27.Name = "silTextBox27";
            this.silTextBox27.Size = new Size(96, 20);
            this.silTextBox27.TabIndex = 146;
            // 
            // n4BS
            // 
            this.n4BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silTextBox28
            // 
            this.silTextBox28.DataBindings.Add(new Binding("Text", this.n3BS, "E10", true));
            this.silTextBox28.Location = new Point(204, 490);
            this.silTextBox28.Margin = new Padding(0);
            this.silTextBox28.Name = "silTextBox28";
            this.silTextBox28.Size = new Size(96, 20);
            this.silTextBox28.TabIndex = 155;
            // 
            // n3BS
            // 
            this.n3BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silTextBox31
            // 
            this.silTextBox31.DataBindings.Add(new Binding("Text", this.n2BS, "E10", true));
            this.silTextBox31.Location = new Point(204, 512);
            this.silTextBox31.Margin = new Padding(0);
            this.silTextBox31.Name = "silTextBox31";
            this.silTextBox31.Size = new Size(96, 20);
            this.silTextBox31.TabIndex = 164;
            // 
            // n2BS
            // 
            this.n2BS.DataSource = typeof(PeriodAtt05Data);
            // 
            // silTextBox32
            // 
            this.silTextBox32.DataBindings.Add(new Binding("Text", this.n8BS, "E20", true));
            this.silTextBox32.Location = new Point(301, 380);
            this.silTextBox32.Margin = new Padding(0);
            this.silTextBox32.Name = "silTextBox32";
            this.silTextBox32.Size = new Size(96, 20);
            this.silTextBox32.TabIndex = 111;
            // 
            // silTextBox33
            // 
            this.silTextBox33.DataBindings.Add(new Binding("Text", this.n7BS, "E20", true));
            this.silTextBox33.Location = new Point(301, 402);
            this.silTextBox33.Margin = new Padding(0);
            this.silTextBox33.Name = "silTextBox33";
            this.silTextBox33.Size = new Size(96, 20);
            this.silTextBox33.TabIndex = 120;
            // 
            // silTextBox34
            // 
            this.silTextBox34.DataBindings.Add(new Binding("Text", this.n6BS, "E20", true));
            this.silTextBox34.Location = new Point(301, 424);
            this.silTextBox34.Margin = new Padding(0);
            this.silTextBox34.Name = "silTextBox34";
            this.silTextBox34.Size = new Size(96, 20);
            this.silTextBox34.TabIndex = 129;
            // 
            // silTextBox35
            // 
            this.silTextBox35.DataBindings.Add(new Binding("Text", this.n5BS, "E20", true));
            this.silTextBox35.Location = new Point(301, 446);
            this.silTextBox35.Margin = new Padding(0);
            this.silTextBox35.Name = "silTextBox35";
            this.silTextBox35.Size = new Size(96, 20);
            this.silTextBox35.TabIndex = 138;
            // 
            // silTextBox36
            // 
            this.silTextBox36.DataBindings.Add(new Binding("Text", this.n4BS, "E20", true));
            this.silTextBox36.Location = new Point(301, 468);
            this.silTextBox36.Margin = new Padding(0);
            this.silTextBox36.Name = "silTextBox36";
            this.silTextBox36.Size = new Size(96, 20);
            this.silTextBox36.TabIndex = 147;
            // 
            // silTextBox37
            // 
            this.silTextBox37.DataBindings.Add(new Binding("Text", this.n3BS, "E20", true));
            this.silTextBox37.Location = new Point(301, 490);
            this.silTextBox37.Margin = new Padding(0);
            this.silTextBox37.Name = "silTextBox37";
            this.silTextBox37.Size = new Size(96, 20);
            this.silTextBox37.TabIndex = 156;
            // 
            // silTextBox38
            // 
            this.silTextBox38.DataBindings.Add(new Binding("Text", this.n2BS, "E20", true));
            this.silTextBox38.Location = new Point(301, 512);
            this.silTextBox38.Margin = new Padding(0);
            this.silTextBox38.Name = "silTextBox38";
            this.silTextBox38.Size = new Size(96, 20);
            this.silTextBox38.TabIndex = 165;
            // 
            // silTextBox40
            // 
            this.silTextBox40.DataBindings.Add(new Binding("Text", this.n7BS, "E30", true));
            this.silTextBox40.Location = new Point(398, 402);
            this.silTextBox40.Margin = new Padding(0);
            this.silTextBox40.Name = "silTextBox40";
            this.silTextBox40.Size = new Size(96, 20);
            this.silTextBox40.TabIndex = 121;
            // 
            // silTextBox39
            // 
            this.silTextBox39.DataBindings.Add(new Binding("Text", this.n8BS, "E30", true));
            this.silTextBox39.Location = new Point(398, 380);
            this.silTextBox39.Margin = new Padding(0);
            this.silTextBox39.Name = "silTextBox39";
            this.silTextBox39.Size = new Size(96, 20);
            this.silTextBox39.TabIndex = 112;
            // 
            // silTextBox41
            // 
            this.silTextBox41.DataBindings.Add(new Binding("Text", this.n6BS, "E30", true));
            this.silTextBox41.Location = new Point(398, 424);
            this.silTextBox41.Margin = new Padding(0);
            this.silTextBox41.Name = "silTextBox41";
            this.silTextBox41.Size = new Size(96, 20);
            this.silTextBox41.TabIndex = 130;
            // 
            // silTextBox42
            // 
            this.silTextBox42.DataBindings.Add(new Binding("Text", this.n5BS, "E30", true));
            this.silTextBox42.Location = new Point(398, 446);
            this.silTextBox42.Margin = new Padding(0);
            this.silTextBox42.Name = "silTextBox42";
        }
    }
}
