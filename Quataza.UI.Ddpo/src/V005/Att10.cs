/*
 * Edits one attachment: a countries grid bound to the Att10 object of the root document, plus one
 * correction section per row in Att10.Corrections. BindControls points the binding source at that
 * object, rebinds the grid and brings the sections in line with Corrections before the base
 * binding runs. The add button creates a new row and its section; a section's DeleteCorrection
 * event removes its control, its handler and its row. _corectionsControls holds the live sections,
 * and EndEdit walks that list. Root must be a Classes.Ddpo.V005.Root, or every cast to it throws.
 */
using Quataza.Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Quataza.UI.Ddpo.V005
{
    /// <summary>
    /// Attachment 10
    /// </summary>
    public class Att10 : Common.BaseFormControl, Common.Interfaces.IDocumentContainerControl
    {
        private System.ComponentModel.IContainer components;

        private Common.SilFlowLayoutPanel silFlowLayoutPanel;
        private Common.SilLabel silLabel3;
        private Common.SilEmptyLine silEmptyLine1;
        private Common.SoltatroCountriesGrid silCountriesGrid1;
        private Common.SilBindingSource att10BS;
        private Common.SilLinkLabel lblDeleteCountryTableA;
        private Common.SilLinkLabel lblDeleteLineTableA;
        private Common.SoltatroButton btnAddCorrection;
        private Common.SilEmptyLine silCorrectionsStart;
        private Common.SilLabel silLabel1;
        private Common.SilLabel silLabel47;
        private Common.SilEmptyLine silEmptyLine4;
        private Label euLab;

        /// <summary>
        /// The live correction sections in creation order. CreateNewCorrectionsControl adds each
        /// one both here and to the flow panel, and DeleteCorrctionControl takes it out of both.
        /// </summary>
        private List<Att10Corrections> _corectionsControls = new List<Att10Corrections>();

        public Att10()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The explicit interface member and the public Document return the same Att10 object from
        /// the current Root, read fresh on every access.
        /// </summary>
        DocumentBaseClass Common.Interfaces.IDocumentContainerControl.Document
        {
            get
            {
                return ((Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.Att10;
            }
        }

        public DocumentBaseClass Document
        {
            get
            {
                return ((Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.Att10;
            }
        }

        public override Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            // Splits printing by control type so each Att10Corrections section prints on its own
            // page.
            return new UI.Common.PrintHandlers.ControlTypeSplitPrintHandler(true, typeof(Att10Corrections));

        }


        public override void BindControls()
        {

            // Replaces the Att10 type set by the designer with the live instance, so the grid and
            // the labels bound to att10BS show real data.
            att10BS.DataSource = ((Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.Att10;
            silCountriesGrid1.DataBind();

            // Sections are synced before base.BindControls so new section controls exist when the
            // base binding runs.
            BindCorrections();

            base.BindControls();

        }

        #region CorrectionControls
        /// <summary>
        /// Brings the section controls in line with Att10.Corrections, keeping existing controls
        /// and adding or removing only the difference. Called on every BindControls.
        /// </summary>
        private void BindCorrections()
        {
            // Works on a copy: controls matched to a data row are taken out, and whatever is left
            // has no row in Corrections any more and is deleted after the loop.
            List<Att10Corrections> controlsToDelete = new List<Att10Corrections>(this._corectionsControls);
            foreach (Classes.Ddpo.V005.Att10.CorrectionsRowData oneRow in ((Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections)
            {
                bool rowFound = false;

                // Each data row claims at most one control from the copy. Example: sections exist
                // for rows A, B and C, and Corrections now holds A and D. A is matched, D gets a
                // new section, and the sections for B and C are deleted after the loop.
                for (int i = controlsToDelete.Count - 1; i >= 0; i--)
                {
                    Att10Corrections oneControl = controlsToDelete[i];

                    // Matches by reference, so a row replaced by an equal but new object gets a
                    // new control and the old one is deleted.
                    if (oneControl.CorrectionsRow == oneRow)
                    {
                        controlsToDelete.RemoveAt(i);
                        rowFound = true;
                        break;
                    }
                }

                if (!rowFound)
                {
                    //create a new control
                    CreateNewCorrectionsControl(oneRow);
                }
            }

            //delete all remaining
            foreach (Att10Corrections oneControl in controlsToDelete)
            {
                // Also removes the row from Corrections; those rows are already absent from it, so
                // the remove finds nothing.
                DeleteCorrctionControl(oneControl);
            }
        }


        /// <summary>
        /// Registers the section in _corectionsControls before placing it, so EndEdit and
        /// BindCorrections see it even before layout resumes.
        /// </summary>
        private void CreateNewCorrectionsControl(Classes.Ddpo.V005.Att10.CorrectionsRowData correctionsRow)
        {
            Att10Corrections corrections = new Att10Corrections();
            corrections.CorrectionsRow = correctionsRow;

            this._corectionsControls.Add(corrections);

            // DeleteCorrctionControl removes an equal delegate, which detaches this same handler.
            corrections.DeleteCorrection += new EventHandler(DeleteCorrection);

            //the new control has to be within the page, and the add correection button should allways be last
            int indexEnd = this.silFlowLayoutPanel.Controls.IndexOf(this.silCorrectionsStart);


            // The new section takes the button's tab index and the button moves one up, so tabbing
            // reaches every section before the add button.
            corrections.TabIndex = this.btnAddCorrection.TabIndex;
            // Controls.Add first appends the section at the end of the panel, after the button.
            // Suspending layout keeps it from being laid out there before SetChildIndex moves it
            // into place.
            this.silFlowLayoutPanel.SuspendLayout();
            this.silFlowLayoutPanel.Controls.Add(corrections);
            // Inserting at the index of silCorrectionsStart shifts that marker and
            // btnAddCorrection down, so sections stay in creation order between the grid and the
            // add button. Example: marker at 9, first section goes to 9 (marker 10), the next also
            // to the marker's index.
            this.silFlowLayoutPanel.Controls.SetChildIndex(corrections, indexEnd);
            this.silFlowLayoutPanel.SetFlowBreak(corrections, true);
            this.silFlowLayoutPanel.ResumeLayout();

            // Example: the button starts at 999999999. The first section takes 999999999 and the
            // button moves to 1000000000; the next section takes 1000000000.
            this.btnAddCorrection.TabIndex = this.btnAddCorrection.TabIndex + 1;
            // Each section starts a new printed page; GetPrintHandler splits on Att10Corrections,
            // so this break and that type must stay in step.
            base.SetPageBreak(corrections, true);
        }

        public override void EndEdit()
        {
            this.att10BS.EndEdit();
            // The grid is committed after the attachment's own binding source, and before the
            // sections and the base class.
            this.silCountriesGrid1.EndEdit();

            // Every live section commits its pending edits along with the grid.
            foreach (Att10Corrections oneControl in this._corectionsControls)
            {
                oneControl.EndEdit();
            }

            base.EndEdit();
        }
        #endregion

        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // Delete links follow the focused grid line, so a delete can only start on a country
            // or line the grid allows to remove.
            this.lblDeleteCountryTableA.Enabled = this.silCountriesGrid1.CanDeleteFocusedCountry;
            this.lblDeleteLineTableA.Enabled = this.silCountriesGrid1.CanDeleteFocusedCountryLine;

        }

        /// <summary>
        /// Removes the whole focused country. The link is enabled only when the grid reports that
        /// the focused country can be deleted.
        /// </summary>
        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", 
                "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                // The grid deletes only after the user answers Yes; No or closing the box leaves
                // data unchanged.
                this.silCountriesGrid1.DeleteCountry();
            }
        }

        /// <summary>
        /// Removes only the focused line within a country, after the same Yes/No confirmation.
        /// </summary>
        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                this.silCountriesGrid1.DeleteCountryLine();
            }
        }

        private void btnAddCorrection_Click(object sender, EventArgs e)
        {
            // The row is added to Corrections before its section is created. A later
            // BindCorrections then matches the row to this section and does not build a second
            // section for it.
            Classes.Ddpo.V005.Att10.CorrectionsRowData correctionsRow = new Classes.Ddpo.V005.Att10.CorrectionsRowData();
            ((Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Add(correctionsRow);

            this.CreateNewCorrectionsControl(correctionsRow);
        }

        private void DeleteCorrection(object sender, EventArgs e)
        {
            // The sender must be the Att10Corrections raising the event, since only sections are
            // subscribed to it; any other sender makes the cast throw.
            Att10Corrections corrections = (Att10Corrections)sender;
            DeleteCorrctionControl(corrections);
        }


        //this is invoked when the corrections should be removed
        private void DeleteCorrctionControl(Att10Corrections att10Corrections)
        {
            // Taken off the list first, so EndEdit and later syncs no longer reach this section.
            this._corectionsControls.Remove(att10Corrections);

            // The check allows a control that is no longer in the panel to pass through without
            // the panel remove.
            if (this.silFlowLayoutPanel.Controls.Contains(att10Corrections))
            {
                this.silFlowLayoutPanel.Controls.Remove(att10Corrections);
            }

            // Unsubscribing drops the page's handler from the removed control; the data row is
            // removed last, after the control is gone.
            att10Corrections.DeleteCorrection -= new EventHandler(DeleteCorrection);
            ((Classes.Ddpo.V005.Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Remove(att10Corrections.CorrectionsRow);
            // Disposed only after the section has left the panel, the list and the event, so
            // nothing on the page still points to it.
            att10Corrections.Dispose();
        }




        /// <summary>
        /// Sections still in the flow panel are released by base disposal along with the panel's
        /// other child controls; only the designer's components container is handled here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The order of the Controls.Add calls sets the flow order. silCorrectionsStart and
        /// btnAddCorrection come last, so inserted sections land between the grid and the button.
        /// </summary>
        private void InitializeComponent()
        {
            this.silFlowLayoutPanel = new Common.SilFlowLayoutPanel();
            this.silLabel1 = new Common.SilLabel();
            this.att10BS = new Common.SilBindingSource();
            this.silLabel3 = new Common.SilLabel();
            this.silEmptyLine1 = new Common.SilEmptyLine();
            this.silLabel47 = new Quataza.UI.Common.SilLabel();
            this.silEmptyLine4 = new Quataza.UI.Common.SilEmptyLine();
            this.lblDeleteCountryTableA = new Common.SilLinkLabel();
            this.lblDeleteLineTableA = new Common.SilLinkLabel();
            this.euLab = new System.Windows.Forms.Label();
            this.silCountriesGrid1 = new Common.SoltatroCountriesGrid();
            this.silCorrectionsStart = new Common.SilEmptyLine();
            this.btnAddCorrection = new Common.SoltatroButton();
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
            this.att10BS.DataSource = typeof(Quataza.Classes.Ddpo.V005.Att10);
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
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.silFlowLayoutPanel);
            this.Name = "Att10";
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
    }
}
