/*
 * Binds form rows, checkboxes and labels to the return's data, and configures two editable grids
 * listing extra business seats at home and abroad.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Quataza.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common;
namespace Quataza.UI.Ddd.V005
{
    public partial class Ddd : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Both grids use the same activity control as their cell editor for activity codes.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ddd));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AddActivitySlo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegistrationNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressSlo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CommunityCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActivityCode");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AddActivityForeign", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Country");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressForeign");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActivityCode");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.silTableProperty34.TabIndex = 37;
            this.silTableProperty34.Value = "";
            // 
            // silTableProperty33
            // 
            this.silTableProperty33.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty33, 3);
            this.silTableProperty33.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E330", true));
            this.silTableProperty33.Location = new System.Drawing.Point(1, 1057);
            this.silTableProperty33.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty33.Name = "silTableProperty33";
            this.silTableProperty33.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty33.TabIndex = 36;
            this.silTableProperty33.Value = "";
            // 
            // silTableProperty24
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty24, 3);
            this.silTableProperty24.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E320", true));
            this.silTableProperty24.Location = new System.Drawing.Point(1, 1030);
            this.silTableProperty24.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty24.Name = "silTableProperty24";
            this.silTableProperty24.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty24.TabIndex = 35;
            this.silTableProperty24.Value = "";
            // 
            // silTableProperty29
            // 
            this.silTableProperty29.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty29, 3);
            this.silTableProperty29.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E310", true));
            this.silTableProperty29.Location = new System.Drawing.Point(1, 1003);
            this.silTableProperty29.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty29.Name = "silTableProperty29";
            this.silTableProperty29.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty29.TabIndex = 34;
            this.silTableProperty29.Value = "";
            // 
            // silTableProperty31
            // 
            this.silTableProperty31.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty31, 3);
            this.silTableProperty31.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E300", true));
            this.silTableProperty31.Location = new System.Drawing.Point(1, 976);
            this.silTableProperty31.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty31.Name = "silTableProperty31";
            this.silTableProperty31.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty31.TabIndex = 33;
            this.silTableProperty31.Value = "";
            // 
            // silTableProperty30
            // 
            this.silTableProperty30.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty30, 3);
            this.silTableProperty30.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E290", true));
            this.silTableProperty30.Location = new System.Drawing.Point(1, 949);
            this.silTableProperty30.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty30.Name = "silTableProperty30";
            this.silTableProperty30.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty30.TabIndex = 32;
            this.silTableProperty30.Value = "";
            // 
            // silTableProperty32
            // 
            this.silTableProperty32.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty32, 3);
            this.silTableProperty32.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E280", true));
            this.silTableProperty32.Location = new System.Drawing.Point(1, 922);
            this.silTableProperty32.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty32.Name = "silTableProperty32";
            this.silTableProperty32.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty32.TabIndex = 31;
            this.silTableProperty32.Value = "";
            // 
            // silTableProperty28
            // 
            this.silTableProperty28.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty28, 3);
            this.silTableProperty28.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E270", true));
            this.silTableProperty28.Location = new System.Drawing.Point(1, 895);
            this.silTableProperty28.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty28.Name = "silTableProperty28";
            this.silTableProperty28.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty28.TabIndex = 30;
            this.silTableProperty28.Value = "";
            // 
            // silTableProperty27
            // 
            this.silTableProperty27.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty27, 3);
            this.silTableProperty27.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E260", true));
            this.silTableProperty27.Location = new System.Drawing.Point(1, 868);
            this.silTableProperty27.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty27.Name = "silTableProperty27";
            this.silTableProperty27.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty27.TabIndex = 29;
            this.silTableProperty27.Value = "";
            // 
            // silTableProperty26
            // 
            this.silTableProperty26.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty26, 3);
            this.silTableProperty26.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E250", true));
            this.silTableProperty26.Location = new System.Drawing.Point(1, 841);
            this.silTableProperty26.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty26.Name = "silTableProperty26";
            this.silTableProperty26.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty26.TabIndex = 28;
            this.silTableProperty26.Value = "";
            // 
            // silTableProperty25
            // 
            this.silTableProperty25.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty25, 3);
            this.silTableProperty25.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E240", true));
            this.silTableProperty25.Location = new System.Drawing.Point(1, 814);
            this.silTableProperty25.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty25.Name = "silTableProperty25";
            this.silTableProperty25.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty25.TabIndex = 27;
            this.silTableProperty25.Value = "";
            // 
            // silTableProperty23
            // 
            this.silTableProperty23.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty23, 3);
            this.silTableProperty23.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E220", true));
            this.silTableProperty23.Location = new System.Drawing.Point(1, 773);
            this.silTableProperty23.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty23.Name = "silTableProperty23";
            this.silTableProperty23.ReadOnly = true;
            this.silTableProperty23.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty23.TabIndex = 26;
            this.silTableProperty23.TabStop = false;
            this.silTableProperty23.Value = "";
            // 
            // silTableProperty22
            // 
            this.silTableProperty22.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty22, 3);
            this.silTableProperty22.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E210", true));
            this.silTableProperty22.Location = new System.Drawing.Point(1, 746);
            this.silTableProperty22.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty22.Name = "silTableProperty22";
            this.silTableProperty22.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty22.TabIndex = 25;
            this.silTableProperty22.Value = "";
            // 
            // silTableProperty21
            // 
            this.silTableProperty21.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty21, 3);
            this.silTableProperty21.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E200", true));
            this.silTableProperty21.Location = new System.Drawing.Point(1, 705);
            this.silTableProperty21.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty21.Name = "silTableProperty21";
            this.silTableProperty21.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty21.TabIndex = 24;
            this.silTableProperty21.Value = "";
            // 
            // silTableProperty20
            // 
            this.silTableProperty20.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty20, 3);
            this.silTableProperty20.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E196", true));
            this.silTableProperty20.Location = new System.Drawing.Point(1, 678);
            this.silTableProperty20.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty20.Name = "silTableProperty20";
            this.silTableProperty20.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty20.TabIndex = 23;
            this.silTableProperty20.Value = "";
            // 
            // silTableProperty57
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty57, 3);
            this.silTableProperty57.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E193", true));
            this.silTableProperty57.Location = new System.Drawing.Point(1, 651);
            this.silTableProperty57.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty57.Name = "silTableProperty57";
            this.silTableProperty57.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty57.TabIndex = 22;
            this.silTableProperty57.Value = "";
            // 
            // silTableProperty19
            // 
            this.silTableProperty19.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty19, 3);
            this.silTableProperty19.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E180", true));
            this.silTableProperty19.Location = new System.Drawing.Point(1, 624);
            this.silTableProperty19.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty19.Name = "silTableProperty19";
            this.silTableProperty19.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty19.TabIndex = 21;
            this.silTableProperty19.Value = "";
            // 
            // silTableProperty17
            // 
            this.silTableProperty17.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty17, 3);
            this.silTableProperty17.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E170", true));
            this.silTableProperty17.Location = new System.Drawing.Point(1, 597);
            this.silTableProperty17.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty17.Name = "silTableProperty17";
            this.silTableProperty17.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty17.TabIndex = 20;
            this.silTableProperty17.Value = "";
            // 
            // silTableProperty18
            // 
            this.silTableProperty18.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty18, 3);
            this.silTableProperty18.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E160", true));
            this.silTableProperty18.Location = new System.Drawing.Point(1, 570);
            this.silTableProperty18.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty18.Name = "silTableProperty18";
            this.silTableProperty18.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty18.TabIndex = 19;
            this.silTableProperty18.Value = "";
            // 
            // silTableProperty16
            // 
            this.silTableProperty16.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty16, 3);
            this.silTableProperty16.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E150", true));
            this.silTableProperty16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty16.Location = new System.Drawing.Point(1, 543);
            this.silTableProperty16.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty16.Name = "silTableProperty16";
            this.silTableProperty16.ReadOnly = true;
            this.silTableProperty16.Size = new System.Drawing.Size(863, 26);
            this.silTableProperty16.TabIndex = 18;
            this.silTableProperty16.TabStop = false;
            this.silTableProperty16.Value = "";
            // 
            // silTableProperty15
            // 
            this.silTableProperty15.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty15, 3);
            this.silTableProperty15.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E140", true));
            this.silTableProperty15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty15.Location = new System.Drawing.Point(1, 516);
            this.silTableProperty15.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty15.Name = "silTableProperty15";
            this.silTableProperty15.Size = new System.Drawing.Size(863, 26);
            this.silTableProperty15.TabIndex = 17;
            this.silTableProperty15.Value = "";
            // 
            // silTableProperty14
            // 
            this.silTableProperty14.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty14, 3);
            this.silTableProperty14.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E130", true));
            this.silTableProperty14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty14.Location = new System.Drawing.Point(1, 489);
            this.silTableProperty14.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty14.Name = "silTableProperty14";
            this.silTableProperty14.ReadOnly = true;
            this.silTableProperty14.Size = new System.Drawing.Size(863, 26);
            this.silTableProperty14.TabIndex = 16;
            this.silTableProperty14.TabStop = false;
            this.silTableProperty14.Value = "";
            // 
            // silTableProperty5
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty5, 3);
            this.silTableProperty5.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E125", true));
            this.silTableProperty5.Location = new System.Drawing.Point(1, 421);
            this.silTableProperty5.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty5.Name = "silTableProperty5";
            this.silTableProperty5.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty5.TabIndex = 14;
            this.silTableProperty5.Value = "";
            // 
            // silTableProperty13
            // 
            this.silTableProperty13.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty13, 3);
            this.silTableProperty13.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E115", true));
            this.silTableProperty13.Location = new System.Drawing.Point(1, 394);
            this.silTableProperty13.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty13.Name = "silTableProperty13";
            this.silTableProperty13.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty13.TabIndex = 13;
            this.silTableProperty13.Value = "";
            // 
            // silTableProperty12
            // 
            this.silTableProperty12.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty12, 3);
            this.silTableProperty12.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E110", true));
            this.silTableProperty12.Location = new System.Drawing.Point(1, 367);
            this.silTableProperty12.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty12.Name = "silTableProperty12";
            this.silTableProperty12.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty12.TabIndex = 12;
            this.silTableProperty12.Value = "";
            // 
            // silTableProperty11
            // 
            this.silTableProperty11.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty11, 3);
            this.silTableProperty11.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E100", true));
            this.silTableProperty11.Location = new System.Drawing.Point(1, 340);
            this.silTableProperty11.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty11.Name = "silTableProperty11";
            this.silTableProperty11.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty11.TabIndex = 11;
            this.silTableProperty11.Value = "";
            // 
            // silTableProperty10
            // 
            this.silTableProperty10.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty10, 3);
            this.silTableProperty10.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E90", true));
            this.silTableProperty10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty10.Location = new System.Drawing.Point(1, 313);
            this.silTableProperty10.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty10.Name = "silTableProperty10";
            this.silTableProperty10.ReadOnly = true;
            this.silTableProperty10.Size = new System.Drawing.Size(863, 26);
            this.silTableProperty10.TabIndex = 10;
            this.silTableProperty10.TabStop = false;
            this.silTableProperty10.Value = "";
            // 
            // silCheckBox7
            // 
            this.silCheckBox7.BindingInProgress = false;
            this.silCheckBox7.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "SocialSecurityType4", true));
            this.silCheckBox7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox7.Location = new System.Drawing.Point(40, 943);
            this.silCheckBox7.Name = "silCheckBox7";
            this.silCheckBox7.Size = new System.Drawing.Size(273, 20);
            this.silCheckBox7.TabIndex = 21;
            this.silCheckBox7.Text = "druge vrste obveznega socialnega zavarovanja.";
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 3;
            this.silLabel4.AutoSize = true;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "SocialSecurityType3", true));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(55, 896);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(341, 13);
            this.silLabel4.TabIndex = 114;
            this.silLabel4.Text = "sklad, v katerega se plačujejo prispevki za socialno varnost, je v državi";
            // 
            // silLabel24
            // 
            this.silLabel24.AttributeIndex = 6;
            this.silLabel24.AutoSize = true;
            this.silLabel24.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            this.silLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel24.Location = new System.Drawing.Point(805, 1027);
            this.silLabel24.Name = "silLabel24";
            this.silLabel24.Size = new System.Drawing.Size(10, 13);
            this.silLabel24.TabIndex = 116;
            this.silLabel24.Text = ")";
            // 
            // silLabel36
            // 
            this.silLabel36.AttributeIndex = 3;
            this.silLabel36.AutoSize = true;
            this.silLabel36.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            this.silLabel36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel36.Location = new System.Drawing.Point(55, 1072);
            this.silLabel36.Name = "silLabel36";
            this.silLabel36.Size = new System.Drawing.Size(681, 13);
            this.silLabel36.TabIndex = 117;
            this.silLabel36.Text = "nimam sklenjenega delovnega razmerja in ne opravljam druge dejavnosti, zato uvelj" +
    "avljam zmanjšanje davčne osnove od dohodka iz dejavnosti";
            // 
            // silLabel37
            // 
            this.silLabel37.AttributeIndex = 6;
            this.silLabel37.AutoSize = true;
            this.silLabel37.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            this.silLabel37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel37.Location = new System.Drawing.Point(805, 1120);
            this.silLabel37.Name = "silLabel37";
            this.silLabel37.Size = new System.Drawing.Size(10, 13);
            this.silLabel37.TabIndex = 118;
            this.silLabel37.Text = ")";
            // 
            // silLabel38
            // 
            this.silLabel38.AttributeIndex = 5;
            this.silLabel38.AutoSize = true;
            this.silLabel38.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType2", true));
            this.silLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel38.Location = new System.Drawing.Point(55, 1165);
            this.silLabel38.Name = "silLabel38";
            this.silLabel38.Size = new System.Drawing.Size(688, 13);
            this.silLabel38.TabIndex = 119;
            this.silLabel38.Text = "razmerja in ne opravljam druge dejavnosti, zato uveljavljam zmanjšanje davčne osn" +
    "ove od dohodka iz dejavnosti v višini 15 odstotkov prihodkov.";
            // 
            // lblRecievedOn
            // 
            this.lblRecievedOn.Location = new System.Drawing.Point(604, 37);
            this.lblRecievedOn.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblRecievedOn.Name = "lblRecievedOn";
            this.lblRecievedOn.Size = new System.Drawing.Size(123, 14);
            this.lblRecievedOn.TabIndex = 121;
            this.lblRecievedOn.Text = "Datum dokumenta:";
            this.lblRecievedOn.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // sildteRecievedOn
            // 
            this.sildteRecievedOn.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.metadataBS, "ReceivedOn", true));
            this.sildteRecievedOn.Location = new System.Drawing.Point(733, 34);
            this.sildteRecievedOn.Name = "sildteRecievedOn";
            this.sildteRecievedOn.Size = new System.Drawing.Size(84, 21);
            this.sildteRecievedOn.TabIndex = 1;
            this.sildteRecievedOn.ValueChanged += new System.EventHandler(this.sildteRecievedOn_ValueChanged);
            // 
            // silCheckBoxResident
            // 
            this.silCheckBoxResident.AttributeIndex = 3;
            this.silCheckBoxResident.BindingInProgress = false;
            this.silCheckBoxResident.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.silCheckBoxResident.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.TaxSubjectExtData, "Resident", true));
            this.silCheckBoxResident.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBoxResident.Location = new System.Drawing.Point(6, 158);
            this.silCheckBoxResident.Name = "silCheckBoxResident";
            this.silCheckBoxResident.Size = new System.Drawing.Size(241, 21);
            this.silCheckBoxResident.TabIndex = 6;
            this.silCheckBoxResident.Text = "Zavezanec je rezident Republike Slovenije:";
            this.silCheckBoxResident.CheckedChanged += new System.EventHandler(this.silCheckBoxResident_CheckedChanged);
            // 
            // silCountryComboBoxSocialSecurityType3Country
            // 
            this.silCountryComboBoxSocialSecurityType3Country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.AttDddBS, "SocialSecurityType3Country", true));
            this.silCountryComboBoxSocialSecurityType3Country.Location = new System.Drawing.Point(419, 893);
            this.silCountryComboBoxSocialSecurityType3Country.Name = "silCountryComboBoxSocialSecurityType3Country";
            this.silCountryComboBoxSocialSecurityType3Country.Size = new System.Drawing.Size(381, 21);
            this.silCountryComboBoxSocialSecurityType3Country.TabIndex = 19;
            // 
            // silCheckBox9
            // 
            this.silCheckBox9.AttributeIndex = 1;
            this.silCheckBox9.BindingInProgress = false;
            this.silCheckBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.AttDddBS, "StatementSendToDradetro", true));
            this.silCheckBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox9.Location = new System.Drawing.Point(13, 4579);
            this.silCheckBox9.Name = "silCheckBox9";
            this.silCheckBox9.Size = new System.Drawing.Size(83, 16);
            this.silCheckBox9.TabIndex = 30;
            this.silCheckBox9.Text = "IZJAVA:";
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "StatementSendToDradetro", true));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(10, 4604);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(812, 13);
            this.silLabel1.TabIndex = 29;
            this.silLabel1.Text = "Izjavljam, da ne prilagam podatkov, ki so navedeni kot Priloga 3 in Priloga 4, ke" +
    "r so bili podatki predloženi Agenciji Republike Slovenije za javnopravne evidenc" +
    "e in storitve.";
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(10, 4547);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(326, 23);
            this.silEmptyLine1.TabIndex = 30;
            this.silEmptyLine1.Text = null;
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(-2, 769);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 10);
            this.silEmptyLine2.TabIndex = 125;
            this.silEmptyLine2.Text = null;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 6;
            this.silLabel5.AutoSize = true;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "BenefitType1", true));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(805, 1050);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(10, 13);
            this.silLabel5.TabIndex = 126;
            this.silLabel5.Text = ")";
            // 
            // silTextBox2
            // 
            this.silTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "Item", true));
            this.silTextBox2.Location = new System.Drawing.Point(125, 60);
            this.silTextBox2.Name = "silTextBox2";
            this.silTextBox2.ReadOnly = true;
            this.silTextBox2.Size = new System.Drawing.Size(74, 20);
            this.silTextBox2.TabIndex = 2;
            // 
            // silLabel10
            // 
            this.silLabel10.AttributeIndex = 1;
            this.silLabel10.AutoSize = true;
            this.silLabel10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BSEdpCommon, "Item", true));
            this.silLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel10.Location = new System.Drawing.Point(3, 63);
            this.silLabel10.Name = "silLabel10";
            this.silLabel10.Size = new System.Drawing.Size(84, 13);
            this.silLabel10.TabIndex = 102;
            this.silLabel10.Text = "Davčna številka";
            // 
            // AttDddTypeEnum
            // 
            this.AttDddTypeEnum.DataSource = typeof(Quataza.Classes.Ddd.V005.DDD_DDD.AccountingTypeEnum);
            // 
            // silLabel9
            // 
            this.silLabel9.AttributeIndex = 1;
            this.silLabel9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.metadataBS, "CommunityCode", true));
            this.silLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel9.Location = new System.Drawing.Point(4, 229);
            this.silLabel9.Name = "silLabel9";
            this.silLabel9.Size = new System.Drawing.Size(140, 13);
            this.silLabel9.TabIndex = 127;
            this.silLabel9.Text = "Občina:";
            // 
            // silEmptyLine3
            // 
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 686);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(178, 9);
            this.silEmptyLine3.TabIndex = 128;
            this.silEmptyLine3.Text = null;
            // 
            // silEmptyLine4
            // 
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 321);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(193, 10);
            this.silEmptyLine4.TabIndex = 129;
            this.silEmptyLine4.Text = null;
            // 
            // silEmptyLine5
            // 
            this.silEmptyLine5.Location = new System.Drawing.Point(7, 975);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(172, 8);
            this.silEmptyLine5.TabIndex = 130;
            this.silEmptyLine5.Text = null;
            // 
            // silEmptyLine6
            // 
            this.silEmptyLine6.Location = new System.Drawing.Point(11, 142);
            this.silEmptyLine6.Name = "silEmptyLine6";
            this.silEmptyLine6.Size = new System.Drawing.Size(166, 8);
            this.silEmptyLine6.TabIndex = 131;
            this.silEmptyLine6.Text = null;
            // 
            // silEmptyLine7
            // 
            this.silEmptyLine7.Location = new System.Drawing.Point(10, 179);
            this.silEmptyLine7.Name = "silEmptyLine7";
            this.silEmptyLine7.Size = new System.Drawing.Size(204, 10);
            this.silEmptyLine7.TabIndex = 132;
            this.silEmptyLine7.Text = null;
            // 
            // silEmptyLine8
            // 
            this.silEmptyLine8.Location = new System.Drawing.Point(12, 84);
            this.silEmptyLine8.Name = "silEmptyLine8";
            this.silEmptyLine8.Size = new System.Drawing.Size(112, 8);
            this.silEmptyLine8.TabIndex = 133;
            this.silEmptyLine8.Text = null;
            // 
            // silEmptyLine9
            // 
            this.silEmptyLine9.Location = new System.Drawing.Point(10, 275);
            this.silEmptyLine9.Name = "silEmptyLine9";
            this.silEmptyLine9.Size = new System.Drawing.Size(115, 15);
            this.silEmptyLine9.TabIndex = 134;
            this.silEmptyLine9.Text = null;
            // 
            // silEmptyLine10
            // 
            this.silEmptyLine10.Location = new System.Drawing.Point(7, 1007);
            this.silEmptyLine10.Name = "silEmptyLine10";
            this.silEmptyLine10.Size = new System.Drawing.Size(165, 17);
            this.silEmptyLine10.TabIndex = 135;
            this.silEmptyLine10.Text = null;
            // 
            // euLab
            // 
            this.euLab.AutoSize = true;
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(704, 1292);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(120, 15);
            this.euLab.TabIndex = 136;
            this.euLab.Text = "Zneski v eurih s centi";
            // 
            // ActivitySloBS
            // 
            this.ActivitySloBS.DataSource = typeof(Quataza.Classes.Ddd.V005.DDD_DDD.TableActivitySlo);
            // 
            // ActivitiyForeignBS
            // 
            this.ActivitiyForeignBS.DataSource = typeof(Quataza.Classes.Ddd.V005.DDD_DDD.TableActivityForeign);
            // 
            // activitySloSilGrid
            // 
            this.activitySloSilGrid.DataSource = this.ActivitySloBS;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.activitySloSilGrid.DisplayLayout.Appearance = appearance8;
            ultraGridBand3.CardSettings.Style = Infragistics.Win.UltraWinGrid.CardStyle.StandardLabels;
            ultraGridColumn1.Header.Caption = "Dodatna matična številka:";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(98, 16);
            ultraGridColumn1.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(98, 45);
            ultraGridColumn1.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn1.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(98, 16);
            ultraGridColumn1.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(98, 45);
            ultraGridColumn1.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn1.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Header.Caption = "Sedež poslovanja:";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(411, 16);
            ultraGridColumn2.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(411, 45);
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(409, 0);
            ultraGridColumn2.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(410, 45);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 3;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.EditorControl = this.silCommunityComboBox1;
            ultraGridColumn3.Header.Caption = "Občina:";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(136, 16);
            ultraGridColumn3.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(136, 45);
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 5;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(134, 0);
            ultraGridColumn3.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(135, 45);
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 1;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.EditorControl = this.silActivityControl1;
            ultraGridColumn4.Header.Caption = "Dodatna dejavnost (po SKD): šifra:";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(133, 16);
            ultraGridColumn4.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(133, 45);
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(131, 0);
            ultraGridColumn4.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(132, 45);
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 5;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand3.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand3.SummaryFooterCaption = "Skupaj";
            ultraGridBand3.UseRowLayout = true;
            this.activitySloSilGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.activitySloSilGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.activitySloSilGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.activitySloSilGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.activitySloSilGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.activitySloSilGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.activitySloSilGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.activitySloSilGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.activitySloSilGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.activitySloSilGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.activitySloSilGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.activitySloSilGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.activitySloSilGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.activitySloSilGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.activitySloSilGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.activitySloSilGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.activitySloSilGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.Image = ((object)(resources.GetObject("appearance12.Image")));
            this.activitySloSilGrid.DisplayLayout.Override.DataErrorCellAppearance = appearance9;
            this.activitySloSilGrid.DisplayLayout.Override.DataErrorRowAppearance = appearance9;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance10.TextHAlignAsString = "Center";
            this.activitySloSilGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.activitySloSilGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BorderColor = System.Drawing.Color.LightGray;
            this.activitySloSilGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.activitySloSilGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.Color.Navy;
            appearance12.ForeColor = System.Drawing.Color.White;
            this.activitySloSilGrid.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.activitySloSilGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.activitySloSilGrid.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.activitySloSilGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.activitySloSilGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.activitySloSilGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.activitySloSilGrid.FirstHeaderLineAttributeIndex = 0;
            this.activitySloSilGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.activitySloSilGrid.Location = new System.Drawing.Point(6, 377);
            this.activitySloSilGrid.Name = "activitySloSilGrid";
            this.activitySloSilGrid.SecondHeaderLineAttributeIndex = 6;
            this.activitySloSilGrid.Size = new System.Drawing.Size(811, 131);
            this.activitySloSilGrid.TabIndex = 138;
            this.activitySloSilGrid.TabStop = false;
            this.activitySloSilGrid.Text = "silGrid3";
            this.activitySloSilGrid.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.activitySloSilGrid.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // activityForSilGrid
            // 
            this.activityForSilGrid.DataSource = this.ActivitiyForeignBS;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.activityForSilGrid.DisplayLayout.Appearance = appearance13;
            ultraGridColumn5.EditorControl = this.silCountryComboBoxCountryID;
            ultraGridColumn5.Header.Caption = "Država:";
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn5.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(103, 16);
            ultraGridColumn5.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(103, 33);
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(103, 0);
            ultraGridColumn5.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(103, 33);
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.Width = 127;
            ultraGridColumn6.Header.Caption = "Sedež oziroma kraj poslovanja v tujini";
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn6.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(543, 16);
            ultraGridColumn6.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(543, 33);
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(541, 0);
            ultraGridColumn6.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(542, 33);
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.EditorControl = this.silActivityControl1;
            ultraGridColumn7.Header.Caption = "Dodatna dejavnost (po SKD): šifra:";
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn7.RowLayoutColumnInfo.ActualCellSize = new System.Drawing.Size(128, 16);
            ultraGridColumn7.RowLayoutColumnInfo.ActualLabelSize = new System.Drawing.Size(128, 33);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(126, 0);
            ultraGridColumn7.RowLayoutColumnInfo.PreferredLabelSize = new System.Drawing.Size(127, 33);
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand4.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand4.SummaryFooterCaption = "Skupaj";
            ultraGridBand4.UseRowLayout = true;
            this.activityForSilGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.activityForSilGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.activityForSilGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.activityForSilGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.activityForSilGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.activityForSilGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.activityForSilGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.activityForSilGrid.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.activityForSilGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.activityForSilGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.activityForSilGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.activityForSilGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.activityForSilGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.activityForSilGrid.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.activityForSilGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.activityForSilGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.activityForSilGrid.DisplayLayout.Override.CellPadding = 0;
            appearance14.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.activityForSilGrid.DisplayLayout.Override.DataErrorCellAppearance = appearance14;
            this.activityForSilGrid.DisplayLayout.Override.DataErrorRowAppearance = appearance14;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance2.TextHAlignAsString = "Center";
            this.activityForSilGrid.DisplayLayout.Override.HeaderAppearance = appearance2;
            this.activityForSilGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        }
    }
}
