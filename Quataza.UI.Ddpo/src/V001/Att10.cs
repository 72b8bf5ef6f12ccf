/*
 * Edits the Att10 section of the loaded document. It binds that section to a binding source and a
 * countries grid, and shows one Att10Corrections child control for each row of the section's
 * Corrections list. BindControls points the binding source at the current section, rebinds the
 * grid, and then brings the correction controls in line with the rows. Removing a correction
 * control also removes its row from Corrections. EndEdit commits pending edits from the source,
 * the grid and each correction control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Quataza.Classes.Ddpo.V001;


namespace Quataza.UI.Ddpo.V001
{
    public partial class Att10 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Correction controls now shown; each is matched to its Corrections row by reference, not
        /// by value.
        /// </summary>
        private List<Att10Corrections> _corectionsControls = new List<Att10Corrections>();
        
        public Quataza.Common.DocumentBaseClass Document
        {
            // The cast throws InvalidCastException if Root is not the V001 Root type.
            get { return ((Quataza.Classes.Ddpo.V001.Root)Root).Envelope.Body.DOD_DDPO.Att10; }
        }

        public Att10()
        {
            InitializeComponent();
        }

        public override IPrintHandler GetPrintHandler()
        {
            return new ControlTypeSplitPrintHandler(true, typeof(Att10Corrections));
        }

        public override void BindControls()
        {
            // The data source must be set before the grid's DataBind so the grid reads the current
            // section rather than a previous one.
            att10BS.DataSource = ((Quataza.Classes.Ddpo.V001.Root)Root).Envelope.Body.DOD_DDPO.Att10;
            silCountriesGrid1.DataBind();
            BindCorrections();
            base.BindControls();
        }

        private void BindCorrections()
        {
            // A copy is used so that each control matched to a current row can be struck off.
            // Controls left over belong to rows no longer in the list. Example: controls exist for
            // rows A and B and the list now holds B and C, so B is kept, C gets a new control and
            // A's control is deleted.
            List<Att10Corrections> oldCorrectionsControls = new List<Att10Corrections>(_corectionsControls);
            foreach (Quataza.Classes.Ddpo.V001.Att10.CorrectionsRowData correctionsRow in ((Quataza.Classes.Ddpo.V001.Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections)
            {
                bool foundControl = false;
                for (int i = oldCorrectionsControls.Count - 1; i >= 0; i--)
                {
                    Att10Corrections control = oldCorrectionsControls[i];
                    if (control.CorrectionsRow == correctionsRow)
                    {
                        oldCorrectionsControls.RemoveAt(i);
                        foundControl = true;
                        break;
                    }
                }
                if (!foundControl)
                {
                    CreateNewCorrectionsControl(correctionsRow);
                }
            }
            // Deletion waits until after the loop because DeleteCorrctionControl removes rows from
            // Corrections, the list the loop above enumerates.
            foreach (Att10Corrections att10Corrections in oldCorrectionsControls)
            {
                DeleteCorrctionControl(att10Corrections);
            }
        }

        private void CreateNewCorrectionsControl(Quataza.Classes.Ddpo.V001.Att10.CorrectionsRowData correctionsRow)
        {
            Att10Corrections control = new Att10Corrections();
            control.CorrectionsRow = correctionsRow;
            control.DeleteCorrection += DeleteCorrection;
            _corectionsControls.Add(control);

            // Each new control is placed right after the silCorrectionsStart marker, ahead of
            // earlier ones. Rows A then B, created in that order, end up shown as B then A.
            int index = silFlowLayoutPanel.Controls.IndexOf(silCorrectionsStart);
            // Layout is suspended so the panel does not lay out twice, once after Add and again
            // after the reorder.
            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(control);
            silFlowLayoutPanel.Controls.SetChildIndex(control, index + 1);
            silFlowLayoutPanel.SetFlowBreak(control, true);
            silFlowLayoutPanel.ResumeLayout();
        }

        public override void EndEdit()
        {
            att10BS.EndEdit();
            silCountriesGrid1.EndEdit();
            foreach (Att10Corrections att10Corrections in _corectionsControls)
            {
                att10Corrections.EndEdit();
            }
            base.EndEdit();
        }

        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // The delete links follow what the grid reports for the focused country and line, so
            // neither link can act on an item the grid will not delete.
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The country is deleted only when the user answers Yes.
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati državo?",
                                                  "Quataza", MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult result = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?",
                                                  "Quataza", MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }
        }

        private void silButton1_Click(object sender, EventArgs e)
        {
            // The row joins Corrections before its control is made, so a later BindCorrections
            // finds it by reference and does not create a second control.
            Quataza.Classes.Ddpo.V001.Att10.CorrectionsRowData newRow = new Quataza.Classes.Ddpo.V001.Att10.CorrectionsRowData();
            ((Quataza.Classes.Ddpo.V001.Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Add(newRow);
            CreateNewCorrectionsControl(newRow);
        }

        private void DeleteCorrection(object sender, EventArgs e)
        {
            // The cast throws if the event comes from anything but an Att10Corrections control.
            Att10Corrections att10Corrections = (Att10Corrections)sender;
            DeleteCorrctionControl(att10Corrections);
        }

        private void DeleteCorrctionControl(Att10Corrections att10Corrections)
        {
            // Deleting a control also deletes its data. The handler is detached and the row
            // removed from Corrections before the control is disposed.
            _corectionsControls.Remove(att10Corrections);
            if (silFlowLayoutPanel.Controls.Contains(att10Corrections))
            {
                silFlowLayoutPanel.Controls.Remove(att10Corrections);
            }
            att10Corrections.DeleteCorrection -= DeleteCorrection;
            ((Quataza.Classes.Ddpo.V001.Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Remove(att10Corrections.CorrectionsRow);
            att10Corrections.Dispose();
        }
    }
}
