/*
 * Hosts an editing page for the Att09 part of a return. It has three grids for employee rows, each
 * with a totals footer, and a statement checkbox. BindControls points one binding source at each
 * of TableA, TableB and TableC, and a fourth at the Att09 object itself. EndEdit commits pending
 * edits before the model is read. Document exposes the same Att09 object to the container.
 */
using System;
using System.Windows.Forms;
using Quataza.Classes.Ddd.V006;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddd.V006
{
    /// <summary>
    /// Summary description for Att09.
    /// </summary>
    public class Att09 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Disposed in Dispose only when disposing is true and the field is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent points each binding source at a type; BindControls later replaces
        /// these with the live Att09 objects.
        /// </summary>
        public Att09() : base() { InitializeComponent(); }
        /// <summary>
        /// Returns the print handler needed to teport this control
        /// </summary>
        /// <returns>A print handler capable of printins this document</returns>
        public override IPrintHandler GetPrintHandler() 
        {
            // The names are control names from InitializeComponent: the headings of tables C, A
            // and B. Renaming any of those labels means updating this array.
            return new CustomSplitPrintHandler(false, new string[] { "silLabel2", "silLabel4", "silLabel6" }); 
        }
        /// <summary>
        /// Binds the in field controls to their data sources.
        /// </summary>
        public override void BindControls()
        {
            // Throws InvalidCastException if Root is not a Root. Document reads the same path.
            Root root = (Root)Root;
            Att09TableA.DataSource = root.Envelope.Body.DDD_DDD.Att09.TableA;
            Att09TableB.DataSource = root.Envelope.Body.DDD_DDD.Att09.TableB;
            Att09TableC.DataSource = root.Envelope.Body.DDD_DDD.Att09.TableC;
            // Att09BS feeds every non-grid binding: the title and table heading labels bind Text
            // to it, and silCheckBox9 binds Checked to StatementAtt9.
            Att09BS.DataSource = root.Envelope.Body.DDD_DDD.Att09;
        }
        /// <summary>
        /// Ends editing of the bound controls
        /// </summary>
        public override void EndEdit()
        {
            // The order matters: the grids push their active cell edits into their binding
            // sources first, and only then do the sources end editing.
            base.EndEdit();
            silGrid3.UpdateData();
            silGrid4.UpdateData();
            silGrid1.UpdateData();
            Att09TableA.EndEdit();
            Att09TableB.EndEdit();
            Att09TableC.EndEdit();
            // Att09BS carries the StatementAtt9 checkbox binding, so this call commits the
            // statement value.
            Att09BS.EndEdit();
        }
        /// <summary>
        /// Returns the epresented document of this container
        /// </summary>
        public Quataza.Common.DocumentBaseClass Document
        {
            // Read anew on each call, so it always returns the object bound to Att09BS by the last
            // BindControls.
            get { return ((Root) Root).Envelope.Body.DDD_DDD.Att09; }
        }

        /// <summary>
        /// Attached to silLabel4.Click in InitializeComponent, so removing this method means
        /// removing that line as well.
        /// </summary>
        private void silLabel4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; when finalising, only the base runs.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, after components has been released.
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowAData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReliefType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmploymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FifthyPerSalary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SeventyPerSalary");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings15 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Salary", 4, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Salary", 4, true);
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings16 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "FifthyPerSalary", 5, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "FifthyPerSalary", 5, true);
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings17 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "SeventyPerSalary", 6, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "SeventyPerSalary", 6, true);
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att09));
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowBData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberOfMonths");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxRelief");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumOf5And6");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings10 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "MinimumOf5And6", 5, true, "RowBData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "MinimumOf5And6", 5, true);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowCData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReliefType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmploymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FortyFivePerSalary");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings11 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Salary", 4, true, "RowCData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Salary", 4, true);
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings12 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "FortyFivePerSalary", 5, true, "RowCData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "FortyFivePerSalary", 5, true);
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22_1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.Att09BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel4 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine3 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid3 = new Quataza.UI.Common.SilGrid();
            this.Att09TableA = new Quataza.UI.Common.SilBindingSource();
            this.euLab = new System.Windows.Forms.Label();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel6 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine4 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid4 = new Quataza.UI.Common.SilGrid();
            this.Att09TableB = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.Att09TableC = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.panel1 = new System.Windows.Forms.Panel();
            this.silCheckBox9 = new Quataza.UI.Common.SilCheckBox();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09TableA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09TableB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09TableC)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.euLab);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid3);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel6);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid4);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.panel1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1085, 1131);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(780, 32);
            this.silLabel5.TabIndex = 13;
            this.silLabel5.Text = "Priloga 9";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att09BS
            // 
            this.Att09BS.DataSource = typeof(Quataza.Classes.Ddd.V006.Att09);
            // 
            // silLabel1
            // 
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "ObjectBinding", true));
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(1045, 13);
            this.silLabel1.TabIndex = 3;
            this.silLabel1.Text = "PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 davčneg" +
    "a obračuna ";
            // 
            // silEmptyLine5
            // 
            this.silEmptyLine5.Location = new System.Drawing.Point(3, 66);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(1034, 10);
            this.silEmptyLine5.TabIndex = 32;
            this.silEmptyLine5.Text = null;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 1;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "TableA", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel4, true);
            this.silLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(3, 85);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(609, 15);
            this.silLabel4.TabIndex = 7;
            this.silLabel4.Text = "TABELA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (prvi in drugi odst" +
    ". 62. člena ZDoh-2)";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.silLabel4.Click += new System.EventHandler(this.silLabel4_Click);
            // 
            // silDeleteGridLine3
            // 
            this.silDeleteGridLine3.Location = new System.Drawing.Point(3, 103);
            this.silDeleteGridLine3.Name = "silDeleteGridLine3";
            this.silDeleteGridLine3.SilGrid = this.silGrid3;
            this.silDeleteGridLine3.Size = new System.Drawing.Size(387, 13);
            this.silDeleteGridLine3.TabIndex = 24;
            // 
            // silGrid3
            // 
            this.silGrid3.DataSource = this.Att09TableA;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid3.DisplayLayout.Appearance = appearance22;
            ultraGridColumn17.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn17.Width = 200;
            ultraGridColumn18.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn18.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn18.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn18.Width = 90;
            ultraGridColumn19.Header.Caption = "Vrsta olajšave za zaposlovanje invalida\r\n4";
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn19.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn19.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn19.Width = 119;
            ultraGridColumn20.Header.Caption = "Datum sklenitve delovnega razmerja\r\n5";
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn20.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn20.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn20.Width = 84;
            ultraGridColumn21.Header.Caption = "Izplačana plača zaposlenega\r\n6";
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn21.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn21.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn22.Header.Caption = "50% izplačane plače\r\n7 = 6 * 0,5";
            ultraGridColumn22.Header.VisiblePosition = 5;
            ultraGridColumn22.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn22.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn22.Width = 129;
            ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn23.Header.Caption = "70% izplačane plače\r\n8 = 6 * 0,7";
            ultraGridColumn23.Header.VisiblePosition = 6;
            ultraGridColumn23.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn23.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn23.Width = 127;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            ultraGridBand3.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            summarySettings15.GroupBySummaryValueAppearance = appearance66;
            summarySettings16.GroupBySummaryValueAppearance = appearance67;
            summarySettings17.GroupBySummaryValueAppearance = appearance68;
            ultraGridBand3.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings15,
            summarySettings16,
            summarySettings17});
            ultraGridBand3.SummaryFooterCaption = "Skupaj";
            this.silGrid3.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.silGrid3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid3.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid3.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid3.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid3.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid3.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.silGrid3.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid3.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid3.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid3.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid3.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid3.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid3.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid3.DisplayLayout.Override.CellPadding = 0;
            appearance14.Image = ((object)(resources.GetObject("appearance71.Image")));
            this.silGrid3.DisplayLayout.Override.DataErrorCellAppearance = appearance14;
            this.silGrid3.DisplayLayout.Override.DataErrorRowAppearance = appearance14;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance16.TextHAlignAsString = "Center";
            this.silGrid3.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.silGrid3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid3.DisplayLayout.Override.RowAppearance = appearance12;
            this.silGrid3.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.Color.Navy;
            appearance9.ForeColor = System.Drawing.Color.White;
            this.silGrid3.DisplayLayout.Override.SelectedRowAppearance = appearance9;
            this.silGrid3.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid3.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid3.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid3.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid3, true);
            this.silGrid3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid3.Location = new System.Drawing.Point(3, 121);
            this.silGrid3.Name = "silGrid3";
            this.silGrid3.Size = new System.Drawing.Size(780, 250);
            this.silGrid3.TabIndex = 2;
            this.silGrid3.Text = "silGrid3";
            this.silGrid3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att09TableA
            // 
            this.Att09TableA.DataSource = typeof(Quataza.Classes.Ddd.V006.Att09.TableAData);
            // 
            // euLab
            // 
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(396, 103);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(352, 15);
            this.euLab.TabIndex = 139;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 377);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(529, 10);
            this.silEmptyLine4.TabIndex = 31;
            this.silEmptyLine4.Text = null;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "TableB", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel6, true);
            this.silLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(3, 396);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(708, 13);
            this.silLabel6.TabIndex = 25;
            this.silLabel6.Text = "TABELA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem i" +
    "zobraževanju (64. člen ZDoh-2))";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine4
            // 
            this.silDeleteGridLine4.Location = new System.Drawing.Point(3, 412);
            this.silDeleteGridLine4.Name = "silDeleteGridLine4";
            this.silDeleteGridLine4.SilGrid = this.silGrid4;
            this.silDeleteGridLine4.Size = new System.Drawing.Size(708, 17);
            this.silDeleteGridLine4.TabIndex = 26;
            // 
            // silGrid4
            // 
            this.silGrid4.DataSource = this.Att09TableB;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid4.DisplayLayout.Appearance = appearance10;
            ultraGridColumn24.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn24.Header.VisiblePosition = 0;
            ultraGridColumn24.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn24.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn24.Width = 200;
            ultraGridColumn25.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn25.Header.VisiblePosition = 1;
            ultraGridColumn25.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn25.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn25.Width = 90;
            ultraGridColumn26.Header.Caption = "Število mesecev izvajanja praktičnega dela\r\n4";
            ultraGridColumn26.Header.VisiblePosition = 2;
            ultraGridColumn26.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn26.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn26.Width = 81;
            ultraGridColumn27.Header.Caption = "Višina plačila\r\n5";
            ultraGridColumn27.Header.VisiblePosition = 3;
            ultraGridColumn27.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn27.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn27.Width = 126;
            ultraGridColumn28.Header.Caption = "20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4\r\n6" +
    "";
            ultraGridColumn28.Header.VisiblePosition = 4;
            ultraGridColumn28.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn28.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn28.Width = 146;
            ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn29.Header.Caption = "Nižji znesek od zneskov iz stolpca 5 in 6\r\n7";
            ultraGridColumn29.Header.VisiblePosition = 5;
            ultraGridColumn29.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn29.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn29.Width = 186;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29});
            ultraGridBand4.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            summarySettings10.GroupBySummaryValueAppearance = appearance38;
            ultraGridBand4.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings10});
            ultraGridBand4.SummaryFooterCaption = "Skupaj";
            this.silGrid4.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.silGrid4.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid4.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid4.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid4.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid4.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid4.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.silGrid4.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid4.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid4.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid4.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid4.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid4.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid4.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid4.DisplayLayout.Override.CellPadding = 0;
            appearance18.Image = ((object)(resources.GetObject("appearance77.Image")));
            this.silGrid4.DisplayLayout.Override.DataErrorCellAppearance = appearance18;
            this.silGrid4.DisplayLayout.Override.DataErrorRowAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance19.TextHAlignAsString = "Center";
            this.silGrid4.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.silGrid4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid4.DisplayLayout.Override.RowAppearance = appearance20;
            this.silGrid4.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.Color.Navy;
            appearance21.ForeColor = System.Drawing.Color.White;
            this.silGrid4.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.silGrid4.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid4.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid4.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid4.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid4.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silGrid4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid4.Location = new System.Drawing.Point(3, 432);
            this.silGrid4.Name = "silGrid4";
            this.silGrid4.Size = new System.Drawing.Size(780, 250);
            this.silGrid4.TabIndex = 27;
            this.silGrid4.Text = "silGrid4";
            this.silGrid4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att09TableB
            // 
            this.Att09TableB.DataSource = typeof(Quataza.Classes.Ddd.V006.Att09.TableBData);
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(789, 432);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.SetPageBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Size = new System.Drawing.Size(230, 10);
            this.silEmptyLine1.TabIndex = 28;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 1;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "TableC", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 691);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(708, 13);
            this.silLabel2.TabIndex = 140;
            this.silLabel2.Text = "TABELA  C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (61. a čle" +
    "n ZDoh-2)";
            this.silLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 707);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(708, 17);
            this.silDeleteGridLine1.TabIndex = 141;
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.Att09TableC;
            appearance28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance28;
            ultraGridColumn30.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn30.Header.VisiblePosition = 0;
            ultraGridColumn30.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn30.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn30.Width = 203;
            ultraGridColumn31.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn31.Header.VisiblePosition = 1;
            ultraGridColumn31.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn31.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn32.Header.Caption = "Vrsta olajšave za zaposlovanje\r\n4";
            ultraGridColumn32.Header.VisiblePosition = 2;
            ultraGridColumn32.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn32.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn32.Width = 127;
            ultraGridColumn33.Header.Caption = "Datum sklenitve delovnega razmerja\r\n5";
            ultraGridColumn33.Header.VisiblePosition = 3;
            ultraGridColumn33.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn33.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn33.Width = 84;
            ultraGridColumn34.Header.Caption = "Izplačana plača zaposlenega\r\n6";
            ultraGridColumn34.Header.VisiblePosition = 4;
            ultraGridColumn34.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn34.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn34.Width = 130;
            ultraGridColumn35.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn35.Header.Caption = "45 odstotkov izplačane plače zaposlenega.\r\n7 = 6 * 0,45";
            ultraGridColumn35.Header.VisiblePosition = 5;
            ultraGridColumn35.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn35.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn35.Width = 201;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35});
            ultraGridBand5.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            summarySettings11.GroupBySummaryValueAppearance = appearance108;
            summarySettings12.GroupBySummaryValueAppearance = appearance109;
            ultraGridBand5.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings11,
            summarySettings12});
            ultraGridBand5.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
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
            appearance23.Image = ((object)(resources.GetObject("appearance84.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance23;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance23;
            appearance24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance24.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance25.BackColor = System.Drawing.Color.White;
            appearance25.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance25;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.Color.Navy;
            appearance26.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance26;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid1, true);
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 727);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.Size = new System.Drawing.Size(780, 250);
            this.silGrid1.TabIndex = 142;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att09TableC
            // 
            this.Att09TableC.DataSource = typeof(Quataza.Classes.Ddd.V006.Att09.TableCData);
            // 
            // silEmptyLine2
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 983);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(780, 13);
            this.silEmptyLine2.TabIndex = 145;
            this.silEmptyLine2.Text = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.silCheckBox9);
            this.panel1.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel1.SetFlowBreak(this.panel1, true);
            this.panel1.Location = new System.Drawing.Point(3, 1002);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 114);
            this.panel1.TabIndex = 147;
            // 
            // silCheckBox9
            // 
            appearance22_1.FontData.BoldAsString = "True";
            this.silCheckBox9.Appearance = appearance22_1;
            this.silCheckBox9.AttributeIndex = 1;
            this.silCheckBox9.BindingInProgress = false;
            this.silCheckBox9.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.Att09BS, "StatementAtt9", true));
            this.silCheckBox9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silCheckBox9.Location = new System.Drawing.Point(3, 6);
            this.silCheckBox9.Name = "silCheckBox9";
            this.silCheckBox9.Size = new System.Drawing.Size(83, 16);
            this.silCheckBox9.TabIndex = 144;
            this.silCheckBox9.Text = "IZJAVA:";
            // 
            // silLabel3
            // 
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "StatementAtt9", true));
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(0, 31);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(768, 80);
            this.silLabel3.TabIndex = 143;
            this.silLabel3.Text = resources.GetString("silLabel3.Text");
            // 
            // Att09
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att09";
            this.Size = new System.Drawing.Size(1085, 1131);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09TableA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09TableB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att09TableC)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.silCheckBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Grid numbers do not follow table order: silGrid3, silGrid4 and silGrid1 show Tables A, B
        /// and C through Att09TableA, Att09TableB and Att09TableC.
        /// </summary>
        private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
        /// <summary>
        /// Table A grid: its footer sums Salary, FifthyPerSalary and SeventyPerSalary; the two
        /// percentage columns are ActivateOnly and cannot be typed into.
        /// </summary>
        private SilGrid silGrid3;
        private SilBindingSource Att09TableA;
        private SilBindingSource Att09BS;
        private SilLabel silLabel4;
        private SilLabel silLabel5;
        /// <summary>
        /// Its SilGrid property points at silGrid3; each delete-line control is tied to exactly one
        /// grid.
        /// </summary>
        private SilDeleteGridLine silDeleteGridLine3;
        private SilLabel silLabel6;
        private SilDeleteGridLine silDeleteGridLine4;
        /// <summary>
        /// Table B grid: only MinimumOf5And6 is summed, and that column is ActivateOnly.
        /// </summary>
        private SilGrid silGrid4;
        /// <summary>
        /// The only control given SetPageBreak; it sits between table B and the table C heading.
        /// </summary>
        private SilEmptyLine silEmptyLine1;
        private SilBindingSource Att09TableB;
        private SilEmptyLine silEmptyLine4;
        private SilEmptyLine silEmptyLine5;
        private SilLabel silLabel1;
        /// <summary>
        /// A plain Label with no binding, so it keeps its fixed text whatever is bound.
        /// </summary>
        private System.Windows.Forms.Label euLab;
        private SilLabel silLabel2;
        private SilDeleteGridLine silDeleteGridLine1;
        /// <summary>
        /// Table C grid: its footer sums Salary and FortyFivePerSalary, and the latter is
        /// ActivateOnly.
        /// </summary>
        private SilGrid silGrid1;
        private SilBindingSource Att09TableC;
        /// <summary>
        /// Its text is loaded from resources, and it binds Text to StatementAtt9, the same property
        /// that silCheckBox9 binds Checked to.
        /// </summary>
        private SilLabel silLabel3;
        private SilCheckBox silCheckBox9;
        private SilEmptyLine silEmptyLine2;
        private System.Windows.Forms.Panel panel1;
    }
}
