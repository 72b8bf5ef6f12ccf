using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Quataza.UI.Common;

namespace Quataza.UI.Ddpo.V002
{
	/// <summary>
	/// Summary description for Att12.
	/// </summary>
	public class Att12 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
	{
		private System.ComponentModel.IContainer components; 
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilGrid silGrid1;
        private SilLabel silLabel1;
        private SilLabel silLabel2;
        private SilLabel silLabel3;
        private SilGrid silGrid2;
        private SilLabel silLabel5;
        private SilDeleteGridLine silDeleteGridLine1;
        private SilDeleteGridLine silDeleteGridLine2;
        private SilEmptyLine silEmptyLine1;
        private SilEmptyLine silEmptyLine3;
        private SilEmptyLine silEmptyLine2;
        private SilEmptyLine silEmptyLine5;
        private SilEmptyLine silEmptyLine4;
        private SilBindingSource att12TableABS;
        private SilBindingSource att12TableBBS;
        private SilBindingSource LabelBS;
		public Att12()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();		
		}
        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            return new Quataza.UI.Common.PrintHandlers.CustomSplitPrintHandler(true, new string[] { "silLabel3" });
        }
        public override void EndEdit()
        {
            base.EndEdit();
            silGrid1.UpdateData();
            silGrid2.UpdateData();
            this.att12TableABS.EndEdit();
            this.att12TableBBS.EndEdit();
            this.LabelBS.EndEdit();
        }
        public override void BindControls()
        {
            this.att12TableABS.DataSource = ((Quataza.Classes.Ddpo.V002.Root)Root).Envelope.Body.DOD_DDPO.Att12.TableA;
            this.att12TableBBS.DataSource = ((Quataza.Classes.Ddpo.V002.Root)Root).Envelope.Body.DOD_DDPO.Att12.TableB;
            this.LabelBS.DataSource = ((Quataza.Classes.Ddpo.V002.Root)Root).Envelope.Body.DOD_DDPO.Att12;
        }
        public Quataza.Common.DocumentBaseClass Document
        {
            get
            {
                return ((Quataza.Classes.Ddpo.V002.Root)Root).Envelope.Body.DOD_DDPO.Att12;
            }
        }

        private void Att12_Load(object sender, EventArgs e)
        {
            this.silGrid1.DisplayLayout.Bands[0].Columns["E90"].Header.Caption = "Ustvarjen dobiček\n10";
            this.silGrid2.DisplayLayout.Bands[0].Columns["E90"].Header.Caption = "Ustvarjena izguba\n10";
        }

        #region IDocumentContainerControl Members

        Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            get
            {
                return ((Quataza.Classes.Ddpo.V002.Root)Root).Envelope.Body.DOD_DDPO.Att12;
            }
        }

        #endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E60");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E70");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E80");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E90");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att12));
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E50");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E60");
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E70");
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E80");
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E90");
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.LabelBS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine3 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.att12TableABS = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine5 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silDeleteGridLine2 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid2 = new Quataza.UI.Common.SilGrid();
            this.att12TableBBS = new Quataza.UI.Common.SilBindingSource();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att12TableABS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att12TableBBS)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel1
            // 
            this.silFlowLayoutPanel1.AutoScroll = true;
            this.silFlowLayoutPanel1.AutoSize = true;
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine3);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine5);
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silGrid2);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
            this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(1148, 768);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(1032, 32);
            this.silLabel5.TabIndex = 14;
            this.silLabel5.Text = "Priloga 12";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LabelBS
            // 
            this.LabelBS.DataSource = typeof(Quataza.Classes.Ddpo.V002.Att12);
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 47);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(562, 13);
            this.silLabel1.TabIndex = 2;
            this.silLabel1.Text = "PODATKI V ZVEZI Z VREDNOSTNIMI PAPIRJI,  DRUGIMI DELEŽI IN INVESTICIJSKIMI KUPONI" +
                "";
            // 
            // silEmptyLine3
            // 
            this.silEmptyLine3.Location = new System.Drawing.Point(3, 66);
            this.silEmptyLine3.Name = "silEmptyLine3";
            this.silEmptyLine3.Size = new System.Drawing.Size(562, 13);
            this.silEmptyLine3.TabIndex = 25;
            this.silEmptyLine3.Text = null;
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 1;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "TableA", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 88);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(908, 30);
            this.silLabel2.TabIndex = 3;
            this.silLabel2.Text = "TABELA A: Deset vrednostno najvišjih posamičnih ustvarjenih dobičkov pri prodaji " +
                "vrednostnih papirjev, drugih deležev ter investicijskih kuponov v gospodarskih d" +
                "ružbah v davčnem obdobju";
            this.silLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 121);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(1032, 13);
            this.silDeleteGridLine1.TabIndex = 21;
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.att12TableABS;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance21;
            ultraGridColumn76.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn76.Header.Caption = "Vrednostni papir, inv.kupon oziroma delež\r\n2";
            ultraGridColumn76.Header.VisiblePosition = 0;
            ultraGridColumn76.MaxLength = 12;
            ultraGridColumn76.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn76.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn76.Width = 192;
            ultraGridColumn77.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn77.Header.Caption = "Izdajatelj\r\n3";
            ultraGridColumn77.Header.VisiblePosition = 1;
            ultraGridColumn77.MaxLength = 100;
            ultraGridColumn77.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn77.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn77.Width = 135;
            ultraGridColumn78.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn78.Header.Caption = "Oznaka\r\n4";
            ultraGridColumn78.Header.VisiblePosition = 2;
            ultraGridColumn78.MaxLength = 12;
            ultraGridColumn78.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn78.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn78.Width = 80;
            ultraGridColumn79.Header.Caption = "Vrsta prodaje\r\n5";
            ultraGridColumn79.Header.VisiblePosition = 3;
            ultraGridColumn79.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn79.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn79.Width = 187;
            ultraGridColumn1.Header.Caption = "Datum prodaje\r\n6";
            ultraGridColumn1.Header.VisiblePosition = 4;
            ultraGridColumn1.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn1.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn1.Width = 84;
            appearance31.TextHAlignAsString = "Right";
            ultraGridColumn2.CellAppearance = appearance31;
            ultraGridColumn2.Format = "N4";
            ultraGridColumn2.Header.Caption = "Količina (delež vpišite v decimalkah - npr 0,25 za 25%)\r\n7";
            ultraGridColumn2.Header.VisiblePosition = 5;
            ultraGridColumn2.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn2.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn2.Width = 126;
            appearance32.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance32;
            ultraGridColumn4.Format = "N0";
            ultraGridColumn4.Header.Caption = "Cena na enoto\r\n8";
            ultraGridColumn4.Header.VisiblePosition = 6;
            ultraGridColumn4.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn4.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn4.Width = 83;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance33.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance33;
            ultraGridColumn6.Format = "N0";
            ultraGridColumn6.Header.Caption = "Skupna vrednost prodaje\r\n9";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn6.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn6.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn6.Width = 86;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn8.CellAppearance = appearance20;
            ultraGridColumn8.Format = "N0";
            ultraGridColumn8.Header.Caption = "Ustvarjeni dobiček\r\n10";
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn8.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn8.Width = 91;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn4,
            ultraGridColumn6,
            ultraGridColumn8});
            ultraGridBand3.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand3.SummaryFooterCaption = "Skupaj";
            this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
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
            appearance34.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance34;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance34;
            appearance36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance36.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance35.BackColor = System.Drawing.Color.White;
            appearance35.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance35;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.Color.Navy;
            appearance18.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance18;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid1, true);
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 137);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.Size = new System.Drawing.Size(1112, 250);
            this.silGrid1.TabIndex = 0;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // att12TableABS
            // 
            this.att12TableABS.DataSource = typeof(Quataza.Classes.Ddpo.V002.Att12.TableAtt012Data);
            // 
            // silEmptyLine5
            // 
            this.silEmptyLine5.Location = new System.Drawing.Point(3, 393);
            this.silEmptyLine5.Name = "silEmptyLine5";
            this.SetPageBreak(this.silEmptyLine5, true);
            this.silEmptyLine5.Size = new System.Drawing.Size(388, 13);
            this.silEmptyLine5.TabIndex = 27;
            this.silEmptyLine5.Text = null;
            // 
            // silLabel3
            // 
            this.silLabel3.AttributeIndex = 1;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.LabelBS, "TableB", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel3, true);
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 415);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(886, 30);
            this.silLabel3.TabIndex = 4;
            this.silLabel3.Text = "TABELA B: Deset vrednostno najvišjih posamičnih ustvarjenih izgub pri prodaji vre" +
                "dnostnih papirjev, drugih deležev ter investicijskih kuponov v gospodarskih družb" +
                "ah v davčnem obdobju";
            this.silLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // silDeleteGridLine2
            // 
            this.silDeleteGridLine2.Location = new System.Drawing.Point(3, 448);
            this.silDeleteGridLine2.Name = "silDeleteGridLine2";
            this.silDeleteGridLine2.SilGrid = this.silGrid2;
            this.silDeleteGridLine2.Size = new System.Drawing.Size(1032, 13);
            this.silDeleteGridLine2.TabIndex = 22;
            // 
            // silGrid2
            // 
            this.silGrid2.DataSource = this.att12TableBBS;
            appearance37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid2.DisplayLayout.Appearance = appearance37;
            ultraGridColumn121.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn121.Header.Caption = "Vrednostni papir, inv.kupon oziroma delež\r\n2";
            ultraGridColumn121.Header.VisiblePosition = 0;
            ultraGridColumn121.MaxLength = 12;
            ultraGridColumn121.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn121.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn121.Width = 198;
            ultraGridColumn122.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn122.Header.Caption = "Izdajatelj\r\n3";
            ultraGridColumn122.Header.VisiblePosition = 1;
            ultraGridColumn122.MaxLength = 100;
            ultraGridColumn122.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn122.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn122.Width = 136;
            ultraGridColumn123.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
            ultraGridColumn123.Header.Caption = "Oznaka\r\n4";
            ultraGridColumn123.Header.VisiblePosition = 2;
            ultraGridColumn123.MaxLength = 12;
            ultraGridColumn123.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn123.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn123.Width = 79;
            ultraGridColumn124.Header.Caption = "Vrsta prodaje\r\n5";
            ultraGridColumn124.Header.VisiblePosition = 3;
            ultraGridColumn124.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn124.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn124.Width = 187;
            ultraGridColumn125.Header.Caption = "Datum prodaje\r\n6";
            ultraGridColumn125.Header.VisiblePosition = 4;
            ultraGridColumn125.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn125.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn125.Width = 84;
            appearance41.TextHAlignAsString = "Right";
            ultraGridColumn126.CellAppearance = appearance41;
            ultraGridColumn126.Format = "N4";
            ultraGridColumn126.Header.Caption = "Količina (delež vpišite v decimalkah - npr 0,25 za 25%)\r\n7";
            ultraGridColumn126.Header.VisiblePosition = 5;
            ultraGridColumn126.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn126.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn126.Width = 121;
            appearance42.TextHAlignAsString = "Right";
            ultraGridColumn127.CellAppearance = appearance42;
            ultraGridColumn127.Format = "N0";
            ultraGridColumn127.Header.Caption = "Cena na enoto\r\n8";
            ultraGridColumn127.Header.VisiblePosition = 6;
            ultraGridColumn127.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn127.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn127.Width = 89;
            ultraGridColumn128.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            appearance43.TextHAlignAsString = "Right";
            ultraGridColumn128.CellAppearance = appearance43;
            ultraGridColumn128.Format = "N0";
            ultraGridColumn128.Header.Caption = "Skupna vrednost prodaje\r\n9";
            ultraGridColumn128.Header.VisiblePosition = 7;
            ultraGridColumn128.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn128.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn128.Width = 85;
            appearance40.TextHAlignAsString = "Right";
            ultraGridColumn129.CellAppearance = appearance40;
            ultraGridColumn129.Format = "N0";
            ultraGridColumn129.Header.Caption = "Ustvarjena izguba\r\n10";
            ultraGridColumn129.Header.VisiblePosition = 8;
            ultraGridColumn129.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ultraGridColumn129.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ultraGridColumn129.Width = 87;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129});
            ultraGridBand4.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            ultraGridBand4.SummaryFooterCaption = "Skupaj";
            this.silGrid2.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.silGrid2.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid2.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.silGrid2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.silGrid2.DisplayLayout.MaxColScrollRegions = 1;
            this.silGrid2.DisplayLayout.MaxRowScrollRegions = 1;
            this.silGrid2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.TemplateOnBottom;
            this.silGrid2.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.silGrid2.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
            this.silGrid2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid2.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid2.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid2.DisplayLayout.Override.CellPadding = 0;
            appearance38.Image = ((object)(resources.GetObject("appearance15.Image")));
            this.silGrid2.DisplayLayout.Override.DataErrorCellAppearance = appearance38;
            this.silGrid2.DisplayLayout.Override.DataErrorRowAppearance = appearance38;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance39.TextHAlignAsString = "Center";
            this.silGrid2.DisplayLayout.Override.HeaderAppearance = appearance39;
            this.silGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance44.BackColor = System.Drawing.Color.White;
            appearance44.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid2.DisplayLayout.Override.RowAppearance = appearance44;
            this.silGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.Color.Navy;
            appearance19.ForeColor = System.Drawing.Color.White;
            this.silGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance19;
            this.silGrid2.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.silGrid2.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid2.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.silGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silGrid2.FirstHeaderLineAttributeIndex = 2;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid2, true);
            this.silGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid2.Location = new System.Drawing.Point(3, 464);
            this.silGrid2.Name = "silGrid2";
            this.silGrid2.Size = new System.Drawing.Size(1112, 250);
            this.silGrid2.TabIndex = 5;
            this.silGrid2.Text = "silGrid2";
            this.silGrid2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // att12TableBBS
            // 
            this.att12TableBBS.DataSource = typeof(Quataza.Classes.Ddpo.V002.Att12.TableAtt012Data);
            // 
            // silEmptyLine1
            // 
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 720);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 36);
            this.silEmptyLine1.TabIndex = 23;
            this.silEmptyLine1.Text = null;
            // 
            // silEmptyLine2
            // 
            this.silEmptyLine2.Location = new System.Drawing.Point(309, 720);
            this.silEmptyLine2.Name = "silEmptyLine2";
            this.silEmptyLine2.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine2.TabIndex = 24;
            this.silEmptyLine2.Text = null;
            // 
            // silEmptyLine4
            // 
            this.silEmptyLine4.Location = new System.Drawing.Point(615, 720);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(186, 8);
            this.silEmptyLine4.TabIndex = 26;
            this.silEmptyLine4.Text = null;
            // 
            // Att12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att12";
            this.Size = new System.Drawing.Size(1148, 768);
            this.Load += new System.EventHandler(this.Att12_Load);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LabelBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att12TableABS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att12TableBBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
