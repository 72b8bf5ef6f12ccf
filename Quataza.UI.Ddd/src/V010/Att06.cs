/*
 * Lays out the loss sheet's grid rows, binding each period's date editors and E10–E50 boxes to
 * that period's PeriodAtt006Data source, with E30 and E50 boxes read-only.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes;
using Quataza.Classes.Ddd.V007;
using Quataza.Classes.Ddd;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.Helpers;
using static Quataza.Classes.Ddd.V010.Att06;

namespace Quataza.UI.Ddd.V010
{
	public partial class Att06 : BaseFormControl, IDocumentContainerControl
	{
        /// <summary>
        /// Each row's controls share one xBS, so a control's row is chosen by that source.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.silTextBox60.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox60.Name = "silTextBox60";
            this.silTextBox60.Size = new System.Drawing.Size(96, 20);
            this.silTextBox60.TabIndex = 75;
            // 
            // silTextBox59
            // 
            this.silTextBox59.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E40", true));
            this.silTextBox59.Location = new System.Drawing.Point(595, 309);
            this.silTextBox59.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox59.Name = "silTextBox59";
            this.silTextBox59.Size = new System.Drawing.Size(96, 20);
            this.silTextBox59.TabIndex = 68;
            // 
            // silTextBox58
            // 
            this.silTextBox58.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E40", true));
            this.silTextBox58.Location = new System.Drawing.Point(595, 287);
            this.silTextBox58.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox58.Name = "silTextBox58";
            this.silTextBox58.Size = new System.Drawing.Size(96, 20);
            this.silTextBox58.TabIndex = 61;
            // 
            // silTextBox57
            // 
            this.silTextBox57.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E30", true));
            this.silTextBox57.Location = new System.Drawing.Point(498, 331);
            this.silTextBox57.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox57.Name = "silTextBox57";
            this.silTextBox57.ReadOnly = true;
            this.silTextBox57.Size = new System.Drawing.Size(96, 20);
            this.silTextBox57.TabIndex = 74;
            // 
            // silTextBox56
            // 
            this.silTextBox56.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E30", true));
            this.silTextBox56.Location = new System.Drawing.Point(498, 309);
            this.silTextBox56.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox56.Name = "silTextBox56";
            this.silTextBox56.ReadOnly = true;
            this.silTextBox56.Size = new System.Drawing.Size(96, 20);
            this.silTextBox56.TabIndex = 67;
            // 
            // silTextBox55
            // 
            this.silTextBox55.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E30", true));
            this.silTextBox55.Location = new System.Drawing.Point(498, 287);
            this.silTextBox55.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox55.Name = "silTextBox55";
            this.silTextBox55.ReadOnly = true;
            this.silTextBox55.Size = new System.Drawing.Size(96, 20);
            this.silTextBox55.TabIndex = 60;
            // 
            // silTextBox54
            // 
            this.silTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E20", true));
            this.silTextBox54.Location = new System.Drawing.Point(304, 331);
            this.silTextBox54.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox54.Name = "silTextBox54";
            this.silTextBox54.Size = new System.Drawing.Size(96, 20);
            this.silTextBox54.TabIndex = 73;
            // 
            // silTextBox46
            // 
            this.silTextBox46.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E20", true));
            this.silTextBox46.Location = new System.Drawing.Point(304, 309);
            this.silTextBox46.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox46.Name = "silTextBox46";
            this.silTextBox46.Size = new System.Drawing.Size(96, 20);
            this.silTextBox46.TabIndex = 66;
            // 
            // silTextBox38
            // 
            this.silTextBox38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E20", true));
            this.silTextBox38.Location = new System.Drawing.Point(304, 287);
            this.silTextBox38.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox38.Name = "silTextBox38";
            this.silTextBox38.Size = new System.Drawing.Size(96, 20);
            this.silTextBox38.TabIndex = 59;
            // 
            // silTextBox30
            // 
            this.silTextBox30.AcceptsReturn = true;
            this.silTextBox30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n10BS, "E10", true));
            this.silTextBox30.Location = new System.Drawing.Point(207, 331);
            this.silTextBox30.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox30.Name = "silTextBox30";
            this.silTextBox30.Size = new System.Drawing.Size(96, 20);
            this.silTextBox30.TabIndex = 72;
            // 
            // silTextBox29
            // 
            this.silTextBox29.AcceptsReturn = true;
            this.silTextBox29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n11BS, "E10", true));
            this.silTextBox29.Location = new System.Drawing.Point(207, 309);
            this.silTextBox29.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox29.Name = "silTextBox29";
            this.silTextBox29.Size = new System.Drawing.Size(96, 20);
            this.silTextBox29.TabIndex = 65;
            // 
            // silTextBox22
            // 
            this.silTextBox22.AcceptsReturn = true;
            this.silTextBox22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n12BS, "E10", true));
            this.silTextBox22.Location = new System.Drawing.Point(207, 287);
            this.silTextBox22.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox22.Name = "silTextBox22";
            this.silTextBox22.Size = new System.Drawing.Size(96, 20);
            this.silTextBox22.TabIndex = 58;
            // 
            // silDateTimeEditor26
            // 
            this.silDateTimeEditor26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n10BS, "PeriodEnd", true));
            this.silDateTimeEditor26.Location = new System.Drawing.Point(122, 331);
            this.silDateTimeEditor26.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor26.Name = "silDateTimeEditor26";
            this.silDateTimeEditor26.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor26.TabIndex = 71;
            // 
            // silDateTimeEditor25
            // 
            this.silDateTimeEditor25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n11BS, "PeriodEnd", true));
            this.silDateTimeEditor25.Location = new System.Drawing.Point(122, 309);
            this.silDateTimeEditor25.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor25.Name = "silDateTimeEditor25";
            this.silDateTimeEditor25.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor25.TabIndex = 64;
            // 
            // silDateTimeEditor24
            // 
            this.silDateTimeEditor24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n12BS, "PeriodEnd", true));
            this.silDateTimeEditor24.Location = new System.Drawing.Point(122, 287);
            this.silDateTimeEditor24.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor24.Name = "silDateTimeEditor24";
            this.silDateTimeEditor24.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor24.TabIndex = 57;
            // 
            // silDateTimeEditor23
            // 
            this.silDateTimeEditor23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n10BS, "PeriodStart", true));
            this.silDateTimeEditor23.Location = new System.Drawing.Point(37, 331);
            this.silDateTimeEditor23.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor23.Name = "silDateTimeEditor23";
            this.silDateTimeEditor23.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor23.TabIndex = 70;
            // 
            // silDateTimeEditor22
            // 
            this.silDateTimeEditor22.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n11BS, "PeriodStart", true));
            this.silDateTimeEditor22.Location = new System.Drawing.Point(37, 309);
            this.silDateTimeEditor22.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor22.Name = "silDateTimeEditor22";
            this.silDateTimeEditor22.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor22.TabIndex = 63;
            // 
            // silDateTimeEditor21
            // 
            this.silDateTimeEditor21.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n12BS, "PeriodStart", true));
            this.silDateTimeEditor21.Location = new System.Drawing.Point(37, 287);
            this.silDateTimeEditor21.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor21.Name = "silDateTimeEditor21";
            this.silDateTimeEditor21.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor21.TabIndex = 56;
            // 
            // silLabel31
            // 
            this.silLabel31.AutoSize = true;
            this.silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N12", true));
            this.silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel31.Location = new System.Drawing.Point(4, 293);
            this.silLabel31.Name = "silLabel31";
            this.silLabel31.Size = new System.Drawing.Size(28, 12);
            this.silLabel31.TabIndex = 14;
            this.silLabel31.Text = "n-12";
            // 
            // silLabel30
            // 
            this.silLabel30.AutoSize = true;
            this.silLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N10", true));
            this.silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel30.Location = new System.Drawing.Point(4, 337);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(28, 12);
            this.silLabel30.TabIndex = 30;
            this.silLabel30.Text = "n-10";
            // 
            // silLabel29
            // 
            this.silLabel29.AutoSize = true;
            this.silLabel29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N11", true));
            this.silLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel29.Location = new System.Drawing.Point(4, 315);
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new System.Drawing.Size(28, 12);
            this.silLabel29.TabIndex = 22;
            this.silLabel29.Text = "n-11";
            // 
            // silTextBox21
            // 
            this.silTextBox21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E50", true));
            this.silTextBox21.Location = new System.Drawing.Point(692, 353);
            this.silTextBox21.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox21.Name = "silTextBox21";
            this.silTextBox21.ReadOnly = true;
            this.silTextBox21.Size = new System.Drawing.Size(96, 20);
            this.silTextBox21.TabIndex = 83;
            // 
            // n9BS
            // 
            this.n9BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox20
            // 
            this.silTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E40", true));
            this.silTextBox20.Location = new System.Drawing.Point(595, 353);
            this.silTextBox20.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox20.Name = "silTextBox20";
            this.silTextBox20.Size = new System.Drawing.Size(96, 20);
            this.silTextBox20.TabIndex = 82;
            // 
            // silTextBox19
            // 
            this.silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E30", true));
            this.silTextBox19.Location = new System.Drawing.Point(498, 353);
            this.silTextBox19.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox19.Name = "silTextBox19";
            this.silTextBox19.ReadOnly = true;
            this.silTextBox19.Size = new System.Drawing.Size(96, 20);
            this.silTextBox19.TabIndex = 81;
            // 
            // silTextBox18
            // 
            this.silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E20", true));
            this.silTextBox18.Location = new System.Drawing.Point(304, 353);
            this.silTextBox18.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox18.Name = "silTextBox18";
            this.silTextBox18.Size = new System.Drawing.Size(96, 20);
            this.silTextBox18.TabIndex = 80;
            // 
            // silTextBox17
            // 
            this.silTextBox17.AcceptsReturn = true;
            this.silTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n9BS, "E10", true));
            this.silTextBox17.Location = new System.Drawing.Point(207, 353);
            this.silTextBox17.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox17.Name = "silTextBox17";
            this.silTextBox17.Size = new System.Drawing.Size(96, 20);
            this.silTextBox17.TabIndex = 79;
            // 
            // silDateTimeEditor20
            // 
            this.silDateTimeEditor20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n9BS, "PeriodEnd", true));
            this.silDateTimeEditor20.Location = new System.Drawing.Point(122, 353);
            this.silDateTimeEditor20.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor20.Name = "silDateTimeEditor20";
            this.silDateTimeEditor20.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor20.TabIndex = 78;
            // 
            // silDateTimeEditor19
            // 
            this.silDateTimeEditor19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n9BS, "PeriodStart", true));
            this.silDateTimeEditor19.Location = new System.Drawing.Point(37, 353);
            this.silDateTimeEditor19.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor19.Name = "silDateTimeEditor19";
            this.silDateTimeEditor19.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor19.TabIndex = 77;
            // 
            // silLabel28
            // 
            this.silLabel28.AutoSize = true;
            this.silLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N9", true));
            this.silLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel28.Location = new System.Drawing.Point(4, 359);
            this.silLabel28.Name = "silLabel28";
            this.silLabel28.Size = new System.Drawing.Size(22, 12);
            this.silLabel28.TabIndex = 38;
            this.silLabel28.Text = "n-9";
            // 
            // silTextBox16
            // 
            this.silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E50", true));
            this.silTextBox16.Location = new System.Drawing.Point(692, 375);
            this.silTextBox16.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox16.Name = "silTextBox16";
            this.silTextBox16.ReadOnly = true;
            this.silTextBox16.Size = new System.Drawing.Size(96, 20);
            this.silTextBox16.TabIndex = 90;
            // 
            // n8BS
            // 
            this.n8BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox15
            // 
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E40", true));
            this.silTextBox15.Location = new System.Drawing.Point(595, 375);
            this.silTextBox15.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox15.Name = "silTextBox15";
            this.silTextBox15.Size = new System.Drawing.Size(96, 20);
            this.silTextBox15.TabIndex = 89;
            // 
            // silTextBox14
            // 
            this.silTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E30", true));
            this.silTextBox14.Location = new System.Drawing.Point(498, 375);
            this.silTextBox14.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox14.Name = "silTextBox14";
            this.silTextBox14.ReadOnly = true;
            this.silTextBox14.Size = new System.Drawing.Size(96, 20);
            this.silTextBox14.TabIndex = 88;
            // 
            // silTextBox13
            // 
            this.silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E20", true));
            this.silTextBox13.Location = new System.Drawing.Point(304, 375);
            this.silTextBox13.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox13.Name = "silTextBox13";
            this.silTextBox13.Size = new System.Drawing.Size(96, 20);
            this.silTextBox13.TabIndex = 87;
            // 
            // silTextBox12
            // 
            this.silTextBox12.AcceptsReturn = true;
            this.silTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n8BS, "E10", true));
            this.silTextBox12.Location = new System.Drawing.Point(207, 375);
            this.silTextBox12.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox12.Name = "silTextBox12";
            this.silTextBox12.Size = new System.Drawing.Size(96, 20);
            this.silTextBox12.TabIndex = 86;
            // 
            // silDateTimeEditor18
            // 
            this.silDateTimeEditor18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n8BS, "PeriodEnd", true));
            this.silDateTimeEditor18.Location = new System.Drawing.Point(122, 375);
            this.silDateTimeEditor18.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor18.Name = "silDateTimeEditor18";
            this.silDateTimeEditor18.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor18.TabIndex = 85;
            // 
            // silDateTimeEditor17
            // 
            this.silDateTimeEditor17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.n8BS, "PeriodStart", true));
            this.silDateTimeEditor17.Location = new System.Drawing.Point(37, 375);
            this.silDateTimeEditor17.Margin = new System.Windows.Forms.Padding(0);
            this.silDateTimeEditor17.Name = "silDateTimeEditor17";
            this.silDateTimeEditor17.Size = new System.Drawing.Size(84, 21);
            this.silDateTimeEditor17.TabIndex = 84;
            // 
            // silLabel27
            // 
            this.silLabel27.AutoSize = true;
            this.silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N8", true));
            this.silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel27.Location = new System.Drawing.Point(4, 381);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(22, 12);
            this.silLabel27.TabIndex = 46;
            this.silLabel27.Text = "n-8";
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 1;
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E10", true));
            this.silLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(207, 1);
            this.silLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel4.Name = "silLabel4";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel4, 2);
            this.silLabel4.Size = new System.Drawing.Size(96, 87);
            this.silLabel4.TabIndex = 1;
            this.silLabel4.Text = "Nepokrita davčna izguba iz preteklih davčnih obdobij";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // n7BS
            // 
            this.n7BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E20", true));
            this.silLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(304, 1);
            this.silLabel5.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel5.Name = "silLabel5";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel5, 2);
            this.silLabel5.Size = new System.Drawing.Size(96, 87);
            this.silLabel5.TabIndex = 2;
            this.silLabel5.Text = "Sprememba višine davčne izgube zaradi odločbe v postopku nadzora";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 2;
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E30", true));
            this.silLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(498, 1);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel6, 2);
            this.silLabel6.Size = new System.Drawing.Size(96, 87);
            this.silLabel6.TabIndex = 3;
            this.silLabel6.Text = "Skupaj nepokrita davčna izguba";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 1;
            this.silLabel7.AutoSize = true;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E40", true));
            this.silLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(595, 1);
            this.silLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel7.Name = "silLabel7";
            this.silTableLayoutPanel1.SetRowSpan(this.silLabel7, 2);
            this.silLabel7.Size = new System.Drawing.Size(96, 87);
            this.silLabel7.TabIndex = 4;
            this.silLabel7.Text = "Pokrivanje davčne izgube v dav. obdobju n";
            this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silTextBox6
            // 
            this.silTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E10", true));
            this.silTextBox6.Location = new System.Drawing.Point(207, 397);
            this.silTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox6.Name = "silTextBox6";
            this.silTextBox6.Size = new System.Drawing.Size(96, 20);
            this.silTextBox6.TabIndex = 93;
            // 
            // silTextBox7
            // 
            this.silTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E20", true));
            this.silTextBox7.Location = new System.Drawing.Point(304, 397);
            this.silTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox7.Name = "silTextBox7";
            this.silTextBox7.Size = new System.Drawing.Size(96, 20);
            this.silTextBox7.TabIndex = 94;
            // 
            // silTextBox10
            // 
            this.silTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E30", true));
            this.silTextBox10.Location = new System.Drawing.Point(498, 397);
            this.silTextBox10.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox10.Name = "silTextBox10";
            this.silTextBox10.ReadOnly = true;
            this.silTextBox10.Size = new System.Drawing.Size(96, 20);
            this.silTextBox10.TabIndex = 95;
            // 
            // silTextBox23
            // 
            this.silTextBox23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E10", true));
            this.silTextBox23.Location = new System.Drawing.Point(207, 419);
            this.silTextBox23.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox23.Name = "silTextBox23";
            this.silTextBox23.Size = new System.Drawing.Size(96, 20);
            this.silTextBox23.TabIndex = 100;
            // 
            // n6BS
            // 
            this.n6BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox24
            // 
            this.silTextBox24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E10", true));
            this.silTextBox24.Location = new System.Drawing.Point(207, 440);
            this.silTextBox24.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox24.Name = "silTextBox24";
            this.silTextBox24.Size = new System.Drawing.Size(96, 20);
            this.silTextBox24.TabIndex = 107;
            // 
            // n5BS
            // 
            this.n5BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox25
            // 
            this.silTextBox25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E10", true));
            this.silTextBox25.Location = new System.Drawing.Point(207, 461);
            this.silTextBox25.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox25.Name = "silTextBox25";
            this.silTextBox25.Size = new System.Drawing.Size(96, 20);
            this.silTextBox25.TabIndex = 114;
            // 
            // n4BS
            // 
            this.n4BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox26
            // 
            this.silTextBox26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E10", true));
            this.silTextBox26.Location = new System.Drawing.Point(207, 482);
            this.silTextBox26.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox26.Name = "silTextBox26";
            this.silTextBox26.Size = new System.Drawing.Size(96, 20);
            this.silTextBox26.TabIndex = 121;
            // 
            // n3BS
            // 
            this.n3BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox27
            // 
            this.silTextBox27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E10", true));
            this.silTextBox27.Location = new System.Drawing.Point(207, 503);
            this.silTextBox27.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox27.Name = "silTextBox27";
            this.silTextBox27.Size = new System.Drawing.Size(96, 20);
            this.silTextBox27.TabIndex = 128;
            // 
            // n2BS
            // 
            this.n2BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox28
            // 
            this.silTextBox28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E10", true));
            this.silTextBox28.Location = new System.Drawing.Point(207, 524);
            this.silTextBox28.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox28.Name = "silTextBox28";
            this.silTextBox28.Size = new System.Drawing.Size(96, 20);
            this.silTextBox28.TabIndex = 135;
            // 
            // n1BS
            // 
            this.n1BS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox31
            // 
            this.silTextBox31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E10", true));
            this.silTextBox31.Location = new System.Drawing.Point(207, 545);
            this.silTextBox31.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox31.Name = "silTextBox31";
            this.silTextBox31.Size = new System.Drawing.Size(96, 20);
            this.silTextBox31.TabIndex = 142;
            // 
            // nBS
            // 
            this.nBS.DataSource = typeof(Quataza.Classes.Ddd.V010.Att06.PeriodAtt006Data);
            // 
            // silTextBox32
            // 
            this.silTextBox32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E20", true));
            this.silTextBox32.Location = new System.Drawing.Point(304, 419);
            this.silTextBox32.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox32.Name = "silTextBox32";
            this.silTextBox32.Size = new System.Drawing.Size(96, 20);
            this.silTextBox32.TabIndex = 101;
            // 
            // silTextBox33
            // 
            this.silTextBox33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E20", true));
            this.silTextBox33.Location = new System.Drawing.Point(304, 440);
            this.silTextBox33.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox33.Name = "silTextBox33";
            this.silTextBox33.Size = new System.Drawing.Size(96, 20);
            this.silTextBox33.TabIndex = 108;
            // 
            // silTextBox34
            // 
            this.silTextBox34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E20", true));
            this.silTextBox34.Location = new System.Drawing.Point(304, 461);
            this.silTextBox34.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox34.Name = "silTextBox34";
            this.silTextBox34.Size = new System.Drawing.Size(96, 20);
            this.silTextBox34.TabIndex = 115;
            // 
            // silTextBox35
            // 
            this.silTextBox35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E20", true));
            this.silTextBox35.Location = new System.Drawing.Point(304, 482);
            this.silTextBox35.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox35.Name = "silTextBox35";
            this.silTextBox35.Size = new System.Drawing.Size(96, 20);
            this.silTextBox35.TabIndex = 122;
            // 
            // silTextBox36
            // 
            this.silTextBox36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E20", true));
            this.silTextBox36.Location = new System.Drawing.Point(304, 503);
            this.silTextBox36.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox36.Name = "silTextBox36";
            this.silTextBox36.Size = new System.Drawing.Size(96, 20);
            this.silTextBox36.TabIndex = 129;
            // 
            // silTextBox37
            // 
            this.silTextBox37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E20", true));
            this.silTextBox37.Location = new System.Drawing.Point(304, 524);
            this.silTextBox37.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox37.Name = "silTextBox37";
            this.silTextBox37.Size = new System.Drawing.Size(96, 20);
            this.silTextBox37.TabIndex = 136;
            // 
            // silTextBox40
            // 
            this.silTextBox40.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E30", true));
            this.silTextBox40.Location = new System.Drawing.Point(498, 440);
            this.silTextBox40.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox40.Name = "silTextBox40";
            this.silTextBox40.ReadOnly = true;
            this.silTextBox40.Size = new System.Drawing.Size(96, 20);
            this.silTextBox40.TabIndex = 109;
            // 
            // silTextBox39
            // 
            this.silTextBox39.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E30", true));
            this.silTextBox39.Location = new System.Drawing.Point(498, 419);
            this.silTextBox39.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox39.Name = "silTextBox39";
            this.silTextBox39.ReadOnly = true;
            this.silTextBox39.Size = new System.Drawing.Size(96, 20);
            this.silTextBox39.TabIndex = 102;
            // 
            // silTextBox41
            // 
            this.silTextBox41.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E30", true));
            this.silTextBox41.Location = new System.Drawing.Point(498, 461);
            this.silTextBox41.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox41.Name = "silTextBox41";
            this.silTextBox41.ReadOnly = true;
            this.silTextBox41.Size = new System.Drawing.Size(96, 20);
            this.silTextBox41.TabIndex = 116;
            // 
            // silTextBox42
            // 
            this.silTextBox42.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E30", true));
            this.silTextBox42.Location = new System.Drawing.Point(498, 482);
            this.silTextBox42.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox42.Name = "silTextBox42";
            this.silTextBox42.ReadOnly = true;
            this.silTextBox42.Size = new System.Drawing.Size(96, 20);
            this.silTextBox42.TabIndex = 123;
            // 
            // silTextBox43
            // 
            this.silTextBox43.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E30", true));
            this.silTextBox43.Location = new System.Drawing.Point(498, 503);
            this.silTextBox43.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox43.Name = "silTextBox43";
            this.silTextBox43.ReadOnly = true;
            this.silTextBox43.Size = new System.Drawing.Size(96, 20);
            this.silTextBox43.TabIndex = 130;
            // 
            // silTextBox45
            // 
            this.silTextBox45.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.nBS, "E30", true));
            this.silTextBox45.Location = new System.Drawing.Point(498, 545);
            this.silTextBox45.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox45.Name = "silTextBox45";
            this.silTextBox45.ReadOnly = true;
            this.silTextBox45.Size = new System.Drawing.Size(96, 20);
            this.silTextBox45.TabIndex = 144;
            // 
            // silTextBox47
            // 
            this.silTextBox47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E40", true));
            this.silTextBox47.Location = new System.Drawing.Point(595, 397);
            this.silTextBox47.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox47.Name = "silTextBox47";
            this.silTextBox47.Size = new System.Drawing.Size(96, 20);
            this.silTextBox47.TabIndex = 96;
            // 
            // silTextBox48
            // 
            this.silTextBox48.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n6BS, "E40", true));
            this.silTextBox48.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.n6BS, "E40", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.silTextBox48.Location = new System.Drawing.Point(595, 419);
            this.silTextBox48.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox48.Name = "silTextBox48";
            this.silTextBox48.Size = new System.Drawing.Size(96, 20);
            this.silTextBox48.TabIndex = 103;
            // 
            // silTextBox50
            // 
            this.silTextBox50.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n4BS, "E40", true));
            this.silTextBox50.Location = new System.Drawing.Point(595, 461);
            this.silTextBox50.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox50.Name = "silTextBox50";
            this.silTextBox50.Size = new System.Drawing.Size(96, 20);
            this.silTextBox50.TabIndex = 117;
            // 
            // silTextBox49
            // 
            this.silTextBox49.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n3BS, "E40", true));
            this.silTextBox49.Location = new System.Drawing.Point(595, 482);
            this.silTextBox49.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox49.Name = "silTextBox49";
            this.silTextBox49.Size = new System.Drawing.Size(96, 20);
            this.silTextBox49.TabIndex = 124;
            // 
            // silTextBox51
            // 
            this.silTextBox51.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n5BS, "E40", true));
            this.silTextBox51.Location = new System.Drawing.Point(595, 440);
            this.silTextBox51.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox51.Name = "silTextBox51";
            this.silTextBox51.Size = new System.Drawing.Size(96, 20);
            this.silTextBox51.TabIndex = 110;
            // 
            // silTextBox52
            // 
            this.silTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n2BS, "E40", true));
            this.silTextBox52.Location = new System.Drawing.Point(595, 503);
            this.silTextBox52.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox52.Name = "silTextBox52";
            this.silTextBox52.Size = new System.Drawing.Size(96, 20);
            this.silTextBox52.TabIndex = 131;
            // 
            // silTextBox44
            // 
            this.silTextBox44.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E40", true));
            this.silTextBox44.Location = new System.Drawing.Point(595, 524);
            this.silTextBox44.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox44.Name = "silTextBox44";
            this.silTextBox44.Size = new System.Drawing.Size(96, 20);
            this.silTextBox44.TabIndex = 138;
            // 
            // silTextBox53
            // 
            this.silTextBox53.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n1BS, "E30", true));
            this.silTextBox53.Location = new System.Drawing.Point(498, 524);
            this.silTextBox53.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox53.Name = "silTextBox53";
            this.silTextBox53.ReadOnly = true;
            this.silTextBox53.Size = new System.Drawing.Size(96, 20);
            this.silTextBox53.TabIndex = 137;
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "PeriodEnd", true));
            this.silLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(122, 67);
            this.silLabel3.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(84, 21);
            this.silLabel3.TabIndex = 7;
            this.silLabel3.Text = "Do";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel2
            // 
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N7", true));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(4, 403);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(22, 12);
            this.silLabel2.TabIndex = 54;
            this.silLabel2.Text = "n-7";
            // 
            // silLabel8
            // 
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N6", true));
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(4, 425);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(22, 11);
            this.silLabel8.TabIndex = 62;
            this.silLabel8.Text = "n-6";
            // 
            // silLabel9
            // 
            this.silLabel9.AutoSize = true;
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N5", true));
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(4, 446);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(22, 11);
            this.silLabel9.TabIndex = 70;
            this.silLabel9.Text = "n-5";
            // 
            // silLabel10
            // 
            this.silLabel10.AutoSize = true;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N4", true));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(4, 467);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(22, 11);
            this.silLabel10.TabIndex = 78;
            this.silLabel10.Text = "n-4";
            // 
            // silLabel11
            // 
            this.silLabel11.AutoSize = true;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N3", true));
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(4, 488);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(22, 11);
            this.silLabel11.TabIndex = 86;
            this.silLabel11.Text = "n-3";
            // 
            // silLabel12
            // 
            this.silLabel12.AutoSize = true;
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N2", true));
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(4, 509);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(22, 11);
            this.silLabel12.TabIndex = 94;
            this.silLabel12.Text = "n-2";
            // 
            // silLabel13
            // 
            this.silLabel13.AutoSize = true;
            this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N1", true));
            this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13.Location = new System.Drawing.Point(4, 530);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(22, 11);
            this.silLabel13.TabIndex = 102;
            this.silLabel13.Text = "n-1";
            // 
            // silLabel14
            // 
            this.silLabel14.AutoSize = true;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att006BS, "N", true));
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(4, 551);
            this.silLabel14.Name = "silLabel14";
            this.silLabel14.Size = new System.Drawing.Size(13, 11);
            this.silLabel14.TabIndex = 110;
            this.silLabel14.Text = "n";
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 2;
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "PeriodStart", true));
            this.silLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(37, 67);
            this.silLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(84, 21);
            this.silLabel1.TabIndex = 6;
            this.silLabel1.Text = "Od";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel17
            // 
            this.silLabel17.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel17, 3);
            this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "PeriodStart", true));
            this.silLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel17.Location = new System.Drawing.Point(1, 1);
            this.silLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(205, 65);
            this.silLabel17.TabIndex = 0;
            this.silLabel17.Text = "Davčno obdobje";
            this.silLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel18
            // 
            this.silLabel18.AttributeIndex = 1;
            this.silLabel18.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silLabel18, 3);
            this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "PeriodStart", true));
            this.silLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel18.Location = new System.Drawing.Point(1, 89);
            this.silLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel18.Name = "silLabel18";
            this.silLabel18.Size = new System.Drawing.Size(205, 21);
            this.silLabel18.TabIndex = 8;
            this.silLabel18.Text = "1";
            this.silLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel19
            // 
            this.silLabel19.AutoSize = true;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E10", true));
            this.silLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(207, 89);
            this.silLabel19.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel19.Name = "silLabel19";
            this.silLabel19.Size = new System.Drawing.Size(96, 21);
            this.silLabel19.TabIndex = 9;
            this.silLabel19.Text = "2";
            this.silLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel20
            // 
            this.silLabel20.AutoSize = true;
            this.silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.n7BS, "E20", true));
            this.silLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel20.Location = new System.Drawing.Point(304, 89);
            this.silLabel20.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel20.Name = "silLabel20";
            this.silLabel20.Size = new System.Drawing.Size(96, 21);
            this.silLabel20.TabIndex = 10;
            this.silLabel20.Text = "3";
            this.silLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel21
            // 
            this.silLabel21.AttributeIndex = 1;
            this.silLabel21.AutoSize = true;
        }
	}
}
