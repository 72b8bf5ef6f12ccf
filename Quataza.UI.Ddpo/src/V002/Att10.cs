/*
 * A user control for editing the Att10 part of the document. It binds a binding source and a
 * countries grid to that data, and it keeps one Att10Corrections child control for each row in the
 * Corrections list. BindControls points the binding source at the current data, rebinds the grid,
 * and then matches the correction controls to the rows. The add button and each child's
 * DeleteCorrection event add or remove a row together with its control, so _corectionsControls,
 * the panel and the Corrections list must stay in step. EndEdit commits pending edits from the
 * binding source, the grid and every correction control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.UI.Common.PrintHandlers;

using Quataza.Common;
using Quataza.Validation.Common;

using Quataza.UI.Common.Interfaces;

using Quataza.Classes.Common;
using Quataza.Classes.Common.V001;
using Quataza.Classes.Ddpo.V002;

using Att10Data = Quataza.Classes.Ddpo.V002.Att10;

namespace Quataza.UI.Ddpo.V002
{
    public partial class Att10 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Correction controls now shown; BindCorrections matches rows against this list by
        /// reference.
        /// </summary>
        List<Att10Corrections> _corectionsControls = new List<Att10Corrections>();

        public Att10()
        {
            InitializeComponent();            
        }

        public DocumentBaseClass Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att10; }
        }

        public override IPrintHandler GetPrintHandler()
        {
            return new ControlTypeSplitPrintHandler(true, typeof(Att10Corrections));
        }

        public override void BindControls()
        {
            // The source is reassigned on every bind, so the control follows whatever data Root
            // holds now.
            att10BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att10;

            silCountriesGrid1.DataBind();

            // Corrections are matched after the grid is bound, and the base bind runs last.
            BindCorrections();

            base.BindControls();
        }

        private void BindCorrections()
        {
            // Every existing control starts as a deletion candidate and is struck off when its row
            // is still present. For example, with controls for rows A and B and Corrections
            // holding B and C, B's control is kept, C gets a new control, and A's control is
            // deleted.
            List<Att10Corrections> deleteCorrections = new List<Att10Corrections>(_corectionsControls);

            //Update Colletion with current Corrections
            foreach (Att10Data.CorrectionsRowData correctionRow in ((Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections)
            {                
                // Set when a control already shows this row; only when it stays false is a new
                // control made.
                bool create = false;
                for (int i = deleteCorrections.Count - 1; i >= 0; i--)
                {
                    Att10Corrections correctionControl = deleteCorrections[i];
                    // This is reference equality, so two rows with equal values still get separate
                    // controls.
                    if (correctionControl.CorrectionsRow == correctionRow)
                    {
                        deleteCorrections.RemoveAt(i);
                        create = true;
                        break;
                    }
                }

                if (!create)
                {
                    CreateNewCorrectionsControl(correctionRow);
                }
            }

            //Remove controls for correctionsRows wich are removed
            foreach (Att10Corrections att10corrections in deleteCorrections)
            {
                DeleteCorrctionControl(att10corrections);
            }
        }

        private void CreateNewCorrectionsControl(Att10Data.CorrectionsRowData correctionsRow)
        {
            Att10Corrections att10Corrections = new Att10Corrections();
            att10Corrections.CorrectionsRow = correctionsRow;
            att10Corrections.DeleteCorrection += new EventHandler(DeleteCorrection);

            this._corectionsControls.Add(att10Corrections);

            // Moving the new control to the marker's index puts it just before
            // silCorrectionsStart. Later corrections therefore line up below earlier ones, between
            // the grid and the marker.
            int index = silFlowLayoutPanel.Controls.IndexOf(silCorrectionsStart);
            
            // The control takes the button's tab index and the button then moves up by one.
            // Corrections tab in creation order and the button stays after them.
            att10Corrections.TabIndex = btnAddCorrection.TabIndex;

            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(att10Corrections);
            silFlowLayoutPanel.Controls.SetChildIndex(att10Corrections, index);
            silFlowLayoutPanel.SetFlowBreak(att10Corrections, true);
            silFlowLayoutPanel.ResumeLayout();
            

            btnAddCorrection.TabIndex = btnAddCorrection.TabIndex + 1;

            SetPageBreak(att10Corrections, true);
        }

        public override void EndEdit()
        {
            att10BS.EndEdit();
            silCountriesGrid1.EndEdit();

            foreach (Att10Corrections correctionsControl in _corectionsControls)
            {
                correctionsControl.EndEdit();
            }

            base.EndEdit();
        }

        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }
        }

        private void btnAddCorrection_Click(object sender, EventArgs e)
        {
            // The row is added to the data before its control exists, so a later BindCorrections
            // finds a control already matched to it.
            Att10Data.CorrectionsRowData correctionsRow = new Att10Data.CorrectionsRowData();
            ((Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Add(correctionsRow);
            CreateNewCorrectionsControl(correctionsRow);
        }

        void DeleteCorrection(object sender, EventArgs e)
        {
            Att10Corrections att10Corrections = (Att10Corrections)sender;
            DeleteCorrctionControl(att10Corrections);
        }

        /// <summary>
        /// Reverses CreateNewCorrectionsControl and also removes the row from Corrections. The
        /// control is disposed, so it must not be used afterwards.
        /// </summary>
        private void DeleteCorrctionControl(Att10Corrections att10Corrections)
        {
            this._corectionsControls.Remove(att10Corrections);
            // The Contains check skips removal when the control is not in the panel.
            if (silFlowLayoutPanel.Controls.Contains(att10Corrections))
            {
                silFlowLayoutPanel.Controls.Remove(att10Corrections);
            }

            // A new delegate still unsubscribes, because delegates compare equal by target and
            // method.
            att10Corrections.DeleteCorrection -= new EventHandler(DeleteCorrection);
            ((Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Remove(att10Corrections.CorrectionsRow);
            att10Corrections.Dispose();
        }

        #region IDocumentContainerControl Members

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att10; }
        }

        #endregion

    }
}
