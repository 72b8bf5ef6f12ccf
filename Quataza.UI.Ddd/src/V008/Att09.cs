/*
 * Shows one return attachment as three editable employee grids, each fed by its own binding
 * source, plus bound headings and a declaration checkbox. The designer setup types the binding
 * sources; BindControls then points them at the Att09 object and its three tables on the loaded
 * Root. EndEdit pushes pending edits back into that model, and GetPrintHandler splits printing at
 * the table headings.
 */
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Common;

namespace Quataza.UI.Ddd.V008
{
    /// <summary>
    /// Works as a document container: Document returns the same Att09 object that BindControls
    /// assigns to Att09BS, and it reads that object again from Root on every call.
    /// </summary>
    public class Att09 : BaseFormControl, IDocumentContainerControl
    {
        private System.ComponentModel.IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        /// <summary>
        /// Shows table A through Att09TableA. silGrid4 shows table B and silGrid1 shows table C, so
        /// the grid numbers do not match the table letters.
        /// </summary>
        private SilGrid silGrid3;
        /// <summary>
        /// InitializeComponent types this source with the row class, so the grid columns resolve at
        /// design time. BindControls then replaces that type with the live table from the model.
        /// </summary>
        private SilBindingSource Att09TableA;
        private SilBindingSource Att09BS;
        private SilLabel silLabel4;
        private SilLabel silLabel5;
        /// <summary>
        /// Linked to silGrid3 through the SilGrid property set in InitializeComponent.
        /// silDeleteGridLine4 goes with silGrid4 and silDeleteGridLine1 with silGrid1.
        /// </summary>
        private SilDeleteGridLine silDeleteGridLine3;
        private SilLabel silLabel6;
        private SilDeleteGridLine silDeleteGridLine4;
        private SilGrid silGrid4;
        private SilBindingSource Att09TableB;
        private SilEmptyLine silEmptyLine4;
        private SilEmptyLine silEmptyLine5;
        private SilLabel silLabel1;
        private System.Windows.Forms.Label euLab;
        private SilLabel silLabel2;
        private SilDeleteGridLine silDeleteGridLine1;
        private SilGrid silGrid1;
        private SilBindingSource Att09TableC;
        private SilLabel silLabel3;
        private SilCheckBox silCheckBox9;
        private SilEmptyLine silEmptyLine2;
        private System.Windows.Forms.Panel panel1;
        private SilPanel silPanel1;

        /// <summary>
        /// Only builds the controls. The binding sources hold types and no data until BindControls
        /// is called.
        /// </summary>
        public Att09()
        {
            InitializeComponent();
        }
    
        /// <summary>
        /// The three names match the Name values given to the headings of tables C, A and B in
        /// InitializeComponent.
        /// </summary>
        public override IPrintHandler GetPrintHandler()
        {
            return new CustomSplitPrintHandler(
                false,
                new string[] { "silLabel2",
                "silLabel4",
                "silLabel6" });
        }    
    
        public override void BindControls()
        {
            // The cast throws InvalidCastException if Root is not a V008 Root.
            Quataza.Classes.Ddd.V008.Root root = (Quataza.Classes.Ddd.V008.Root)this.Root;
            
            // Each table source points at that table's collection in the model, so row changes
            // made in a grid are applied to that collection.
            this.Att09TableA.DataSource = root.Envelope.Body.DDD_DDD.Att09.TableA;
            this.Att09TableB.DataSource = root.Envelope.Body.DDD_DDD.Att09.TableB;
            this.Att09TableC.DataSource = root.Envelope.Body.DDD_DDD.Att09.TableC;
            // Att09BS carries the bindings of the headings and the StatementAtt9 checkbox.
            this.Att09BS.DataSource = root.Envelope.Body.DDD_DDD.Att09;            
        }
    
        public override void EndEdit()
        {
            base.EndEdit();          
                       
            // Pushes the active cell edit of each grid into its binding source before that source
            // ends its edit.
            silGrid3.UpdateData();  
            silGrid4.UpdateData();
            silGrid1.UpdateData();
            // The sources end their edits only after all three grids have pushed their active
            // cells, so each EndEdit gets the last typed value.
            Att09TableA.EndEdit();
            Att09TableB.EndEdit();
            Att09TableC.EndEdit();
            Att09BS.EndEdit(); 
        }

        public DocumentBaseClass Document
        {
            // Uses the same cast as BindControls, so it throws InvalidCastException under the same
            // condition.
            get { return ((Quataza.Classes.Ddd.V008.Root)this.Root).Envelope.Body.DDD_DDD.Att09; }
        }

        private void silLabel4_Click(object sender, System.EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components. The null check therefore skips the
            // container, and only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Percentage and minimum columns use ActivateOnly, so users cannot type into them. Sum
        /// summaries fixed at the bottom show the Skupaj totals.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowAData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReliefType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmploymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FifthyPerSalary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SeventyPerSalary");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Salary", 4, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Salary", 4, true);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "FifthyPerSalary", 5, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "FifthyPerSalary", 5, true);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "SeventyPerSalary", 6, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "SeventyPerSalary", 6, true);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att09));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowBData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberOfMonths");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxRelief");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumOf5And6");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "MinimumOf5And6", 5, true, "RowBData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "MinimumOf5And6", 5, true);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowCData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReliefType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmploymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FortyFivePerSalary");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings5 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Salary", 4, true, "RowCData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Salary", 4, true);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings6 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "FortyFivePerSalary", 5, true, "RowCData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "FortyFivePerSalary", 5, true);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new SilFlowLayoutPanel();
            this.silLabel5 = new SilLabel();
            this.Att09BS = new SilBindingSource();
            this.silLabel1 = new SilLabel();
            this.silEmptyLine5 = new SilEmptyLine();
            this.silLabel4 = new SilLabel();
            this.silDeleteGridLine3 = new SilDeleteGridLine();
            this.silGrid3 = new SilGrid();
            this.Att09TableA = new SilBindingSource();
            this.euLab = new System.Windows.Forms.Label();
            this.silEmptyLine4 = new SilEmptyLine();
            this.silLabel6 = new SilLabel();
            this.silDeleteGridLine4 = new SilDeleteGridLine();
            this.silGrid4 = new SilGrid();
            this.Att09TableB = new SilBindingSource();
            this.silLabel2 = new SilLabel();
            this.silDeleteGridLine1 = new SilDeleteGridLine();
            this.silGrid1 = new SilGrid();
            this.Att09TableC = new SilBindingSource();
            this.silEmptyLine2 = new SilEmptyLine();
            this.panel1 = new System.Windows.Forms.Panel();
            this.silCheckBox9 = new SilCheckBox();
            this.silLabel3 = new SilLabel();
            this.silPanel1 = new SilPanel();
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
            this.silPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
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
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.panel1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(808, 1126);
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
            this.Att09BS.DataSource = typeof(Quataza.Classes.Ddd.V008.Att09);
            // 
            // silLabel1
            // 
            this.silLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "ObjectBinding", true));
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(780, 13);
            this.silLabel1.TabIndex = 3;
            this.silLabel1.Text = "PODATKI V ZVEZI Z OLAJŠAVAMI ZA ZAPOSLOVANJE pod zap. 15.6, 15.8 in 15.14 davčnega obračuna ";
            // 
            // silEmptyLine5
            // 
            this.silEmptyLine5.Location = new System.Drawing.Point(3, 66);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(780, 10);
            this.silEmptyLine5.TabIndex = 32;
            this.silEmptyLine5.Text = null;
            // 
            // silLabel4
            // 
            this.silLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.silLabel4.AttributeIndex = 1;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att09BS, "TableA", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel4, true);
            this.silLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(3, 85);
            this.silLabel4.Name = "silLabel4";
            this.silLabel4.Size = new System.Drawing.Size(780, 15);
            this.silLabel4.TabIndex = 7;
            this.silLabel4.Text = "TABELA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (prvi in drugi odst. 62. člena ZDoh-2)";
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
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid3.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 200;
            ultraGridColumn2.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Width = 90;
            ultraGridColumn3.Header.Caption = "Vrsta olajšave za zaposlovanje invalida\r\n4";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 119;
            ultraGridColumn4.Header.Caption = "Datum sklenitve delovnega razmerja\r\n5";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 84;
            ultraGridColumn5.Header.Caption = "Izplačana plača zaposlenega\r\n6";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn6.Header.Caption = "50% izplačane plače\r\n7 = 6 * 0,5";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Width = 129;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn7.Header.Caption = "70% izplačane plače\r\n8 = 6 * 0,7";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Width = 127;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            summarySettings1.GroupBySummaryValueAppearance = appearance2;
            summarySettings2.GroupBySummaryValueAppearance = appearance3;
            summarySettings3.GroupBySummaryValueAppearance = appearance4;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2,
            summarySettings3});
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
            this.silGrid3.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.silGrid3.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid3.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid3.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid3.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid3.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid3.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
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
            appearance5.Image = resources.GetObject("appearance5.Image");
            this.silGrid3.DisplayLayout.Override.DataErrorCellAppearance = appearance5;
            this.silGrid3.DisplayLayout.Override.DataErrorRowAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance6.TextHAlignAsString = "Center";
            this.silGrid3.DisplayLayout.Override.HeaderAppearance = appearance6;
            this.silGrid3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid3.DisplayLayout.Override.RowAppearance = appearance7;
            this.silGrid3.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.Color.Navy;
            appearance8.ForeColor = System.Drawing.Color.White;
            this.silGrid3.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.silGrid3.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid3.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid3.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid3.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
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
            this.Att09TableA.DataSource = typeof(Quataza.Classes.Ddd.V008.Att09.TableAData);
            // 
            // euLab
            // 
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(396, 103);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(375, 15);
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
            this.silLabel6.Text = "TABELA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (64. člen ZDoh-2))";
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
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid4.DisplayLayout.Appearance = appearance9;
            ultraGridColumn8.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Width = 200;
            ultraGridColumn9.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9.Width = 90;
            ultraGridColumn10.Header.Caption = "Število mesecev izvajanja praktičnega dela\r\n4";
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Width = 81;
            ultraGridColumn11.Header.Caption = "Višina plačila\r\n5";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Width = 126;
            ultraGridColumn12.Header.Caption = "20% povprečne mesečne plače zaposlenih v Sloveniji * št. mesecev iz stolpca 4\r\n6";
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn12.Width = 146;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn13.Header.Caption = "Nižji znesek od zneskov iz stolpca 5 in 6\r\n7";
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn13.Width = 186;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            summarySettings4.GroupBySummaryValueAppearance = appearance10;
            ultraGridBand2.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings4});
            ultraGridBand2.SummaryFooterCaption = "Skupaj";
            this.silGrid4.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.silGrid4.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid4.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid4.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid4.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid4.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid4.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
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
            appearance11.Image = resources.GetObject("appearance11.Image");
            this.silGrid4.DisplayLayout.Override.DataErrorCellAppearance = appearance11;
            this.silGrid4.DisplayLayout.Override.DataErrorRowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance12.TextHAlignAsString = "Center";
            this.silGrid4.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.silGrid4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid4.DisplayLayout.Override.RowAppearance = appearance13;
            this.silGrid4.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.Color.Navy;
            appearance14.ForeColor = System.Drawing.Color.White;
            this.silGrid4.DisplayLayout.Override.SelectedRowAppearance = appearance14;
            this.silGrid4.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid4.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid4.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid4.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid4.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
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
            this.Att09TableB.DataSource = typeof(Quataza.Classes.Ddd.V008.Att09.TableBData);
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
            this.silLabel2.Text = "TABELA  C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (61. a člen ZDoh-2)";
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
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance15;
            ultraGridColumn14.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn14.Width = 203;
            ultraGridColumn15.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Header.Caption = "Vrsta olajšave za zaposlovanje\r\n4";
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Width = 127;
            ultraGridColumn17.Header.Caption = "Datum sklenitve delovnega razmerja\r\n5";
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn17.Width = 84;
            ultraGridColumn18.Header.Caption = "Izplačana plača zaposlenega\r\n6";
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn18.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn18.Width = 130;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn19.Header.Caption = "45 odstotkov izplačane plače zaposlenega.\r\n7 = 6 * 0,45";
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn19.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn19.Width = 201;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridBand3.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            summarySettings5.GroupBySummaryValueAppearance = appearance16;
            summarySettings6.GroupBySummaryValueAppearance = appearance17;
            ultraGridBand3.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings5,
            summarySettings6});
            ultraGridBand3.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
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
            appearance18.Image = resources.GetObject("appearance18.Image");
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance18;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance18;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance19.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance20.BackColor = System.Drawing.Color.White;
            appearance20.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance20;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.Color.Navy;
            appearance21.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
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
            this.Att09TableC.DataSource = typeof(Quataza.Classes.Ddd.V008.Att09.TableCData);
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
            appearance22.FontData.BoldAsString = "True";
            this.silCheckBox9.Appearance = appearance22;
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
            // silPanel1
            // 
            this.silPanel1.AutoScroll = true;
            this.silPanel1.Controls.Add(this.silFlowLayoutPanel1);
            this.silPanel1.Location = new System.Drawing.Point(3, 3);
            this.silPanel1.Name = "silPanel1";
            this.silPanel1.Size = new System.Drawing.Size(808, 1126);
            this.silPanel1.TabIndex = 1;
            // 
            // Att09
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.silPanel1);
            this.Name = "Att09";
            this.Size = new System.Drawing.Size(819, 1144);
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
            this.silPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
