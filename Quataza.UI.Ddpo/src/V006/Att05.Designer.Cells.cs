/*
 * Places labels, date editors and text boxes into grid cells, then binds each period row's
 * controls to its own binding source, with the E40 and E60 text boxes read-only.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Quataza.Common;
using Quataza.Classes;
using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V006;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Validation.Common;

namespace Quataza.UI.Ddpo.V006
{
    public partial class Att05 : BaseFormControl, IDocumentContainerControl
    {
        #region ++++++++ + - CONTROLS - + ++++++++

        /// <summary>
        /// Controls.Add takes column first, then row.
        /// </summary>
        private void InitializeComponentPart2()
        {
            silTableLayoutPanel1.Controls.Add(silTextBox84, 8, 13);
            silTableLayoutPanel1.Controls.Add(silTextBox83, 8, 14);
            silTableLayoutPanel1.Controls.Add(silTextBox82, 7, 12);
            silTableLayoutPanel1.Controls.Add(silTextBox81, 7, 13);
            silTableLayoutPanel1.Controls.Add(silTextBox80, 7, 14);
            silTableLayoutPanel1.Controls.Add(silTextBox78, 6, 12);
            silTableLayoutPanel1.Controls.Add(silTextBox63, 6, 13);
            silTableLayoutPanel1.Controls.Add(silTextBox62, 6, 14);
            silTableLayoutPanel1.Controls.Add(silTextBox59, 5, 13);
            silTableLayoutPanel1.Controls.Add(silTextBox55, 5, 12);
            silTableLayoutPanel1.Controls.Add(silTextBox47, 5, 14);
            silTableLayoutPanel1.Controls.Add(silTextBox16, 4, 12);
            silTableLayoutPanel1.Controls.Add(silTextBox10, 4, 13);
            silTableLayoutPanel1.Controls.Add(silTextBox7, 4, 14);
            silTableLayoutPanel1.Controls.Add(silTextBox6, 3, 12);
            silTableLayoutPanel1.Controls.Add(silTextBox3, 3, 13);
            silTableLayoutPanel1.Controls.Add(silTextBox1, 3, 14);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor24, 2, 12);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor23, 2, 13);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor22, 2, 14);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor21, 1, 12);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor2, 1, 13);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor1, 1, 14);
            silTableLayoutPanel1.Controls.Add(silLabel36, 0, 12);
            silTableLayoutPanel1.Controls.Add(silLabel35, 0, 13);
            silTableLayoutPanel1.Controls.Add(silLabel32, 0, 14);
            silTableLayoutPanel1.Controls.Add(silLabel4, 3, 0);
            silTableLayoutPanel1.Controls.Add(silLabel5, 4, 0);
            silTableLayoutPanel1.Controls.Add(silLabel6, 5, 0);
            silTableLayoutPanel1.Controls.Add(silLabel7, 7, 0);
            silTableLayoutPanel1.Controls.Add(silTextBox23, 3, 15);
            silTableLayoutPanel1.Controls.Add(silTextBox24, 3, 16);
            silTableLayoutPanel1.Controls.Add(silTextBox25, 3, 17);
            silTableLayoutPanel1.Controls.Add(silTextBox26, 3, 18);
            silTableLayoutPanel1.Controls.Add(silTextBox27, 3, 19);
            silTableLayoutPanel1.Controls.Add(silTextBox28, 3, 20);
            silTableLayoutPanel1.Controls.Add(silTextBox31, 3, 21);
            silTableLayoutPanel1.Controls.Add(silTextBox32, 4, 15);
            silTableLayoutPanel1.Controls.Add(silTextBox33, 4, 16);
            silTableLayoutPanel1.Controls.Add(silTextBox34, 4, 17);
            silTableLayoutPanel1.Controls.Add(silTextBox35, 4, 18);
            silTableLayoutPanel1.Controls.Add(silTextBox36, 4, 19);
            silTableLayoutPanel1.Controls.Add(silTextBox37, 4, 20);
            silTableLayoutPanel1.Controls.Add(silTextBox38, 4, 21);
            silTableLayoutPanel1.Controls.Add(silTextBox40, 5, 16);
            silTableLayoutPanel1.Controls.Add(silTextBox39, 5, 15);
            silTableLayoutPanel1.Controls.Add(silTextBox41, 5, 17);
            silTableLayoutPanel1.Controls.Add(silTextBox42, 5, 18);
            silTableLayoutPanel1.Controls.Add(silTextBox43, 5, 19);
            silTableLayoutPanel1.Controls.Add(silTextBox45, 5, 21);
            silTableLayoutPanel1.Controls.Add(silTextBox48, 7, 15);
            silTableLayoutPanel1.Controls.Add(silTextBox50, 7, 17);
            silTableLayoutPanel1.Controls.Add(silTextBox49, 7, 18);
            silTableLayoutPanel1.Controls.Add(silTextBox51, 7, 16);
            silTableLayoutPanel1.Controls.Add(silTextBox52, 7, 19);
            silTableLayoutPanel1.Controls.Add(silTextBox44, 7, 20);
            silTableLayoutPanel1.Controls.Add(silTextBox53, 5, 20);
            silTableLayoutPanel1.Controls.Add(silTextBox54, 7, 21);
            silTableLayoutPanel1.Controls.Add(silTextBox58, 7, 22);
            silTableLayoutPanel1.Controls.Add(silTextBox56, 4, 22);
            silTableLayoutPanel1.Controls.Add(silLabel3, 2, 1);
            silTableLayoutPanel1.Controls.Add(silLabel8, 0, 15);
            silTableLayoutPanel1.Controls.Add(silLabel9, 0, 16);
            silTableLayoutPanel1.Controls.Add(silLabel10, 0, 17);
            silTableLayoutPanel1.Controls.Add(silLabel11, 0, 18);
            silTableLayoutPanel1.Controls.Add(silLabel12, 0, 19);
            silTableLayoutPanel1.Controls.Add(silLabel13, 0, 20);
            silTableLayoutPanel1.Controls.Add(silLabel14, 0, 21);
            silTableLayoutPanel1.Controls.Add(silLabel15, 0, 22);
            silTableLayoutPanel1.Controls.Add(silLabel16, 0, 23);
            silTableLayoutPanel1.Controls.Add(silLabel1, 1, 1);
            silTableLayoutPanel1.Controls.Add(silLabel17, 0, 0);
            silTableLayoutPanel1.Controls.Add(silLabel18, 0, 2);
            silTableLayoutPanel1.Controls.Add(silLabel19, 3, 2);
            silTableLayoutPanel1.Controls.Add(silLabel20, 4, 2);
            silTableLayoutPanel1.Controls.Add(silLabel21, 5, 2);
            silTableLayoutPanel1.Controls.Add(silLabel22, 7, 2);
            silTableLayoutPanel1.Controls.Add(silLabel23, 8, 0);
            silTableLayoutPanel1.Controls.Add(silLabel24, 9, 0);
            silTableLayoutPanel1.Controls.Add(silLabel26, 9, 2);
            silTableLayoutPanel1.Controls.Add(silLabel25, 8, 2);
            silTableLayoutPanel1.Controls.Add(silTextBox5, 9, 15);
            silTableLayoutPanel1.Controls.Add(silTextBox8, 8, 15);
            silTableLayoutPanel1.Controls.Add(silTextBox9, 8, 16);
            silTableLayoutPanel1.Controls.Add(silTextBox46, 9, 16);
            silTableLayoutPanel1.Controls.Add(silTextBox64, 8, 17);
            silTableLayoutPanel1.Controls.Add(silTextBox65, 9, 17);
            silTableLayoutPanel1.Controls.Add(silTextBox66, 8, 18);
            silTableLayoutPanel1.Controls.Add(silTextBox67, 9, 18);
            silTableLayoutPanel1.Controls.Add(silTextBox68, 8, 19);
            silTableLayoutPanel1.Controls.Add(silTextBox69, 9, 20);
            silTableLayoutPanel1.Controls.Add(silTextBox70, 9, 19);
            silTableLayoutPanel1.Controls.Add(silTextBox71, 8, 21);
            silTableLayoutPanel1.Controls.Add(silTextBox72, 8, 20);
            silTableLayoutPanel1.Controls.Add(silTextBox73, 9, 21);
            silTableLayoutPanel1.Controls.Add(silTextBox74, 9, 22);
            silTableLayoutPanel1.Controls.Add(silTextBox75, 8, 22);
            silTableLayoutPanel1.Controls.Add(silTextBox76, 5, 22);
            silTableLayoutPanel1.Controls.Add(silTextBox60, 3, 22);
            silTableLayoutPanel1.Controls.Add(silTextBox61, 3, 23);
            silTableLayoutPanel1.Controls.Add(silPanel1, 4, 23);
            silTableLayoutPanel1.Controls.Add(silTextBox77, 7, 23);
            silTableLayoutPanel1.Controls.Add(silTextBox79, 9, 23);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor3, 1, 15);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor4, 2, 15);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor5, 1, 16);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor6, 2, 16);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor7, 2, 17);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor8, 1, 18);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor10, 2, 19);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor11, 1, 17);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor9, 2, 18);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor12, 1, 19);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor13, 1, 20);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor14, 2, 20);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor15, 1, 21);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor16, 2, 21);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor17, 1, 22);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor18, 2, 22);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor19, 1, 23);
            silTableLayoutPanel1.Controls.Add(silDateTimeEditor20, 2, 23);
            silTableLayoutPanel1.Controls.Add(silTextBox2, 3, 24);
            silTableLayoutPanel1.Controls.Add(silTextBox4, 4, 24);
            silTableLayoutPanel1.Controls.Add(silTextBox11, 5, 24);
            silTableLayoutPanel1.Controls.Add(silTextBox12, 7, 24);
            silTableLayoutPanel1.Controls.Add(silTextBox13, 8, 24);
            silTableLayoutPanel1.Controls.Add(silTextBox14, 9, 24);
            silTableLayoutPanel1.Controls.Add(silPanel3, 8, 23);
            silTableLayoutPanel1.Controls.Add(silLabel28, 0, 24);
            silTableLayoutPanel1.Controls.Add(silTextBox15, 5, 23);
            silTableLayoutPanel1.Controls.Add(silLabel33, 6, 0);
            silTableLayoutPanel1.Controls.Add(silLabel34, 6, 2);
            silTableLayoutPanel1.Controls.Add(silTextBox17, 6, 15);
            silTableLayoutPanel1.Controls.Add(silTextBox18, 6, 16);
            silTableLayoutPanel1.Controls.Add(silTextBox19, 6, 17);
            silTableLayoutPanel1.Controls.Add(silTextBox20, 6, 18);
            silTableLayoutPanel1.Controls.Add(silTextBox21, 6, 19);
            silTableLayoutPanel1.Controls.Add(silTextBox22, 6, 20);
            silTableLayoutPanel1.Controls.Add(silTextBox29, 6, 21);
            silTableLayoutPanel1.Controls.Add(silTextBox30, 6, 22);
            silTableLayoutPanel1.Controls.Add(silTextBox57, 6, 24);
            silTableLayoutPanel1.Controls.Add(silPanel2, 6, 23);
            silTableLayoutPanel1.Location = new System.Drawing.Point(3, 180);
            silTableLayoutPanel1.Name = "silTableLayoutPanel1";
            silTableLayoutPanel1.RowCount = 25;
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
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
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            silTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            silTableLayoutPanel1.Size = new System.Drawing.Size(885, 600);
            silTableLayoutPanel1.TabIndex = 1;
            // 
            // silTextBox151
            // 
            this.silTextBox151.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E60", true));
            this.silTextBox151.Location = new System.Drawing.Point(786, 116);
            this.silTextBox151.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox151.Name = "silTextBox151";
            this.silTextBox151.ReadOnly = true;
            this.silTextBox151.Size = new System.Drawing.Size(96, 20);
            this.silTextBox151.TabIndex = 8;
            // 
            // n20BS
            // 
            this.n20BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att05.PeriodAtt05Data);
            // 
            // silTextBox150
            // 
            this.silTextBox150.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E50", true));
            this.silTextBox150.Location = new System.Drawing.Point(689, 116);
            this.silTextBox150.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox150.Name = "silTextBox150";
            this.silTextBox150.Size = new System.Drawing.Size(96, 20);
            this.silTextBox150.TabIndex = 7;
            // 
            // silTextBox149
            // 
            this.silTextBox149.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E40", true));
            this.silTextBox149.Location = new System.Drawing.Point(592, 116);
            this.silTextBox149.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox149.Name = "silTextBox149";
            this.silTextBox149.ReadOnly = true;
            this.silTextBox149.Size = new System.Drawing.Size(96, 20);
            this.silTextBox149.TabIndex = 6;
            // 
            // silTextBox148
            // 
            this.silTextBox148.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E35", true));
            this.silTextBox148.Location = new System.Drawing.Point(495, 116);
            this.silTextBox148.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox148.Name = "silTextBox148";
            this.silTextBox148.Size = new System.Drawing.Size(96, 20);
            this.silTextBox148.TabIndex = 5;
            // 
            // silTextBox147
            // 
            this.silTextBox147.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E30", true));
            this.silTextBox147.Location = new System.Drawing.Point(398, 116);
            this.silTextBox147.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox147.Name = "silTextBox147";
            this.silTextBox147.Size = new System.Drawing.Size(96, 20);
            this.silTextBox147.TabIndex = 4;
            // 
            // silTextBox146
            // 
            this.silTextBox146.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E20", true));
            this.silTextBox146.Location = new System.Drawing.Point(301, 116);
            this.silTextBox146.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox146.Name = "silTextBox146";
            this.silTextBox146.Size = new System.Drawing.Size(96, 20);
            this.silTextBox146.TabIndex = 3;
            // 
            // silTextBox145
            // 
            this.silTextBox145.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E60", true));
            this.silTextBox145.Location = new System.Drawing.Point(786, 138);
            this.silTextBox145.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox145.Name = "silTextBox145";
            this.silTextBox145.ReadOnly = true;
            this.silTextBox145.Size = new System.Drawing.Size(96, 20);
            this.silTextBox145.TabIndex = 17;
            // 
            // n19BS
            // 
            this.n19BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att05.PeriodAtt05Data);
            // 
            // silTextBox144
            // 
            this.silTextBox144.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E50", true));
            this.silTextBox144.Location = new System.Drawing.Point(689, 138);
            this.silTextBox144.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox144.Name = "silTextBox144";
            this.silTextBox144.Size = new System.Drawing.Size(96, 20);
            this.silTextBox144.TabIndex = 16;
            // 
            // silTextBox143
            // 
            this.silTextBox143.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E40", true));
            this.silTextBox143.Location = new System.Drawing.Point(592, 138);
            this.silTextBox143.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox143.Name = "silTextBox143";
            this.silTextBox143.ReadOnly = true;
            this.silTextBox143.Size = new System.Drawing.Size(96, 20);
            this.silTextBox143.TabIndex = 15;
            // 
            // silTextBox142
            // 
            this.silTextBox142.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E35", true));
            this.silTextBox142.Location = new System.Drawing.Point(495, 138);
            this.silTextBox142.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox142.Name = "silTextBox142";
            this.silTextBox142.Size = new System.Drawing.Size(96, 20);
            this.silTextBox142.TabIndex = 14;
            // 
            // silTextBox141
            // 
            this.silTextBox141.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E30", true));
            this.silTextBox141.Location = new System.Drawing.Point(398, 138);
            this.silTextBox141.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox141.Name = "silTextBox141";
            this.silTextBox141.Size = new System.Drawing.Size(96, 20);
            this.silTextBox141.TabIndex = 13;
            // 
            // silTextBox140
            // 
            this.silTextBox140.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E20", true));
            this.silTextBox140.Location = new System.Drawing.Point(301, 138);
            this.silTextBox140.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox140.Name = "silTextBox140";
            this.silTextBox140.Size = new System.Drawing.Size(96, 20);
            this.silTextBox140.TabIndex = 12;
            // 
            // silTextBox139
            // 
            this.silTextBox139.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n20BS, "E10", true));
            this.silTextBox139.Location = new System.Drawing.Point(204, 116);
            this.silTextBox139.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox139.Name = "silTextBox139";
            this.silTextBox139.Size = new System.Drawing.Size(96, 20);
            this.silTextBox139.TabIndex = 2;
            // 
            // silTextBox138
            // 
            this.silTextBox138.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n19BS, "E10", true));
            this.silTextBox138.Location = new System.Drawing.Point(204, 138);
            this.silTextBox138.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox138.Name = "silTextBox138";
            this.silTextBox138.Size = new System.Drawing.Size(96, 20);
            this.silTextBox138.TabIndex = 11;
            // 
            // silDateTimeEditor42
            // 
            this.silDateTimeEditor42.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n20BS, "PeriodEnd", true));
            this.silDateTimeEditor42.Location = new System.Drawing.Point(119, 116);
            this.silDateTimeEditor42.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor42.Name = "silDateTimeEditor42";
            this.silDateTimeEditor42.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor42.TabIndex = 1;
            // 
            // silDateTimeEditor41
            // 
            this.silDateTimeEditor41.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n20BS, "PeriodStart", true));
            this.silDateTimeEditor41.Location = new System.Drawing.Point(34, 116);
            this.silDateTimeEditor41.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor41.Name = "silDateTimeEditor41";
            this.silDateTimeEditor41.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor41.TabIndex = 0;
            // 
            // silDateTimeEditor40
            // 
            this.silDateTimeEditor40.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n19BS, "PeriodEnd", true));
            this.silDateTimeEditor40.Location = new System.Drawing.Point(119, 138);
            this.silDateTimeEditor40.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor40.Name = "silDateTimeEditor40";
            this.silDateTimeEditor40.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor40.TabIndex = 10;
            // 
            // silDateTimeEditor39
            // 
            this.silDateTimeEditor39.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n19BS, "PeriodStart", true));
            this.silDateTimeEditor39.Location = new System.Drawing.Point(34, 138);
            this.silDateTimeEditor39.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor39.Name = "silDateTimeEditor39";
            this.silDateTimeEditor39.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor39.TabIndex = 9;
            // 
            // silTextBox137
            // 
            this.silTextBox137.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E60", true));
            this.silTextBox137.Location = new System.Drawing.Point(786, 160);
            this.silTextBox137.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox137.Name = "silTextBox137";
            this.silTextBox137.ReadOnly = true;
            this.silTextBox137.Size = new System.Drawing.Size(96, 20);
            this.silTextBox137.TabIndex = 26;
            // 
            // n18BS
            // 
            this.n18BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att05.PeriodAtt05Data);
            // 
            // silTextBox136
            // 
            this.silTextBox136.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E50", true));
            this.silTextBox136.Location = new System.Drawing.Point(689, 160);
            this.silTextBox136.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox136.Name = "silTextBox136";
            this.silTextBox136.Size = new System.Drawing.Size(96, 20);
            this.silTextBox136.TabIndex = 25;
            // 
            // silTextBox135
            // 
            this.silTextBox135.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E40", true));
            this.silTextBox135.Location = new System.Drawing.Point(592, 160);
            this.silTextBox135.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox135.Name = "silTextBox135";
            this.silTextBox135.ReadOnly = true;
            this.silTextBox135.Size = new System.Drawing.Size(96, 20);
            this.silTextBox135.TabIndex = 24;
            // 
            // silTextBox134
            // 
            this.silTextBox134.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E35", true));
            this.silTextBox134.Location = new System.Drawing.Point(495, 160);
            this.silTextBox134.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox134.Name = "silTextBox134";
            this.silTextBox134.Size = new System.Drawing.Size(96, 20);
            this.silTextBox134.TabIndex = 23;
            // 
            // silTextBox133
            // 
            this.silTextBox133.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E30", true));
            this.silTextBox133.Location = new System.Drawing.Point(398, 160);
            this.silTextBox133.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox133.Name = "silTextBox133";
            this.silTextBox133.Size = new System.Drawing.Size(96, 20);
            this.silTextBox133.TabIndex = 22;
            // 
            // silTextBox132
            // 
            this.silTextBox132.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E20", true));
            this.silTextBox132.Location = new System.Drawing.Point(301, 160);
            this.silTextBox132.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox132.Name = "silTextBox132";
            this.silTextBox132.Size = new System.Drawing.Size(96, 20);
            this.silTextBox132.TabIndex = 21;
            // 
            // silTextBox131
            // 
            this.silTextBox131.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n18BS, "E10", true));
            this.silTextBox131.Location = new System.Drawing.Point(204, 160);
            this.silTextBox131.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox131.Name = "silTextBox131";
            this.silTextBox131.Size = new System.Drawing.Size(96, 20);
            this.silTextBox131.TabIndex = 20;
            // 
            // silDateTimeEditor38
            // 
            this.silDateTimeEditor38.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n18BS, "PeriodEnd", true));
            this.silDateTimeEditor38.Location = new System.Drawing.Point(119, 160);
            this.silDateTimeEditor38.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor38.Name = "silDateTimeEditor38";
            this.silDateTimeEditor38.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor38.TabIndex = 19;
            // 
            // silDateTimeEditor37
            // 
            this.silDateTimeEditor37.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n18BS, "PeriodStart", true));
            this.silDateTimeEditor37.Location = new System.Drawing.Point(34, 160);
            this.silDateTimeEditor37.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor37.Name = "silDateTimeEditor37";
            this.silDateTimeEditor37.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor37.TabIndex = 18;
            // 
            // silTextBox130
            // 
            this.silTextBox130.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E60", true));
            this.silTextBox130.Location = new System.Drawing.Point(786, 182);
            this.silTextBox130.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox130.Name = "silTextBox130";
            this.silTextBox130.ReadOnly = true;
            this.silTextBox130.Size = new System.Drawing.Size(96, 20);
            this.silTextBox130.TabIndex = 35;
            // 
            // n17BS
            // 
            this.n17BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att05.PeriodAtt05Data);
            // 
            // silTextBox129
            // 
            this.silTextBox129.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E50", true));
            this.silTextBox129.Location = new System.Drawing.Point(689, 182);
            this.silTextBox129.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox129.Name = "silTextBox129";
            this.silTextBox129.Size = new System.Drawing.Size(96, 20);
            this.silTextBox129.TabIndex = 34;
            // 
            // silTextBox128
            // 
            this.silTextBox128.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E40", true));
            this.silTextBox128.Location = new System.Drawing.Point(592, 182);
            this.silTextBox128.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox128.Name = "silTextBox128";
            this.silTextBox128.ReadOnly = true;
            this.silTextBox128.Size = new System.Drawing.Size(96, 20);
            this.silTextBox128.TabIndex = 33;
            // 
            // silTextBox127
            // 
            this.silTextBox127.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E35", true));
            this.silTextBox127.Location = new System.Drawing.Point(495, 182);
            this.silTextBox127.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox127.Name = "silTextBox127";
            this.silTextBox127.Size = new System.Drawing.Size(96, 20);
            this.silTextBox127.TabIndex = 32;
            // 
            // silTextBox126
            // 
            this.silTextBox126.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E30", true));
            this.silTextBox126.Location = new System.Drawing.Point(398, 182);
            this.silTextBox126.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox126.Name = "silTextBox126";
            this.silTextBox126.Size = new System.Drawing.Size(96, 20);
            this.silTextBox126.TabIndex = 31;
            // 
            // silTextBox125
            // 
            this.silTextBox125.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E20", true));
            this.silTextBox125.Location = new System.Drawing.Point(301, 182);
            this.silTextBox125.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox125.Name = "silTextBox125";
            this.silTextBox125.Size = new System.Drawing.Size(96, 20);
            this.silTextBox125.TabIndex = 30;
            // 
            // silTextBox124
            // 
            this.silTextBox124.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n17BS, "E10", true));
            this.silTextBox124.Location = new System.Drawing.Point(204, 182);
            this.silTextBox124.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox124.Name = "silTextBox124";
            this.silTextBox124.Size = new System.Drawing.Size(96, 20);
            this.silTextBox124.TabIndex = 29;
            // 
            // silDateTimeEditor36
            // 
            this.silDateTimeEditor36.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n17BS, "PeriodEnd", true));
            this.silDateTimeEditor36.Location = new System.Drawing.Point(119, 182);
            this.silDateTimeEditor36.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor36.Name = "silDateTimeEditor36";
            this.silDateTimeEditor36.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor36.TabIndex = 28;
            // 
            // silDateTimeEditor35
            // 
            this.silDateTimeEditor35.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n17BS, "PeriodStart", true));
            this.silDateTimeEditor35.Location = new System.Drawing.Point(34, 182);
            this.silDateTimeEditor35.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor35.Name = "silDateTimeEditor35";
            this.silDateTimeEditor35.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor35.TabIndex = 27;
            // 
            // silLabel45
            // 
            this.silLabel45.AutoSize = true;
            this.silLabel45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N20", true));
            this.silLabel45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel45.Location = new System.Drawing.Point(1, 116);
            this.silLabel45.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel45.Name = "silLabel45";
            this.silLabel45.Size = new System.Drawing.Size(32, 21);
            this.silLabel45.TabIndex = 199;
            this.silLabel45.Text = "n-20";
            this.silLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel44
            // 
            this.silLabel44.AutoSize = true;
            this.silLabel44.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N19", true));
            this.silLabel44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel44.Location = new System.Drawing.Point(1, 138);
            this.silLabel44.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel44.Name = "silLabel44";
            this.silLabel44.Size = new System.Drawing.Size(32, 21);
            this.silLabel44.TabIndex = 198;
            this.silLabel44.Text = "n-19";
            this.silLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel43
            // 
            this.silLabel43.AutoSize = true;
            this.silLabel43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N18", true));
            this.silLabel43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel43.Location = new System.Drawing.Point(1, 160);
            this.silLabel43.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel43.Name = "silLabel43";
            this.silLabel43.Size = new System.Drawing.Size(32, 21);
            this.silLabel43.TabIndex = 197;
            this.silLabel43.Text = "n-18";
            this.silLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel42
            // 
            this.silLabel42.AutoSize = true;
            this.silLabel42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N17", true));
            this.silLabel42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel42.Location = new System.Drawing.Point(1, 182);
            this.silLabel42.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel42.Name = "silLabel42";
            this.silLabel42.Size = new System.Drawing.Size(32, 21);
            this.silLabel42.TabIndex = 196;
            this.silLabel42.Text = "n-17";
            this.silLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox123
            // 
            this.silTextBox123.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E60", true));
            this.silTextBox123.Location = new System.Drawing.Point(786, 204);
            this.silTextBox123.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox123.Name = "silTextBox123";
            this.silTextBox123.ReadOnly = true;
            this.silTextBox123.Size = new System.Drawing.Size(96, 20);
            this.silTextBox123.TabIndex = 44;
            // 
            // n16BS
            // 
            this.n16BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att05.PeriodAtt05Data);
            // 
            // silTextBox122
            // 
            this.silTextBox122.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E50", true));
            this.silTextBox122.Location = new System.Drawing.Point(689, 204);
            this.silTextBox122.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox122.Name = "silTextBox122";
            this.silTextBox122.Size = new System.Drawing.Size(96, 20);
            this.silTextBox122.TabIndex = 43;
            // 
            // silTextBox121
            // 
            this.silTextBox121.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E40", true));
            this.silTextBox121.Location = new System.Drawing.Point(592, 204);
            this.silTextBox121.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox121.Name = "silTextBox121";
            this.silTextBox121.ReadOnly = true;
            this.silTextBox121.Size = new System.Drawing.Size(96, 20);
            this.silTextBox121.TabIndex = 42;
            // 
            // silTextBox120
            // 
            this.silTextBox120.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E35", true));
            this.silTextBox120.Location = new System.Drawing.Point(495, 204);
            this.silTextBox120.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox120.Name = "silTextBox120";
            this.silTextBox120.Size = new System.Drawing.Size(96, 20);
            this.silTextBox120.TabIndex = 41;
            // 
            // silTextBox119
            // 
            this.silTextBox119.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E30", true));
            this.silTextBox119.Location = new System.Drawing.Point(398, 204);
            this.silTextBox119.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox119.Name = "silTextBox119";
            this.silTextBox119.Size = new System.Drawing.Size(96, 20);
            this.silTextBox119.TabIndex = 40;
            // 
            // silTextBox118
            // 
            this.silTextBox118.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E20", true));
            this.silTextBox118.Location = new System.Drawing.Point(301, 204);
            this.silTextBox118.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox118.Name = "silTextBox118";
            this.silTextBox118.Size = new System.Drawing.Size(96, 20);
            this.silTextBox118.TabIndex = 39;
            // 
            // silTextBox117
            // 
            this.silTextBox117.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n16BS, "E10", true));
            this.silTextBox117.Location = new System.Drawing.Point(204, 204);
            this.silTextBox117.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox117.Name = "silTextBox117";
            this.silTextBox117.Size = new System.Drawing.Size(96, 20);
            this.silTextBox117.TabIndex = 38;
            // 
            // silDateTimeEditor34
            // 
            this.silDateTimeEditor34.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n16BS, "PeriodEnd", true));
            this.silDateTimeEditor34.Location = new System.Drawing.Point(119, 204);
            this.silDateTimeEditor34.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor34.Name = "silDateTimeEditor34";
            this.silDateTimeEditor34.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor34.TabIndex = 37;
            // 
            // silDateTimeEditor33
            // 
            this.silDateTimeEditor33.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n16BS, "PeriodStart", true));
            this.silDateTimeEditor33.Location = new System.Drawing.Point(34, 204);
            this.silDateTimeEditor33.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor33.Name = "silDateTimeEditor33";
            this.silDateTimeEditor33.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor33.TabIndex = 36;
            // 
            // silLabel41
            // 
            this.silLabel41.AutoSize = true;
            this.silLabel41.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N16", true));
            this.silLabel41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel41.Location = new System.Drawing.Point(1, 204);
            this.silLabel41.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel41.Name = "silLabel41";
            this.silLabel41.Size = new System.Drawing.Size(32, 21);
            this.silLabel41.TabIndex = 186;
            this.silLabel41.Text = "n-16";
            this.silLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox116
            // 
            this.silTextBox116.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E60", true));
            this.silTextBox116.Location = new System.Drawing.Point(786, 226);
            this.silTextBox116.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox116.Name = "silTextBox116";
            this.silTextBox116.ReadOnly = true;
            this.silTextBox116.Size = new System.Drawing.Size(96, 20);
            this.silTextBox116.TabIndex = 53;
            // 
            // n15BS
            // 
            this.n15BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att05.PeriodAtt05Data);
            // 
            // silTextBox115
            // 
            this.silTextBox115.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E50", true));
            this.silTextBox115.Location = new System.Drawing.Point(689, 226);
            this.silTextBox115.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox115.Name = "silTextBox115";
            this.silTextBox115.Size = new System.Drawing.Size(96, 20);
            this.silTextBox115.TabIndex = 52;
            // 
            // silTextBox114
            // 
            this.silTextBox114.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E40", true));
            this.silTextBox114.Location = new System.Drawing.Point(592, 226);
            this.silTextBox114.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox114.Name = "silTextBox114";
            this.silTextBox114.ReadOnly = true;
            this.silTextBox114.Size = new System.Drawing.Size(96, 20);
            this.silTextBox114.TabIndex = 51;
            // 
            // silTextBox113
            // 
            this.silTextBox113.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n15BS, "E35", true));
            this.silTextBox113.Location = new System.Drawing.Point(495, 226);
            this.silTextBox113.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox113.Name = "silTextBox113";
            this.silTextBox113.Size = new System.Drawing.Size(96, 20);
            this.silTextBox113.TabIndex = 50;
        }

        #endregion
    }
}
