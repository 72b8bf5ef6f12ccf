/*
 * Lets a user edit one corrections row. Assigning CorrectionsRow feeds it to the row binding
 * source, which drives the two period date editors and the countries grid. Each focus change in
 * the grid enables or disables the two delete links. Both deletes ask for Yes/No confirmation
 * first. The remove button raises DeleteCorrection, so the owner decides what removing the
 * correction means.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Quataza.Common;
using Quataza.UI.Common;
using Quataza.Validation.Common;
using Quataza.Classes.Common;
using static Quataza.Classes.Ddpo.V006.Att10;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.UI.Ddpo.V006
{
    public partial class Att10Corrections : BaseFormControl
    {
        private CorrectionsRowData _correctionsRowData;

        public Quataza.Classes.Ddpo.V006.Att10.CorrectionsRowData CorrectionsRow {
             get { return _correctionsRowData; }
             // Every assignment rebinds at once, so the controls switch to the new row without a
             // separate call.
             set {
                _correctionsRowData = value;
                  BindControls();
             }
        }

        public Att10Corrections()
        {
            InitializeComponent();
        }

        public override void BindControls()
        {
            // The binding source must point at the row before DataBind so the grid reads
            // CountryList from the current data.
            this.correctionsRowBS.DataSource = CorrectionsRow;

            silCountriesGrid1.DataBind();

            base.BindControls();
        }

        public override void EndEdit()
        {
            // Commits pending edits from both binding sources and the grid, so values still being
            // typed reach the data objects before the base handling runs.
            this.correctionsBS.EndEdit();
            this.correctionsRowBS.EndEdit();
            silCountriesGrid1.EndEdit();

            base.EndEdit();
        }

        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // Each link is clickable only while the grid reports that the focused country or line
            // can be deleted.
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult diagRes = MessageBox.Show("Ste prepričani, da želite izbrisati državo?",
                "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);

            if (diagRes == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult diagRes = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?",
                "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);

            if (diagRes == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }
        }

        private void silCountriesGrid1_CountryRowsSumControlsCreaded(object sender, CreatedControlEventArgs e)
        {
            ((SilTextBox)e.Controls[10]).ReadOnly = false;
            ((SilTextBox)e.Controls[10]).EndInit();
        }

        private void silCountriesGrid1_CountryRowSumControlsCreaded(object sender, CreatedControlEventArgs e)
        {
            ((SilTextBox)e.Controls[8]).ReadOnly = false;
            ((SilTextBox)e.Controls[8]).EndInit();
        }

        public event EventHandler DeleteCorrection;

        protected virtual void OnDeleteCorrection()
        {
            // Does nothing when no handler is attached.
            if (DeleteCorrection != null) DeleteCorrection(this, EventArgs.Empty);
        }

        private void silButton1_Click(object sender, EventArgs e) 
        {
            DialogResult diagRes = MessageBox.Show("Ste prepričani, da želite izbrisati ponovni preračun?",
                "Quataza", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button1);

            // The control removes nothing itself; a Yes answer only notifies the subscribers.
            if (diagRes == DialogResult.Yes)
            {
                this.OnDeleteCorrection();
            }
        }
    }
}
