/*
 * Edits the Att10 part of the loaded document and keeps a child Att10Corrections control for each
 * row in its Corrections list. BindControls points the binding source and the countries grid at
 * the current Att10 object, then reconciles the correction controls with that list. The add button
 * and each control's DeleteCorrection event change the data list and the controls together. New
 * controls go into the flow panel just before the silCorrectionsStart marker and are tracked in
 * _corectionsControls. EndEdit commits the binding source, the grid and every tracked correction
 * control before the base class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quataza.Classes.Ddpo.V004;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.UI.Common.PrintHandlers;
using Att10Data = Quataza.Classes.Ddpo.V004.Att10;

namespace Quataza.UI.Ddpo.V004
{
    /// <summary>
    /// Priloga 10
    /// </summary>
    public partial class Att10 : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Konstruktor obrazca Priloga 10
        /// </summary>
        public Att10()
        {
            InitializeComponent();
        }

        #region DocumentContainer 

        /// <summary>
        /// Both this property and the explicit interface member read the object fresh from Root on
        /// each call; the cast throws if Root is not a Root instance.
        /// </summary>
        public DocumentBaseClass Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att10; }
        }

        DocumentBaseClass IDocumentContainerControl.Document
        {
            get { return ((Root)Root).Envelope.Body.DOD_DDPO.Att10; }
        }

        #endregion

        public override IPrintHandler GetPrintHandler()
        {
            // The print handler is given the Att10Corrections type, the type of the controls
            // created below for correction rows.
            return new ControlTypeSplitPrintHandler(true, typeof(Att10Corrections));
        }
        
        #region GUI manipulacije

        /// <summary>
        /// Zbindaj GUI na objekt (razen list)
        /// </summary>
        public override void BindControls()
        {
            // The data source is set first so that the grid's DataBind and BindCorrections work
            // against the current Att10 object.
            att10BS.DataSource = ((Root)Root).Envelope.Body.DOD_DDPO.Att10;
            silCountriesGrid1.DataBind();
            BindCorrections();
            base.BindControls();
        }

        /// <summary>
        /// Zbinda kontrole popravljenih obrazcev
        /// </summary>
        private void BindCorrections()
        {
            // Works on a copy, so removing matched controls leaves _corectionsControls intact.
            // Example: there are controls for rows A and B, and the list now holds B and C. B's
            // control is matched, C gets a new control, and A's control is left in the copy and
            // deleted.
            List<Att10Corrections> notExistingControls = new List<Att10Corrections>(_corectionsControls);
            int i;

            foreach (Att10Data.CorrectionsRowData correction in ((Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections)
            {
                bool exist = false;
                for (i = notExistingControls.Count - 1; i >= 0; i--)
                {
                    Att10Corrections corCrt = notExistingControls[i];
                    if (corCrt.CorrectionsRow == correction)
                    {
                        notExistingControls.RemoveAt(i);
                        exist = true;
                        break;
                    }
                }

                if (!exist)
                {
                    CreateNewCorrectionsControl(correction);
                }
            }

            //Control v seznamu notExistingControls nima svojeg objekta - brisanje objekta
            foreach (Att10Corrections itemToRemove in notExistingControls)
            {
                DeleteCorrctionControl(itemToRemove);
            }
        }

        /// <summary>
        /// Kontrolo za popravljene potem ko je objekt ze v arryListi
        /// </summary>
        private void CreateNewCorrectionsControl(Att10Data.CorrectionsRowData correctionsRow)
        {
            Att10Corrections att10Corrections = new Att10Corrections();
            att10Corrections.CorrectionsRow = correctionsRow;
            att10Corrections.DeleteCorrection += DeleteCorrection;

            //Dodajanje v seznam kontrol
            _corectionsControls.Add(att10Corrections);


            // The marker's index is read before the Add. SetChildIndex then puts the new control
            // at that position, which pushes the marker and the button after it. At first the
            // marker is at index 9, so the new control takes 9, the marker moves to 10 and the
            // button to 11. Later corrections land after the earlier ones.
            int index = silFlowLayoutPanel.Controls.IndexOf(silCorrectionsStart);
            // The new control takes the button's tab index, and the button is then bumped by one.
            // This keeps corrections in creation order with the button after them, starting from
            // 999999999.
            att10Corrections.TabIndex = btnAddCorrection.TabIndex;

            silFlowLayoutPanel.SuspendLayout();
            silFlowLayoutPanel.Controls.Add(att10Corrections);
            silFlowLayoutPanel.Controls.SetChildIndex(att10Corrections, index);
            silFlowLayoutPanel.SetFlowBreak(att10Corrections, true);
            silFlowLayoutPanel.ResumeLayout();

            btnAddCorrection.TabIndex = btnAddCorrection.TabIndex + 1;

            base.SetPageBreak(att10Corrections, true);

        }

        /// <summary>
        /// Izvedba endedit
        /// </summary>
        public override void EndEdit()
        {
            // The binding source and the grid are committed before the correction controls and the
            // base class.
            att10BS.EndEdit();
            silCountriesGrid1.EndEdit();

            foreach (Att10Corrections att10Corrections in _corectionsControls)
            {
                att10Corrections.EndEdit();
            }

            base.EndEdit();
        }

        #endregion

        #region Event handlerji
        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // The two delete links follow what the grid allows for its focused row.
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The grid is changed only when the user answers Yes.
            DialogResult dialogResult = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }
        }

        #endregion

        private List<Att10Corrections> _corectionsControls = new List<Att10Corrections>();

        private void btnAddCorrection_Click(object sender, EventArgs e)
        {
            //Ustvarjanje novega objekta
            Att10Data.CorrectionsRowData correctionsRow = new Att10Data.CorrectionsRowData();
            ((Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Add(correctionsRow);

            CreateNewCorrectionsControl(correctionsRow);

        }

        private void DeleteCorrection(object sender, EventArgs e)
        {
            //Izbrisi objekt iz liste popravljenih obrazcev

            Att10Corrections corrections = (Att10Corrections)sender;
            DeleteCorrctionControl(corrections);

        }

        /// <summary>
        /// Metoda za brisanje correction controla
        /// </summary>
        private void DeleteCorrctionControl(Att10Corrections att10Corrections)
        {
            // Stops tracking the control and takes it off the panel only if it is still there. It
            // then unhooks the event so the disposed control no longer calls back into this form.
            // Its row is removed from the data list before the control is disposed.
            _corectionsControls.Remove(att10Corrections);

            //Brisanje controla iz seznama na gui
            if (silFlowLayoutPanel.Controls.Contains(att10Corrections))
            {
                silFlowLayoutPanel.Controls.Remove(att10Corrections);
            }
            att10Corrections.DeleteCorrection -= DeleteCorrection;

            //Brisanje objekta iz seznama objektov
            ((Root)Root).Envelope.Body.DOD_DDPO.Att10.Corrections.Remove(att10Corrections.CorrectionsRow);
            att10Corrections.Dispose();
        }

    }
}
