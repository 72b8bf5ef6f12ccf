using CT= Quataza.Classes.Ddpo.V003.Att13;

namespace Quataza.UI.Ddpo.V003
{
  public class Att13 : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>

    private System.ComponentModel.IContainer components = null;

    public Att13()
    {
      InitializeComponent();
    }

    public new Quataza.Common.DocumentBaseClass Document
    {
      get
      {
        if ((Quataza.Classes.Ddpo.V003.Root)this.Root != null)
          return ((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO.Att13;
        else return null;
      }
    }

    private void AddType(Quataza.Classes.Ddpo.V003.Att13.TypeEnum type)
    {
      foreach (Quataza.Classes.Ddpo.V003.Att13.RowData rd in ((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO.Att13.Table)
      {
        if (rd.Type == type)
          return;
      }

      Quataza.Classes.Ddpo.V003.Att13.RowData r = new Quataza.Classes.Ddpo.V003.Att13.RowData();

      r.Type = type;
      ((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO.Att13.Table.Insert((int)type - 1, r);
    }

    public override void BindControls()
    {
      var root = (Quataza.Classes.Ddpo.V003.Root)this.Root;

      this.att13BS.DataSource = ((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO.Att13;
      this.tableBS.DataSource = ((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO.Att13.Table;

      AddType(Quataza.Classes.Ddpo.V003.Att13.TypeEnum.StandardType2);
      AddType(Quataza.Classes.Ddpo.V003.Att13.TypeEnum.StandardType3);
      AddType(Quataza.Classes.Ddpo.V003.Att13.TypeEnum.StandardType4);
      AddType(Quataza.Classes.Ddpo.V003.Att13.TypeEnum.StandardType5);
      AddType(Quataza.Classes.Ddpo.V003.Att13.TypeEnum.StandardType6);
      AddType(Quataza.Classes.Ddpo.V003.Att13.TypeEnum.StandardType7);
    }

    public override void EndEdit()
    {
      base.EndEdit();
      
      this.silGrid1.UpdateData();
      this.att13BS.EndEdit();
      this.tableBS.EndEdit();
    }

    private void silGrid1_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
    {
      if (e.Cell.Column.Key == "TypeDescription")
      {
        var row = (Quataza.Classes.Ddpo.V003.Att13.RowData)e.Cell.Row.ListObject;

        if (row.Type != Quataza.Classes.Ddpo.V003.Att13.TypeEnum.CustomType)
          e.Cancel = true;
      }
    }

    private void silGrid1_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
    {
      if (e.Cell.Column.Key == "TypeDescription")
        e.Cell.Row.PerformAutoSize();
    }

    private void silDeleteGridLine1_SetEnabledTrue(object sender, System.ComponentModel.CancelEventArgs e)
    {
      if (((Quataza.Classes.Ddpo.V003.Att13.RowData)silGrid1.ActiveRow.ListObject).Type != Quataza.Classes.Ddpo.V003.Att13.TypeEnum.CustomType)
      {
        e.Cancel = true;
        silDeleteGridLine1.Enabled = false;
      }
    }
    
    #region Implementacija interface-a IDocumentContainerControl

    Quataza.Common.DocumentBaseClass Common.Interfaces.IDocumentContainerControl.Document
    {
      get
      {
        return ((Quataza.Classes.Ddpo.V003.Root)this.Root).Envelope.Body.DOD_DDPO.Att13;
      }
    }

    #endregion

    #region Component Designer generated code

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn QD95Ultra = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn QD94Ultra = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypeDescription");
      Infragistics.Win.UltraWinGrid.UltraGridColumn QD94GASifUltra = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
      Infragistics.Win.UltraWinGrid.UltraGridColumn QD95ZadnjiUltra = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn QD95PrviUltra = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E40");
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn QD95UltraOstanek = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E50");
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn QD95UltraZacetek = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E20", 3, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E20", 3, true);
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E30", 0, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E30", 0, true);
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E40", 4, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E40", 4, true);
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E50", 5, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E50", 5, true);
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att13));
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
      this.silLabel5 = new Quataza.UI.Common.SilLabel();
      this.att13BS = new Quataza.UI.Common.SilBindingSource();
      this.silLabel1 = new Quataza.UI.Common.SilLabel();
      this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
      this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
      this.silGrid1 = new Quataza.UI.Common.SilGrid();
      this.tableBS = new Quataza.UI.Common.SilBindingSource();
      this.silEmptyLine2 = new Quataza.UI.Common.SilEmptyLine();
      this.silFlowLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.att13BS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableBS)).BeginInit();
      this.SuspendLayout();
      // 
      // silFlowLayoutPanel1
      // 
      this.silFlowLayoutPanel1.AutoScroll = true;
      this.silFlowLayoutPanel1.AutoSize = true;
      this.silFlowLayoutPanel1.Controls.Add(this.silLabel5);
      this.silFlowLayoutPanel1.Controls.Add(this.silLabel1);
      this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine1);
      this.silFlowLayoutPanel1.Controls.Add(this.silDeleteGridLine1);
      this.silFlowLayoutPanel1.Controls.Add(this.silGrid1);
      this.silFlowLayoutPanel1.Controls.Add(this.silEmptyLine2);
      this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
      this.SetPageBreak(this.silFlowLayoutPanel1, false);
      this.silFlowLayoutPanel1.RuntimeOptimization = false;
      this.silFlowLayoutPanel1.Size = new System.Drawing.Size(860, 589);
      this.silFlowLayoutPanel1.TabIndex = 0;
      // 
      // silLabel5
      // 
      this.silLabel5.AttributeIndex = 1;
      this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att13BS, "ObjectBinding", true));
      this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
      this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.silLabel5.Location = new System.Drawing.Point(3, 6);
      this.silLabel5.Name = "silLabel5";
      this.SetPageBreak(this.silLabel5, false);
      this.silLabel5.Size = new System.Drawing.Size(680, 32);
      this.silLabel5.TabIndex = 14;
      this.silLabel5.Text = "Priloga 13";
      this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // att13BS
      // 
      this.att13BS.DataSource = typeof(CT);
      // 
      // silLabel1
      // 
      this.silLabel1.AutoSize = true;
      this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att13BS, "ObjectBinding", true));
      this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
      this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
      this.silLabel1.Location = new System.Drawing.Point(3, 47);
      this.silLabel1.Name = "silLabel1";
      this.SetPageBreak(this.silLabel1, false);
      this.silLabel1.Size = new System.Drawing.Size(327, 13);
      this.silLabel1.TabIndex = 1;
      this.silLabel1.Text = "PODATKI V ZVEZI Z DOLGOROČNIMI REZERVACIJAMI";
      // 
      // silEmptyLine1
      // 
      this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
      this.silEmptyLine1.Location = new System.Drawing.Point(3, 66);
      this.silEmptyLine1.Name = "silEmptyLine1";
      this.SetPageBreak(this.silEmptyLine1, false);
      this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
      this.silEmptyLine1.TabIndex = 22;
      this.silEmptyLine1.Text = null;
      // 
      // silDeleteGridLine1
      // 
      this.silDeleteGridLine1.Enabled = false;
      this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 82);
      this.silDeleteGridLine1.Name = "silDeleteGridLine1";
      this.SetPageBreak(this.silDeleteGridLine1, false);
      this.silDeleteGridLine1.SilGrid = this.silGrid1;
      this.silDeleteGridLine1.Size = new System.Drawing.Size(854, 13);
      this.silDeleteGridLine1.TabIndex = 21;
      this.silDeleteGridLine1.SetEnabledTrue += new System.ComponentModel.CancelEventHandler(this.silDeleteGridLine1_SetEnabledTrue);
      // 
      // silGrid1
      // 
      this.silGrid1.DataSource = this.tableBS;
      appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
      this.silGrid1.DisplayLayout.Appearance = appearance1;
      appearance7.TextHAlignAsString = "Right";
      QD95Ultra.CellAppearance = appearance7;
      QD95Ultra.Format = "N0";
      QD95Ultra.Header.Caption = "Poraba rezervacij v davčnem obdobju\r\n4";
      QD95Ultra.Header.VisiblePosition = 4;
      QD95Ultra.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
      QD95Ultra.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
      QD95Ultra.Width = 96;
      QD94Ultra.CellMultiLine = Infragistics.Win.DefaultableBoolean.True;
      QD94Ultra.Header.Caption = "Vrsta dolgoročne rezervacije\r\n1";
      QD94Ultra.Header.VisiblePosition = 1;
      QD94Ultra.MaxLength = 100;
      QD94Ultra.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
      QD94Ultra.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
      QD94Ultra.Width = 180;
      QD94GASifUltra.Header.Caption = "Vrsta dolgoročne rezervacije\r\n1";
      QD94GASifUltra.Header.VisiblePosition = 0;
      QD94GASifUltra.Hidden = true;
      QD94GASifUltra.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
      QD94GASifUltra.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
      appearance8.TextHAlignAsString = "Right";
      QD95ZadnjiUltra.CellAppearance = appearance8;
      QD95ZadnjiUltra.Format = "N0";
      QD95ZadnjiUltra.Header.Caption = "Oblikovanje v davčnem obdobju\r\n3";
      QD95ZadnjiUltra.Header.VisiblePosition = 3;
      QD95ZadnjiUltra.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
      QD95ZadnjiUltra.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
      QD95ZadnjiUltra.Width = 96;
      appearance9.TextHAlignAsString = "Right";
      QD95PrviUltra.CellAppearance = appearance9;
      QD95PrviUltra.Format = "N0";
      QD95PrviUltra.Header.Caption = "Odprava rezervacij v davčnem obdobju\r\n5";
      QD95PrviUltra.Header.VisiblePosition = 5;
      QD95PrviUltra.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
      QD95PrviUltra.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
      QD95PrviUltra.Width = 96;
      QD95UltraOstanek.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
      appearance10.TextHAlignAsString = "Right";
      QD95UltraOstanek.CellAppearance = appearance10;
      QD95UltraOstanek.Format = "N0";
      QD95UltraOstanek.Header.Caption = "Stanje na koncu davčnega obdobja\r\n6=2+3-4-5";
      QD95UltraOstanek.Header.VisiblePosition = 6;
      QD95UltraOstanek.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
      QD95UltraOstanek.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
      QD95UltraOstanek.Width = 96;
      appearance11.TextHAlignAsString = "Right";
      QD95UltraZacetek.CellAppearance = appearance11;
      QD95UltraZacetek.Format = "N0";
      QD95UltraZacetek.Header.Caption = "Stanje na začetku davčnega obdobja\r\n2";
      QD95UltraZacetek.Header.VisiblePosition = 2;
      QD95UltraZacetek.Nullable = Infragistics.Win.UltraWinGrid.Nullable.EmptyString;
      QD95UltraZacetek.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
      QD95UltraZacetek.Width = 96;
      ultraGridBand1.Columns.AddRange(new object[] {
            QD95Ultra,
            QD94Ultra,
            QD94GASifUltra,
            QD95ZadnjiUltra,
            QD95PrviUltra,
            QD95UltraOstanek,
            QD95UltraZacetek});
      ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
      this.silGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.silGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.silGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      this.silGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.silGrid1.DisplayLayout.MaxColScrollRegions = 1;
      this.silGrid1.DisplayLayout.MaxRowScrollRegions = 1;
      this.silGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
      this.silGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
      this.silGrid1.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.None;
      this.silGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
      appearance2.TextHAlignAsString = "Right";
      summarySettings1.Appearance = appearance2;
      summarySettings1.DisplayFormat = "{0:N0}";
      summarySettings1.GroupBySummaryValueAppearance = appearance3;
      appearance4.TextHAlignAsString = "Right";
      summarySettings2.Appearance = appearance4;
      summarySettings2.DisplayFormat = "{0:N0}";
      summarySettings2.GroupBySummaryValueAppearance = appearance5;
      appearance12.TextHAlignAsString = "Right";
      summarySettings3.Appearance = appearance12;
      summarySettings3.DisplayFormat = "{0:N0}";
      summarySettings3.GroupBySummaryValueAppearance = appearance13;
      appearance6.TextHAlignAsString = "Right";
      summarySettings4.Appearance = appearance6;
      summarySettings4.DisplayFormat = "{0:N0}";
      summarySettings4.GroupBySummaryValueAppearance = appearance14;
      ultraGridBand1.SummaryFooterCaption = "Skupaj";
      ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2,
            summarySettings3,
            summarySettings4});
      this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.SingleSummary;
      this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
      this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
      this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.silGrid1.DisplayLayout.Override.CellPadding = 0;
      appearance15.Image = ((object)(resources.GetObject("appearance15.Image")));
      this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance15;
      this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance15;
      appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
      appearance17.TextHAlignAsString = "Center";
      this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance17;
      this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      appearance16.BackColor = System.Drawing.Color.White;
      appearance16.BorderColor = System.Drawing.Color.LightGray;
      this.silGrid1.DisplayLayout.Override.RowAppearance = appearance16;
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
      this.silGrid1.Location = new System.Drawing.Point(3, 98);
      this.silGrid1.Name = "silGrid1";
      this.SetPageBreak(this.silGrid1, false);
      this.silGrid1.Size = new System.Drawing.Size(680, 420);
      this.silGrid1.TabIndex = 0;
      this.silGrid1.Text = "silGrid1";
      this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
      this.silGrid1.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.silGrid1_AfterCellUpdate);
      this.silGrid1.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.silGrid1_BeforeCellActivate);
      // 
      // tableBS
      // 
      this.tableBS.DataSource = typeof(CT.TableData);
      // 
      // silEmptyLine2
      // 
      this.silEmptyLine2.Location = new System.Drawing.Point(3, 524);
      this.silEmptyLine2.Name = "silEmptyLine2";
      this.SetPageBreak(this.silEmptyLine2, false);
      this.silEmptyLine2.Size = new System.Drawing.Size(300, 31);
      this.silEmptyLine2.TabIndex = 23;
      this.silEmptyLine2.Text = null;
      // 
      // Att13
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.silFlowLayoutPanel1);
      this.Name = "Att13";
      this.Size = new System.Drawing.Size(860, 589);
      this.silFlowLayoutPanel1.ResumeLayout(false);
      this.silFlowLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.att13BS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel1;
    private Quataza.UI.Common.SilBindingSource tableBS;
    private Quataza.UI.Common.SilGrid silGrid1;
    private Quataza.UI.Common.SilLabel silLabel1;
    private Quataza.UI.Common.SilBindingSource att13BS;
    private Quataza.UI.Common.SilLabel silLabel5;
    private Quataza.UI.Common.SilDeleteGridLine silDeleteGridLine1;
    private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
    private Quataza.UI.Common.SilEmptyLine silEmptyLine2;
  }
}
