/*
 * Edits one correction row: two date editors bind the period start and end, and a countries grid
 * shows per-country lines, all through correctionsRowBS. Assigning CorrectionsRow points that
 * binding source at the new row and rebinds the grid. EndEdit pushes pending edits from both
 * binding sources and the grid back into the data. The delete links act on the grid's focused
 * country or line, and the button only raises DeleteCorrection, leaving removal of the correction
 * to the subscriber.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Quataza.UI.Common;
using Quataza.Validation;
using static Quataza.Classes.Ddpo.V002.Att10;


namespace Quataza.UI.Ddpo.V002
{
    public partial class Att10Corrections : BaseFormControl
    {
        #region Properties

        private CorrectionsRowData _correctionsRowData;
        public CorrectionsRowData CorrectionsRow
        {
            get { return _correctionsRowData; }
            set 
            { 
                // The field must be set before BindControls, which reads it back through the
                // getter.
                _correctionsRowData = value;
                BindControls();
            }
        }

        #endregion

        #region Public methods

        public Att10Corrections()
        {
            InitializeComponent();
        }

        public override void BindControls()
        {
            // The grid's DataSource is correctionsRowBS, so the grid is rebound only after the
            // binding source has been pointed at the new row.
            correctionsRowBS.DataSource = CorrectionsRow;
            silCountriesGrid1.DataBind();
            base.BindControls();
        }

        /// <summary>
        /// Sets all data from controls to DataSources
        /// </summary>
        public override void EndEdit()
        {
            correctionsBS.EndEdit();
            correctionsRowBS.EndEdit();
            silCountriesGrid1.EndEdit();
            base.EndEdit();
        }
        #endregion

        #region Events

        public event EventHandler DeleteCorrection;

        #endregion

        #region Protected methods

        protected virtual void OnDeleteCorrection()
        {
            // With no subscriber, a confirmed delete does nothing.
            if (DeleteCorrection != null)
                DeleteCorrection(this, EventArgs.Empty);
        }

        #endregion

        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // Both links are re-enabled or disabled whenever grid focus moves, so they act only on
            // what the grid allows deleting.
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only a Yes answer deletes; No leaves the grid unchanged.
            DialogResult dr = MessageBox.Show(
                "Ste prepričani, da želite izbrisati državo?", "Quataza",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
                silCountriesGrid1.DeleteCountry();
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult dr = MessageBox.Show(
                "Ste prepričani, da želite izbrisati vrstico?", "Quataza",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
                silCountriesGrid1.DeleteCountryLine();
        }

        private void silButton1_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(
                "Ste prepričani, da želite izbrisati ponovni preračun?", "Quataza",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
                OnDeleteCorrection();
        }

        /// <summary>
        /// Makes the sum control at index 10 editable, calling EndInit after the ReadOnly change.
        /// </summary>
        private void silCountriesGrid1_CountryRowsSumControlsCreaded(object sender, UI.Common.CreatedControlEventArgs e)
        {
            ((SilTextBox)e.Controls[10]).ReadOnly = false;
            ((SilTextBox)e.Controls[10]).EndInit();
        }

        /// <summary>
        /// Same as above for this row's sum control at index 8.
        /// </summary>
        private void silCountriesGrid1_CountryRowSumControlsCreaded(object sender, UI.Common.CreatedControlEventArgs e)
        {
            ((SilTextBox)e.Controls[8]).ReadOnly = false;
            ((SilTextBox)e.Controls[8]).EndInit();
        }

    }
}
