/*
 * Att10 is a form section that shows a countries grid bound to the document's Att10 node, followed
 * by any number of correction sections, one for each row in its Corrections list. BindControls
 * points the binding source at the document, binds the grid, then reconciles the section controls
 * with the rows. The add button and each section's DeleteCorrection event keep the rows and the
 * controls in step. _corectionsControls holds every live section, and EndEdit walks it to commit
 * edits. Printing breaks at the title label and at every correction section.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V009;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V009
{
	public class Att10 : BaseFormControl, IDocumentContainerControl
	{
		private System.ComponentModel.IContainer components = null;
		private Quataza.UI.Common.SilFlowLayoutPanel silFlowLayoutPanel;
		private Quataza.UI.Common.SilLabel silLabel3;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine1;
		private Quataza.UI.Common.SoltatroCountriesGrid silCountriesGrid1;
		/// <summary>
		/// Designed with typeof(Att10) as its DataSource. BindControls replaces that with the
		/// loaded Att10 instance, which the grid and the three title labels read through.
		/// </summary>
		private Quataza.UI.Common.SilBindingSource att10BS;
		private Quataza.UI.Common.SilLinkLabel lblDeleteCountryTableA;
		private Quataza.UI.Common.SilLinkLabel lblDeleteLineTableA;
		/// <summary>
		/// Starts at TabIndex 999999999 and gains one for each section added, so it stays after
		/// every section in tab order.
		/// </summary>
		private Quataza.UI.Common.SoltatroButton btnAddCorrection;
		/// <summary>
		/// Zero-content marker placed just before the add button. New sections are inserted at its
		/// index, which keeps them between the grid and the button.
		/// </summary>
		private Quataza.UI.Common.SilEmptyLine silCorrectionsStart;
		private Quataza.UI.Common.SilLabel silLabel1;
		private Quataza.UI.Common.SilLabel silLabel47;
		private Quataza.UI.Common.SilEmptyLine silEmptyLine4;
		private System.Windows.Forms.Label euLab;

		public Att10()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Both Document accessors return the same Att10 node of the loaded root.
		/// </summary>
		public DocumentBaseClass Document
		{
			get 
			{ 
				return ((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.Att10; 
			}
		}

		DocumentBaseClass IDocumentContainerControl.Document
		{
			get
			{
				return ((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.Att10;
			}
		}

		public override IPrintHandler GetPrintHandler()
		{
			// Splits the printout at every control whose type is Att10Corrections, which matches
			// the page break set on each new section.
			return new Quataza.UI.Common.PrintHandlers.ControlTypeSplitPrintHandler(true, typeof(Att10Corrections));
		}

		public override void BindControls()
		{
			this.att10BS.DataSource = ((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.Att10;
			this.silCountriesGrid1.DataBind();
			this.BindCorrections();

			base.BindControls();
		}

		#region Corrections

		/// <summary>
		/// Reconciles the section controls with the Corrections list: a row that already has a
		/// control keeps it, a row without one gets a new control, and a control left without a row
		/// is deleted. Working on a copy keeps _corectionsControls unchanged while it is scanned.
		/// </summary>
		private void BindCorrections()
		{
			List<Att10Corrections> controls = new List<Att10Corrections>(_corectionsControls);
			foreach (Quataza.Classes.Ddpo.V009.Att10.CorrectionsRowData correctionsRow in ((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.Att10.Corrections)
			{
				bool found = false;
				// Scanning backwards lets a match be removed from the copy without skipping
				// entries. For example, with controls [A,B] and rows [rowB, rowNew], B is matched
				// and removed, rowNew gets a new control, and A is left over for deletion. If the
				// same row object appears twice, only its first occurrence finds a control; the
				// second gets a new one.
				for (int i = controls.Count - 1; i >= 0; i--)
				{
					Att10Corrections correctionControl = controls[i];
					if (correctionControl.CorrectionsRow == correctionsRow)
					{
						controls.RemoveAt(i);
						found = true;
						break;
					}
				}

				if (!found)
				{
					this.CreateNewCorrectionsControl(correctionsRow);
				}
			}

			foreach (Att10Corrections ctrl in controls)
			{
				// Deleting a control whose row is already gone also calls Remove on the
				// Corrections list for that row.
				DeleteCorrctionControl(ctrl);
			}
		}

		private void CreateNewCorrectionsControl(Quataza.Classes.Ddpo.V009.Att10.CorrectionsRowData correctionsRow)
		{
			Att10Corrections ctrl = new Att10Corrections();
			ctrl.CorrectionsRow = correctionsRow;
			ctrl.DeleteCorrection += new EventHandler(DeleteCorrection);
			_corectionsControls.Add(ctrl);

			// The new section goes in at the marker's current index, which pushes the marker down.
			// Each added section therefore lands after the ones before it and above the add
			// button.
			var index = silFlowLayoutPanel.Controls.IndexOf(silCorrectionsStart);
			// The section takes the button's TabIndex and the button then moves up by one, so tab
			// order follows the order in which sections were added.
			ctrl.TabIndex = this.btnAddCorrection.TabIndex;

			this.silFlowLayoutPanel.SuspendLayout();
			this.silFlowLayoutPanel.Controls.Add(ctrl);
			this.silFlowLayoutPanel.Controls.SetChildIndex(ctrl, index);
			this.silFlowLayoutPanel.SetFlowBreak(ctrl, true);
			this.silFlowLayoutPanel.ResumeLayout();

			this.btnAddCorrection.TabIndex = this.btnAddCorrection.TabIndex + 1;
			// Each section starts on a new printed page. The print handler splits output at every
			// Att10Corrections control.
			this.SetPageBreak(ctrl, true);
		}

		/// <summary>
		/// Holds the sections in creation order. EndEdit and BindCorrections rely on it matching
		/// the sections that are actually in the panel.
		/// </summary>
		private List<Att10Corrections> _corectionsControls = new List<Att10Corrections>();

		#endregion

        public override void EndEdit()
        {
            this.att10BS.EndEdit();
            // The grid commits its own edits separately from the binding source.
            this.silCountriesGrid1.EndEdit();

			// Every section commits its pending edits before the base class finishes the edit.
			foreach (Att10Corrections ctrl in _corectionsControls)
			{
				ctrl.EndEdit();
			}
            base.EndEdit();
        }

        /// <summary>
        /// The delete links are enabled only when the grid allows deleting the focused country or
        /// line.
        /// </summary>
        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The country is deleted only when the user answers Yes; No leaves the grid unchanged.
            DialogResult res = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult res = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }
        }

		private void btnAddCorrection_Click(object sender, EventArgs e)
		{
			// The row is added to the document before its control is created, so the two stay in
			// step with each other.
			Quataza.Classes.Ddpo.V009.Att10.CorrectionsRowData correctionsRow = new Quataza.Classes.Ddpo.V009.Att10.CorrectionsRowData();
			((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Add(correctionsRow);
			this.CreateNewCorrectionsControl(correctionsRow);
		}

		void DeleteCorrection(object sender, EventArgs e)
		{
			// The event is raised by a section, so sender is cast to Att10Corrections; any other
			// sender would throw here.
			Att10Corrections ctrl = (Att10Corrections)sender;
			this.DeleteCorrctionControl(ctrl);
		}

		private void DeleteCorrctionControl(Att10Corrections att10Corrections)
		{
			// Removes the control from the tracking list and the panel, unhooks its handler, and
			// drops its row from the document. This way a later BindCorrections cannot bring the
			// section back.
			_corectionsControls.Remove(att10Corrections);
			// The check means a section that is no longer in the panel is still untracked,
			// unhooked and disposed without error.
			if (this.silFlowLayoutPanel.Controls.Contains(att10Corrections))
			{
				this.silFlowLayoutPanel.Controls.Remove(att10Corrections);
			}
			att10Corrections.DeleteCorrection -= new EventHandler(DeleteCorrection);
			((Quataza.Classes.Ddpo.V009.Root)this.Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Remove(att10Corrections.CorrectionsRow);
			// The section is disposed only after it has been unhooked and its row removed, so no
			// handler on this control still refers to it.
			att10Corrections.Dispose();
		}

		#region Component Designer generated code		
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
		/// The order of Controls.Add sets the flow order in the panel. The grid reads CountryList
		/// from att10BS for its outer rows and DeducationList for the lines inside each country,
		/// showing the listed columns. silLabel1 gets a page break, so the attachment starts on a
		/// new printed page.
		/// </summary>
		private void InitializeComponent() {
            this.silFlowLayoutPanel = new Quataza.UI.Common.SilFlowLayoutPanel();
            this.silLabel1 = new Quataza.UI.Common.SilLabel();
            this.att10BS = new Quataza.UI.Common.SilBindingSource();
            this.silLabel3 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine1 = new Quataza.UI.Common.SilEmptyLine();
            this.silLabel47 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.lblDeleteCountryTableA = new Quataza.UI.Common.SilLinkLabel();
            this.lblDeleteLineTableA = new Quataza.UI.Common.SilLinkLabel();
            this.euLab = new System.Windows.Forms.Label();
            this.silCountriesGrid1 = new Quataza.UI.Common.SoltatroCountriesGrid();
            this.silCorrectionsStart = new Quataza.UI.Common.SilEmptyLine();
            this.btnAddCorrection = new Quataza.UI.Common.SoltatroButton();
            this.silFlowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.att10BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // silFlowLayoutPanel
            // 
            this.silFlowLayoutPanel.AutoScroll = true;
            this.silFlowLayoutPanel.AutoSize = true;
            this.silFlowLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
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
            this.silFlowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.silFlowLayoutPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.silFlowLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.silFlowLayoutPanel.Name = "silFlowLayoutPanel";
            this.silFlowLayoutPanel.RuntimeOptimization = false;
            this.silFlowLayoutPanel.Size = new System.Drawing.Size(1045, 378);
            this.silFlowLayoutPanel.TabIndex = 0;
            // 
            // silLabel1
            // 
            this.silLabel1.AttributeIndex = 1;
            this.silLabel1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att10BS, "ObjectBinding", true));
            this.silFlowLayoutPanel.SetFlowBreak(this.silLabel1, true);
            this.silLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel1.Location = new System.Drawing.Point(3, 6);
            this.silLabel1.Name = "silLabel1";
            this.SetPageBreak(this.silLabel1, true);
            this.silLabel1.Size = new System.Drawing.Size(742, 35);
            this.silLabel1.TabIndex = 12;
            this.silLabel1.Text = "Priloga 10";
            this.silLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // att10BS
            // 
            this.att10BS.DataSource = typeof(Quataza.Classes.Ddpo.V009.Att10);
            // 
            // silLabel3
            // 
            this.silLabel3.AutoSize = true;
            this.silLabel3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att10BS, "ObjectBinding", true));
            this.silFlowLayoutPanel.SetFlowBreak(this.silLabel3, true);
            this.silLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel3.Location = new System.Drawing.Point(3, 50);
            this.silLabel3.Name = "silLabel3";
            this.silLabel3.Size = new System.Drawing.Size(291, 13);
            this.silLabel3.TabIndex = 4;
            this.silLabel3.Text = "PODATKI V ZVEZI Z ODBITKOM TUJEGA DAVKA";
            // 
            // silEmptyLine1
            // 
            this.silFlowLayoutPanel.SetFlowBreak(this.silEmptyLine1, true);
            this.silEmptyLine1.Location = new System.Drawing.Point(3, 69);
            this.silEmptyLine1.Name = "silEmptyLine1";
            this.silEmptyLine1.Size = new System.Drawing.Size(300, 13);
            this.silEmptyLine1.TabIndex = 5;
            this.silEmptyLine1.Text = null;
            // 
            // silLabel47
            // 
            this.silLabel47.AttributeIndex = 2;
            this.silLabel47.AutoSize = true;
            this.silLabel47.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.att10BS, "ObjectBinding", true));
            this.silFlowLayoutPanel.SetFlowBreak(this.silLabel47, true);
            this.silLabel47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.silLabel47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.silLabel47.Location = new System.Drawing.Point(3, 94);
            this.silLabel47.Name = "silLabel47";
            this.silLabel47.Size = new System.Drawing.Size(280, 13);
            this.silLabel47.TabIndex = 1000000001;
            this.silLabel47.Text = "PODATEK POD ZAP. ŠT. 18 OBRAČUNA DDPO";
            // 
            // silEmptyLine4
            // 
            this.silFlowLayoutPanel.SetFlowBreak(this.silEmptyLine4, true);
            this.silEmptyLine4.Location = new System.Drawing.Point(3, 113);
            this.silEmptyLine4.Name = "silEmptyLine4";
            this.silEmptyLine4.Size = new System.Drawing.Size(581, 13);
            this.silEmptyLine4.TabIndex = 1000000000;
            this.silEmptyLine4.Text = null;
            // 
            // lblDeleteCountryTableA
            // 
            this.lblDeleteCountryTableA.AutoSize = true;
            this.lblDeleteCountryTableA.Location = new System.Drawing.Point(3, 129);
            this.lblDeleteCountryTableA.Name = "lblDeleteCountryTableA";
            this.lblDeleteCountryTableA.Size = new System.Drawing.Size(61, 13);
            this.lblDeleteCountryTableA.TabIndex = 9;
            this.lblDeleteCountryTableA.Text = "Briši državo";
            this.lblDeleteCountryTableA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteCountryTableA_LinkClicked);
            // 
            // lblDeleteLineTableA
            // 
            this.lblDeleteLineTableA.AutoSize = true;
            this.lblDeleteLineTableA.Location = new System.Drawing.Point(70, 129);
            this.lblDeleteLineTableA.Name = "lblDeleteLineTableA";
            this.lblDeleteLineTableA.Size = new System.Drawing.Size(95, 13);
            this.lblDeleteLineTableA.TabIndex = 8;
            this.lblDeleteLineTableA.Text = "Briši vrstico države";
            this.lblDeleteLineTableA.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDeleteLineTableA_LinkClicked);
            // 
            // euLab
            // 
            this.euLab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.euLab.Location = new System.Drawing.Point(171, 129);
            this.euLab.Name = "euLab";
            this.euLab.Size = new System.Drawing.Size(651, 17);
            this.euLab.TabIndex = 1000000002;
            this.euLab.Text = "Zneski v eurih s centi";
            this.euLab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.silCountriesGrid1.Location = new System.Drawing.Point(3, 149);
            this.silCountriesGrid1.Name = "silCountriesGrid1";
            this.silCountriesGrid1.Size = new System.Drawing.Size(666, 182);
            this.silCountriesGrid1.TabIndex = 0;
            this.silCountriesGrid1.Text = "silCountriesGrid1";
            this.silCountriesGrid1.FocusedLineChanged += new System.EventHandler(this.silCountriesGrid1_FocusedLineChanged);
            // 
            // silCorrectionsStart
            // 
            this.silFlowLayoutPanel.SetFlowBreak(this.silCorrectionsStart, true);
            this.silCorrectionsStart.Location = new System.Drawing.Point(3, 337);
            this.silCorrectionsStart.Name = "silCorrectionsStart";
            this.silCorrectionsStart.Size = new System.Drawing.Size(1028, 2);
            this.silCorrectionsStart.TabIndex = 11;
            this.silCorrectionsStart.Text = null;
            // 
            // btnAddCorrection
            // 
            this.btnAddCorrection.Location = new System.Drawing.Point(3, 345);
            this.btnAddCorrection.Name = "btnAddCorrection";
            this.btnAddCorrection.Size = new System.Drawing.Size(162, 23);
            this.btnAddCorrection.TabIndex = 999999999;
            this.btnAddCorrection.Text = "Dodaj ponovni preračun";
            this.btnAddCorrection.UseVisualStyleBackColor = true;
            this.btnAddCorrection.Click += new System.EventHandler(this.btnAddCorrection_Click);
            // 
            // Att10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.silFlowLayoutPanel);
            this.Name = "Att10";
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Size = new System.Drawing.Size(1045, 378);
            this.silFlowLayoutPanel.ResumeLayout(false);
            this.silFlowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.att10BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silLabel47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.silCountriesGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
	}
}
