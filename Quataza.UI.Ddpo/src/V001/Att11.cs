/*
 * A user control for attachment 11 of the document reached through Root. It shows headings, a grid
 * of rows with PeriodStart, PeriodEnd, E10, E20 and E30 columns, and a footnote. BindControls
 * points att11BS at the attachment and tableBS at its Table, which feeds the grid. EndEdit commits
 * pending edits back into those objects. Document exposes the same attachment through
 * IDocumentContainerControl.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Common;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Common;

namespace Quataza.UI.Ddpo.V001
{
    /// <summary>
    /// Screen for attachment 11; its grid totals only column E30 in a footer.
    /// </summary>
    public class Att11 : BaseFormControl, IDocumentContainerControl
    {
        #region Components
        private IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel1;
        private SilBindingSource tableBS;
        /// <summary>
        /// Takes its rows from tableBS and lets users add rows through a fixed add row on top, edit
        /// cells and delete rows. Users can't edit E30 because its cells are NoEdit.
        /// </summary>
        private SilGrid silGrid1;
        private SilLabel silLabel1;
        private SilBindingSource att11BS;
        private SilLabel silLabel2;
        private SilLabel silLabel5;
        /// <summary>
        /// Acts on silGrid1, the grid InitializeComponent assigns to its SilGrid property.
        /// </summary>
        private SilDeleteGridLine silDeleteGridLine1;
        private SilEmptyLine silEmptyLine1;
        #endregion Components

        public Att11() : base()
        {
            InitializeComponent();
        }
        #region IDocumentControl Members

        /// <summary>
        /// Follows the same path from Root that BindControls uses, so both refer to one attachment
        /// object.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                // Returns null before a Root is attached, so callers can ask for the document
                // early.
                return this.Root != null ? ((Quataza.Classes.Ddpo.V001.Root)Root).Envelope.Body.DOD_DDPO.Att11 : null;
            }
        }
        #endregion

        public override void BindControls()
        {
            base.BindControls();
            // BindControls casts and dereferences Root with no null check, so it must only run
            // once Root is set.
            att11BS.DataSource = ((Quataza.Classes.Ddpo.V001.Root)Root).Envelope.Body.DOD_DDPO.Att11;
            // The grid binds to this Table through tableBS, so the rows it adds and deletes go
            // straight into the attachment's Table.
            tableBS.DataSource = ((Quataza.Classes.Ddpo.V001.Root)Root).Envelope.Body.DOD_DDPO.Att11.Table;
        }

        public override void EndEdit()
        {
            // The base control commits first. Then the grid, att11BS and finally tableBS commit in
            // that order.
            base.EndEdit();
            // Push the grid's pending cell edit into the row object first, so the binding-source
            // commits below see the typed value.
            silGrid1.UpdateData();
            att11BS.EndEdit();
            tableBS.EndEdit();
        }
        #region Windows Form Designer generated code


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RowData", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ug2ColP3_E30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E30");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ug2ColP3_PeriodEnd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodEnd");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ug2ColP3_E20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E20");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ug2ColP3_PeriodStart = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodStart");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ug2ColP3_E10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("E10");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "E30", 0, true, "RowData", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "E30", 0, true);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Att11));
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            this.silFlowLayoutPanel1 = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel5 = new Quataza.UI.Common.SilLabel();
            this.att11BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silDeleteGridLine1 = new Quataza.UI.Common.SilDeleteGridLine();
            this.silGrid1 = new Quataza.UI.Common.SilGrid();
            this.tableBS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel2 = new Quataza.UI.Common.SilLabel();
            this.silFlowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att11BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).BeginInit();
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
            this.silFlowLayoutPanel1.Controls.Add(this.silLabel2);
            this.silFlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel1.Name = "silFlowLayoutPanel1";
            this.silFlowLayoutPanel1.RuntimeOptimization = false;
            this.silFlowLayoutPanel1.Size = new System.Drawing.Size(773, 560);
            this.silFlowLayoutPanel1.TabIndex = 0;
            // 
            // silLabel5
            // 
            this.silLabel5.AttributeIndex = 1;
            this.silLabel5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att11BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel5, true);
            this.silLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel5.Location = new System.Drawing.Point(3, 6);
            this.silLabel5.Name = "silLabel5";
            this.silLabel5.Size = new System.Drawing.Size(640, 38);
            this.silLabel5.TabIndex = 14;
            this.silLabel5.Text = "Priloga 11";
            this.silLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att11BS
            // 
            this.att11BS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att11);
            // 
            // silLabel1
            // 
            this.silLabel1.AutoSize = true;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att11BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 53);
            this.silLabel1.Name = "silLabel1";
            this.silLabel1.Size = new System.Drawing.Size(636, 13);
            this.silLabel1.TabIndex = 1;
            this.silLabel1.Text = "PODATKI V ZVEZI S POVEČANJEM DAVKA ZARADI SPREMEMB ODBITKA TUJEGA DAVKA (58.čl. ZDD" +
                "PO-1)";
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel1.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 72);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(716, 13);
            this.silEmptyLine1.TabIndex = 22;
            this.silEmptyLine1.Text = null;
            // 
            // silDeleteGridLine1
            // 
            this.silDeleteGridLine1.Location = new System.Drawing.Point(3, 88);
            this.silDeleteGridLine1.Name = "silDeleteGridLine1";
            this.silDeleteGridLine1.SilGrid = this.silGrid1;
            this.silDeleteGridLine1.Size = new System.Drawing.Size(767, 13);
            this.silDeleteGridLine1.TabIndex = 21;
            // 
            // silGrid1
            // 
            this.silGrid1.DataSource = this.tableBS;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.silGrid1.DisplayLayout.Appearance = appearance6;
            ug2ColP3_E30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ug2ColP3_E30.CellAppearance = appearance4;
            ug2ColP3_E30.Format = "N0";
            ug2ColP3_E30.Header.Caption = "Povečanje davka\r\n4 = 2-3";
            ug2ColP3_E30.Header.VisiblePosition = 4;
            ug2ColP3_E30.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ug2ColP3_E30.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ug2ColP3_E30.Width = 96;
            ug2ColP3_PeriodEnd.Header.Caption = "Do";
            ug2ColP3_PeriodEnd.Header.VisiblePosition = 1;
            ug2ColP3_PeriodEnd.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ug2ColP3_PeriodEnd.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ug2ColP3_PeriodEnd.Width = 84;
            appearance3.TextHAlignAsString = "Right";
            ug2ColP3_E20.CellAppearance = appearance3;
            ug2ColP3_E20.Format = "N0";
            ug2ColP3_E20.Header.Caption = "Možni odbitek tujega davka ob upoštevanju sprememb*\r\n3";
            ug2ColP3_E20.Header.VisiblePosition = 3;
            ug2ColP3_E20.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ug2ColP3_E20.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ug2ColP3_E20.Width = 96;
            ug2ColP3_PeriodStart.Header.Caption = "Obdobje odbitka tujega davka - Od\r\n1";
            ug2ColP3_PeriodStart.Header.VisiblePosition = 0;
            ug2ColP3_PeriodStart.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ug2ColP3_PeriodStart.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ug2ColP3_PeriodStart.Width = 84;
            appearance5.TextHAlignAsString = "Right";
            ug2ColP3_E10.CellAppearance = appearance5;
            ug2ColP3_E10.Format = "N0";
            ug2ColP3_E10.Header.Caption = "Priznani odbitek v obdobju odbitka tujega davka\r\n2";
            ug2ColP3_E10.Header.VisiblePosition = 2;
            ug2ColP3_E10.Nullable = Infragistics.Win.UltraWinGrid.Nullable.Nothing;
            ug2ColP3_E10.SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Disabled;
            ug2ColP3_E10.Width = 96;
            ultraGridBand1.Columns.AddRange(new object[] {
            ug2ColP3_E30,
            ug2ColP3_PeriodEnd,
            ug2ColP3_E20,
            ug2ColP3_PeriodStart,
            ug2ColP3_E10});
            ultraGridBand1.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.AutoFree;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance9.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance9;
            summarySettings1.DisplayFormat = "{0:N0}";
            summarySettings1.GroupBySummaryValueAppearance = appearance24;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1});
            ultraGridBand1.SummaryFooterCaption = "Skupaj";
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
            this.silGrid1.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.BasedOnDataType;
            this.silGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.BorderStyleHeader = Infragistics.Win.UIElementBorderStyle.Raised;
            this.silGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.silGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.silGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance48.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.silGrid1.DisplayLayout.Override.DataErrorCellAppearance = appearance48;
            this.silGrid1.DisplayLayout.Override.DataErrorRowAppearance = appearance48;
            appearance60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(211)))), ((int)(((byte)(211)))));
            appearance60.TextHAlignAsString = "Center";
            this.silGrid1.DisplayLayout.Override.HeaderAppearance = appearance60;
            this.silGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance56.BackColor = System.Drawing.Color.White;
            appearance56.BorderColor = System.Drawing.Color.LightGray;
            this.silGrid1.DisplayLayout.Override.RowAppearance = appearance56;
            this.silGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance57.BackColor = System.Drawing.Color.Navy;
            appearance57.ForeColor = System.Drawing.Color.White;
            this.silGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance57;
            this.silGrid1.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.silGrid1.DisplayLayout.Override.SupportDataErrorInfo = Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.RowsAndCells;
            this.silGrid1.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.silGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.silGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.silFlowLayoutPanel1.SetFlowBreak(this.silGrid1, true);
            this.silGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silGrid1.Location = new System.Drawing.Point(3, 104);
            this.silGrid1.Name = "silGrid1";
            this.silGrid1.Size = new System.Drawing.Size(477, 370);
            this.silGrid1.TabIndex = 0;
            this.silGrid1.Text = "silGrid1";
            this.silGrid1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.silGrid1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tableBS
            // 
            this.tableBS.DataSource = typeof(Quataza.Classes.Ddpo.V001.Att11.TableData);
            // 
            // silLabel2
            // 
            this.silLabel2.AttributeIndex = 3;
            this.silLabel2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att11BS, "ObjectBinding", true));
            this.silFlowLayoutPanel1.SetFlowBreak(this.silLabel2, true);
            this.silLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel2.Location = new System.Drawing.Point(3, 483);
            this.silLabel2.Name = "silLabel2";
            this.silLabel2.Size = new System.Drawing.Size(636, 43);
            this.silLabel2.TabIndex = 2;
            this.silLabel2.Text = "* Ponovni izračun možnega odbitka tujega davka se opravi na obrazcu Podatki v zvez" +
                "i z odbitkom tujega davka z oznako PONOVNI PRERAČUN, ki je priloga temu obrazcu." +
                "";
            // 
            // Att11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel1);
            this.Name = "Att11";
            this.Size = new System.Drawing.Size(773, 560);
            this.silFlowLayoutPanel1.ResumeLayout(false);
            this.silFlowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att11BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
