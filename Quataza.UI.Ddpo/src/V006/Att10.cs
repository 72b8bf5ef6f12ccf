/*
 * Shows one Att10 page: a countries grid bound to the document's Att10 object, followed by one
 * Att10Corrections subform for each row in Att10.Corrections. BindControls points att10BS at the
 * current Att10, binds the grid, then reconciles the subforms with the Corrections rows. Both
 * adding and deleting keep the model list, _corectionsControls and the flow panel in step: the add
 * button creates the model row before its subform, and a subform's DeleteCorrection event removes
 * both. EndEdit commits att10BS, the grid, then each subform in list order, then the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V006;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;

namespace Quataza.UI.Ddpo.V006
{
    /// <summary>
    /// The attribute pairs this control type with DocumentVersions.V006.Value.
    /// </summary>
    [DocumentControlRegistrator(typeof(Att10), DocumentVersions.V006.Value)]
	public class Att10 : BaseFormControl, IDocumentContainerControl
	{
        private IContainer components;
        private SilFlowLayoutPanel silFlowLayoutPanel;
        private SilLabel silLabel3;
        private SilEmptyLine silEmptyLine1;
        private SoltatroCountriesGrid silCountriesGrid1;
        private SilBindingSource att10BS;
        private SilLinkLabel lblDeleteCountryTableA;
        private SilLinkLabel lblDeleteLineTableA;
        private SoltatroButton btnAddCorrection;
        private SilEmptyLine silCorrectionsStart;
        private SilLabel silLabel1;
        private SilLabel silLabel47;
        private SilEmptyLine silEmptyLine4;
        private Label euLab;

        /// <summary>
        /// Holds every live subform in creation order. BindCorrections matches against it, EndEdit
        /// walks it, and DeleteCorrctionControl removes from it.
        /// </summary>
        private List<Att10Corrections> _corectionsControls = new List<Att10Corrections>();
        public Att10()
		{
			InitializeComponent();
		}
		public DocumentBaseClass Document
		{
			get
			{
				// The cast throws InvalidCastException if Root holds another type; the explicit
				// interface property below reads the same Att10.
				return ((Root)Root).Envelope.Body.DOD_DDPO.Att10;
			}
		}

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                return ((Root)Root).Envelope.Body.DOD_DDPO.Att10;
            }
        }

        /// <summary>
        /// Splits printing at each Att10Corrections control.
        /// </summary>
        public override IPrintHandler GetPrintHandler()
        {
            return new ControlTypeSplitPrintHandler(true, typeof(Att10Corrections));
        }
		public override void BindControls()
		{
            // The binding source must point at the current Att10 before the grid binds, or the
            // grid reads stale data.
            this.att10BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att10;
            this.silCountriesGrid1.DataBind();
            this.BindCorrections();
			base.BindControls();
		}

        /// <summary>
        /// Reconciles the subform list with the Corrections rows: rows without a subform get one,
        /// and subforms whose row is no longer in the list are removed. Existing subforms are
        /// matched by reference and kept, so their state is not rebuilt on each bind.
        /// </summary>
        private void BindCorrections()
        {
            // Work on a copy so matched subforms can be crossed off without touching
            // _corectionsControls; whatever remains afterwards has no row.
            List<Att10Corrections> tempControls = new List<Att10Corrections>(_corectionsControls);

            // Corrections is read fresh on each bind, so rows added or removed in the model since
            // the last bind are picked up here.
            foreach (Quataza.Classes.Ddpo.V006.Att10.CorrectionsRowData correctionsRow in ((Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections)
            {
                bool found = false;
                // The loop stops at the first match, so each subform can pair with at most one
                // row. If one row object appears twice in Corrections and one subform exists, the
                // first pass takes that subform and the second pass gets a new subform.
                for (int i = tempControls.Count - 1; i >= 0; i--)
                {
                    Att10Corrections correctionControl = tempControls[i];
                    if (correctionControl.CorrectionsRow == correctionsRow)
                    {
                        tempControls.RemoveAt(i);
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    CreateNewCorrectionsControl(correctionsRow);
                }
            }

            foreach (Att10Corrections att10Corrections in tempControls)
            {
                DeleteCorrctionControl(att10Corrections);
            }

        }

        private void CreateNewCorrectionsControl(Quataza.Classes.Ddpo.V006.Att10.CorrectionsRowData correctionsRow)
        {
            // The delete handler is hooked before the subform joins the list and the panel.
            Att10Corrections att10Corrections = new Att10Corrections();
            att10Corrections.CorrectionsRow = correctionsRow;
            att10Corrections.DeleteCorrection += new EventHandler(DeleteCorrection);
            _corectionsControls.Add(att10Corrections);

            // New subforms go in at silCorrectionsStart's index, which pushes that marker down.
            // Each later subform is therefore placed after the earlier ones and before the add
            // button, so they appear in the order they were added.
            int addCorectionIndex = silFlowLayoutPanel.Controls.IndexOf(silCorrectionsStart);

            // The subform takes the button's tab index and the button moves up by one, so tabbing
            // reaches the subforms in order and the button last. The button starts at 999999999,
            // which leaves room for many additions.
            att10Corrections.TabIndex = btnAddCorrection.TabIndex;
            // Controls.Add first puts the subform last, after the add button; SetChildIndex then
            // moves it to the marker's old index. Layout is suspended so both steps and the flow
            // break take effect in one layout pass.
            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(att10Corrections);
            silFlowLayoutPanel.Controls.SetChildIndex(att10Corrections, addCorectionIndex);
            silFlowLayoutPanel.SetFlowBreak(att10Corrections, true);
            silFlowLayoutPanel.ResumeLayout();
            btnAddCorrection.TabIndex++;
            // Each recalculation subform starts on a new printed page, which matches the print
            // handler splitting on Att10Corrections.
            this.SetPageBreak(att10Corrections, true);
        }

        public override void EndEdit()
        {
            // The page's own binding source is committed before the grid and the subforms.
            att10BS.EndEdit();
            silCountriesGrid1.EndEdit();
            // Each subform commits its own pending edits.
            foreach (Att10Corrections control in _corectionsControls)
            {
                control.EndEdit();
            }
            base.EndEdit();
        }

        /// <summary>
        /// The delete links are enabled only when the grid allows deleting the focused country or
        /// line.
        /// </summary>
        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            lblDeleteCountryTableA.Enabled = this.silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = this.silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Yes is the default button, so Enter confirms. Any other answer leaves the country in
            // the grid.
            DialogResult result =
                MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Same confirmation pattern as the country link, but it deletes only the focused line
            // of the country.
            DialogResult result =
                MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }
        }

        private void btnAddCorrection_Click(object sender, EventArgs e)
        {
            // The row is added to the model before its subform is created, so the subform is bound
            // to a row that already exists in the model.
            Quataza.Classes.Ddpo.V006.Att10.CorrectionsRowData correctionsRow = new Quataza.Classes.Ddpo.V006.Att10.CorrectionsRowData();
            ((Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Add(correctionsRow);
            this.CreateNewCorrectionsControl(correctionsRow);
        }

        private void DeleteCorrection(object sender, EventArgs e)
        {
            // The cast holds because this handler is only hooked to Att10Corrections instances in
            // CreateNewCorrectionsControl.
            Att10Corrections att10Corrections = (Att10Corrections)sender;
            this.DeleteCorrctionControl(att10Corrections);
            
        }

        /// <summary>
        /// Removes the subform and also its row from the model. When this is called from
        /// BindCorrections, the row is already gone from Corrections.
        /// </summary>
        private void DeleteCorrctionControl(Att10Corrections att10Corrections)
        {
            // Removal from the list comes first, so a later EndEdit or bind no longer sees this
            // subform.
            _corectionsControls.Remove(att10Corrections);
            // The panel is touched only when it still contains the subform.
            if (silFlowLayoutPanel.Controls.Contains(att10Corrections))
            {
                silFlowLayoutPanel.Controls.Remove(att10Corrections);
            }
            // Unhooking the handler stops a removed subform from calling back into this page.
            att10Corrections.DeleteCorrection -= new EventHandler(DeleteCorrection);

            ((Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Remove(att10Corrections.CorrectionsRow);
            // The subform is disposed after it has left the panel and the model, so no parent
            // keeps a disposed control.
            att10Corrections.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Subforms still in the flow panel are disposed with it by base.Dispose, since a
            // disposed control disposes its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed part of the flow panel: title and headings, the two delete links, the
        /// amounts label, the countries grid, the silCorrectionsStart marker and the add button, in
        /// that order. CreateNewCorrectionsControl relies on the marker sitting directly before the
        /// button. The grid takes its country rows from CountryList and the lines within each
        /// country from DeducationList.
        /// </summary>
        private void InitializeComponent()
        {
            this.silFlowLayoutPanel = new SilFlowLayoutPanel();
            this.silLabel1 = new SilLabel();
            this.att10BS = new SilBindingSource();
            this.silLabel3 = new SilLabel();
            this.silEmptyLine1 = new SilEmptyLine();
            this.silLabel47 = new SilLabel();
            this.silEmptyLine4 = new SilEmptyLine();
            this.lblDeleteCountryTableA = new SilLinkLabel();
            this.lblDeleteLineTableA = new SilLinkLabel();
            this.euLab = new Label();
            this.silCountriesGrid1 = new SoltatroCountriesGrid();
            this.silCorrectionsStart = new SilEmptyLine();
            this.btnAddCorrection = new SoltatroButton();
            this.silFlowLayoutPanel.SuspendLayout();
            ((ISupportInitialize)(this.silLabel1)).BeginInit();
            ((ISupportInitialize)(this.att10BS)).BeginInit();
            ((ISupportInitialize)(this.silLabel3)).BeginInit();
            ((ISupportInitialize)(this.silLabel47)).BeginInit();
            ((ISupportInitialize)(this.silCountriesGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel
            // 
            this.silFlowLayoutPanel.AutoScroll = true;
            this.silFlowLayoutPanel.AutoSize = true;
            this.silFlowLayoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.silFlowLayoutPanel.Controls.Add(this.silLabel1);
            this.silFlowLayoutPanel.Controls.Add(this.silLabel3);
            this.silFlowLayoutPanel.Controls.Add(this.silEmptyLine1);
            this.silFlowLayoutPanel.Controls.Add(this.silLabel47);
            this.silFlowLayoutPanel.Controls.Add(this.silEmptyLine4);
            this.silFlowLayoutPanel.Controls.Add(this.lblDeleteCountryTableA);
            this.silFlowLayoutPanel.Controls.Add(this.lblDeleteLineTableA);
            this.silFlowLayoutPanel.Controls.Add(this.euLab);
            this.silFlowLayoutPanel.Controls.Add(this.silCountriesGrid1);
            this.silFlowLayoutPanel.Controls.Add(this.silCorrectionsStart);
            this.silFlowLayoutPanel.Controls.Add(this.btnAddCorrection);
            this.silFlowLayoutPanel.Dock = DockStyle.Fill;
            this.silFlowLayoutPanel.Font = new Font("Microsoft Sans Serif", 8.25F);
            this.silFlowLayoutPanel.Location = new Point(0, 0);
            this.silFlowLayoutPanel.Name = "silFlowLayoutPanel";
            this.silFlowLayoutPanel.RuntimeOptimization = false;
            this.silFlowLayoutPanel.Size = new Size(1045, 378);
            this.silFlowLayoutPanel.TabIndex = 0;
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 1;
            this.silLabel1.DataBindings.Add(new Binding("Text", this.att10BS, "ObjectBinding", true));
            this.silFlowLayoutPanel.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = SystemColors.ControlText;
            this.silLabel1.Location = new Point(3, 6);
            this.silLabel1.Name = "silLabel1";
            this.SetPageBreak(this.silLabel1, true);
            this.silLabel1.Size = new Size(742, 35);
            this.silLabel1.TabIndex = 12;
            this.silLabel1.Text = "Priloga 10";
            this.silLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // att10BS
            // 
            this.att10BS.DataSource = typeof(Quataza.Classes.Ddpo.V006.Att10);
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new Binding("Text", this.att10BS, "ObjectBinding", true));
            this.silFlowLayoutPanel.SetFlowBreak(this.silLabel3, true);
            this.silLabel3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = SystemColors.ControlText;
            this.silLabel3.Location = new Point(3, 50);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new Size(291, 13);
            this.silLabel3.TabIndex = 4;
            this.silLabel3.Text = "PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA";
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new Point(3, 69);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new Size(300, 13);
            this.silEmptyLine1.TabIndex = 5;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel47
            // 
            this.silLabel47.AttributeIndex = 2;
            this.silLabel47.AutoSize = true;
            this.silLabel47.DataBindings.Add(new Binding("Text", this.att10BS, "ObjectBinding", true));
            this.silFlowLayoutPanel.SetFlowBreak(this.silLabel47, true);
            this.silLabel47.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.silLabel47.ForeColor = SystemColors.ControlText;
            this.silLabel47.Location = new Point(3, 94);
            this.silLabel47.Name = "silLabel47";
            this.silLabel47.Size = new Size(280, 13);
            this.silLabel47.TabIndex = 1000000001;
            this.silLabel47.Text = "PODATEK POD ZAP. ŠT. 18 OBRAČUNA DDPO";
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new Point(3, 113);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new Size(581, 13);
            this.silEmptyLine4.TabIndex = 1000000000;
            this.silEmptyLine4.Text = null;
            // 
            // lblDeleteCountryTableA
            // 
            this.lblDeleteCountryTableA.AutoSize = true;
            this.lblDeleteCountryTableA.Location = new Point(3, 129);
            this.lblDeleteCountryTableA.Name = "lblDeleteCountryTableA";
            this.lblDeleteCountryTableA.Size = new Size(61, 13);
            this.lblDeleteCountryTableA.TabIndex = 9;
            this.lblDeleteCountryTableA.Text = "Briši državo";
            this.lblDeleteCountryTableA.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblDeleteCountryTableA_LinkClicked);
            // 
            // lblDeleteLineTableA
            // 
            this.lblDeleteLineTableA.AutoSize = true;
            this.lblDeleteLineTableA.Location = new Point(70, 129);
            this.lblDeleteLineTableA.Name = "lblDeleteLineTableA";
            this.lblDeleteLineTableA.Size = new Size(95, 13);
            this.lblDeleteLineTableA.TabIndex = 8;
            this.lblDeleteLineTableA.Text = "Briši vrstico države";
            this.lblDeleteLineTableA.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lblDeleteLineTableA_LinkClicked);
            // 
            // euLab
            // 
            this.euLab.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new Point(171, 129);
            this.euLab.Name = "euLab";
            this.euLab.Size = new Size(651, 17);
            this.euLab.TabIndex = 1000000002;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = ContentAlignment.MiddleRight;
            // 
            // silCountriesGrid1
            // 
            this.silCountriesGrid1.Columns = new string[] {
                "IncomeType",
                "E10",
                "E20",
                "E30",
                "E40",
                "E50",
                "E60",
                "E70",
                "E80",
                "E90",
                "E100"};
            this.silCountriesGrid1.DataMember = "";
            this.silCountriesGrid1.DataSource = this.att10BS;
            this.silCountriesGrid1.FirstHeaderRowHeight = 94;
            this.silFlowLayoutPanel.SetFlowBreak(this.silCountriesGrid1, true);
            this.silCountriesGrid1.InnerListProperty = "DeducationList";
            this.silCountriesGrid1.ListProperty = "CountryList";
            this.silCountriesGrid1.Location = new Point(3, 149);
            this.silCountriesGrid1.Name = "silCountriesGrid1";
            this.silCountriesGrid1.Size = new Size(666, 182);
            this.silCountriesGrid1.TabIndex = 0;
            this.silCountriesGrid1.Text = "silCountriesGrid1";
            this.silCountriesGrid1.FocusedLineChanged += new EventHandler(this.silCountriesGrid1_FocusedLineChanged);
            // 
            // silCorrectionsStart
            // 
            this.silFlowLayoutPanel.SetFlowBreak(this.silCorrectionsStart, true);
            this.silCorrectionsStart.Location = new Point(3, 337);
            this.silCorrectionsStart.Name = "silCorrectionsStart";
            this.silCorrectionsStart.Size = new Size(1028, 2);
            this.silCorrectionsStart.TabIndex = 11;
            this.silCorrectionsStart.Text = null;
            // 
            // btnAddCorrection
            // 
            this.btnAddCorrection.Location = new Point(3, 345);
            this.btnAddCorrection.Name = "btnAddCorrection";
            this.btnAddCorrection.Size = new Size(162, 23);
            this.btnAddCorrection.TabIndex = 999999999;
            this.btnAddCorrection.Text = "Dodaj ponovni preračun";
            this.btnAddCorrection.UseVisualStyleBackColor = true;
            this.btnAddCorrection.Click += new EventHandler(this.btnAddCorrection_Click);
            // 
            // Att10
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.silFlowLayoutPanel);
            this.Name = "Att10";
            this.Size = new Size(1045, 378);
            this.silFlowLayoutPanel.ResumeLayout(false);
            this.silFlowLayoutPanel.PerformLayout();
            ((ISupportInitialize)(this.silLabel1)).EndInit();
            ((ISupportInitialize)(this.att10BS)).EndInit();
            ((ISupportInitialize)(this.silLabel3)).EndInit();
            ((ISupportInitialize)(this.silLabel47)).EndInit();
            ((ISupportInitialize)(this.silCountriesGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

	}
}
