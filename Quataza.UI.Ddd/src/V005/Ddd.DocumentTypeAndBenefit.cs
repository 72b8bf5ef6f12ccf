/*
 * Drives the document-type and benefit fields of a form whose edits go through AttDddBS. Changing
 * the receipt date reloads the allowed document types from the period end and that date. Choosing
 * a type then prompts the user: refusing puts the combo back to "O", and accepting commits the
 * edit to AttDddBS. The benefit checkbox enables its two text boxes, or disables them and, unless
 * _binding is set, clears them. The type handler is wired to SelectionChanged only once, on the
 * combo's first Enter.
 */
using System;
using System.Windows.Forms;
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V005;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddd.V005
{
    public partial class Ddd : BaseFormControl, IDocumentContainerControl
    {

        #region Private

        #region  --  Control events

        /// <summary>
        /// Runs on SelectionChanged, which cbTypeOfDocument_Enter attaches. With nothing selected
        /// it shows an error and stops. Any exception from the lookup or the prompt is shown in a
        /// message box instead of being thrown.
        /// </summary>
        private void cbTypeOfDocument_ValueChanged(object sender, EventArgs e)
        {
            if (cbTypeOfDocument.SelectedItem == null)
            {
                MessageBox.Show("Izberite vrsto dokumenta", "Napaka",
                                MessageBoxButtons.OK);
                return;
            }

            try
            {
                string abbr = cbTypeOfDocument.SelectedValue.ToString();
                Quataza.Common.Registers.TypeOfDocument typeOfDocument = 
                    Quataza.Common.Registers.TypeOfDocumentLoader.GetTypeOfDocument(abbr);
                string description = typeOfDocument.Description;
                DialogResult dialogResult = DialogResult.None;
                const string mm = "\r\n\r\nŽelite obdržati to vrsto obračuna?";
                // "O", an empty string and a single space are accepted without asking. Any other
                // abbreviation shows its register description and asks whether to keep it.
                if ((abbr == "O") || (abbr == "") || (abbr == " "))
                {
                    dialogResult = DialogResult.Yes;
                }
                else
                {
                    dialogResult = MessageBox.Show(description + mm, "Opozorilo",
                                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

                if (dialogResult == DialogResult.No)
                {
                    // Answering No sets the combo text back to "O" and commits nothing. Only the
                    // accepted path calls EndEdit on AttDddBS.
                    cbTypeOfDocument.Text = "O";
                }else
                {
                    AttDddBS.EndEdit();
                }
            
                cbTypeOfDocument.CloseUp();
            }
            catch (Exception ex)
            {
                    MessageBox.Show("Izberite pravilno vrsto dokumenta. Napaka:" + ex, "Napaka",
                                MessageBoxButtons.OK);
            }
        }

        private void cbTypeOfDocument_Enter(object sender, EventArgs e)
        {
            // The flag keeps the handler from being added again when the combo is entered a second
            // time, so each selection is handled once.
            if (!_isComboEventAdded)
            {
                cbTypeOfDocument.SelectionChanged += cbTypeOfDocument_ValueChanged;
                _isComboEventAdded = true;
            }
        }

        #endregion

        #region  --  Form events

        private void silTableProperty92_Load(object sender, EventArgs e)
        {

        }

        private void silTableProperty93_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region  --  benefit presenter

        private void silCheckBoxBenefitZDoh1Type3_CheckedChanged(object sender, EventArgs e)
        {
            ConfigControlsBenefitZDoh1Type3();
        }

        private void ConfigControlsBenefitZDoh1Type3()
        {
            if (silCheckBoxBenefitZDoh1Type3.Checked)
            {
                silTextBoxBenefitZDoh1Type3Occupation.Enabled = true;
                silTextBoxBenefitZDoh1Type3Evidence.Enabled = true;
            }
            else
            {
                silTextBoxBenefitZDoh1Type3Occupation.Enabled = false;
                silTextBoxBenefitZDoh1Type3Evidence.Enabled = false;
                // While _binding is true the boxes are only disabled and keep their loaded values.
                // Otherwise they are cleared and the cleared values are committed.
                if (_binding) return;
                silTextBoxBenefitZDoh1Type3Occupation.Text = null;
                silTextBoxBenefitZDoh1Type3Evidence.Text = null;
                AttDddBS.EndEdit();
            }
        }

        #endregion

        #endregion

        #region  --  recieved on

        private void sildteRecievedOn_ValueChanged(object sender, EventArgs e)
        {
            var silRoot = (Root) Root;
            // Value throws if PeriodEnd holds no date, so this handler needs a period end to be
            // set.
            DateTime periodEnd = silRoot.Envelope.Body.DDD_DDD.PeriodEnd.Value;
            DateTime recievedOn;
            // When the receipt-date picker is hidden, the current time is used, so the offered
            // types depend on when the event fires.
            if (sildteRecievedOn.Visible)
            {
                recievedOn = sildteRecievedOn.DateTime;
            }
            else
            {
                recievedOn = DateTime.Now;
            }
            // The whole list is replaced each time, so the offered types always match the latest
            // period end and receipt date.
            cbTypeOfDocument.DataSource =
                Quataza.Common.Registers.TypeOfDocumentLoader.GetTypeOfDocumentThis(periodEnd,recievedOn).ToArray();        

        }
        #endregion

        private void cbTypeOfDocument_TextChanged(object sender, EventArgs e)
        {
            
        }

        #region  --

        protected override void Dispose(bool disposing)
        {
            if (disposing && Root != null)
            {
                ((Root)Root).Envelope.Body.DDD_DDD.AdvanceIncomeTax.ListChanged -= new System.ComponentModel.ListChangedEventHandler(AdvanceIncomeTax_ListChanged);
            }
            // The components container is disposed only on explicit disposal, before the base
            // class cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
