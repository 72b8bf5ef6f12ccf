/*
 * Sets the layout, fonts and data bindings for table A's header and rows, with each row on its own
 * binding source, then starts table B after a page break.
 */
using Quataza.Classes.Ddd.V009;
using static Quataza.Classes.Ddd.V009.Att14a;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Validation.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Quataza.UI.Ddd.V009
{
    public partial class Att14a
    {
        /// <summary>
        /// Table A's reserve-or-loss column and its totals row are read-only, so users type only
        /// fair and tax values there.
        /// </summary>
        void InitializeComponentPart4()
        {
            silTextBox27.Size = new Size(156, 20);
            silTextBox27.TabIndex = 62;
            // 
            // silLabel35
            // 
            this.silLabel35.AttributeIndex = 2;
            this.silLabel35.AutoSize = true;
            this.silLabel35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "TaxValue", true));
            this.silLabel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel35.Location = new System.Drawing.Point(464, 304);
            this.silLabel35.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel35.Name = "silLabel35";
            this.silLabel35.Size = new System.Drawing.Size(120, 17);
            this.silLabel35.TabIndex = 56;
            this.silLabel35.Text = "3";
            this.silLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel33
            // 
            this.silLabel33.AttributeIndex = 3;
            this.silLabel33.AutoSize = true;
            this.silLabel33.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "ReserveLoss", true));
            this.silLabel33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel33.Location = new System.Drawing.Point(585, 262);
            this.silLabel33.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel33.Name = "silLabel33";
            this.silLabel33.Size = new System.Drawing.Size(156, 41);
            this.silLabel33.TabIndex = 53;
            this.silLabel33.Text = "Znesek skrite rezerve oziroma skrite izgube";
            this.silLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel32
            // 
            this.silLabel32.AutoSize = true;
            this.silLabel32.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "TaxValue", true));
            this.silLabel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel32.Location = new System.Drawing.Point(464, 262);
            this.silLabel32.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel32.Name = "silLabel32";
            this.silLabel32.Size = new System.Drawing.Size(120, 41);
            this.silLabel32.TabIndex = 52;
            this.silLabel32.Text = "Davčna vrednost";
            this.silLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel31
            // 
            this.silLabel31.AttributeIndex = 2;
            this.silLabel31.AutoSize = true;
            this.silLabel31.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "FairValue", true));
            this.silLabel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel31.Location = new System.Drawing.Point(343, 304);
            this.silLabel31.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel31.Name = "silLabel31";
            this.silLabel31.Size = new System.Drawing.Size(120, 17);
            this.silLabel31.TabIndex = 55;
            this.silLabel31.Text = "2";
            this.silLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel30
            // 
            this.silLabel30.AttributeIndex = 1;
            this.silLabel30.AutoSize = true;
            this.silLabel30.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "FairValue", true));
            this.silLabel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel30.Location = new System.Drawing.Point(343, 262);
            this.silLabel30.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel30.Name = "silLabel30";
            this.silLabel30.Size = new System.Drawing.Size(120, 41);
            this.silLabel30.TabIndex = 51;
            this.silLabel30.Text = "Poštena vrednost / primerljiva tržna cena";
            this.silLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(45, 304);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(294, 17);
            this.label11.TabIndex = 54;
            this.label11.Text = "1";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(45, 262);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(294, 41);
            this.label10.TabIndex = 50;
            this.label10.Text = "Vrsta obveznosti, pri katerih so ugotovljene skrite rezerve oz. skrite izgube ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Location = new System.Drawing.Point(45, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(294, 17);
            this.label9.TabIndex = 6;
            this.label9.Text = "1";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel11
            // 
            this.silLabel11.AttributeIndex = 2;
            this.silLabel11.AutoSize = true;
            this.silLabel11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "ReserveLoss", true));
            this.silLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel11.Location = new System.Drawing.Point(585, 68);
            this.silLabel11.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel11.Name = "silLabel11";
            this.silLabel11.Size = new System.Drawing.Size(156, 17);
            this.silLabel11.TabIndex = 9;
            this.silLabel11.Text = "4 (2-3)";
            this.silLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel10
            // 
            this.silLabel10.AttributeIndex = 3;
            this.silLabel10.AutoSize = true;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "ReserveLoss", true));
            this.silLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(585, 26);
            this.silLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(156, 41);
            this.silLabel10.TabIndex = 5;
            this.silLabel10.Text = "Znesek skrite rezerve oziroma skrite izgube";
            this.silLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel9
            // 
            this.silLabel9.AutoSize = true;
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "TaxValue", true));
            this.silLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(464, 26);
            this.silLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(120, 41);
            this.silLabel9.TabIndex = 4;
            this.silLabel9.Text = "Davčna vrednost";
            this.silLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel8
            // 
            this.silLabel8.AttributeIndex = 2;
            this.silLabel8.AutoSize = true;
            this.silLabel8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "TaxValue", true));
            this.silLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel8.Location = new System.Drawing.Point(464, 68);
            this.silLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel8.Name = "silLabel8";
            this.silLabel8.Size = new System.Drawing.Size(120, 17);
            this.silLabel8.TabIndex = 8;
            this.silLabel8.Text = "3";
            this.silLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel7
            // 
            this.silLabel7.AttributeIndex = 2;
            this.silLabel7.AutoSize = true;
            this.silLabel7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "FairValue", true));
            this.silLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel7.Location = new System.Drawing.Point(343, 68);
            this.silLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel7.Name = "silLabel7";
            this.silLabel7.Size = new System.Drawing.Size(120, 17);
            this.silLabel7.TabIndex = 7;
            this.silLabel7.Text = "2";
            this.silLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 2;
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableA", true));
            this.silLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(4, 7);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(34, 15);
            this.silLabel4.TabIndex = 0;
            this.silLabel4.Text = "I.";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 3;
            this.silLabel5.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel5, 4);
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableA", true));
            this.silLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(43, 1);
            this.silLabel5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(697, 24);
            this.silLabel5.TabIndex = 1;
            this.silLabel5.Text = "Podatki o celotnih skritih rezervah oziroma skritih izgubah ob prenehanju";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "FairValue", true));
            this.silLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(343, 26);
            this.silLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(120, 41);
            this.silLabel6.TabIndex = 3;
            this.silLabel6.Text = "Poštena vrednost / primerljiva tržna cena";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label8.Location = new System.Drawing.Point(45, 26);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(294, 41);
            this.label8.TabIndex = 2;
            this.label8.Text = "Vrsta sredstev, pri katerih so ugotovljene skrite rezerve oz. skrite izgube ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel12
            // 
            this.silLabel12.AutoSize = true;
            this.silLabel12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E10", true));
            this.silLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel12.Location = new System.Drawing.Point(1, 86);
            this.silLabel12.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel12.Name = "silLabel12";
            this.silLabel12.Size = new System.Drawing.Size(40, 21);
            this.silLabel12.TabIndex = 10;
            this.silLabel12.Text = "1";
            this.silLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel13
            // 
            this.silLabel13.AutoSize = true;
            this.silLabel13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E20", true));
            this.silLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel13.Location = new System.Drawing.Point(1, 108);
            this.silLabel13.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel13.Name = "silLabel13";
            this.silLabel13.Size = new System.Drawing.Size(40, 21);
            this.silLabel13.TabIndex = 15;
            this.silLabel13.Text = "2";
            this.silLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel14
            // 
            this.silLabel14.AutoSize = true;
            this.silLabel14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E30", true));
            this.silLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel14.Location = new System.Drawing.Point(1, 130);
            this.silLabel14.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel14.Name = "silLabel14";
            this.silLabel14.Size = new System.Drawing.Size(40, 21);
            this.silLabel14.TabIndex = 20;
            this.silLabel14.Text = "3";
            this.silLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel15
            // 
            this.silLabel15.AutoSize = true;
            this.silLabel15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E40", true));
            this.silLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel15.Location = new System.Drawing.Point(1, 152);
            this.silLabel15.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel15.Name = "silLabel15";
            this.silLabel15.Size = new System.Drawing.Size(40, 21);
            this.silLabel15.TabIndex = 25;
            this.silLabel15.Text = "4";
            this.silLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel16
            // 
            this.silLabel16.AutoSize = true;
            this.silLabel16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E50", true));
            this.silLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel16.Location = new System.Drawing.Point(1, 174);
            this.silLabel16.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel16.Name = "silLabel16";
            this.silLabel16.Size = new System.Drawing.Size(40, 21);
            this.silLabel16.TabIndex = 30;
            this.silLabel16.Text = "5";
            this.silLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel17
            // 
            this.silLabel17.AutoSize = true;
            this.silLabel17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E60", true));
            this.silLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel17.Location = new System.Drawing.Point(1, 196);
            this.silLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel17.Name = "silLabel17";
            this.silLabel17.Size = new System.Drawing.Size(40, 21);
            this.silLabel17.TabIndex = 35;
            this.silLabel17.Text = "6";
            this.silLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel18
            // 
            this.silLabel18.AutoSize = true;
            this.silLabel18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E70", true));
            this.silLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel18.Location = new System.Drawing.Point(1, 218);
            this.silLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel18.Name = "silLabel18";
            this.silLabel18.Size = new System.Drawing.Size(40, 21);
            this.silLabel18.TabIndex = 40;
            this.silLabel18.Text = "7";
            this.silLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel19
            // 
            this.silLabel19.AutoSize = true;
            this.silLabel19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E80", true));
            this.silLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel19.Location = new System.Drawing.Point(1, 240);
            this.silLabel19.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel19.Name = "silLabel19";
            this.silLabel19.Size = new System.Drawing.Size(40, 21);
            this.silLabel19.TabIndex = 45;
            this.silLabel19.Text = "8";
            this.silLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel20
            // 
            this.silLabel20.AttributeIndex = 1;
            this.silLabel20.AutoSize = true;
            this.silLabel20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E10", true));
            this.silLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel20.Location = new System.Drawing.Point(42, 86);
            this.silLabel20.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel20.Name = "silLabel20";
            this.silLabel20.Size = new System.Drawing.Size(300, 21);
            this.silLabel20.TabIndex = 11;
            this.silLabel20.Text = "Zemljišča";
            this.silLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel21
            // 
            this.silLabel21.AttributeIndex = 1;
            this.silLabel21.AutoSize = true;
            this.silLabel21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E20", true));
            this.silLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel21.Location = new System.Drawing.Point(42, 108);
            this.silLabel21.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel21.Name = "silLabel21";
            this.silLabel21.Size = new System.Drawing.Size(300, 21);
            this.silLabel21.TabIndex = 16;
            this.silLabel21.Text = "Zgradbe";
            this.silLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel22
            // 
            this.silLabel22.AttributeIndex = 1;
            this.silLabel22.AutoSize = true;
            this.silLabel22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E30", true));
            this.silLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel22.Location = new System.Drawing.Point(42, 130);
            this.silLabel22.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel22.Name = "silLabel22";
            this.silLabel22.Size = new System.Drawing.Size(300, 21);
            this.silLabel22.TabIndex = 21;
            this.silLabel22.Text = "Oprema in nadomestni deli";
            this.silLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel23
            // 
            this.silLabel23.AttributeIndex = 1;
            this.silLabel23.AutoSize = true;
            this.silLabel23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E40", true));
            this.silLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel23.Location = new System.Drawing.Point(42, 152);
            this.silLabel23.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel23.Name = "silLabel23";
            this.silLabel23.Size = new System.Drawing.Size(300, 21);
            this.silLabel23.TabIndex = 26;
            this.silLabel23.Text = "Neopredmetena sredstva";
            this.silLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel25
            // 
            this.silLabel25.AttributeIndex = 1;
            this.silLabel25.AutoSize = true;
            this.silLabel25.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E50", true));
            this.silLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel25.Location = new System.Drawing.Point(42, 174);
            this.silLabel25.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel25.Name = "silLabel25";
            this.silLabel25.Size = new System.Drawing.Size(300, 21);
            this.silLabel25.TabIndex = 31;
            this.silLabel25.Text = "Naložbene nepremičnine";
            this.silLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel27
            // 
            this.silLabel27.AttributeIndex = 1;
            this.silLabel27.AutoSize = true;
            this.silLabel27.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E70", true));
            this.silLabel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel27.Location = new System.Drawing.Point(42, 218);
            this.silLabel27.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel27.Name = "silLabel27";
            this.silLabel27.Size = new System.Drawing.Size(300, 21);
            this.silLabel27.TabIndex = 41;
            this.silLabel27.Text = "Druga sredstva";
            this.silLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel28
            // 
            this.silLabel28.AttributeIndex = 1;
            this.silLabel28.AutoSize = true;
            this.silLabel28.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E80", true));
            this.silLabel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel28.Location = new System.Drawing.Point(42, 240);
            this.silLabel28.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel28.Name = "silLabel28";
            this.silLabel28.Size = new System.Drawing.Size(300, 21);
            this.silLabel28.TabIndex = 46;
            this.silLabel28.Text = "SKUPAJ sredstva (1 do 7)";
            this.silLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox1
            // 
            this.silTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "FairValue", true));
            this.silTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox1.Location = new System.Drawing.Point(343, 86);
            this.silTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox1.Name = "silTextBox1";
            this.silTextBox1.Size = new System.Drawing.Size(120, 20);
            this.silTextBox1.TabIndex = 12;
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "TaxValue", true));
            this.silTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox2.Location = new System.Drawing.Point(464, 86);
            this.silTextBox2.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.Size = new System.Drawing.Size(120, 20);
            this.silTextBox2.TabIndex = 13;
            // 
            // silTextBox3
            // 
            this.silTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv1BS, "ReserveLoss", true));
            this.silTextBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox3.Location = new System.Drawing.Point(585, 86);
            this.silTextBox3.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox3.Name = "silTextBox3";
            this.silTextBox3.ReadOnly = true;
            this.silTextBox3.Size = new System.Drawing.Size(156, 20);
            this.silTextBox3.TabIndex = 14;
            // 
            // silLabel26
            // 
            this.silLabel26.AttributeIndex = 1;
            this.silLabel26.AutoSize = true;
            this.silLabel26.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E60", true));
            this.silLabel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel26.Location = new System.Drawing.Point(42, 196);
            this.silLabel26.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel26.Name = "silLabel26";
            this.silLabel26.Size = new System.Drawing.Size(300, 21);
            this.silLabel26.TabIndex = 36;
            this.silLabel26.Text = "Finančne naložbe";
            this.silLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox4
            // 
            this.silTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv2BS, "FairValue", true));
            this.silTextBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox4.Location = new System.Drawing.Point(343, 108);
            this.silTextBox4.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox4.Name = "silTextBox4";
            this.silTextBox4.Size = new System.Drawing.Size(120, 20);
            this.silTextBox4.TabIndex = 17;
            // tAv2BS
            // 
            this.tAv2BS.DataSource = typeof(Quataza.Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox5
            // 
            this.silTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv3BS, "FairValue", true));
            this.silTextBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox5.Location = new System.Drawing.Point(343, 130);
            this.silTextBox5.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox5.Name = "silTextBox5";
            this.silTextBox5.Size = new System.Drawing.Size(120, 20);
            this.silTextBox5.TabIndex = 22;
            // tAv3BS
            // 
            this.tAv3BS.DataSource = typeof(Quataza.Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox6
            // 
            this.silTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv4BS, "FairValue", true));
            this.silTextBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox6.Location = new System.Drawing.Point(343, 152);
            this.silTextBox6.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox6.Name = "silTextBox6";
            this.silTextBox6.Size = new System.Drawing.Size(120, 20);
            this.silTextBox6.TabIndex = 27;
            // tAv4BS
            // 
            this.tAv4BS.DataSource = typeof(Quataza.Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox7
            // 
            this.silTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv5BS, "FairValue", true));
            this.silTextBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox7.Location = new System.Drawing.Point(343, 174);
            this.silTextBox7.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox7.Name = "silTextBox7";
            this.silTextBox7.Size = new System.Drawing.Size(120, 20);
            this.silTextBox7.TabIndex = 32;
            // tAv5BS
            // 
            this.tAv5BS.DataSource = typeof(Quataza.Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox8
            // 
            this.silTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv6BS, "FairValue", true));
            this.silTextBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox8.Location = new System.Drawing.Point(343, 196);
            this.silTextBox8.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox8.Name = "silTextBox8";
            this.silTextBox8.Size = new System.Drawing.Size(120, 20);
            this.silTextBox8.TabIndex = 37;
            // tAv6BS
            // 
            this.tAv6BS.DataSource = typeof(Quataza.Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox9
            // 
            this.silTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv7BS, "FairValue", true));
            this.silTextBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox9.Location = new System.Drawing.Point(343, 218);
            this.silTextBox9.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox9.Name = "silTextBox9";
            this.silTextBox9.Size = new System.Drawing.Size(120, 20);
            this.silTextBox9.TabIndex = 42;
            // tAv7BS
            // 
            this.tAv7BS.DataSource = typeof(Quataza.Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox10
            // 
            this.silTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv8BS, "FairValue", true));
            this.silTextBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox10.Location = new System.Drawing.Point(343, 240);
            this.silTextBox10.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox10.Name = "silTextBox10";
            this.silTextBox10.ReadOnly = true;
            this.silTextBox10.Size = new System.Drawing.Size(120, 20);
            this.silTextBox10.TabIndex = 47;
            // tAv8BS
            // 
            this.tAv8BS.DataSource = typeof(Quataza.Classes.Ddd.V009.Att14a.Att14aValues);
            // 
            // silTextBox11
            // 
            this.silTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv2BS, "TaxValue", true));
            this.silTextBox11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox11.Location = new System.Drawing.Point(464, 108);
            this.silTextBox11.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox11.Name = "silTextBox11";
            this.silTextBox11.Size = new System.Drawing.Size(120, 20);
            this.silTextBox11.TabIndex = 18;
            // 
            // silTextBox12
            // 
            this.silTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv3BS, "TaxValue", true));
            this.silTextBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox12.Location = new System.Drawing.Point(464, 130);
            this.silTextBox12.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox12.Name = "silTextBox12";
            this.silTextBox12.Size = new System.Drawing.Size(120, 20);
            this.silTextBox12.TabIndex = 23;
            // 
            // silTextBox13
            // 
            this.silTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv4BS, "TaxValue", true));
            this.silTextBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox13.Location = new System.Drawing.Point(464, 152);
            this.silTextBox13.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox13.Name = "silTextBox13";
            this.silTextBox13.Size = new System.Drawing.Size(120, 20);
            this.silTextBox13.TabIndex = 28;
            // 
            // silTextBox14
            // 
            this.silTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv5BS, "TaxValue", true));
            this.silTextBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox14.Location = new System.Drawing.Point(464, 174);
            this.silTextBox14.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox14.Name = "silTextBox14";
            this.silTextBox14.Size = new System.Drawing.Size(120, 20);
            this.silTextBox14.TabIndex = 33;
            // 
            // silTextBox15
            // 
            this.silTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv6BS, "TaxValue", true));
            this.silTextBox15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox15.Location = new System.Drawing.Point(464, 196);
            this.silTextBox15.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox15.Name = "silTextBox15";
            this.silTextBox15.Size = new System.Drawing.Size(120, 20);
            this.silTextBox15.TabIndex = 38;
            // 
            // silTextBox16
            // 
            this.silTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv7BS, "TaxValue", true));
            this.silTextBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox16.Location = new System.Drawing.Point(464, 218);
            this.silTextBox16.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox16.Name = "silTextBox16";
            this.silTextBox16.Size = new System.Drawing.Size(120, 20);
            this.silTextBox16.TabIndex = 43;
            // 
            // silTextBox17
            // 
            this.silTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv8BS, "TaxValue", true));
            this.silTextBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox17.Location = new System.Drawing.Point(464, 240);
            this.silTextBox17.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox17.Name = "silTextBox17";
            this.silTextBox17.ReadOnly = true;
            this.silTextBox17.Size = new System.Drawing.Size(120, 20);
            this.silTextBox17.TabIndex = 48;
            // 
            // silTextBox18
            // 
            this.silTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv2BS, "ReserveLoss", true));
            this.silTextBox18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox18.Location = new System.Drawing.Point(585, 108);
            this.silTextBox18.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox18.Name = "silTextBox18";
            this.silTextBox18.ReadOnly = true;
            this.silTextBox18.Size = new System.Drawing.Size(156, 20);
            this.silTextBox18.TabIndex = 19;
            // 
            // silTextBox19
            // 
            this.silTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv3BS, "ReserveLoss", true));
            this.silTextBox19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox19.Location = new System.Drawing.Point(585, 130);
            this.silTextBox19.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox19.Name = "silTextBox19";
            this.silTextBox19.ReadOnly = true;
            this.silTextBox19.Size = new System.Drawing.Size(156, 20);
            this.silTextBox19.TabIndex = 24;
            // 
            // silTextBox20
            // 
            this.silTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv4BS, "ReserveLoss", true));
            this.silTextBox20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox20.Location = new System.Drawing.Point(585, 152);
            this.silTextBox20.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox20.Name = "silTextBox20";
            this.silTextBox20.ReadOnly = true;
            this.silTextBox20.Size = new System.Drawing.Size(156, 20);
            this.silTextBox20.TabIndex = 29;
            // 
            // silTextBox21
            // 
            this.silTextBox21.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv5BS, "ReserveLoss", true));
            this.silTextBox21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox21.Location = new System.Drawing.Point(585, 174);
            this.silTextBox21.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox21.Name = "silTextBox21";
            this.silTextBox21.ReadOnly = true;
            this.silTextBox21.Size = new System.Drawing.Size(156, 20);
            this.silTextBox21.TabIndex = 34;
            // 
            // silTextBox22
            // 
            this.silTextBox22.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv7BS, "ReserveLoss", true));
            this.silTextBox22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox22.Location = new System.Drawing.Point(585, 218);
            this.silTextBox22.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox22.Name = "silTextBox22";
            this.silTextBox22.ReadOnly = true;
            this.silTextBox22.Size = new System.Drawing.Size(156, 20);
            this.silTextBox22.TabIndex = 44;
            // 
            // silTextBox23
            // 
            this.silTextBox23.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv6BS, "ReserveLoss", true));
            this.silTextBox23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox23.Location = new System.Drawing.Point(585, 196);
            this.silTextBox23.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox23.Name = "silTextBox23";
            this.silTextBox23.ReadOnly = true;
            this.silTextBox23.Size = new System.Drawing.Size(156, 20);
            this.silTextBox23.TabIndex = 39;
            // 
            // silTextBox24
            // 
            this.silTextBox24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tAv8BS, "ReserveLoss", true));
            this.silTextBox24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox24.Location = new System.Drawing.Point(585, 240);
            this.silTextBox24.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox24.Name = "silTextBox24";
            this.silTextBox24.ReadOnly = true;
            this.silTextBox24.Size = new System.Drawing.Size(156, 20);
            this.silTextBox24.TabIndex = 49;
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 1592);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.SetPageBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine4.TabIndex = 152;
            this.silEmptyLine4.Text = null;
            // 
            // silLabel58
            // 
            this.silLabel58.AutoSize = true;
            this.silLabel58.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableB", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel58, true);
            this.silLabel58.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel58.Location = new System.Drawing.Point(3, 1621);
            this.silLabel58.Name = "silLabel58";
            this.silLabel58.Size = new System.Drawing.Size(82, 17);
            this.silLabel58.TabIndex = 159;
            this.silLabel58.Text = "TABELA B";
            // 
            // silLabel73
            // 
            this.silLabel73.AttributeIndex = 1;
            this.silLabel73.AutoSize = true;
            this.silLabel73.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableB", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel73, true);
            this.silLabel73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel73.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel73.Location = new System.Drawing.Point(3, 1647);
            this.silLabel73.Name = "silLabel73";
            this.silLabel73.Size = new System.Drawing.Size(703, 13);
            this.silLabel73.TabIndex = 160;
            this.silLabel73.Text = "Podatki o učinkih na davčno osnovo zaradi uveljavljanja posebne davčne obravnave " +
    "ob prenehanju opravljanja dejavnosti";
            // 
            // euLab2
            // 
            this.euLab2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab2.Location = new System.Drawing.Point(3, 1663);
            this.euLab2.Name = "euLab2";
            this.euLab2.Size = new System.Drawing.Size(719, 22);
            this.euLab2.TabIndex = 158;
            this.euLab2.Text = "Zneski v eurih s centi";
            this.euLab2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // tlpTabelaB
            // 
            this.tlpTabelaB.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tlpTabelaB.ColumnCount = 5;
            this.tlpTabelaB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpTabelaB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpTabelaB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpTabelaB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpTabelaB.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 156F));
            this.tlpTabelaB.Controls.Add(this.silTextBox67, 4, 17);
            this.tlpTabelaB.Controls.Add(this.silLabel93, 1, 17);
            this.tlpTabelaB.Controls.Add(this.silLabel92, 0, 17);
            this.tlpTabelaB.Controls.Add(this.silTextBox62, 4, 16);
            this.tlpTabelaB.Controls.Add(this.silTextBox61, 4, 15);
            this.tlpTabelaB.Controls.Add(this.silLabel81, 1, 16);
            this.tlpTabelaB.Controls.Add(this.silLabel80, 1, 15);
            this.tlpTabelaB.Controls.Add(this.silLabel79, 0, 16);
            this.tlpTabelaB.Controls.Add(this.silLabel77, 0, 15);
            this.tlpTabelaB.Controls.Add(this.label23, 1, 14);
            this.tlpTabelaB.Controls.Add(this.label21, 4, 11);
            this.tlpTabelaB.Controls.Add(this.label22, 4, 14);
            this.tlpTabelaB.Controls.Add(this.silTextBox59, 4, 18);
            this.tlpTabelaB.Controls.Add(this.silLabel74, 1, 18);
            this.tlpTabelaB.Controls.Add(this.silLabel75, 0, 18);
            this.tlpTabelaB.Controls.Add(this.silLabel76, 0, 12);
            this.tlpTabelaB.Controls.Add(this.silLabel78, 1, 12);
            this.tlpTabelaB.Controls.Add(this.silTextBox60, 4, 12);
            this.tlpTabelaB.Controls.Add(this.silLabel87, 1, 11);
            this.tlpTabelaB.Controls.Add(this.silLabel88, 0, 11);
            this.tlpTabelaB.Controls.Add(this.silLabel89, 0, 13);
            this.tlpTabelaB.Controls.Add(this.silLabel90, 1, 13);
            this.tlpTabelaB.Controls.Add(this.label28, 1, 2);
        }


    }
}
