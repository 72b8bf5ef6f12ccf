/*
 * Lays out rows of a period-loss table by binding text boxes and date editors to per-period
 * binding sources, with read-only E40, E60 and summary columns.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Quataza;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo;
using Quataza.UI.Ddpo;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Validation.Common;

namespace Quataza.UI.Ddpo.V006
{
	public partial class Att05 : BaseFormControl, IDocumentContainerControl
	{
		#region InitializeComponent
		/// <summary>
		/// Each binding enables formatting, so text typed into a box is parsed back into its
		/// period's property.
		/// </summary>
		private void InitializeComponentPart4()
		{
			this.silTextBox42.Size = new System.Drawing.Size(96, 20);
			this.silTextBox42.TabIndex = 139;
			this.silTextBox43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E30", true));
			this.silTextBox43.Location = new System.Drawing.Point(398, 468);
			this.silTextBox43.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox43.Name = "silTextBox43";
			this.silTextBox43.Size = new System.Drawing.Size(96, 20);
			this.silTextBox43.TabIndex = 148;
			this.silTextBox45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E30", true));
			this.silTextBox45.Location = new System.Drawing.Point(398, 512);
			this.silTextBox45.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox45.Name = "silTextBox45";
			this.silTextBox45.Size = new System.Drawing.Size(96, 20);
			this.silTextBox45.TabIndex = 166;
			this.silTextBox48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E40", true));
			this.silTextBox48.Location = new System.Drawing.Point(592, 380);
			this.silTextBox48.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox48.Name = "silTextBox48";
			this.silTextBox48.ReadOnly = true;
			this.silTextBox48.Size = new System.Drawing.Size(96, 20);
			this.silTextBox48.TabIndex = 114;
			this.silTextBox50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
			this.silTextBox50.Location = new System.Drawing.Point(592, 424);
			this.silTextBox50.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox50.Name = "silTextBox50";
			this.silTextBox50.ReadOnly = true;
			this.silTextBox50.Size = new System.Drawing.Size(96, 20);
			this.silTextBox50.TabIndex = 132;
			this.silTextBox49.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E40", true));
			this.silTextBox49.Location = new System.Drawing.Point(592, 446);
			this.silTextBox49.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox49.Name = "silTextBox49";
			this.silTextBox49.ReadOnly = true;
			this.silTextBox49.Size = new System.Drawing.Size(96, 20);
			this.silTextBox49.TabIndex = 141;
			this.silTextBox51.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E40", true));
			this.silTextBox51.Location = new System.Drawing.Point(592, 402);
			this.silTextBox51.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox51.Name = "silTextBox51";
			this.silTextBox51.ReadOnly = true;
			this.silTextBox51.Size = new System.Drawing.Size(96, 20);
			this.silTextBox51.TabIndex = 123;
			this.silTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E40", true));
			this.silTextBox52.Location = new System.Drawing.Point(592, 468);
			this.silTextBox52.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox52.Name = "silTextBox52";
			this.silTextBox52.ReadOnly = true;
			this.silTextBox52.Size = new System.Drawing.Size(96, 20);
			this.silTextBox52.TabIndex = 150;
			this.silTextBox44.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E40", true));
			this.silTextBox44.Location = new System.Drawing.Point(592, 490);
			this.silTextBox44.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox44.Name = "silTextBox44";
			this.silTextBox44.ReadOnly = true;
			this.silTextBox44.Size = new System.Drawing.Size(96, 20);
			this.silTextBox44.TabIndex = 159;
			this.silTextBox53.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E30", true));
			this.silTextBox53.Location = new System.Drawing.Point(398, 490);
			this.silTextBox53.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox53.Name = "silTextBox53";
			this.silTextBox53.Size = new System.Drawing.Size(96, 20);
			this.silTextBox53.TabIndex = 157;
			this.silTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E40", true));
			this.silTextBox54.Location = new System.Drawing.Point(592, 512);
			this.silTextBox54.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox54.Name = "silTextBox54";
			this.silTextBox54.ReadOnly = true;
			this.silTextBox54.Size = new System.Drawing.Size(96, 20);
			this.silTextBox54.TabIndex = 168;
			this.silTextBox58.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E40", true));
			this.silTextBox58.Location = new System.Drawing.Point(592, 534);
			this.silTextBox58.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox58.Name = "silTextBox58";
			this.silTextBox58.ReadOnly = true;
			this.silTextBox58.Size = new System.Drawing.Size(96, 20);
			this.silTextBox58.TabIndex = 177;
			// 
			// n1BS
			// 
			this.n1BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att05.PeriodAtt05Data);
			// 
			// silTextBox56
			// 
			this.silTextBox56.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E20", true));
			this.silTextBox56.Location = new System.Drawing.Point(301, 534);
			this.silTextBox56.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox56.Name = "silTextBox56";
			this.silTextBox56.Size = new System.Drawing.Size(96, 20);
			this.silTextBox56.TabIndex = 174;
			// 
			// silLabel3
			// 
			this.silLabel3.AutoSize = true;
			this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "PeriodEnd", true));
			this.silLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel3.Location = new System.Drawing.Point(119, 72);
			this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel3.Name = "silLabel3";
			this.silLabel3.Size = new System.Drawing.Size(84, 21);
			this.silLabel3.TabIndex = 9;
			this.silLabel3.Text = "Do";
			this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel8
			// 
			this.silLabel8.AutoSize = true;
			this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N8", true));
			this.silLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel8.Location = new System.Drawing.Point(1, 380);
			this.silLabel8.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel8.Name = "silLabel8";
			this.silLabel8.Size = new System.Drawing.Size(32, 21);
			this.silLabel8.TabIndex = 78;
			this.silLabel8.Text = "n-8";
			this.silLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel9
			// 
			this.silLabel9.AutoSize = true;
			this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N7", true));
			this.silLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel9.Location = new System.Drawing.Point(1, 402);
			this.silLabel9.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel9.Name = "silLabel9";
			this.silLabel9.Size = new System.Drawing.Size(32, 21);
			this.silLabel9.TabIndex = 88;
			this.silLabel9.Text = "n-7";
			this.silLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel10
			// 
			this.silLabel10.AutoSize = true;
			this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N6", true));
			this.silLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel10.Location = new System.Drawing.Point(1, 424);
			this.silLabel10.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel10.Name = "silLabel10";
			this.silLabel10.Size = new System.Drawing.Size(32, 21);
			this.silLabel10.TabIndex = 98;
			this.silLabel10.Text = "n-6";
			this.silLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel11
			// 
			this.silLabel11.AutoSize = true;
			this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N5", true));
			this.silLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel11.Location = new System.Drawing.Point(1, 446);
			this.silLabel11.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel11.Name = "silLabel11";
			this.silLabel11.Size = new System.Drawing.Size(32, 21);
			this.silLabel11.TabIndex = 108;
			this.silLabel11.Text = "n-5";
			this.silLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel12
			// 
			this.silLabel12.AutoSize = true;
			this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N4", true));
			this.silLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel12.Location = new System.Drawing.Point(1, 468);
			this.silLabel12.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel12.Name = "silLabel12";
			this.silLabel12.Size = new System.Drawing.Size(32, 21);
			this.silLabel12.TabIndex = 118;
			this.silLabel12.Text = "n-4";
			this.silLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel13
			// 
			this.silLabel13.AutoSize = true;
			this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N3", true));
			this.silLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel13.Location = new System.Drawing.Point(1, 490);
			this.silLabel13.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel13.Name = "silLabel13";
			this.silLabel13.Size = new System.Drawing.Size(32, 21);
			this.silLabel13.TabIndex = 128;
			this.silLabel13.Text = "n-3";
			this.silLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel14
			// 
			this.silLabel14.AutoSize = true;
			this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N2", true));
			this.silLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel14.Location = new System.Drawing.Point(1, 512);
			this.silLabel14.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel14.Name = "silLabel14";
			this.silLabel14.Size = new System.Drawing.Size(32, 21);
			this.silLabel14.TabIndex = 138;
			this.silLabel14.Text = "n-2";
			this.silLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel15
			// 
			this.silLabel15.AutoSize = true;
			this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N1", true));
			this.silLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel15.Location = new System.Drawing.Point(1, 534);
			this.silLabel15.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel15.Name = "silLabel15";
			this.silLabel15.Size = new System.Drawing.Size(32, 21);
			this.silLabel15.TabIndex = 148;
			this.silLabel15.Text = "n-1";
			this.silLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel16
			// 
			this.silLabel16.AutoSize = true;
			this.silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "N", true));
			this.silLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel16.Location = new System.Drawing.Point(1, 556);
			this.silLabel16.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel16.Name = "silLabel16";
			this.silLabel16.Size = new System.Drawing.Size(32, 21);
			this.silLabel16.TabIndex = 158;
			this.silLabel16.Text = "n";
			this.silLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel1
			// 
			this.silLabel1.AttributeIndex = 2;
			this.silLabel1.AutoSize = true;
			this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "PeriodStart", true));
			this.silLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel1.Location = new System.Drawing.Point(34, 72);
			this.silLabel1.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel1.Name = "silLabel1";
			this.silLabel1.Size = new System.Drawing.Size(84, 21);
			this.silLabel1.TabIndex = 8;
			this.silLabel1.Text = "Od";
			this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel17
			// 
			this.silLabel17.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silLabel17, 3);
			this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "PeriodStart", true));
			this.silLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel17.Location = new System.Drawing.Point(1, 1);
			this.silLabel17.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel17.Name = "silLabel17";
			this.silLabel17.Size = new System.Drawing.Size(202, 70);
			this.silLabel17.TabIndex = 0;
			this.silLabel17.Text = "Davčno obdobje";
			this.silLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel18
			// 
			this.silLabel18.AttributeIndex = 1;
			this.silLabel18.AutoSize = true;
			this.silTableLayoutPanel1.SetColumnSpan(this.silLabel18, 3);
			this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "PeriodStart", true));
			this.silLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel18.Location = new System.Drawing.Point(1, 94);
			this.silLabel18.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel18.Name = "silLabel18";
			this.silLabel18.Size = new System.Drawing.Size(202, 21);
			this.silLabel18.TabIndex = 10;
			this.silLabel18.Text = "1";
			this.silLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel19
			// 
			this.silLabel19.AutoSize = true;
			this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E10", true));
			this.silLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel19.Location = new System.Drawing.Point(204, 94);
			this.silLabel19.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel19.Name = "silLabel19";
			this.silLabel19.Size = new System.Drawing.Size(96, 21);
			this.silLabel19.TabIndex = 11;
			this.silLabel19.Text = "2";
			this.silLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel20
			// 
			this.silLabel20.AutoSize = true;
			this.silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E20", true));
			this.silLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel20.Location = new System.Drawing.Point(301, 94);
			this.silLabel20.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel20.Name = "silLabel20";
			this.silLabel20.Size = new System.Drawing.Size(96, 21);
			this.silLabel20.TabIndex = 12;
			this.silLabel20.Text = "3";
			this.silLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel21
			// 
			this.silLabel21.AutoSize = true;
			this.silLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E30", true));
			this.silLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel21.Location = new System.Drawing.Point(398, 94);
			this.silLabel21.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel21.Name = "silLabel21";
			this.silLabel21.Size = new System.Drawing.Size(96, 21);
			this.silLabel21.TabIndex = 13;
			this.silLabel21.Text = "4";
			this.silLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel22
			// 
			this.silLabel22.AttributeIndex = 1;
			this.silLabel22.AutoSize = true;
			this.silLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E40", true));
			this.silLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel22.Location = new System.Drawing.Point(592, 94);
			this.silLabel22.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel22.Name = "silLabel22";
			this.silLabel22.Size = new System.Drawing.Size(96, 21);
			this.silLabel22.TabIndex = 15;
			this.silLabel22.Text = "6 = 2 + 3 + 4 - 5";
			this.silLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel23
			// 
			this.silLabel23.AttributeIndex = 1;
			this.silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E50", true));
			this.silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel23.Location = new System.Drawing.Point(689, 1);
			this.silLabel23.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel23.Name = "silLabel23";
			this.silTableLayoutPanel1.SetRowSpan(this.silLabel23, 2);
			this.silLabel23.Size = new System.Drawing.Size(96, 92);
			this.silLabel23.TabIndex = 6;
			this.silLabel23.Text = "Pokrivanje davčne izgube v davčnem obdobju, za katero se sestavlja obračun (n)";
			this.silLabel23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// silLabel24
			// 
			this.silLabel24.AttributeIndex = 2;
			this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E60", true));
			this.silLabel24.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel24.Location = new System.Drawing.Point(786, 1);
			this.silLabel24.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel24.MaximumSize = new System.Drawing.Size(98, 0);
			this.silLabel24.Name = "silLabel24";
			this.silTableLayoutPanel1.SetRowSpan(this.silLabel24, 2);
			this.silLabel24.Size = new System.Drawing.Size(98, 92);
			this.silLabel24.TabIndex = 7;
			this.silLabel24.Text = "Ostanek nepokrite davčne izgube";
			this.silLabel24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel26
			// 
			this.silLabel26.AttributeIndex = 1;
			this.silLabel26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E60", true));
			this.silLabel26.Dock = System.Windows.Forms.DockStyle.Left;
			this.silLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel26.Location = new System.Drawing.Point(786, 94);
			this.silLabel26.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel26.MaximumSize = new System.Drawing.Size(96, 0);
			this.silLabel26.Name = "silLabel26";
			this.silLabel26.Size = new System.Drawing.Size(96, 21);
			this.silLabel26.TabIndex = 17;
			this.silLabel26.Text = "8 = 6 - 7";
			this.silLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silLabel25
			// 
			this.silLabel25.AutoSize = true;
			this.silLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E50", true));
			this.silLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
			this.silLabel25.Location = new System.Drawing.Point(689, 94);
			this.silLabel25.Margin = new System.Windows.Forms.Padding(0);
			this.silLabel25.Name = "silLabel25";
			this.silLabel25.Size = new System.Drawing.Size(96, 21);
			this.silLabel25.TabIndex = 16;
			this.silLabel25.Text = "7";
			this.silLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// silTextBox5
			// 
			this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E60", true));
			this.silTextBox5.Location = new System.Drawing.Point(786, 380);
			this.silTextBox5.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox5.Name = "silTextBox5";
			this.silTextBox5.ReadOnly = true;
			this.silTextBox5.Size = new System.Drawing.Size(96, 20);
			this.silTextBox5.TabIndex = 116;
			// 
			// silTextBox8
			// 
			this.silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E50", true));
			this.silTextBox8.Location = new System.Drawing.Point(689, 380);
			this.silTextBox8.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox8.Name = "silTextBox8";
			this.silTextBox8.Size = new System.Drawing.Size(96, 20);
			this.silTextBox8.TabIndex = 115;
			// 
			// silTextBox9
			// 
			this.silTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E50", true));
			this.silTextBox9.Location = new System.Drawing.Point(689, 402);
			this.silTextBox9.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox9.Name = "silTextBox9";
			this.silTextBox9.Size = new System.Drawing.Size(96, 20);
			this.silTextBox9.TabIndex = 124;
			// 
			// silTextBox46
			// 
			this.silTextBox46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E60", true));
			this.silTextBox46.Location = new System.Drawing.Point(786, 402);
			this.silTextBox46.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox46.Name = "silTextBox46";
			this.silTextBox46.ReadOnly = true;
			this.silTextBox46.Size = new System.Drawing.Size(96, 20);
			this.silTextBox46.TabIndex = 125;
			// 
			// silTextBox64
			// 
			this.silTextBox64.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E50", true));
			this.silTextBox64.Location = new System.Drawing.Point(689, 424);
			this.silTextBox64.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox64.Name = "silTextBox64";
			this.silTextBox64.Size = new System.Drawing.Size(96, 20);
			this.silTextBox64.TabIndex = 133;
			// 
			// silTextBox65
			// 
			this.silTextBox65.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E60", true));
			this.silTextBox65.Location = new System.Drawing.Point(786, 424);
			this.silTextBox65.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox65.Name = "silTextBox65";
			this.silTextBox65.ReadOnly = true;
			this.silTextBox65.Size = new System.Drawing.Size(96, 20);
			this.silTextBox65.TabIndex = 134;
			// 
			// silTextBox66
			// 
			this.silTextBox66.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E50", true));
			this.silTextBox66.Location = new System.Drawing.Point(689, 446);
			this.silTextBox66.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox66.Name = "silTextBox66";
			this.silTextBox66.Size = new System.Drawing.Size(96, 20);
			this.silTextBox66.TabIndex = 142;
			// 
			// silTextBox67
			// 
			this.silTextBox67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E60", true));
			this.silTextBox67.Location = new System.Drawing.Point(786, 446);
			this.silTextBox67.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox67.Name = "silTextBox67";
			this.silTextBox67.ReadOnly = true;
			this.silTextBox67.Size = new System.Drawing.Size(96, 20);
			this.silTextBox67.TabIndex = 143;
			// 
			// silTextBox68
			// 
			this.silTextBox68.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E50", true));
			this.silTextBox68.Location = new System.Drawing.Point(689, 468);
			this.silTextBox68.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox68.Name = "silTextBox68";
			this.silTextBox68.Size = new System.Drawing.Size(96, 20);
			this.silTextBox68.TabIndex = 151;
			// 
			// silTextBox69
			// 
			this.silTextBox69.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E60", true));
			this.silTextBox69.Location = new System.Drawing.Point(786, 490);
			this.silTextBox69.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox69.Name = "silTextBox69";
			this.silTextBox69.ReadOnly = true;
			this.silTextBox69.Size = new System.Drawing.Size(96, 20);
			this.silTextBox69.TabIndex = 161;
			// 
			// silTextBox70
			// 
			this.silTextBox70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E60", true));
			this.silTextBox70.Location = new System.Drawing.Point(786, 468);
			this.silTextBox70.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox70.Name = "silTextBox70";
			this.silTextBox70.ReadOnly = true;
			this.silTextBox70.Size = new System.Drawing.Size(96, 20);
			this.silTextBox70.TabIndex = 152;
			// 
			// silTextBox71
			// 
			this.silTextBox71.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E50", true));
			this.silTextBox71.Location = new System.Drawing.Point(689, 512);
			this.silTextBox71.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox71.Name = "silTextBox71";
			this.silTextBox71.Size = new System.Drawing.Size(96, 20);
			this.silTextBox71.TabIndex = 169;
			// 
			// silTextBox72
			// 
			this.silTextBox72.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E50", true));
			this.silTextBox72.Location = new System.Drawing.Point(689, 490);
			this.silTextBox72.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox72.Name = "silTextBox72";
			this.silTextBox72.Size = new System.Drawing.Size(96, 20);
			this.silTextBox72.TabIndex = 160;
			// 
			// silTextBox73
			// 
			this.silTextBox73.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E60", true));
			this.silTextBox73.Location = new System.Drawing.Point(786, 512);
			this.silTextBox73.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox73.Name = "silTextBox73";
			this.silTextBox73.ReadOnly = true;
			this.silTextBox73.Size = new System.Drawing.Size(96, 20);
			this.silTextBox73.TabIndex = 170;
			// 
			// silTextBox74
			// 
			this.silTextBox74.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E60", true));
			this.silTextBox74.Location = new System.Drawing.Point(786, 534);
			this.silTextBox74.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox74.Name = "silTextBox74";
			this.silTextBox74.ReadOnly = true;
			this.silTextBox74.Size = new System.Drawing.Size(96, 20);
			this.silTextBox74.TabIndex = 179;
			// 
			// silTextBox75
			// 
			this.silTextBox75.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E50", true));
			this.silTextBox75.Location = new System.Drawing.Point(689, 534);
			this.silTextBox75.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox75.Name = "silTextBox75";
			this.silTextBox75.Size = new System.Drawing.Size(96, 20);
			this.silTextBox75.TabIndex = 178;
			// 
			// silTextBox76
			// 
			this.silTextBox76.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E30", true));
			this.silTextBox76.Location = new System.Drawing.Point(398, 534);
			this.silTextBox76.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox76.Name = "silTextBox76";
			this.silTextBox76.Size = new System.Drawing.Size(96, 20);
			this.silTextBox76.TabIndex = 175;
			// 
			// silTextBox60
			// 
			this.silTextBox60.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E10", true));
			this.silTextBox60.Location = new System.Drawing.Point(204, 534);
			this.silTextBox60.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox60.Name = "silTextBox60";
			this.silTextBox60.Size = new System.Drawing.Size(96, 20);
			this.silTextBox60.TabIndex = 173;
			// 
			// silTextBox61
			// 
			this.silTextBox61.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E10", true));
			this.silTextBox61.Location = new System.Drawing.Point(204, 556);
			this.silTextBox61.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox61.Name = "silTextBox61";
			this.silTextBox61.Size = new System.Drawing.Size(96, 20);
			this.silTextBox61.TabIndex = 182;
			// 
			// nBS
			// 
			this.nBS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att05.PeriodAtt05Data);
			// 
			// silPanel1
			// 
			this.silPanel1.BackColor = System.Drawing.Color.LightGray;
			this.silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silPanel1.Location = new System.Drawing.Point(301, 556);
			this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel1.Name = "silPanel1";
			this.silPanel1.Size = new System.Drawing.Size(96, 21);
			this.silPanel1.TabIndex = 183;
			// 
			// silTextBox77
			// 
			this.silTextBox77.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E40", true));
			this.silTextBox77.Location = new System.Drawing.Point(592, 556);
			this.silTextBox77.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox77.Name = "silTextBox77";
			this.silTextBox77.ReadOnly = true;
			this.silTextBox77.Size = new System.Drawing.Size(96, 20);
			this.silTextBox77.TabIndex = 186;
			// 
			// silTextBox79
			// 
			this.silTextBox79.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E60", true));
			this.silTextBox79.Location = new System.Drawing.Point(786, 556);
			this.silTextBox79.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox79.Name = "silTextBox79";
			this.silTextBox79.ReadOnly = true;
			this.silTextBox79.Size = new System.Drawing.Size(96, 20);
			this.silTextBox79.TabIndex = 188;
			// 
			// silDateTimeEditor3
			// 
			this.silDateTimeEditor3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n8BS, "PeriodStart", true));
			this.silDateTimeEditor3.Location = new System.Drawing.Point(34, 380);
			this.silDateTimeEditor3.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor3.Name = "silDateTimeEditor3";
			this.silDateTimeEditor3.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor3.TabIndex = 108;
			// 
			// silDateTimeEditor4
			// 
			this.silDateTimeEditor4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n8BS, "PeriodEnd", true));
			this.silDateTimeEditor4.Location = new System.Drawing.Point(119, 380);
			this.silDateTimeEditor4.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor4.Name = "silDateTimeEditor4";
			this.silDateTimeEditor4.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor4.TabIndex = 109;
			// 
			// silDateTimeEditor5
			// 
			this.silDateTimeEditor5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n7BS, "PeriodStart", true));
			this.silDateTimeEditor5.Location = new System.Drawing.Point(34, 402);
			this.silDateTimeEditor5.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor5.Name = "silDateTimeEditor5";
			this.silDateTimeEditor5.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor5.TabIndex = 117;
			// 
			// silDateTimeEditor6
			// 
			this.silDateTimeEditor6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n7BS, "PeriodEnd", true));
			this.silDateTimeEditor6.Location = new System.Drawing.Point(119, 402);
			this.silDateTimeEditor6.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor6.Name = "silDateTimeEditor6";
			this.silDateTimeEditor6.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor6.TabIndex = 118;
			// 
			// silDateTimeEditor7
			// 
			this.silDateTimeEditor7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodEnd", true));
			this.silDateTimeEditor7.Location = new System.Drawing.Point(119, 424);
			this.silDateTimeEditor7.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor7.Name = "silDateTimeEditor7";
			this.silDateTimeEditor7.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor7.TabIndex = 127;
			// 
			// silDateTimeEditor8
			// 
			this.silDateTimeEditor8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodStart", true));
			this.silDateTimeEditor8.Location = new System.Drawing.Point(34, 446);
			this.silDateTimeEditor8.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor8.Name = "silDateTimeEditor8";
			this.silDateTimeEditor8.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor8.TabIndex = 135;
			// 
			// silDateTimeEditor10
			// 
			this.silDateTimeEditor10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodEnd", true));
			this.silDateTimeEditor10.Location = new System.Drawing.Point(119, 468);
			this.silDateTimeEditor10.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor10.Name = "silDateTimeEditor10";
			this.silDateTimeEditor10.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor10.TabIndex = 145;
			// 
			// silDateTimeEditor11
			// 
			this.silDateTimeEditor11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n6BS, "PeriodStart", true));
			this.silDateTimeEditor11.Location = new System.Drawing.Point(34, 424);
			this.silDateTimeEditor11.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor11.Name = "silDateTimeEditor11";
			this.silDateTimeEditor11.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor11.TabIndex = 126;
			// 
			// silDateTimeEditor9
			// 
			this.silDateTimeEditor9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n5BS, "PeriodEnd", true));
			this.silDateTimeEditor9.Location = new System.Drawing.Point(119, 446);
			this.silDateTimeEditor9.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor9.Name = "silDateTimeEditor9";
			this.silDateTimeEditor9.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor9.TabIndex = 136;
			// 
			// silDateTimeEditor12
			// 
			this.silDateTimeEditor12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n4BS, "PeriodStart", true));
			this.silDateTimeEditor12.Location = new System.Drawing.Point(34, 468);
			this.silDateTimeEditor12.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor12.Name = "silDateTimeEditor12";
			this.silDateTimeEditor12.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor12.TabIndex = 144;
			// 
			// silDateTimeEditor13
			// 
			this.silDateTimeEditor13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodStart", true));
			this.silDateTimeEditor13.Location = new System.Drawing.Point(34, 490);
			this.silDateTimeEditor13.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor13.Name = "silDateTimeEditor13";
			this.silDateTimeEditor13.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor13.TabIndex = 153;
			// 
			// silDateTimeEditor14
			// 
			this.silDateTimeEditor14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n3BS, "PeriodEnd", true));
			this.silDateTimeEditor14.Location = new System.Drawing.Point(119, 490);
			this.silDateTimeEditor14.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor14.Name = "silDateTimeEditor14";
			this.silDateTimeEditor14.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor14.TabIndex = 154;
			// 
			// silDateTimeEditor15
			// 
			this.silDateTimeEditor15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodStart", true));
			this.silDateTimeEditor15.Location = new System.Drawing.Point(34, 512);
			this.silDateTimeEditor15.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor15.Name = "silDateTimeEditor15";
			this.silDateTimeEditor15.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor15.TabIndex = 162;
			// 
			// silDateTimeEditor16
			// 
			this.silDateTimeEditor16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n2BS, "PeriodEnd", true));
			this.silDateTimeEditor16.Location = new System.Drawing.Point(119, 512);
			this.silDateTimeEditor16.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor16.Name = "silDateTimeEditor16";
			this.silDateTimeEditor16.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor16.TabIndex = 163;
			// 
			// silDateTimeEditor17
			// 
			this.silDateTimeEditor17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodStart", true));
			this.silDateTimeEditor17.Location = new System.Drawing.Point(34, 534);
			this.silDateTimeEditor17.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor17.Name = "silDateTimeEditor17";
			this.silDateTimeEditor17.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor17.TabIndex = 171;
			// 
			// silDateTimeEditor18
			// 
			this.silDateTimeEditor18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n1BS, "PeriodEnd", true));
			this.silDateTimeEditor18.Location = new System.Drawing.Point(119, 534);
			this.silDateTimeEditor18.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor18.Name = "silDateTimeEditor18";
			this.silDateTimeEditor18.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor18.TabIndex = 172;
			// 
			// silDateTimeEditor19
			// 
			this.silDateTimeEditor19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodStart", true));
			this.silDateTimeEditor19.Location = new System.Drawing.Point(34, 556);
			this.silDateTimeEditor19.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor19.Name = "silDateTimeEditor19";
			this.silDateTimeEditor19.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor19.TabIndex = 180;
			// 
			// silDateTimeEditor20
			// 
			this.silDateTimeEditor20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.nBS, "PeriodEnd", true));
			this.silDateTimeEditor20.Location = new System.Drawing.Point(119, 556);
			this.silDateTimeEditor20.Margin = new System.Windows.Forms.Padding(0);
			this.silDateTimeEditor20.Name = "silDateTimeEditor20";
			this.silDateTimeEditor20.Size = new System.Drawing.Size(84, 21);
			this.silDateTimeEditor20.TabIndex = 181;
			// 
			// silTextBox2
			// 
			this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E10Sum", true));
			this.silTextBox2.Location = new System.Drawing.Point(204, 578);
			this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox2.Name = "silTextBox2";
			this.silTextBox2.ReadOnly = true;
			this.silTextBox2.Size = new System.Drawing.Size(96, 20);
			this.silTextBox2.TabIndex = 189;
			// 
			// silTextBox4
			// 
			this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E20Sum", true));
			this.silTextBox4.Location = new System.Drawing.Point(301, 578);
			this.silTextBox4.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox4.Name = "silTextBox4";
			this.silTextBox4.ReadOnly = true;
			this.silTextBox4.Size = new System.Drawing.Size(96, 20);
			this.silTextBox4.TabIndex = 190;
			// 
			// silTextBox11
			// 
			this.silTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E30Sum", true));
			this.silTextBox11.Location = new System.Drawing.Point(398, 578);
			this.silTextBox11.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox11.Name = "silTextBox11";
			this.silTextBox11.ReadOnly = true;
			this.silTextBox11.Size = new System.Drawing.Size(96, 20);
			this.silTextBox11.TabIndex = 191;
			// 
			// silTextBox12
			// 
			this.silTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E40Sum", true));
			this.silTextBox12.Location = new System.Drawing.Point(592, 578);
			this.silTextBox12.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox12.Name = "silTextBox12";
			this.silTextBox12.ReadOnly = true;
			this.silTextBox12.Size = new System.Drawing.Size(96, 20);
			this.silTextBox12.TabIndex = 193;
			// 
			// silTextBox13
			// 
			this.silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E50Sum", true));
			this.silTextBox13.Location = new System.Drawing.Point(689, 578);
			this.silTextBox13.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox13.Name = "silTextBox13";
			this.silTextBox13.ReadOnly = true;
			this.silTextBox13.Size = new System.Drawing.Size(96, 20);
			this.silTextBox13.TabIndex = 194;
			// 
			// silTextBox14
			// 
			this.silTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E60Sum", true));
			this.silTextBox14.Location = new System.Drawing.Point(786, 578);
			this.silTextBox14.Margin = new System.Windows.Forms.Padding(0);
			this.silTextBox14.Name = "silTextBox14";
			this.silTextBox14.ReadOnly = true;
			this.silTextBox14.Size = new System.Drawing.Size(96, 20);
			this.silTextBox14.TabIndex = 195;
			// 
			// silPanel3
			// 
			this.silPanel3.BackColor = System.Drawing.Color.LightGray;
			this.silPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.silPanel3.Location = new System.Drawing.Point(689, 556);
			this.silPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.silPanel3.Name = "silPanel3";
			this.silPanel3.Size = new System.Drawing.Size(96, 21);
			this.silPanel3.TabIndex = 187;
			// 
			// silLabel28
			// 
			this.silLabel28.AttributeIndex = 3;
			this.silTableLayoutPanel1.SetColumnSpan(this.silLabel28, 3);
			this.silLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att005BS, "E10Sum", true));
			this.silLabel28.Dock = System.Windows.Forms.DockStyle.Top;
			this.silLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
		}
		#endregion
	}
}
