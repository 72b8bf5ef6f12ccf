/*
 * Configures part of the return's form: each field row binds its Value to a named property of
 * AttDddBS, and the tax grid shows AttDddTaxData rows with a fixed bottom summary row.
 */
using System;
using System.Collections.Generic;
using Quataza;
using System.Windows.Forms;
using Quataza.Classes.Ddd.V005;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using System.Resources;
using System.ComponentModel;
using System.Windows;
using Quataza.Common;
using Quataza.Classes.Common;

using Quataza.UI.Common;
using Quataza.Validation.Common;


namespace Quataza.UI.Ddd.V005
{
    public partial class Ddd : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        /// <summary>
        /// Rows set to ReadOnly with TabStop false are display-only. The grid columns E10 to E40
        /// are matched by key to the row data's properties.
        /// </summary>
        private void InitializeComponentPart3()
        {
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AdvanceIncomeTaxRowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ddd));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            this.silTableProperty76.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty76.TabIndex = 62;
            this.silTableProperty76.Value = "";
            // 
            // silTableProperty55
            // 
            this.silTableProperty55.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty55, 3);
            this.silTableProperty55.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E540", true));
            this.silTableProperty55.Location = new System.Drawing.Point(1, 1872);
            this.silTableProperty55.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty55.Name = "silTableProperty55";
            this.silTableProperty55.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty55.TabIndex = 61;
            this.silTableProperty55.Value = "";
            // 
            // silTableProperty54
            // 
            this.silTableProperty54.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty54, 3);
            this.silTableProperty54.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E530", true));
            this.silTableProperty54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty54.Location = new System.Drawing.Point(1, 1831);
            this.silTableProperty54.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty54.Name = "silTableProperty54";
            this.silTableProperty54.ReadOnly = true;
            this.silTableProperty54.Size = new System.Drawing.Size(863, 40);
            this.silTableProperty54.TabIndex = 60;
            this.silTableProperty54.TabStop = false;
            this.silTableProperty54.Value = "";
            // 
            // silTableProperty53
            // 
            this.silTableProperty53.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty53, 3);
            this.silTableProperty53.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E520", true));
            this.silTableProperty53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty53.Location = new System.Drawing.Point(1, 1804);
            this.silTableProperty53.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty53.Name = "silTableProperty53";
            this.silTableProperty53.ReadOnly = true;
            this.silTableProperty53.Size = new System.Drawing.Size(863, 26);
            this.silTableProperty53.TabIndex = 59;
            this.silTableProperty53.TabStop = false;
            this.silTableProperty53.Value = "";
            // 
            // silTableProperty52
            // 
            this.silTableProperty52.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty52, 3);
            this.silTableProperty52.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E510", true));
            this.silTableProperty52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty52.Location = new System.Drawing.Point(1, 1777);
            this.silTableProperty52.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty52.Name = "silTableProperty52";
            this.silTableProperty52.ReadOnly = true;
            this.silTableProperty52.Size = new System.Drawing.Size(863, 26);
            this.silTableProperty52.TabIndex = 58;
            this.silTableProperty52.TabStop = false;
            this.silTableProperty52.Value = "";
            // 
            // silTableProperty51
            // 
            this.silTableProperty51.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty51, 3);
            this.silTableProperty51.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E500", true));
            this.silTableProperty51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty51.Location = new System.Drawing.Point(1, 1750);
            this.silTableProperty51.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty51.Name = "silTableProperty51";
            this.silTableProperty51.ReadOnly = true;
            this.silTableProperty51.Size = new System.Drawing.Size(863, 26);
            this.silTableProperty51.TabIndex = 57;
            this.silTableProperty51.TabStop = false;
            this.silTableProperty51.Value = "";
            // 
            // silTableProperty50
            // 
            this.silTableProperty50.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty50, 3);
            this.silTableProperty50.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E490", true));
            this.silTableProperty50.Location = new System.Drawing.Point(1, 1641);
            this.silTableProperty50.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty50.Name = "silTableProperty50";
            this.silTableProperty50.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty50.TabIndex = 54;
            this.silTableProperty50.Value = "";
            // 
            // silTableProperty49
            // 
            this.silTableProperty49.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty49, 3);
            this.silTableProperty49.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E480", true));
            this.silTableProperty49.Location = new System.Drawing.Point(1, 1573);
            this.silTableProperty49.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty49.Name = "silTableProperty49";
            this.silTableProperty49.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty49.TabIndex = 52;
            this.silTableProperty49.Value = "";
            // 
            // silTableProperty48
            // 
            this.silTableProperty48.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty48, 3);
            this.silTableProperty48.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E455", true));
            this.silTableProperty48.Location = new System.Drawing.Point(1, 1546);
            this.silTableProperty48.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty48.Name = "silTableProperty48";
            this.silTableProperty48.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty48.TabIndex = 51;
            this.silTableProperty48.Value = "";
            // 
            // silTableProperty46
            // 
            this.silTableProperty46.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty46, 3);
            this.silTableProperty46.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E450", true));
            this.silTableProperty46.Location = new System.Drawing.Point(1, 1505);
            this.silTableProperty46.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty46.Name = "silTableProperty46";
            this.silTableProperty46.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty46.TabIndex = 50;
            this.silTableProperty46.Value = "";
            // 
            // silTableProperty45
            // 
            this.silTableProperty45.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty45, 3);
            this.silTableProperty45.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E440", true));
            this.silTableProperty45.Location = new System.Drawing.Point(1, 1478);
            this.silTableProperty45.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty45.Name = "silTableProperty45";
            this.silTableProperty45.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty45.TabIndex = 49;
            this.silTableProperty45.Value = "";
            // 
            // silTableProperty44
            // 
            this.silTableProperty44.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty44, 3);
            this.silTableProperty44.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E430", true));
            this.silTableProperty44.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty44.Location = new System.Drawing.Point(1, 1451);
            this.silTableProperty44.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty44.Name = "silTableProperty44";
            this.silTableProperty44.ReadOnly = true;
            this.silTableProperty44.Size = new System.Drawing.Size(863, 26);
            this.silTableProperty44.TabIndex = 48;
            this.silTableProperty44.TabStop = false;
            this.silTableProperty44.Value = "";
            // 
            // silTableProperty43
            // 
            this.silTableProperty43.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty43, 3);
            this.silTableProperty43.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E420", true));
            this.silTableProperty43.Location = new System.Drawing.Point(1, 1329);
            this.silTableProperty43.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty43.Name = "silTableProperty43";
            this.silTableProperty43.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty43.TabIndex = 44;
            this.silTableProperty43.Value = "";
            // 
            // silTableProperty2
            // 
            this.silTableProperty2.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty2, 3);
            this.silTableProperty2.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E20", true));
            this.silTableProperty2.Location = new System.Drawing.Point(1, 28);
            this.silTableProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty2.Name = "silTableProperty2";
            this.silTableProperty2.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty2.TabIndex = 1;
            this.silTableProperty2.Value = "";
            // 
            // silTableProperty1
            // 
            this.silTableProperty1.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty1, 3);
            this.silTableProperty1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E10", true));
            this.silTableProperty1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty1.Location = new System.Drawing.Point(1, 1);
            this.silTableProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty1.Name = "silTableProperty1";
            this.silTableProperty1.Size = new System.Drawing.Size(863, 26);
            this.silTableProperty1.TabIndex = 0;
            this.silTableProperty1.Value = "";
            // 
            // silTableProperty3
            // 
            this.silTableProperty3.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty3, 3);
            this.silTableProperty3.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E30", true));
            this.silTableProperty3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty3.Location = new System.Drawing.Point(1, 55);
            this.silTableProperty3.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty3.Name = "silTableProperty3";
            this.silTableProperty3.ReadOnly = true;
            this.silTableProperty3.Size = new System.Drawing.Size(863, 26);
            this.silTableProperty3.TabIndex = 2;
            this.silTableProperty3.TabStop = false;
            this.silTableProperty3.Value = "";
            // 
            // silTableProperty4
            // 
            this.silTableProperty4.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty4, 3);
            this.silTableProperty4.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E40", true));
            this.silTableProperty4.Location = new System.Drawing.Point(1, 82);
            this.silTableProperty4.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty4.Name = "silTableProperty4";
            this.silTableProperty4.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty4.TabIndex = 3;
            this.silTableProperty4.Value = "";
            // 
            // silTableProperty7
            // 
            this.silTableProperty7.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty7, 3);
            this.silTableProperty7.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E60", true));
            this.silTableProperty7.Location = new System.Drawing.Point(1, 136);
            this.silTableProperty7.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty7.Name = "silTableProperty7";
            this.silTableProperty7.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty7.TabIndex = 5;
            this.silTableProperty7.Value = "";
            // 
            // silTableProperty6
            // 
            this.silTableProperty6.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty6, 3);
            this.silTableProperty6.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E50", true));
            this.silTableProperty6.Location = new System.Drawing.Point(1, 109);
            this.silTableProperty6.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty6.Name = "silTableProperty6";
            this.silTableProperty6.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty6.TabIndex = 4;
            this.silTableProperty6.Value = "";
            // 
            // silTableProperty8
            // 
            this.silTableProperty8.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty8, 3);
            this.silTableProperty8.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E70", true));
            this.silTableProperty8.Location = new System.Drawing.Point(1, 163);
            this.silTableProperty8.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty8.Name = "silTableProperty8";
            this.silTableProperty8.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty8.TabIndex = 6;
            this.silTableProperty8.Value = "";
            // 
            // silTableProperty9
            // 
            this.silTableProperty9.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty9, 3);
            this.silTableProperty9.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E80", true));
            this.silTableProperty9.Location = new System.Drawing.Point(1, 245);
            this.silTableProperty9.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty9.Name = "silTableProperty9";
            this.silTableProperty9.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty9.TabIndex = 8;
            this.silTableProperty9.Value = "";
            // 
            // silTableProperty106
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty106, 3);
            this.silTableProperty106.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E840", true));
            this.silTableProperty106.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty106.Location = new System.Drawing.Point(1, 3063);
            this.silTableProperty106.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty106.Name = "silTableProperty106";
            this.silTableProperty106.ReadOnly = true;
            this.silTableProperty106.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty106.TabIndex = 100;
            this.silTableProperty106.TabStop = false;
            this.silTableProperty106.Value = "";
            // 
            // silPanel1
            // 
            this.silPanel1.Controls.Add(this.silLabel6);
            this.silPanel1.Controls.Add(this.silGrid1);
            this.silPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silPanel1.Location = new System.Drawing.Point(51, 2844);
            this.silPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.silPanel1.Name = "silPanel1";
            this.SetPageBreak(this.silPanel1, true);
            this.silPanel1.Size = new System.Drawing.Size(658, 83);
            this.silPanel1.TabIndex = 94;
            // 
            // silLabel6
            // 
            this.silLabel6.AutoSize = true;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.AttDddBS, "AdvanceIncomeTax", true));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(13, 2);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(319, 13);
            this.silLabel6.TabIndex = 79;
            this.silLabel6.Text = "Izračun akontacije dohodnine od osnove za akontacijo dohodnine";
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.AttDddTaxData;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance18;
            ultraGridColumn1.Header.Caption = "Nad";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Header.Caption = "Do";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Header.Caption = "Znesek davka";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Header.Caption = "Stopnja davka";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand2.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance16.Image = ((object)(resources.GetObject("appearance2.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance16;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance17.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance54.BackColor = System.Drawing.Color.White;
            appearance54.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance54;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance56.BackColor = System.Drawing.Color.Navy;
            appearance56.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance56;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Default;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(14, 18);
            this.silGrid1.Margin = new System.Windows.Forms.Padding(0);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.ReadOnly = true;
            this.silGrid1.Size = new System.Drawing.Size(378, 57);
            this.silGrid1.TabIndex = 0;
            this.silGrid1.TabStop = false;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // AttDddTaxData
            // 
            this.AttDddTaxData.DataSource = typeof(Quataza.Classes.Ddd.V005.DDD_DDD.AdvanceIncomeTaxTableData);
            // 
            // silTableProperty56
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty56, 3);
            this.silTableProperty56.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E75", true));
            this.silTableProperty56.Location = new System.Drawing.Point(1, 204);
            this.silTableProperty56.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty56.Name = "silTableProperty56";
            this.silTableProperty56.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty56.TabIndex = 7;
            this.silTableProperty56.Value = "";
            // 
            // silTableProperty35
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty35, 3);
            this.silTableProperty35.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E470", true));
            this.silTableProperty35.Location = new System.Drawing.Point(1, 1614);
            this.silTableProperty35.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty35.Name = "silTableProperty35";
            this.silTableProperty35.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty35.TabIndex = 53;
            this.silTableProperty35.Value = "";
            // 
            // silTableProperty92
            // 
            this.silTableProperty92.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty92, 3);
            this.silTableProperty92.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E710", true));
            this.silTableProperty92.Location = new System.Drawing.Point(1, 2479);
            this.silTableProperty92.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty92.Name = "silTableProperty92";
            this.silTableProperty92.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty92.TabIndex = 82;
            this.silTableProperty92.Value = "";
            this.silTableProperty92.Load += new System.EventHandler(this.silTableProperty92_Load);
            // 
            // silTableProperty93
            // 
            this.silTableProperty93.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty93, 3);
            this.silTableProperty93.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E720", true));
            this.silTableProperty93.Location = new System.Drawing.Point(1, 2506);
            this.silTableProperty93.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty93.Name = "silTableProperty93";
            this.silTableProperty93.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty93.TabIndex = 83;
            this.silTableProperty93.Value = "";
            this.silTableProperty93.Load += new System.EventHandler(this.silTableProperty93_Load);
            // 
            // silTableProperty94
            // 
            this.silTableProperty94.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty94, 3);
            this.silTableProperty94.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E730", true));
            this.silTableProperty94.Location = new System.Drawing.Point(1, 2533);
            this.silTableProperty94.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty94.Name = "silTableProperty94";
            this.silTableProperty94.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty94.TabIndex = 84;
            this.silTableProperty94.Value = "";
            // 
            // silTableProperty95
            // 
            this.silTableProperty95.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty95, 3);
            this.silTableProperty95.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E740", true));
            this.silTableProperty95.Location = new System.Drawing.Point(1, 2559);
            this.silTableProperty95.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty95.Name = "silTableProperty95";
            this.silTableProperty95.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty95.TabIndex = 85;
            this.silTableProperty95.Value = "";
            // 
            // silTableProperty59
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty59, 3);
            this.silTableProperty59.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E745", true));
            this.silTableProperty59.Location = new System.Drawing.Point(1, 2600);
            this.silTableProperty59.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty59.Name = "silTableProperty59";
            this.silTableProperty59.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty59.TabIndex = 86;
            this.silTableProperty59.Value = "";
            // 
            // silTableProperty60
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty60, 3);
            this.silTableProperty60.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E766", true));
            this.silTableProperty60.Location = new System.Drawing.Point(1, 2722);
            this.silTableProperty60.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty60.Name = "silTableProperty60";
            this.silTableProperty60.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty60.TabIndex = 90;
            this.silTableProperty60.Value = "";
            // 
            // silTableProperty61
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty61, 3);
            this.silTableProperty61.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E768", true));
            this.silTableProperty61.Location = new System.Drawing.Point(1, 2749);
            this.silTableProperty61.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty61.Name = "silTableProperty61";
            this.silTableProperty61.ReadOnly = true;
            this.silTableProperty61.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty61.TabIndex = 91;
            this.silTableProperty61.Value = "";
            // 
            // silTableProperty62
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty62, 3);
            this.silTableProperty62.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E770", true));
            this.silTableProperty62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty62.Location = new System.Drawing.Point(1, 2790);
            this.silTableProperty62.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty62.Name = "silTableProperty62";
            this.silTableProperty62.ReadOnly = true;
            this.silTableProperty62.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty62.TabIndex = 92;
            this.silTableProperty62.Value = "";
            // 
            // silTableProperty88
            // 
            this.silTableProperty88.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty88, 3);
            this.silTableProperty88.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E675", true));
            this.silTableProperty88.Location = new System.Drawing.Point(1, 2425);
            this.silTableProperty88.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty88.Name = "silTableProperty88";
            this.silTableProperty88.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty88.TabIndex = 80;
            this.silTableProperty88.Value = "";
            // 
            // silTableProperty58
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty58, 3);
            this.silTableProperty58.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E666", true));
            this.silTableProperty58.Location = new System.Drawing.Point(1, 2399);
            this.silTableProperty58.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty58.Name = "silTableProperty58";
            this.silTableProperty58.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty58.TabIndex = 79;
            this.silTableProperty58.Value = "";
            // 
            // silTableProperty47
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty47, 3);
            this.silTableProperty47.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E663", true));
            this.silTableProperty47.Location = new System.Drawing.Point(1, 2373);
            this.silTableProperty47.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty47.Name = "silTableProperty47";
            this.silTableProperty47.Size = new System.Drawing.Size(811, 25);
            this.silTableProperty47.TabIndex = 78;
            this.silTableProperty47.Value = "";
            // 
            // silTableProperty87
            // 
            this.silTableProperty87.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty87, 3);
            this.silTableProperty87.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E660", true));
            this.silTableProperty87.Location = new System.Drawing.Point(1, 2346);
            this.silTableProperty87.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty87.Name = "silTableProperty87";
            this.silTableProperty87.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty87.TabIndex = 77;
            this.silTableProperty87.Value = "";
            // 
            // silTableProperty37
            // 
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty37, 3);
            this.silTableProperty37.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E655", true));
            this.silTableProperty37.Location = new System.Drawing.Point(1, 2319);
            this.silTableProperty37.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty37.Name = "silTableProperty37";
            this.silTableProperty37.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty37.TabIndex = 76;
            this.silTableProperty37.Value = "";
            // 
            // silTableProperty86
            // 
            this.silTableProperty86.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty86, 3);
            this.silTableProperty86.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E650", true));
            this.silTableProperty86.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty86.Location = new System.Drawing.Point(1, 2278);
            this.silTableProperty86.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty86.Name = "silTableProperty86";
            this.silTableProperty86.ReadOnly = true;
            this.silTableProperty86.Size = new System.Drawing.Size(863, 40);
            this.silTableProperty86.TabIndex = 75;
            this.silTableProperty86.TabStop = false;
            this.silTableProperty86.Value = "";
            // 
            // silTableProperty85
            // 
            this.silTableProperty85.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty85, 3);
            this.silTableProperty85.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E640", true));
            this.silTableProperty85.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty85.Location = new System.Drawing.Point(1, 2251);
            this.silTableProperty85.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty85.Name = "silTableProperty85";
            this.silTableProperty85.ReadOnly = true;
            this.silTableProperty85.Size = new System.Drawing.Size(863, 26);
            this.silTableProperty85.TabIndex = 74;
            this.silTableProperty85.TabStop = false;
            this.silTableProperty85.Value = "";
            // 
            // silTableProperty84
            // 
            this.silTableProperty84.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty84, 3);
            this.silTableProperty84.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E630", true));
            this.silTableProperty84.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty84.Location = new System.Drawing.Point(1, 2224);
            this.silTableProperty84.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty84.Name = "silTableProperty84";
            this.silTableProperty84.ReadOnly = true;
            this.silTableProperty84.Size = new System.Drawing.Size(863, 26);
            this.silTableProperty84.TabIndex = 73;
            this.silTableProperty84.TabStop = false;
            this.silTableProperty84.Value = "";
            // 
            // silTableProperty83
            // 
            this.silTableProperty83.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty83, 3);
            this.silTableProperty83.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E620", true));
            this.silTableProperty83.Location = new System.Drawing.Point(1, 2170);
            this.silTableProperty83.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty83.Name = "silTableProperty83";
            this.silTableProperty83.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty83.TabIndex = 70;
            this.silTableProperty83.Value = "";
            // 
            // silTableProperty82
            // 
            this.silTableProperty82.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty82, 3);
            this.silTableProperty82.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E610", true));
            this.silTableProperty82.Location = new System.Drawing.Point(1, 2143);
            this.silTableProperty82.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty82.Name = "silTableProperty82";
            this.silTableProperty82.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty82.TabIndex = 69;
            this.silTableProperty82.Value = "";
            // 
            // silTableProperty81
            // 
            this.silTableProperty81.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty81, 3);
            this.silTableProperty81.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E600", true));
            this.silTableProperty81.Location = new System.Drawing.Point(1, 2116);
            this.silTableProperty81.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty81.Name = "silTableProperty81";
            this.silTableProperty81.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty81.TabIndex = 68;
            this.silTableProperty81.Value = "";
            // 
            // silTableProperty80
            // 
            this.silTableProperty80.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty80, 3);
            this.silTableProperty80.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E590", true));
            this.silTableProperty80.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silTableProperty80.Location = new System.Drawing.Point(1, 2090);
            this.silTableProperty80.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty80.Name = "silTableProperty80";
            this.silTableProperty80.ReadOnly = true;
            this.silTableProperty80.Size = new System.Drawing.Size(863, 25);
            this.silTableProperty80.TabIndex = 67;
            this.silTableProperty80.TabStop = false;
            this.silTableProperty80.Value = "";
            // 
            // silTableProperty90
            // 
            this.silTableProperty90.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty90, 3);
            this.silTableProperty90.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E583", true));
            this.silTableProperty90.Location = new System.Drawing.Point(1, 2049);
            this.silTableProperty90.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty90.Name = "silTableProperty90";
            this.silTableProperty90.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty90.TabIndex = 66;
            this.silTableProperty90.Value = "";
            // 
            // silTableProperty79
            // 
            this.silTableProperty79.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty79, 3);
            this.silTableProperty79.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E580", true));
            this.silTableProperty79.Location = new System.Drawing.Point(1, 2008);
            this.silTableProperty79.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty79.Name = "silTableProperty79";
            this.silTableProperty79.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty79.TabIndex = 65;
            this.silTableProperty79.Value = "";
            // 
            // silTableProperty42
            // 
            this.silTableProperty42.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty42, 3);
            this.silTableProperty42.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E410", true));
            this.silTableProperty42.Location = new System.Drawing.Point(1, 1288);
            this.silTableProperty42.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty42.Name = "silTableProperty42";
            this.silTableProperty42.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty42.TabIndex = 43;
            this.silTableProperty42.Value = "";
            // 
            // silTableProperty41
            // 
            this.silTableProperty41.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty41, 3);
            this.silTableProperty41.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E400", true));
            this.silTableProperty41.Location = new System.Drawing.Point(1, 1261);
            this.silTableProperty41.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty41.Name = "silTableProperty41";
            this.silTableProperty41.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty41.TabIndex = 42;
            this.silTableProperty41.Value = "";
            // 
            // silTableProperty40
            // 
            this.silTableProperty40.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty40, 3);
            this.silTableProperty40.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E395", true));
            this.silTableProperty40.Location = new System.Drawing.Point(1, 1220);
            this.silTableProperty40.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty40.Name = "silTableProperty40";
            this.silTableProperty40.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty40.TabIndex = 41;
            this.silTableProperty40.Value = "";
            // 
            // silTableProperty39
            // 
            this.silTableProperty39.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty39, 3);
            this.silTableProperty39.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E385", true));
            this.silTableProperty39.Location = new System.Drawing.Point(1, 1193);
            this.silTableProperty39.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty39.Name = "silTableProperty39";
            this.silTableProperty39.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty39.TabIndex = 40;
            this.silTableProperty39.Value = "";
            // 
            // silTableProperty38
            // 
            this.silTableProperty38.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty38, 3);
            this.silTableProperty38.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E380", true));
            this.silTableProperty38.Location = new System.Drawing.Point(1, 1166);
            this.silTableProperty38.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty38.Name = "silTableProperty38";
            this.silTableProperty38.Size = new System.Drawing.Size(811, 26);
            this.silTableProperty38.TabIndex = 39;
            this.silTableProperty38.Value = "";
            // 
            // silTableProperty36
            // 
            this.silTableProperty36.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty36, 3);
            this.silTableProperty36.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E370", true));
            this.silTableProperty36.Location = new System.Drawing.Point(1, 1125);
            this.silTableProperty36.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty36.Name = "silTableProperty36";
            this.silTableProperty36.Size = new System.Drawing.Size(811, 40);
            this.silTableProperty36.TabIndex = 38;
            this.silTableProperty36.Value = "";
            // 
            // silTableProperty34
            // 
            this.silTableProperty34.AutoSize = true;
            this.silTableLayoutPanel1.SetColumnSpan(this.silTableProperty34, 3);
            this.silTableProperty34.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.AttDddBS, "E350", true));
            this.silTableProperty34.Location = new System.Drawing.Point(1, 1084);
            this.silTableProperty34.Margin = new System.Windows.Forms.Padding(0);
            this.silTableProperty34.Name = "silTableProperty34";
            this.silTableProperty34.Size = new System.Drawing.Size(811, 40);
        }
    }
}
