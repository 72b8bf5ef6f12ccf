#pragma warning restore 1591

namespace Quataza.UI.Ddd.V007
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Quataza.Classes.Ddd.V007;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Att14a : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {




        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att14a));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TransferData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNumber");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();

            ultraGridColumn1.Header.Caption = "Ime in Priimek:\r\nNaziv:";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 107;

            ultraGridColumn2.Header.Caption = "Naslov:";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Width = 274;

            ultraGridColumn3.Header.Caption = "Davčna številka:";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 156;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
            this.gridTranferData1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridTranferData1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridTranferData1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.gridTranferData1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridTranferData1.DisplayLayout.GroupByBox.Hidden = true;
            this.gridTranferData1.DisplayLayout.MaxColScrollRegions = 1;
            this.gridTranferData1.DisplayLayout.MaxRowScrollRegions = 1;
            this.gridTranferData1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.gridTranferData1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.gridTranferData1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.gridTranferData1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.gridTranferData1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.gridTranferData1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.gridTranferData1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridTranferData1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.gridTranferData1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridTranferData1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.gridTranferData1.DisplayLayout.Override.CellPadding = 0;
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            this.gridTranferData1.DisplayLayout.Override.DataErrorCellAppearance = appearance17;
            this.gridTranferData1.DisplayLayout.Override.DataErrorRowAppearance = appearance17;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance8.TextHAlignAsString = "Center";
            this.gridTranferData1.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.gridTranferData1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BorderColor = System.Drawing.Color.LightGray;
            this.gridTranferData1.DisplayLayout.Override.RowAppearance = appearance11;
            this.gridTranferData1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.Color.Navy;
            appearance13.ForeColor = System.Drawing.Color.White;
            this.gridTranferData1.DisplayLayout.Override.SelectedRowAppearance = appearance13;
            this.gridTranferData1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.gridTranferData1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.gridTranferData1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.gridTranferData1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.gridTranferData1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridTranferData1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridTranferData1.Location = new System.Drawing.Point(77, 241);
            this.gridTranferData1.Name = "gridTranferData1";
            this.gridTranferData1.Size = new System.Drawing.Size(539, 124);
            this.gridTranferData1.TabIndex = 212;
            this.gridTranferData1.Text = "silGrid1";
            this.gridTranferData1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.gridTranferData1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // transferDataTableBS1
            // 
            this.transferDataTableBS1.DataSource = typeof(Quataza.Classes.Ddd.V007.Att14a.TableTransferData);
            // 
            // silLabel56
            // 
            this.silLabel56.AutoSize = true;
            this.silLabel56.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "StatementII", true));
            this.silLabel56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel56.Location = new System.Drawing.Point(1, 541);
            this.silLabel56.Name = "silLabel56";
            this.silLabel56.Size = new System.Drawing.Size(224, 13);
            this.silLabel56.TabIndex = 215;
            this.silLabel56.Text = "Izjava II - Posebna davčna obravnava";
            // 
            // cbIzjava2
            // 
            this.cbIzjava2.BindingInProgress = false;
            this.cbIzjava2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbIzjava2.Location = new System.Drawing.Point(4, 557);
            this.cbIzjava2.Margin = new System.Windows.Forms.Padding(6, 0, 3, 3);
            this.cbIzjava2.Name = "cbIzjava2";
            this.cbIzjava2.Size = new System.Drawing.Size(338, 20);
            this.cbIzjava2.TabIndex = 8;
            this.cbIzjava2.Text = "Posebna davčna obravnava po 51. členu ZDoh-2 je priglašena";
            this.cbIzjava2.CheckedChanged += new System.EventHandler(this.cbIzjava2_CheckedChanged);
            // 
            // cbPrenosPravna
            // 
            this.cbPrenosPravna.BindingInProgress = false;
            this.cbPrenosPravna.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPrenosPravna.Location = new System.Drawing.Point(62, 374);
            this.cbPrenosPravna.Name = "cbPrenosPravna";
            this.cbPrenosPravna.Size = new System.Drawing.Size(388, 13);
            this.cbPrenosPravna.TabIndex = 7;
            this.cbPrenosPravna.Text = "prenosa podjetja ali dela podjetja na drugo/e pravno osebo s podatki:";
            this.cbPrenosPravna.CheckedChanged += new System.EventHandler(this.cbPrenosPravna_CheckedChanged);
            // 
            // silEmptyLine3
            // 
            this.silEmptyLine3.Location = new System.Drawing.Point(18, 51);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(293, 10);
            this.silEmptyLine3.TabIndex = 211;
            this.silEmptyLine3.Text = null;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 192);
            this.label7.Margin = new System.Windows.Forms.Padding(3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 210;
            this.label7.Text = "        ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 124);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 209;
            this.label6.Text = "        ";
            // 
            // silPanel3
            // 
            this.silPanel3.Controls.Add(this.silTextBox56);
            this.silPanel3.Controls.Add(this.silLabel70);
            this.silPanel3.Controls.Add(this.silTextBox57);
            this.silPanel3.Controls.Add(this.silLabel71);
            this.silPanel3.Controls.Add(this.silTextBox58);
            this.silPanel3.Controls.Add(this.silLabel72);
            this.silPanel3.Location = new System.Drawing.Point(77, 186);
            this.silPanel3.Name = "silPanel3";
            this.silPanel3.Size = new System.Drawing.Size(621, 27);
            this.silPanel3.TabIndex = 5;
            // 
            // silTextBox56
            // 
            this.silTextBox56.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transferData2BS, "TaxNumber", true));
            this.silTextBox56.Location = new System.Drawing.Point(482, 3);
            this.silTextBox56.Name = "silTextBox56";
            this.silTextBox56.Size = new System.Drawing.Size(129, 20);
            this.silTextBox56.TabIndex = 2;
            // 
            // transferData2BS
            // 
            this.transferData2BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att14a.TransferData);
            // 
            // silLabel70
            // 
            this.silLabel70.AutoSize = true;
            this.silLabel70.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transferData1BS, "TaxNumber", true));
            this.silLabel70.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel70.Location = new System.Drawing.Point(389, 6);
            this.silLabel70.Name = "silLabel70";
            this.silLabel70.Size = new System.Drawing.Size(87, 13);
            this.silLabel70.TabIndex = 4;
            this.silLabel70.Text = "Davčna številka:";
            // 
            // transferData1BS
            // 
            this.transferData1BS.DataSource = typeof(Quataza.Classes.Ddd.V007.Att14a.TransferData);
            // 
            // silTextBox57
            // 
            this.silTextBox57.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transferData2BS, "Address", true));
            this.silTextBox57.Location = new System.Drawing.Point(254, 3);
            this.silTextBox57.Name = "silTextBox57";
            this.silTextBox57.Size = new System.Drawing.Size(129, 20);
            this.silTextBox57.TabIndex = 1;
            // 
            // silLabel71
            // 
            this.silLabel71.AutoSize = true;
            this.silLabel71.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transferData1BS, "Address", true));
            this.silLabel71.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel71.Location = new System.Drawing.Point(205, 6);
            this.silLabel71.Name = "silLabel71";
            this.silLabel71.Size = new System.Drawing.Size(43, 13);
            this.silLabel71.TabIndex = 2;
            this.silLabel71.Text = "Naslov:";
            // 
            // silTextBox58
            // 
            this.silTextBox58.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transferData2BS, "Name", true));
            this.silTextBox58.Location = new System.Drawing.Point(46, 3);
            this.silTextBox58.Name = "silTextBox58";
            this.silTextBox58.Size = new System.Drawing.Size(153, 20);
            this.silTextBox58.TabIndex = 0;
            // 
            // silLabel72
            // 
            this.silLabel72.AutoSize = true;
            this.silLabel72.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transferData1BS, "Name", true));
            this.silLabel72.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel72.Location = new System.Drawing.Point(3, 6);
            this.silLabel72.Name = "silLabel72";
            this.silLabel72.Size = new System.Drawing.Size(37, 13);
            this.silLabel72.TabIndex = 0;
            this.silLabel72.Text = "Naziv:";
            // 
            // silPanel2
            // 
            this.silPanel2.Controls.Add(this.silTextBox55);
            this.silPanel2.Controls.Add(this.silLabel69);
            this.silPanel2.Controls.Add(this.silTextBox54);
            this.silPanel2.Controls.Add(this.silLabel68);
            this.silPanel2.Controls.Add(this.silTextBox53);
            this.silPanel2.Controls.Add(this.silLabel34);
            this.silPanel2.Location = new System.Drawing.Point(77, 118);
            this.silPanel2.Name = "silPanel2";
            this.silPanel2.Size = new System.Drawing.Size(621, 27);
            this.silPanel2.TabIndex = 3;
            // 
            // silTextBox55
            // 
            this.silTextBox55.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transferData1BS, "TaxNumber", true));
            this.silTextBox55.Location = new System.Drawing.Point(482, 3);
            this.silTextBox55.Name = "silTextBox55";
            this.silTextBox55.Size = new System.Drawing.Size(129, 20);
            this.silTextBox55.TabIndex = 2;
            // 
            // silLabel69
            // 
            this.silLabel69.AutoSize = true;
            this.silLabel69.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transferData1BS, "TaxNumber", true));
            this.silLabel69.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel69.Location = new System.Drawing.Point(389, 6);
            this.silLabel69.Name = "silLabel69";
            this.silLabel69.Size = new System.Drawing.Size(87, 13);
            this.silLabel69.TabIndex = 4;
            this.silLabel69.Text = "Davčna številka:";
            // 
            // silTextBox54
            // 
            this.silTextBox54.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transferData1BS, "Address", true));
            this.silTextBox54.Location = new System.Drawing.Point(254, 3);
            this.silTextBox54.Name = "silTextBox54";
            this.silTextBox54.Size = new System.Drawing.Size(129, 20);
            this.silTextBox54.TabIndex = 1;
            // 
            // silLabel68
            // 
            this.silLabel68.AutoSize = true;
            this.silLabel68.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transferData1BS, "Address", true));
            this.silLabel68.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel68.Location = new System.Drawing.Point(205, 6);
            this.silLabel68.Name = "silLabel68";
            this.silLabel68.Size = new System.Drawing.Size(43, 13);
            this.silLabel68.TabIndex = 2;
            this.silLabel68.Text = "Naslov:";
            // 
            // silTextBox53
            // 
            this.silTextBox53.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transferData1BS, "Name", true));
            this.silTextBox53.Location = new System.Drawing.Point(46, 3);
            this.silTextBox53.Name = "silTextBox53";
            this.silTextBox53.Size = new System.Drawing.Size(153, 20);
            this.silTextBox53.TabIndex = 0;
            // 
            // silLabel34
            // 
            this.silLabel34.AutoSize = true;
            this.silLabel34.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.transferData1BS, "Name", true));
            this.silLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel34.Location = new System.Drawing.Point(3, 6);
            this.silLabel34.Name = "silLabel34";
            this.silLabel34.Size = new System.Drawing.Size(37, 13);
            this.silLabel34.TabIndex = 0;
            this.silLabel34.Text = "Naziv:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 67);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 205;
            this.label1.Text = "    ";
            // 
            // cbIzjava1IzbrisIzRegistra
            // 
            this.cbIzjava1IzbrisIzRegistra.BindingInProgress = false;
            this.cbIzjava1IzbrisIzRegistra.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbIzjava1IzbrisIzRegistra.Location = new System.Drawing.Point(62, 64);
            this.cbIzjava1IzbrisIzRegistra.Name = "cbIzjava1IzbrisIzRegistra";
            this.cbIzjava1IzbrisIzRegistra.Size = new System.Drawing.Size(289, 20);
            this.cbIzjava1IzbrisIzRegistra.TabIndex = 1;
            this.cbIzjava1IzbrisIzRegistra.Text = "izbrisa podjetja iz Poslovnega registra.";
            this.cbIzjava1IzbrisIzRegistra.CheckedChanged += new System.EventHandler(this.cbIzjava1IzbrisIzRegistra_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(4, 222);
            this.label5.Margin = new System.Windows.Forms.Padding(3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 199;
            this.label5.Text = "    ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 154);
            this.label4.Margin = new System.Windows.Forms.Padding(3);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 198;
            this.label4.Text = "    ";
            // 
            // cbPrenos
            // 
            this.cbPrenos.BindingInProgress = false;
            this.cbPrenos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPrenos.Location = new System.Drawing.Point(62, 222);
            this.cbPrenos.Name = "cbPrenos";
            this.cbPrenos.Size = new System.Drawing.Size(388, 13);
            this.cbPrenos.TabIndex = 6;
            this.cbPrenos.Text = "prenosa podjetja ali dela podjetja na drugo/e fizično osebo s podatki:";
            this.cbPrenos.CheckedChanged += new System.EventHandler(this.cbPrenos_CheckedChanged);
            // 
            // cbPripojitevKapitalska
            // 
            this.cbPripojitevKapitalska.BindingInProgress = false;
            this.cbPripojitevKapitalska.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbPripojitevKapitalska.Location = new System.Drawing.Point(62, 154);
            this.cbPripojitevKapitalska.Name = "cbPripojitevKapitalska";
            this.cbPripojitevKapitalska.Size = new System.Drawing.Size(638, 26);
            this.cbPripojitevKapitalska.TabIndex = 4;
            this.cbPripojitevKapitalska.Text = "statusnega preoblikovanja, ki ni izvedeno v skladu z Zakonom o gospodarskih družb" +
    "ah, v novo/prevzemno kapitalsko družbo/pravno osebo s podatki:";
            this.cbPripojitevKapitalska.CheckedChanged += new System.EventHandler(this.cbPripojitevKapitalska_CheckedChanged);
            // 
            // cbNovaKapitalska
            // 
            this.cbNovaKapitalska.BindingInProgress = false;
            this.cbNovaKapitalska.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbNovaKapitalska.Location = new System.Drawing.Point(62, 86);
            this.cbNovaKapitalska.Name = "cbNovaKapitalska";
            this.cbNovaKapitalska.Size = new System.Drawing.Size(641, 26);
            this.cbNovaKapitalska.TabIndex = 2;
            this.cbNovaKapitalska.Text = "statusnega preoblikovanja, ki je izvedeno v skladu z Zakonom o gospodarskih družb" +
    "ah, v novo/prevzemno kapitalsko družbo s podatki:";
            this.cbNovaKapitalska.CheckedChanged += new System.EventHandler(this.cbNovaKapitalska_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 86);
            this.label3.Margin = new System.Windows.Forms.Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 193;
            this.label3.Text = "    ";
            // 
            // silLabel2
            // 
            this.silLabel2.AutoSize = true;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "StatementI", true));
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(4, 12);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(259, 13);
            this.silLabel2.TabIndex = 145;
            this.silLabel2.Text = "Izjava I – Prenehanje opravljanja dejavnosti:";
            // 
            // cbIzjava1Priloga
            // 
            this.cbIzjava1Priloga.BindingInProgress = false;
            this.cbIzjava1Priloga.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbIzjava1Priloga.Location = new System.Drawing.Point(7, 28);
            this.cbIzjava1Priloga.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbIzjava1Priloga.Name = "cbIzjava1Priloga";
            this.cbIzjava1Priloga.Size = new System.Drawing.Size(354, 20);
            this.cbIzjava1Priloga.TabIndex = 0;
            this.cbIzjava1Priloga.Text = "Prilogo predlagam ob prenehanju opravljanja dejavnosti zaradi:";
            this.cbIzjava1Priloga.CheckedChanged += new System.EventHandler(this.cbIzjava1Priloga_CheckedChanged);
            // 
            // silEmptyLine2
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 686);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 26);
            this.silEmptyLine2.TabIndex = 149;
            this.silEmptyLine2.Text = null;
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableA", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel3, true);
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 721);
            this.silLabel3.Name = "silLabel3";
            this.SetPageBreak(this.silLabel3, true);
            this.silLabel3.Size = new System.Drawing.Size(82, 17);
            this.silLabel3.TabIndex = 156;
            this.silLabel3.Text = "TABELA A";
            // 
            // silLabel29
            // 
            this.silLabel29.AttributeIndex = 1;
            this.silLabel29.AutoSize = true;
            this.silLabel29.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att14aBS, "TableA", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel29, true);
            this.silLabel29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel29.Location = new System.Drawing.Point(3, 747);
            this.silLabel29.Name = "silLabel29";
            this.silLabel29.Size = new System.Drawing.Size(498, 13);
            this.silLabel29.TabIndex = 157;
            this.silLabel29.Text = "Podatki o skritih rezervah oziroma skritih izgubah ob prenehanju opravljanja dejav" +
    "nosti";
            // 
            // euLab
            // 
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(3, 763);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(710, 22);
            this.euLab.TabIndex = 3;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // silTableLayoutPanel2
            // 
            this.silTableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.silTableLayoutPanel2.ColumnCount = 5;
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.silTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.silTableLayoutPanel2.Controls.Add(this.label16, 4, 12);
            this.silTableLayoutPanel2.Controls.Add(this.label15, 4, 25);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox52, 4, 26);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel67, 1, 26);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel66, 0, 26);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel65, 0, 24);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel64, 0, 23);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel63, 1, 24);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel62, 1, 23);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox51, 4, 24);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox50, 4, 23);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox49, 4, 22);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox48, 3, 23);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox47, 3, 24);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox46, 3, 22);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox45, 2, 24);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox44, 2, 23);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox43, 2, 22);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox42, 4, 20);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox41, 4, 21);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox40, 3, 21);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox39, 3, 20);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox38, 2, 21);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel61, 1, 22);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel60, 0, 22);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox37, 2, 20);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel59, 4, 19);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel55, 3, 19);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel52, 2, 19);
            this.silTableLayoutPanel2.Controls.Add(this.label14, 1, 19);
            this.silTableLayoutPanel2.Controls.Add(this.label13, 2, 18);
            this.silTableLayoutPanel2.Controls.Add(this.label12, 1, 18);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel54, 4, 18);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel53, 3, 18);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel51, 1, 17);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel50, 0, 17);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel48, 0, 25);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel49, 1, 25);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel47, 0, 21);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel46, 0, 20);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel45, 1, 21);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel44, 1, 20);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel42, 0, 16);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel43, 1, 16);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox34, 2, 16);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox35, 3, 16);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox36, 4, 16);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel40, 0, 15);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel41, 1, 15);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox31, 2, 15);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox32, 3, 15);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox33, 4, 15);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel38, 0, 14);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel39, 1, 14);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox28, 2, 14);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox29, 3, 14);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox30, 4, 14);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel36, 0, 13);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel37, 1, 13);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox25, 2, 13);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox26, 3, 13);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox27, 4, 13);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel35, 3, 12);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel33, 4, 11);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel32, 3, 11);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel31, 2, 12);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel30, 2, 11);
            this.silTableLayoutPanel2.Controls.Add(this.label11, 1, 12);
            this.silTableLayoutPanel2.Controls.Add(this.label10, 1, 11);
            this.silTableLayoutPanel2.Controls.Add(this.label9, 1, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel11, 4, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel10, 4, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel9, 3, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel8, 3, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel7, 2, 2);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel4, 0, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel5, 1, 0);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel6, 2, 1);
            this.silTableLayoutPanel2.Controls.Add(this.label8, 1, 1);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel12, 0, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel13, 0, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel14, 0, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel15, 0, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel16, 0, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel17, 0, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel18, 0, 9);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel19, 0, 10);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel20, 1, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel21, 1, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel22, 1, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel23, 1, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel25, 1, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel27, 1, 9);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel28, 1, 10);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox1, 2, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox2, 3, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox3, 4, 3);
            this.silTableLayoutPanel2.Controls.Add(this.silLabel26, 1, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox4, 2, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox5, 2, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox6, 2, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox7, 2, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox8, 2, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox9, 2, 9);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox10, 2, 10);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox11, 3, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox12, 3, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox13, 3, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox14, 3, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox15, 3, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox16, 3, 9);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox17, 3, 10);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox18, 4, 4);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox19, 4, 5);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox20, 4, 6);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox21, 4, 7);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox22, 4, 9);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox23, 4, 8);
            this.silTableLayoutPanel2.Controls.Add(this.silTextBox24, 4, 10);
            this.silTableLayoutPanel2.Location = new System.Drawing.Point(3, 788);
            this.silTableLayoutPanel2.Name = "silTableLayoutPanel2";
            this.silTableLayoutPanel2.RowCount = 27;
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.silTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.silTableLayoutPanel2.Size = new System.Drawing.Size(722, 729);
            this.silTableLayoutPanel2.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(588, 304);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 17);
            this.label16.TabIndex = 57;
            this.label16.Text = "4 (3-2)";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label15.Location = new System.Drawing.Point(588, 645);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 61);
            this.label15.TabIndex = 115;
            this.label15.Text = "Znesek razlike";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silTextBox52
            // 
            this.silTextBox52.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E180", true));
            this.silTextBox52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silTextBox52.Location = new System.Drawing.Point(585, 707);
            this.silTextBox52.Margin = new System.Windows.Forms.Padding(0);
            this.silTextBox52.Name = "silTextBox52";
            this.silTextBox52.ReadOnly = true;
            this.silTextBox52.Size = new System.Drawing.Size(136, 20);
            this.silTextBox52.TabIndex = 118;
            // 
            // tableAData
            // 
            this.tableAData.DataSource = typeof(Quataza.Classes.Ddd.V007.Att14a.Table14aAData);
            // 
            // silLabel67
            // 
            this.silLabel67.AttributeIndex = 1;
            this.silLabel67.AutoSize = true;
            this.silTableLayoutPanel2.SetColumnSpan(this.silLabel67, 3);
            this.silLabel67.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E180", true));
            this.silLabel67.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel67.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel67.Location = new System.Drawing.Point(42, 707);
            this.silLabel67.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel67.Name = "silLabel67";
            this.silLabel67.Size = new System.Drawing.Size(542, 21);
            this.silLabel67.TabIndex = 117;
            this.silLabel67.Text = "RAZLIKA med podatkoma v  zap. št. 12 in zap. št. 17 stolpca 4";
            this.silLabel67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // silLabel66
            // 
            this.silLabel66.AutoSize = true;
            this.silLabel66.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E180", true));
            this.silLabel66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel66.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel66.Location = new System.Drawing.Point(1, 707);
            this.silLabel66.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel66.Name = "silLabel66";
            this.silLabel66.Size = new System.Drawing.Size(40, 21);
            this.silLabel66.TabIndex = 116;
            this.silLabel66.Text = "18";
            this.silLabel66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel65
            // 
            this.silLabel65.AutoSize = true;
            this.silLabel65.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E170", true));
            this.silLabel65.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel65.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel65.Location = new System.Drawing.Point(1, 623);
            this.silLabel65.Margin = new System.Windows.Forms.Padding(0);
            this.silLabel65.Name = "silLabel65";
            this.silLabel65.Size = new System.Drawing.Size(40, 21);
            this.silLabel65.TabIndex = 108;
            this.silLabel65.Text = "17";
            this.silLabel65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // silLabel64
            // 
            this.silLabel64.AutoSize = true;
            this.silLabel64.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.tableAData, "E160", true));
            this.silLabel64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silLabel64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel64.ForeColor = System.Drawing.SystemColors.ControlText;
        }
    }
}
