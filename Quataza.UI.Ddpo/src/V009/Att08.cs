/*
 * Shows three editable grids (tables A, B and C) and their header labels for the Att08 section of
 * the loaded document. BindControls points each binding source at the matching table under
 * Root.Envelope.Body.DOD_DDPO.Att08, which replaces the design-time types set in
 * InitializeComponent. EndEdit pushes pending grid edits into those sources so they reach the
 * document. The Document property returns the same Att08 object.
 */
using System;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Validation.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V009;

namespace Quataza.UI.Ddpo.V009
{

    ///<summary> 
    ///<p>Podatki v zvezi z olajšavo za zaposlovanje (55. b, 56. in  57. člen ZDDPO-2)</p>
    ///</summary> 

    public class Att08 : BaseFormControl, IDocumentContainerControl
    {
        private System.ComponentModel.IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilGrid silGrid3;
        private SilBindingSource Att08TableA;
        private SilBindingSource Att08TableB;
        private SilLabel silLabel1;
        private SilBindingSource Att08BS;
        private SilLabel silLabel4;
        private SilLabel silLabel5;
        private SilDeleteGridLine silDeleteGridLine3;
        private SilLabel silLabel6;
        private SilDeleteGridLine silDeleteGridLine4;
        private SilGrid silGrid4;
        private SilEmptyLine silEmptyLine1;
        private SilEmptyLine silEmptyLine2;
        private SilEmptyLine silEmptyLine3;
        private SilEmptyLine silEmptyLine4;
        private SilLabel silLabel35;
        private SilEmptyLine silEmptyLine5;
        private SilLabel silLabel2;
        private SilDeleteGridLine silDeleteGridLineC;
        private SilGrid silGridC;
        private SilEmptyLine silEmptyLine6;
        private SilBindingSource Att08TableC;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelIzjava;
        private System.Windows.Forms.Label labelIzjavaLong;


        #region Constructor
        public Att08() : base()
      {
         InitializeComponent();  
      }
      #endregion

        public override IPrintHandler GetPrintHandler()
        {
            // The strings must match the Name values set in InitializeComponent, so renaming one
            // of these labels means updating this list too.
            return new CustomSplitPrintHandler(false, new string[] { "silLabel2", "silLabel4", "silLabel6" });
        }

        public override void BindControls()
        {
            // The cast throws if Root is not the V009 Root type.
            var aRoot = (Root)Root;

            Att08TableA.DataSource = aRoot.Envelope.Body.DOD_DDPO.Att08.TableA;
            Att08TableB.DataSource = aRoot.Envelope.Body.DOD_DDPO.Att08.TableB;
            Att08TableC.DataSource = aRoot.Envelope.Body.DOD_DDPO.Att08.TableC;
            Att08BS.DataSource = aRoot.Envelope.Body.DOD_DDPO.Att08;
        }

        public override void EndEdit()
        {
            base.EndEdit();
            //UpdateData is needed to handle validation messages for data in a grid.
            silGrid3.UpdateData();
            silGrid4.UpdateData();
            silGridC.UpdateData();
            // The binding sources are closed after the grids so that values pushed by UpdateData
            // are committed. Att08BS comes last, after its child tables.
            Att08TableA.EndEdit();
            Att08TableB.EndEdit();
            Att08TableC.EndEdit();
            Att08BS.EndEdit();
        }

        #region IDocumentContainer Members
        public DocumentBaseClass Document
        {
            get
            {
                // This returns the same object that BindControls gives to Att08BS, so edits
                // flushed by EndEdit show up here.
                return ((Root) Root).Envelope.Body.DOD_DDPO.Att08;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each band adds "Skupaj" footer sums over its amount columns. The computed columns are
        /// set to ActivateOnly, so users cannot type into them.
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "FifthyPerSalary", 5, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "FifthyPerSalary", 5, true);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "SeventyPerSalary", 6, true, "RowAData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "SeventyPerSalary", 6, true);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att08));
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowBData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberOfMonths");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaxRelief");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinimumOf5And6");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "MinimumOf5And6", 5, true, "RowBData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "MinimumOf5And6", 5, true);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowCData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameSurname");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReliefType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EmploymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Salary");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FortyFivePerSalary");
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings5 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "Salary", 4, true, "RowCData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "Salary", 4, true);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings6 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "FortyFivePerSalary", 5, true, "RowCData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "FortyFivePerSalary", 5, true);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new SilFlowLayoutPanel();
            this.silLabel5 = new SilLabel();
            this.Att08BS = new SilBindingSource();
            this.silLabel1 = new SilLabel();
            this.silEmptyLine2 = new SilEmptyLine();
            this.silLabel35 = new SilLabel();
            this.silEmptyLine3 = new SilEmptyLine();
            this.silLabel4 = new SilLabel();
            this.silDeleteGridLine3 = new SilDeleteGridLine();
            this.silGrid3 = new SilGrid();
            this.Att08TableA = new SilBindingSource();
            this.silEmptyLine4 = new SilEmptyLine();
            this.silLabel6 = new SilLabel();
            this.silDeleteGridLine4 = new SilDeleteGridLine();
            this.silGrid4 = new SilGrid();
            this.Att08TableB = new SilBindingSource();
            this.silEmptyLine1 = new SilEmptyLine();
            this.silEmptyLine5 = new SilEmptyLine();
            this.silLabel2 = new SilLabel();
            this.silDeleteGridLineC = new SilDeleteGridLine();
            this.silGridC = new SilGrid();
            this.Att08TableC = new SilBindingSource();
            this.silEmptyLine6 = new SilEmptyLine();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelIzjavaLong = new System.Windows.Forms.Label();
            this.labelIzjava = new System.Windows.Forms.Label();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableC)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel35);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel4);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid3);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel6);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine4);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid4);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLineC);
            this.silFlowLayoutPanel1.Controls.Add(this.silGridC);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine6);
            this.silFlowLayoutPanel1.Controls.Add(this.panel1);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(792, 1220);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att08BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(769, 32);
            this.silLabel5.TabIndex = 13;
            this.silLabel5.Text = "Priloga 8";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Att08BS
            // 
            this.Att08BS.DataSource = typeof(Quataza.Classes.Ddpo.V009.Att08);
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att08BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(505, 13);
            this.silLabel1.TabIndex = 3;
            this.silLabel1.Text = "PODATKI V ZVEZI Z OLAJŠAVO ZA ZAPOSLOVANJE (55. b, 56. in  57. člen ZDDPO-2)";
            // 
            // silEmptyLine2
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine2, true);
            this.silEmptyLine2.Location = new System.Drawing.Point(3, 66);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(630, 10);
            this.silEmptyLine2.TabIndex = 29;
            this.silEmptyLine2.Text = null;
            // 
            // silLabel35
            // 
            this.silLabel35.AttributeIndex = 2;
            this.silLabel35.AutoSize = true;
            this.silLabel35.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att08BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel35, true);
            this.silLabel35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel35.Location = new System.Drawing.Point(3, 85);
            this.silLabel35.Name = "silLabel35";
            this.silLabel35.Size = new System.Drawing.Size(387, 13);
            this.silLabel35.TabIndex = 146;
            this.silLabel35.Text = "PODATKI POD ZAP. ŠT. 15.10, 15.11 IN 15.18 OBRAČUNA DDPO";
            // 
            // silEmptyLine3
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine3, true);
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 104);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(708, 13);
            this.silEmptyLine3.TabIndex = 30;
            this.silEmptyLine3.Text = null;
            // 
            // silLabel4
            // 
            this.silLabel4.AttributeIndex = 1;
            this.silLabel4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att08BS, "TableA", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel4, true);
            this.silLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel4.Location = new System.Drawing.Point(3, 126);
            this.silLabel4.Name = "silLabel4";
            this.SetPageBreak(this.silLabel4, true);
            this.silLabel4.Size = new System.Drawing.Size(757, 20);
            this.silLabel4.TabIndex = 7;
            this.silLabel4.Text = "PREGLEDNICA A: Podatki v zvezi z olajšavo za zaposlovanje invalidov (56. člen ZDDPO-2)";
            this.silLabel4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine3
            // 
            this.silDeleteGridLine3.Location = new System.Drawing.Point(3, 149);
            this.silDeleteGridLine3.Name = "silDeleteGridLine3";
            this.silDeleteGridLine3.SilGrid = this.silGrid3;
            this.silDeleteGridLine3.Size = new System.Drawing.Size(757, 13);
            this.silDeleteGridLine3.TabIndex = 24;
            // 
            // silGrid3
            // 
            this.silGrid3.DataSource = this.Att08TableA;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid3.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 169;
            ultraGridColumn2.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Width = 126;
            ultraGridColumn3.Header.Caption = "Vrsta olajšave za zaposlovanje\r\n4";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn3.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn3.Width = 136;
            ultraGridColumn4.Header.Caption = "Datum sklenitve delovnega razmerja\r\n5";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 84;
            ultraGridColumn5.Header.Caption = "Plača zaposlenega\r\n6";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn5.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn5.Width = 107;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn6.Header.Caption = "50 odstotkov plače.\r\n7 = 6 * 0,5";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Width = 91;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn7.Header.Caption = "70 odstotkov plače.\r\n8 = 6 * 0,7";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn7.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn7.Width = 100;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            summarySettings1.Appearance = appearance2;
            summarySettings1.GroupBySummaryValueAppearance = appearance3;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            summarySettings2.Appearance = appearance4;
            summarySettings2.GroupBySummaryValueAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            summarySettings3.Appearance = appearance6;
            summarySettings3.GroupBySummaryValueAppearance = appearance7;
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
            appearance8.Image = resources.GetObject("appearance8.Image");
            this.silGrid3.DisplayLayout.Override.DataErrorCellAppearance = appearance8;
            this.silGrid3.DisplayLayout.Override.DataErrorRowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance9.TextHAlignAsString = "Center";
            this.silGrid3.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.silGrid3.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid3.DisplayLayout.Override.RowAppearance = appearance10;
            this.silGrid3.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.Color.Navy;
            appearance11.ForeColor = System.Drawing.Color.White;
            this.silGrid3.DisplayLayout.Override.SelectedRowAppearance = appearance11;
            this.silGrid3.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid3.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid3.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid3.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid3, true);
            this.silGrid3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid3.Location = new System.Drawing.Point(3, 165);
            this.silGrid3.Name = "silGrid3";
            this.silGrid3.Size = new System.Drawing.Size(757, 266);
            this.silGrid3.TabIndex = 2;
            this.silGrid3.Text = "silGrid3";
            this.silGrid3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att08TableA
            // 
            this.Att08TableA.DataSource = typeof(Quataza.Classes.Ddpo.V009.Att08.TableAData);
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 437);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(718, 10);
            this.silEmptyLine4.TabIndex = 31;
            this.silEmptyLine4.Text = null;
            // 
            // silLabel6
            // 
            this.silLabel6.AttributeIndex = 1;
            this.silLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att08BS, "TableB", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel6, true);
            this.silLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel6.Location = new System.Drawing.Point(3, 456);
            this.silLabel6.Name = "silLabel6";
            this.silLabel6.Size = new System.Drawing.Size(757, 38);
            this.silLabel6.TabIndex = 25;
            this.silLabel6.Text = "PREGLEDNICA B: Podatki v zvezi z olajšavo za izvajanje praktičnega dela v strokovnem izobraževanju (57. člen ZDDPO-2)";
            this.silLabel6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine4
            // 
            this.silDeleteGridLine4.Location = new System.Drawing.Point(3, 497);
            this.silDeleteGridLine4.Name = "silDeleteGridLine4";
            this.silDeleteGridLine4.SilGrid = this.silGrid4;
            this.silDeleteGridLine4.Size = new System.Drawing.Size(757, 17);
            this.silDeleteGridLine4.TabIndex = 26;
            // 
            // silGrid4
            // 
            this.silGrid4.DataSource = this.Att08TableB;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid4.DisplayLayout.Appearance = appearance12;
            ultraGridColumn8.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Width = 175;
            ultraGridColumn9.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn9.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn9.Width = 104;
            ultraGridColumn10.Header.Caption = "Število mesecev izvajanja praktičnega dela\r\n4";
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn10.Width = 112;
            ultraGridColumn11.Header.Caption = "Višina plačila\r\n5";
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn11.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn11.Width = 119;
            ultraGridColumn12.Header.Caption = "20 odstotkov povprečne mesečne plače zaposlenih v Sloveniji * število mesecev iz stolpca 4\r\n6";
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn12.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn12.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn12.Width = 144;
            ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn13.Header.Caption = "Nižji znesek od zneskov iz stolpca 5 in 6\r\n7";
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn13.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn13.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn13.Width = 159;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            ultraGridBand2.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            summarySettings4.Appearance = appearance13;
            summarySettings4.GroupBySummaryValueAppearance = appearance14;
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
            appearance15.Image = resources.GetObject("appearance15.Image");
            this.silGrid4.DisplayLayout.Override.DataErrorCellAppearance = appearance15;
            this.silGrid4.DisplayLayout.Override.DataErrorRowAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance16.TextHAlignAsString = "Center";
            this.silGrid4.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.silGrid4.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance17.BackColor = System.Drawing.Color.White;
            appearance17.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid4.DisplayLayout.Override.RowAppearance = appearance17;
            this.silGrid4.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.Color.Navy;
            appearance18.ForeColor = System.Drawing.Color.White;
            this.silGrid4.DisplayLayout.Override.SelectedRowAppearance = appearance18;
            this.silGrid4.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid4.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid4.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid4.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid4, true);
            this.silGrid4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid4.Location = new System.Drawing.Point(3, 517);
            this.silGrid4.Name = "silGrid4";
            this.silGrid4.Size = new System.Drawing.Size(757, 250);
            this.silGrid4.TabIndex = 27;
            this.silGrid4.Text = "silGrid4";
            this.silGrid4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att08TableB
            // 
            this.Att08TableB.DataSource = typeof(Quataza.Classes.Ddpo.V009.Att08.TableBData);
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 773);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(757, 10);
            this.silEmptyLine1.TabIndex = 28;
            this.silEmptyLine1.Text = null;
            // 
            // silEmptyLine5
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine5, true);
            this.silEmptyLine5.Location = new System.Drawing.Point(3, 789);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.silEmptyLine5.Size = new System.Drawing.Size(718, 10);
            this.silEmptyLine5.TabIndex = 151;
            this.silEmptyLine5.Text = null;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 1;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.Att08BS, "TableC", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 808);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(708, 22);
            this.silLabel2.TabIndex = 147;
            this.silLabel2.Text = "PREGLEDNICA C: Podatki v zvezi z olajšavo za zaposlovanje brezposelnih oseb (55. b člen ZDDPO-2)";
            this.silLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLineC
            // 
            this.silDeleteGridLineC.Location = new System.Drawing.Point(3, 833);
            this.silDeleteGridLineC.Name = "silDeleteGridLineC";
            this.silDeleteGridLineC.SilGrid = this.silGridC;
            this.silDeleteGridLineC.Size = new System.Drawing.Size(757, 17);
            this.silDeleteGridLineC.TabIndex = 148;
            // 
            // silGridC
            // 
            this.silGridC.DataSource = this.Att08TableC;
            appearance19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGridC.DisplayLayout.Appearance = appearance19;
            ultraGridColumn14.Header.Caption = "Ime in priimek\r\n2";
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn14.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn15.Header.Caption = "Davčna številka\r\n3";
            ultraGridColumn15.Header.VisiblePosition = 1;
            ultraGridColumn15.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn15.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn16.Header.Caption = "Vrsta olajšave za zaposlovanje\r\n4";
            ultraGridColumn16.Header.VisiblePosition = 2;
            ultraGridColumn16.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn16.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn17.Header.Caption = "Datum sklenitve delovnega razmerja\r\n5";
            ultraGridColumn17.Header.VisiblePosition = 3;
            ultraGridColumn17.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn17.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn17.Width = 84;
            ultraGridColumn18.Header.Caption = "Plača zaposlenega\r\n6";
            ultraGridColumn18.Header.VisiblePosition = 4;
            ultraGridColumn18.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn18.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn19.AutoEdit = false;
            ultraGridColumn19.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            ultraGridColumn19.Header.Caption = "45 odstotkov plače.\r\n7 = 6 * 0,45";
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn19.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn19.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19});
            ultraGridBand3.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            summarySettings5.Appearance = appearance20;
            summarySettings5.GroupBySummaryValueAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            summarySettings6.Appearance = appearance22;
            summarySettings6.GroupBySummaryValueAppearance = appearance23;
            ultraGridBand3.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings5,
            summarySettings6});
            ultraGridBand3.SummaryFooterCaption = "Skupaj";
            this.silGridC.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.silGridC.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridC.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGridC.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGridC.DisplayLayout.MaxColScrollRegions = 1;
            this.silGridC.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGridC.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.silGridC.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGridC.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGridC.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGridC.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGridC.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGridC.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridC.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGridC.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGridC.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGridC.DisplayLayout.Override.CellPadding = 0;
            appearance24.Image = resources.GetObject("appearance24.Image");
            this.silGridC.DisplayLayout.Override.DataErrorCellAppearance = appearance24;
            this.silGridC.DisplayLayout.Override.DataErrorRowAppearance = appearance24;
            appearance25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance25.TextHAlignAsString = "Center";
            this.silGridC.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.silGridC.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance26.BackColor = System.Drawing.Color.White;
            appearance26.BorderColor = System.Drawing.Color.LightGray;
            this.silGridC.DisplayLayout.Override.RowAppearance = appearance26;
            this.silGridC.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.Color.Navy;
            appearance27.ForeColor = System.Drawing.Color.White;
            this.silGridC.DisplayLayout.Override.SelectedRowAppearance = appearance27;
            this.silGridC.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGridC.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGridC.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGridC.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGridC.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGridC, true);
            this.silGridC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGridC.Location = new System.Drawing.Point(3, 853);
            this.silGridC.Name = "silGridC";
            this.silGridC.Size = new System.Drawing.Size(757, 250);
            this.silGridC.TabIndex = 149;
            this.silGridC.Text = "silGrid1";
            this.silGridC.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGridC.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Att08TableC
            // 
            this.Att08TableC.DataSource = typeof(Quataza.Classes.Ddpo.V009.Att08.TableCData);
            // 
            // silEmptyLine6
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine6, true);
            this.silEmptyLine6.Location = new System.Drawing.Point(3, 1109);
            this.silEmptyLine6.Name = "silEmptyLine6";
            this.silEmptyLine6.Size = new System.Drawing.Size(757, 10);
            this.silEmptyLine6.TabIndex = 150;
            this.silEmptyLine6.Text = null;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelIzjavaLong);
            this.panel1.Controls.Add(this.labelIzjava);
            this.panel1.Location = new System.Drawing.Point(3, 1125);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(757, 73);
            this.panel1.TabIndex = 154;
            // 
            // labelIzjavaLong
            // 
            this.labelIzjavaLong.Location = new System.Drawing.Point(3, 27);
            this.labelIzjavaLong.Name = "labelIzjavaLong";
            this.labelIzjavaLong.Size = new System.Drawing.Size(735, 40);
            this.labelIzjavaLong.TabIndex = 156;
            this.labelIzjavaLong.Text = resources.GetString("labelIzjavaLong.Text");
            // 
            // labelIzjava
            // 
            this.labelIzjava.AutoSize = true;
            this.labelIzjava.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelIzjava.Location = new System.Drawing.Point(3, 9);
            this.labelIzjava.Name = "labelIzjava";
            this.labelIzjava.Size = new System.Drawing.Size(49, 13);
            this.labelIzjava.TabIndex = 155;
            this.labelIzjava.Text = "IZJAVA";
            // 
            // Att08
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att08";
            this.Size = new System.Drawing.Size(792, 1220);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGridC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Att08TableC)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
