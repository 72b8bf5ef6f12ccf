/*
 * Edits one CorrectionsRowData: the designer binds the period date editors and the country grid to
 * correctionsRowBS, and assigning CorrectionsRow points that source at the new row and rebinds the
 * grid. The delete links and the remove button each ask a Yes/No question first. The links delete
 * from the grid's focused country or line, while the button only raises DeleteCorrection so the
 * owner removes the row. EndEdit commits both binding sources and the grid before the base class.
 */
using System;
using System.Windows.Forms;
using Quataza.Classes.Ddpo;
using Quataza.Classes.Ddpo.V001;
using static Quataza.Classes.Ddpo.V001.Att10;
using Quataza.Common;
using Quataza.UI.Common;

namespace Quataza.UI.Ddpo.V001
{
    public partial class Att10Corrections : BaseFormControl
    {
        private Quataza.Classes.Ddpo.V001.Att10.CorrectionsRowData _correctionsRowData;

        public Quataza.Classes.Ddpo.V001.Att10.CorrectionsRowData CorrectionsRow
        {
            get { return _correctionsRowData; }
            // Every assignment rebinds at once, including null or the same instance.
            set
            {
                _correctionsRowData = value;
                BindControls();
            }
        }

        #region delegates
        /// <summary>
        /// Raised only after the user answers Yes in silButton1_Click, with EventArgs.Empty.
        /// </summary>
        public event EventHandler DeleteCorrection;
        #endregion

        #region delegate invocators
        protected virtual void OnDeleteCorrection()
        {
            if (DeleteCorrection != null)
            {
                DeleteCorrection(this, EventArgs.Empty);
            }
        }
        #endregion

        public Att10Corrections()
        {
            InitializeComponent();
        }

        #region public methods
        public override void BindControls()
        {
            // The data source is replaced before DataBind, so the grid reads CountryList from the
            // new row.
            correctionsRowBS.DataSource = CorrectionsRow;
            silCountriesGrid1.DataBind();
            base.BindControls();
        }
        public override void EndEdit()
        {
            correctionsBS.EndEdit();
            correctionsRowBS.EndEdit();
            silCountriesGrid1.EndEdit();
            base.EndEdit();
        }
        #endregion

        #region events
        private void silCountriesGrid1_FocusedLineChanged(object sender, EventArgs e)
        {
            // Runs on each focus change, so each link is enabled only while the grid allows
            // deleting the focused country or line.
            lblDeleteCountryTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountry;
            lblDeleteLineTableA.Enabled = silCountriesGrid1.CanDeleteFocusedCountryLine;
        }

        private void lblDeleteCountryTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult dr = MessageBox.Show("Ste prepričani, da želite izbrisati državo?", "Quataza",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountry();
            }
        }

        private void lblDeleteLineTableA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DialogResult dr = MessageBox.Show("Ste prepričani, da želite izbrisati vrstico?", "Quataza",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
            {
                silCountriesGrid1.DeleteCountryLine();
            }
        }

        private void silButton1_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Ste prepričani, da želite izbrisati ponovni preračun?", "Quataza",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (dr == DialogResult.Yes)
            {
                OnDeleteCorrection();                
            }
        }
        #endregion

        /// <summary>
        /// Makes the control at index 10 editable, then calls EndInit after the change; the cast
        /// requires that slot to hold a SilTextBox.
        /// </summary>
        private void silCountriesGrid1_CountryRowsSumControlsCreaded(object sender, CreatedControlEventArgs e)
        {
            ((SilTextBox)e.Controls[10]).ReadOnly = false;
            ((SilTextBox)e.Controls[10]).EndInit();
        }

        /// <summary>
        /// Same unlock as for the rows sum, but at index 8 of the per-country sum controls.
        /// </summary>
        private void silCountriesGrid1_CountryRowSumControlsCreaded(object sender, CreatedControlEventArgs e)
        {
            ((SilTextBox)e.Controls[8]).ReadOnly = false;
            ((SilTextBox)e.Controls[8]).EndInit();
        }
    }
}
