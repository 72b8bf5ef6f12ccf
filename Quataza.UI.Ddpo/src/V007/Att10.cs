/*
 * Builds an editable page from one part of the loaded document: a bound header, a countries grid,
 * and one Att10Corrections control per row in that part's Corrections list. BindControls points
 * the binding source at the document, refreshes the grid and then reconciles the correction
 * controls with the rows. The list of correction controls and the document's Corrections list are
 * kept in step: adding or deleting a correction changes both, and EndEdit commits the grid and
 * every correction control.
 */
namespace Quataza.UI.Ddpo.V007
{
    using Quataza.UI.Common;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class Att10 : BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        /// <summary>
        /// Correction controls currently in the panel, each holding one row of the document's
        /// Corrections list.
        /// </summary>
        private List<Att10Corrections> _corectionsControls = new List<Att10Corrections>();


        public Att10()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Both Document members cast Root to the V007 Root type, so any other Root type throws
        /// InvalidCastException.
        /// </summary>
        Quataza.Common.DocumentBaseClass Quataza.UI.Common.Interfaces.IDocumentContainerControl.Document
        {
            get { return ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att10; }
        }
        public Quataza.Common.DocumentBaseClass Document
        {
            get { return ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att10; }
        }


        public override Quataza.UI.Common.Interfaces.IPrintHandler GetPrintHandler()
        {
            return new Quataza.UI.Common.PrintHandlers.ControlTypeSplitPrintHandler(true, typeof(Att10Corrections));
        }

        public override void BindControls()
        {
            // The data source must be set before the grid's DataBind so the grid reads the current
            // document rather than the design-time type.
            this.att10BS.DataSource = (Quataza.Classes.Ddpo.V007.Att10)((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att10;
            this.silCountriesGrid1.DataBind();

            BindCorrections();
            base.BindControls();
        }

        private void BindCorrections()
        {
            // Works on a copy so matched controls can be struck off without changing the live
            // list; whatever is left has no row any more.
            List<Att10Corrections> correctionsControlsTemp = new List<Att10Corrections>(_corectionsControls);

            foreach (Quataza.Classes.Ddpo.V007.Att10.CorrectionsRowData correctionsRow in ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att10.Corrections)
            {
                bool found = false;
                // Compares rows with ==. A row found twice in Corrections matches only once,
                // because its control is removed from the copy, so the second occurrence gets a
                // new control.
                for (int i = correctionsControlsTemp.Count - 1; i >= 0; i--)
                {
                    Att10Corrections att10Corrections = correctionsControlsTemp[i];
                    if (att10Corrections.CorrectionsRow == correctionsRow)
                    {
                        // Poišči ustrezen Att10Corrections
                        // ki ima isti row object in ga odstrani iz seznama correctionsControlsTemp
                        correctionsControlsTemp.RemoveAt(i);
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    CreateNewCorrectionsControl(correctionsRow);
                }
            }

            // Odstrani Att10Corrections controls, ki nimajo ustreznega row objecta
            foreach (Att10Corrections att10Corrections in correctionsControlsTemp)
            {
                DeleteCorrctionControl(att10Corrections);
            }
        }

        private void CreateNewCorrectionsControl(Quataza.Classes.Ddpo.V007.Att10.CorrectionsRowData correctionsRow)
        {
            Att10Corrections att10Corrections = new Att10Corrections();
            att10Corrections.CorrectionsRow = correctionsRow;
            att10Corrections.DeleteCorrection += new EventHandler(DeleteCorrection);
            _corectionsControls.Add(att10Corrections);

            // SetChildIndex below moves the new control to the separator's position and pushes the
            // separator down. New corrections therefore appear after earlier ones and just above
            // the separator and the add button.
            int index = this.silFlowLayoutPanel.Controls.IndexOf(this.silCorrectionsStart);
            // The new control takes the button's tab index and the button then moves up one, so
            // tab order follows creation order and the button stays last.
            att10Corrections.TabIndex = this.btnAddCorrection.TabIndex;

            this.silFlowLayoutPanel.SuspendLayout();
            this.silFlowLayoutPanel.Controls.Add(att10Corrections);
            this.silFlowLayoutPanel.Controls.SetChildIndex(att10Corrections, index);
            this.silFlowLayoutPanel.SetFlowBreak(att10Corrections, true);
            this.silFlowLayoutPanel.ResumeLayout();

            this.btnAddCorrection.TabIndex++;

            this.SetPageBreak(att10Corrections, true);
        }

        /// <summary>
        /// Commits pending edits in the binding source, the grid and each correction control before
        /// the base class finishes.
        /// </summary>
        public override void EndEdit()
        {
            this.att10BS.EndEdit();
            this.silCountriesGrid1.EndEdit();

            foreach (Att10Corrections att10Corrections in _corectionsControls)
            {
                att10Corrections.EndEdit();
            }

            base.EndEdit();
        }

        /// <summary>
        /// The delete links are enabled only when the grid allows deleting the focused country or
        /// line.
        /// </summary>
        private void silCountriesGrid1_FocusedLineChanged(object sender, System.EventArgs e)
        {
            this.lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            this.lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Deletion runs only on Yes.
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }
        }

        private void btnAddCorrection_Click(object sender, EventArgs e)
        {
            // The row is added to the document before its control is created, so a later
            // BindCorrections finds a matching control and keeps it.
            Quataza.Classes.Ddpo.V007.Att10.CorrectionsRowData correctionsRow = new Quataza.Classes.Ddpo.V007.Att10.CorrectionsRowData();
            ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Add(correctionsRow);
            CreateNewCorrectionsControl(correctionsRow);
        }

        private void DeleteCorrection(object sender, EventArgs e)
        {
            // The sender must be an Att10Corrections, otherwise the cast throws.
            Att10Corrections att10Corrections = (Att10Corrections)sender;
            DeleteCorrctionControl(att10Corrections);
        }
        private void DeleteCorrctionControl(Att10Corrections att10Corrections)
        {
            _corectionsControls.Remove(att10Corrections);
            if (this.silFlowLayoutPanel.Controls.Contains(att10Corrections))
            {
                this.silFlowLayoutPanel.Controls.Remove(att10Corrections);
            }
            // A new delegate for the same method and target compares equal, so this removes the
            // handler added at creation.
            att10Corrections.DeleteCorrection -= new EventHandler(DeleteCorrection);

            ((Quataza.Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Remove(att10Corrections.CorrectionsRow);
            att10Corrections.Dispose();
        }
    }
}
