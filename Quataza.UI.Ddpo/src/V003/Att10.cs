/*
 * Edits attachment 10 of the DOD_DDPO document, which is reached through Root, so Root must be set
 * before BindControls or any handler runs. BindControls points the binding source at that
 * attachment, rebinds the countries grid and then reconciles the correction controls. The
 * document's Corrections list and _corectionsControls are kept in step, one Att10Corrections
 * control per row. The add button appends a row and then its control, and deleting a control also
 * removes its row from the document. EndEdit pushes pending edits from the binding source, the
 * grid and every correction control.
 */
namespace Quataza.UI.Ddpo.V003
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Quataza.Classes.Ddpo.V003;
    using Quataza.Common;
    using Quataza.UI.Common;
    using Quataza.UI.Common.Interfaces;
    using Quataza.UI.Common.PrintHandlers;

    /// <summary>
    /// User control for manipulating tax returns attachment 10.
    /// </summary>
    public partial class Att10 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Correction controls currently shown. BindCorrections compares them with the document
        /// rows to find controls that have no row any more.
        /// </summary>
        private List<Att10Corrections> _corectionsControls = new List<Att10Corrections>();

        /// <summary>
        /// Initializes a new instance of the Att10 class.
        /// </summary>
        public Att10()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets the document bound to the control.
        /// </summary>
        public DocumentBaseClass Document
        {
            get
            {
                return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att10;
            }
        }

        /// <summary>
        /// Gets the print handler used for the control.
        /// </summary>
        public override IPrintHandler GetPrintHandler()
        {
            return new ControlTypeSplitPrintHandler(true, typeof(Att10Corrections));
        }

        /// <summary>
        /// Binds the controls on this user control.
        /// </summary>
        public override void BindControls()
        {
            this.att10BS.DataSource = ((Root)this.Root).Envelope.Body.DOD_DDPO.Att10;

            this.silCountriesGrid1.DataBind();

            this.BindCorrections();

            base.BindControls();
        }

        private void BindCorrections()
        {
            // Works on a copy so that matched controls can be struck off; whatever is left
            // afterwards has no row. For example, with controls for rows A and B and document rows
            // B and C, B is matched, C gets a new control and A's control is deleted.
            List<Att10Corrections> corrections = new List<Att10Corrections>(_corectionsControls);

            foreach (Quataza.Classes.Ddpo.V003.Att10.CorrectionsRowData row in ((Root)this.Root).Envelope.Body.DOD_DDPO.Att10.Corrections)
            {
                bool found = false;
                for (int i = corrections.Count - 1; i >= 0; i--)
                {
                    Att10Corrections att10Correction = corrections[i];
                    // Rows are matched with ==, against the row object each control holds.
                    if (att10Correction.CorrectionsRow == row)
                    {
                        corrections.RemoveAt(i);
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    this.CreateNewCorrectionsControl(row);
                }
            }

            foreach (Att10Corrections att10Corrections in corrections)
            {
                this.DeleteCorrctionControl(att10Corrections);
            }
        }

        private void CreateNewCorrectionsControl(Quataza.Classes.Ddpo.V003.Att10.CorrectionsRowData correctionsRow)
        {
            Att10Corrections att10Corrections = new Att10Corrections();
            att10Corrections.CorrectionsRow = correctionsRow;
            att10Corrections.DeleteCorrection += this.DeleteCorrection;
            this._corectionsControls.Add(att10Corrections);

            int pos = this.silFlowLayoutPanel.Controls.IndexOf(this.silCorrectionsStart);
            // The control takes the button's tab index, and the button then moves up by one.
            // Corrections therefore tab in the order they were added, ahead of the button, whose
            // designer value is 999999999.
            att10Corrections.TabIndex = this.btnAddCorrection.TabIndex;

            this.silFlowLayoutPanel.SuspendLayout();
            this.silFlowLayoutPanel.Controls.Add(att10Corrections);
            // Moving the control to the separator's index puts it just before silCorrectionsStart
            // and pushes the separator and button down. Earlier corrections stay ahead of it, so
            // they keep the order they were added in.
            this.silFlowLayoutPanel.Controls.SetChildIndex(att10Corrections, pos);
            this.silFlowLayoutPanel.SetFlowBreak(att10Corrections, true);

            this.silFlowLayoutPanel.ResumeLayout();
            this.btnAddCorrection.TabIndex = this.btnAddCorrection.TabIndex + 1;

            this.SetPageBreak(att10Corrections, true);
        }

        /// <summary>
        /// Call EndEdit on all bound controls.
        /// </summary>
        public override void EndEdit()
        {
            this.att10BS.EndEdit();

            this.silCountriesGrid1.EndEdit();
            // Each correction control has its own bindings, so each one must be ended too, or its
            // pending edits stay unsaved.
            foreach (Att10Corrections ac in this._corectionsControls)
            {
                ac.EndEdit();
            }

            base.EndEdit();
        }

        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // The grid decides what can be deleted at the focused position, and the two links
            // follow that each time the focus moves.
            this.lblDeleteCountryTableA.Enabled = this.silCountriesGrid1.CanDeleteFocusedCountry;
            this.lblDeleteLineTableA.Enabled = this.silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult res = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            // Only an explicit Yes deletes; No leaves the grid unchanged.
            if (res == DialogResult.Yes)
            {
                this.silCountriesGrid1.DeleteCountry();
            }
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult res = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (res == DialogResult.Yes)
            {
                this.silCountriesGrid1.DeleteCountryLine();
            }
        }

        private void btnAddCorrection_Click(object sender, EventArgs e)
        {
            // The row goes into the document before its control is created, so the new control is
            // bound to a row that the document already holds.
            Quataza.Classes.Ddpo.V003.Att10.CorrectionsRowData correctionsRow = new Quataza.Classes.Ddpo.V003.Att10.CorrectionsRowData();
            ((Root)this.Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Add(correctionsRow);
            this.CreateNewCorrectionsControl(correctionsRow);
        }

        private void DeleteCorrection(object sender, EventArgs e)
        {
            Att10Corrections att10Corrections = (Att10Corrections)sender;

            this.DeleteCorrctionControl(att10Corrections);
        }

        private void DeleteCorrctionControl(Att10Corrections att10Corrections)
        {
            this._corectionsControls.Remove(att10Corrections);
            if (this.silFlowLayoutPanel.Controls.Contains(att10Corrections))
            {
                this.silFlowLayoutPanel.Controls.Remove(att10Corrections);
            }

            // Unhooking the event drops this control's reference to the child before it is
            // disposed. The row is removed from the document as well, so a deleted control does
            // not come back on the next BindCorrections.
            att10Corrections.DeleteCorrection -= this.DeleteCorrection;
            ((Root)this.Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Remove(att10Corrections.CorrectionsRow);
            att10Corrections.Dispose();
        }

        /// <summary>
        /// Returns the same attachment object as the public Document property.
        /// </summary>
        DocumentBaseClass IDocumentContainerControl.Document
        {
            get
            {
                return ((Root)this.Root).Envelope.Body.DOD_DDPO.Att10;
            }
        }
    }
}
