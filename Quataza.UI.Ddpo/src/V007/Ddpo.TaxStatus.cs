/*
 * Event handlers for the tax status part of the DDPO form keep groups of check boxes mutually
 * exclusive and copy the chosen options into the DOD_DDPO object inside the Root document.
 * Checking a child option checks its parent box, the parent's handler clears its sibling parents,
 * and unchecking a parent clears its children. After each change a Check...Values method maps the
 * boxes into enum and flag fields of AssessmentOfTaxStatus, or into TonnageTax. The handlers rely
 * on each Checked assignment raising that box's own CheckedChanged, so one click can run several
 * handlers in turn.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Quataza.UI.Common.Interfaces;
using System.ComponentModel;
using Infragistics.Win.UltraWinGrid;
using Quataza.UI.Common;
using Quataza.Classes.Ddpo.V007;
using static Quataza.Classes.Ddpo.V007.DOD_DDPO;
using Quataza.Common.Registers;
using Quataza.UI.Common.Helpers;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Ddpo : BaseFormControl, IDocumentContainerControl
    {
        #region TYPE of document


        /// <summary>
        /// Runs on SelectionChanged once cbTypeOfDocument_Enter has attached it. A document type
        /// other than the default ones must be confirmed before the binding source commits it.
        /// Answering No puts the combo back to "O".
        /// </summary>
        private void cbTypeOfDocument_ValueChanged(object sender, EventArgs e)
        {
            // With nothing selected there is nothing to look up, so the user is only told to pick
            // a type and no model change happens.
            if (cbTypeOfDocument.SelectedItem == null)
            {
                MessageBox.Show("Izberite vrsto dokumenta", "Napaka", MessageBoxButtons.OK);
            }
            else
            {

                try
                {

                    // Any exception from here on ends in the catch below, including one from the
                    // lookup or from reading Description.
                    string value = cbTypeOfDocument.SelectedValue.ToString();
                    TypeOfDocument specialTypeOfDocument = TypeOfDocumentLoader.GetTypeOfDocument(value);

                    string description = specialTypeOfDocument.Description;

                    DialogResult result = DialogResult.None;
                    string info = "\r\n\r\nŽelite obdržati to vrsto obračuna?";
                    // These three values are accepted without a prompt and go straight to EndEdit.
                    // Any other value shows its description and asks the user to keep it.
                    if (value == "O" || value == "" || value == " ")
                    {
                        result = DialogResult.Yes;
                    }
                    else
                    {
                        result = MessageBox.Show(description  + info, "Opozorilo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }
                    // DialogResult.No is the only answer that rejects the choice; Yes, and the
                    // preset Yes for the default values, both commit.
                    if (result == DialogResult.No)
                    {
                        // The combo is reset through its Text rather than its value, so the
                        // binding sees "O" as the new selection.
                        cbTypeOfDocument.Text = "O";
                    }
                    else
                    {
                        // EndEdit pushes the accepted type from the combo into the object bound to
                        // ddpoBS; without it the choice could stay as a pending edit.
                        ddpoBS.EndEdit();
                    }
                    // The dropdown is closed in both branches, so it does not stay open after the
                    // message box.
                    cbTypeOfDocument.CloseUp();
                }
                catch (Exception exception)
                {
                    // The message includes the whole exception text, not only its message.
                    MessageBox.Show("Izberite pravilno vrsto dokumenta. Napaka:" + exception, "Napaka", MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Attaches the selection handler the first time the combo gets focus rather than at
        /// construction. Because of this, changes the code makes to the combo before the user first
        /// enters it raise no confirmation prompts.
        /// </summary>
        void cbTypeOfDocument_Enter(object sender, EventArgs e)
        {
            // The flag keeps repeated Enter events from adding the handler again, which would make
            // it run, and prompt, once per subscription.
            if (!_isComboEventAdded)
            {

                cbTypeOfDocument.SelectionChanged += new EventHandler(cbTypeOfDocument_ValueChanged);
                _isComboEventAdded = true;
            }
        }
        #endregion
        #region COMBO EVENTS

        /// <summary>
        /// Checking this box clears the other tonnage box before mapping. Unchecking it leaves the
        /// other box as it is, so CheckTonnageValues may then write None.
        /// </summary>
        private void cbTonnageZDDPO_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTonnageZDDPO.Checked)
            {
                cbTonnageZDT.Checked = false;
            }

            // Runs on both check and uncheck, so TonnageTax always reflects the boxes after the
            // click, including the cascaded handler of the other box.
            CheckTonnageValues();
        }

        private void cbTonnageZDT_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTonnageZDT.Checked)
            {
                cbTonnageZDDPO.Checked = false;
            }

            CheckTonnageValues();
        }

        /// <summary>
        /// Maps the two tonnage boxes to TonnageTax: first box gives TonnageZDDPO, second TonnageZDT, neither
        /// gives None. Both can never be set together because each handler clears the other.
        /// </summary>
        private void CheckTonnageValues()
        {
            try
            {
                // Root is cast on each call, so the current document is read at event time; a
                // failed cast lands in the catch and is reported, not thrown.
                Root root = (Root)Root;

                if (cbTonnageZDDPO.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.TonnageTax = DOD_DDPO.TonnageTaxEnum.TonnageZDDPO;
                }
                else if (cbTonnageZDT.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.TonnageTax = DOD_DDPO.TonnageTaxEnum.TonnageZDT;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.TonnageTax = DOD_DDPO.TonnageTaxEnum.None;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri vrste obračuna za zavezanca po Zakonu o davku na tonažo ", ex);
            }
        }

        /// <summary>
        /// Boxes 1 and 2 may both be checked, but either one clears box 3. Box 3 in turn clears
        /// both others (see its handler), so 3 never coexists with 1 or 2.
        /// </summary>
        private void silCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (silCheckBox2.Checked)
            {
                silCheckBox3.Checked = false;
            }
            // EndEdit commits the bound value to ddpoBS right away, so the data source matches the
            // box after each click, including the cascaded clears.
            ddpoBS.EndEdit();
        }

        private void silCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (silCheckBox3.Checked)
            {
                // The chained assignment sets silCheckBox1 first and then silCheckBox2 to false,
                // so each cleared box runs its own handler and EndEdit.
                silCheckBox2.Checked = silCheckBox1.Checked = false;
            }
            ddpoBS.EndEdit();
        }

        private void silCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (silCheckBox1.Checked)
            {
                silCheckBox3.Checked = false;
            }
            ddpoBS.EndEdit();
        }

        /// <summary>
        /// Rebuilds the document type list for the period end and the date of receipt, so only
        /// types valid for those two dates can be picked.
        /// </summary>
        private void sildteRecievedOn_ValueChanged(object sender, EventArgs e)
        {
                Root root = (Root)Root;
                // PeriodEnd is cast straight to DateTime, so the document must already have a
                // period end before this event fires.
                DateTime docPeriod = (DateTime)root.Envelope.Body.DOD_DDPO.PeriodEnd;
                DateTime recievedOn;

                // When the received-on picker is hidden, today's date is used as the date of
                // receipt.
                if (sildteRecievedOn.Visible)
                {
                    recievedOn = sildteRecievedOn.DateTime;
                }
                else
                {
                    recievedOn = DateTime.Today;
                }

                // Assigning a new array replaces the list each time the date changes. The combo's
                // current selection then depends on the new list.
                cbTypeOfDocument.DataSource = TypeOfDocumentLoader.GetTypeOfDocumentThis(docPeriod,recievedOn).ToArray();

        }
        #endregion

        #region TIPI OBVEZNOSTI
        /// <summary>
        /// Subscribes the four fund check box handlers. Each call adds one more subscription, so
        /// calls should alternate with RemoveComboEvents or the handlers run more than once per
        /// click.
        /// </summary>
        private void AddComboEvents()
        {
            cbInvestmenetFund.CheckedChanged += new EventHandler(cbInvestmenetFund_CheckedChanged);
            cbPensionFund.CheckedChanged += new EventHandler(cbPensionFund_CheckedChanged);
            cbInsuranceBenefitsScheme.CheckedChanged += new EventHandler(cbInsuranceBenefitsScheme_CheckedChanged);
            cbRiskCapital.CheckedChanged += new EventHandler(cbRiskCapital_CheckedChanged);
        }

        /// <summary>
        /// Unsubscribing with a new delegate works because delegates of the same method on the same
        /// instance compare equal. Removing a handler that is not subscribed does nothing.
        /// </summary>
        private void RemoveComboEvents()
        {
            cbInvestmenetFund.CheckedChanged -= new EventHandler(cbInvestmenetFund_CheckedChanged);
            cbPensionFund.CheckedChanged -= new EventHandler(cbPensionFund_CheckedChanged);
            cbInsuranceBenefitsScheme.CheckedChanged -= new EventHandler(cbInsuranceBenefitsScheme_CheckedChanged);
            cbRiskCapital.CheckedChanged -= new EventHandler(cbRiskCapital_CheckedChanged);
        }
        #endregion

        #region PRVI NIVO


        /// <summary>
        /// First-level choices cbRdo, cbDoss, cbDoppdz and cbDozppp are mutually exclusive:
        /// checking any one of them clears the other three through its handler.
        /// </summary>
        private void cbRdo_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRdo.Checked)
            {
                // Clearing cbDoss here runs its handler, which clears its status change options,
                // disables its inputs and may reset the company grid.
                cbDoss.Checked = cbDoppdz.Checked = cbDozppp.Checked = false;
            }
            else
            {
                // Unchecking the regular return clears its period choices, and their handlers then
                // write None and IsAssessmentOfTaxRegular = false.
                cbZaKoledarskoLeto.Checked = cbZaPoslovnoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
            }
            // Runs after the cascade above, so CheckPrviNivoValues sees the final state of all
            // four first-level boxes.
            CheckPrviNivoValues();
        }
        #endregion

        #region REDNI DAVCNI OBRACUN

        /// <summary>
        /// The three period boxes are mutually exclusive, and checking any of them also checks
        /// cbRdo, which in turn clears the other first-level boxes.
        /// </summary>
        private void cbZaKoledarskoLeto_CheckedChanged(object sender, EventArgs e)
        {
            if (cbZaKoledarskoLeto.Checked)
            {
                // Example: with cbZaKoledarskoLeto checked, the user checks cbZaPoslovnoLeto. That
                // handler clears cbZaKoledarskoLeto, whose handler runs
                // CheckRedniDavcniObracunValues; it already sees cbZaPoslovnoLeto checked and
                // writes FiskalYear. The outer call then writes FiskalYear again.
                cbZaPoslovnoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
                cbRdo.Checked = true;

            }

            // Called on uncheck too. When the last period box is cleared, the model gets None and
            // false, while cbRdo stays checked.
            CheckRedniDavcniObracunValues();
        }

        private void cbZaPoslovnoLeto_CheckedChanged(object sender, EventArgs e)
        {
            if (cbZaPoslovnoLeto.Checked)
            {
                cbZaKoledarskoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
                cbRdo.Checked = true;
            }

            CheckRedniDavcniObracunValues();
        }

        private void cbZaPredhodnoObdobje_CheckedChanged(object sender, EventArgs e)
        {
            if (cbZaPredhodnoObdobje.Checked)
            {
                cbZaPoslovnoLeto.Checked = cbZaKoledarskoLeto.Checked = false;
                cbRdo.Checked = true;
            }

            CheckRedniDavcniObracunValues();
        }

      

        /// <summary>
        /// Writes the chosen period as RegularYear, FiskalYear or TransitionPeriod with IsAssessmentOfTaxRegular true; with none
        /// chosen it writes None and false.
        /// </summary>
        private void CheckRedniDavcniObracunValues()
        {
            try
            {
                Root root = (Root)Root;

                if (cbZaKoledarskoLeto.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else if (cbZaPoslovnoLeto.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else if (cbZaPredhodnoObdobje.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }

                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = DOD_DDPO.AssessmentOfTaxRegularEnum.None;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = false;
                }

            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }
        #endregion

        #region STATUSNE SPREMEMBE

        /// <summary>
        /// Checking cbDoss enables the accounting date, register date and company grid inputs.
        /// Unchecking clears and disables them, and resets the companies grid unless data binding
        /// is under way.
        /// </summary>
        private void cbDoss_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDoss.Checked)
            {
                cbRdo.Checked = cbDoppdz.Checked = cbDozppp.Checked = false;

                // The grid and its delete control are enabled only together with cbDoss, so
                // company rows can be edited only for a status change.
                dtObracunskiDan.Enabled = dtRegister.Enabled = gridCompaniesData.Enabled = silDeleteGridLine1.Enabled = true;
            }
            else
            {
                // Clearing every sub-option drives CheckStatusneSpremembe1/2Values to None through
                // their handlers.
                cbZdruzitve.Checked = cbRazdelitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked = cbPrenosPremozenja.Checked = cbPrevzeteDruzbe.Checked = cbPrevzemnaDruzba.Checked = false;

                dtObracunskiDan.Enabled = dtRegister.Enabled = gridCompaniesData.Enabled = silDeleteGridLine1.Enabled = false;
                // While _binding is set, the existing company data is kept in place, so loading a
                // document with cbDoss unchecked does not replace its companies with an empty
                // list.
                if (!_binding)
                {
                    // A fresh StatusChangeCompaniesData empties the grid, and the following call
                    // copies that empty object into StatusChangeCompaniesDetails.
                    companiesDataBS.DataSource = new StatusChangeCompaniesData();
                    CheckStatusneSpremembe1Values();
                }
            }
            CheckPrviNivoValues();
        }

        /// <summary>
        /// The five boxes Zdruzitve, Razdelitve, Oddelitve, Izclenitve and PrenosPremozenja form
        /// one exclusive group. Checking any of them clears the other four and checks cbDoss; the
        /// Prevzete/Prevzemna pair is not touched.
        /// </summary>
        private void cbZdruzitve_CheckedChanged(object sender, EventArgs e)
        {
            if (cbZdruzitve.Checked)
            {
                cbRazdelitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked = cbPrenosPremozenja.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe1Values();
        }

        private void cbRazdelitve_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRazdelitve.Checked)
            {
                cbZdruzitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked = cbPrenosPremozenja.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe1Values();


        }

        private void cbOddelitve_CheckedChanged(object sender, EventArgs e)
        {
            if (cbOddelitve.Checked)
            {
                cbRazdelitve.Checked = cbZdruzitve.Checked = cbIzclenitve.Checked = cbPrenosPremozenja.Checked = false;
                cbDoss.Checked = true;
            }

            CheckStatusneSpremembe1Values();

        }

        private void cbIzclenitve_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIzclenitve.Checked)
            {
                cbRazdelitve.Checked = cbZdruzitve.Checked = cbOddelitve.Checked = cbPrenosPremozenja.Checked = false;
                cbDoss.Checked = true;
            }

            CheckStatusneSpremembe1Values();
        }

        private void cbPrenosPremozenja_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenosPremozenja.Checked)
            {
                cbRazdelitve.Checked = cbZdruzitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked = false;
                cbDoss.Checked = true;
            }

            CheckStatusneSpremembe1Values();
        }

        /// <summary>
        /// Prevzete and Prevzemna form a second exclusive pair, independent of the five-box group,
        /// so one option from each group may be set together.
        /// </summary>
        private void cbPrevzeteDruzbe_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrevzeteDruzbe.Checked)
            {
                cbPrevzemnaDruzba.Checked = false;
                cbDoss.Checked = true;
            }

            CheckStatusneSpremembe2Values();
        }

        private void cbPrevzemnaDruzba_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrevzemnaDruzba.Checked)
            {
                cbPrevzeteDruzbe.Checked = false;
                cbDoss.Checked = true;
            }

            CheckStatusneSpremembe2Values();
        }

        /// <summary>
        /// Writes StatusChangeType1 from the first group, Join to PropertyTransfer in box order, or None.
        /// IsStatusChange and the parent box are only cleared when the second pair is also empty,
        /// so one group alone keeps the status change set.
        /// </summary>
        private void CheckStatusneSpremembe1Values()
        {
            try
            {
                Root root = (Root)Root;

                // The if/else chain follows box order, so if the exclusivity were ever bypassed
                // the first checked box in this order would win.
                if (cbZdruzitve.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = DOD_DDPO.StatusChangeTypeEnum1.Join;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbRazdelitve.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = DOD_DDPO.StatusChangeTypeEnum1.Divide;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbOddelitve.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = DOD_DDPO.StatusChangeTypeEnum1.SpinOff;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbIzclenitve.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = DOD_DDPO.StatusChangeTypeEnum1.SpinOut;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbPrenosPremozenja.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = DOD_DDPO.StatusChangeTypeEnum1.None;
                    // Both groups are checked before the parent is cleared. Unchecking the last
                    // first-group box while a second-group box is checked keeps cbDoss and
                    // IsStatusChange true.
                    if (!cbPrevzeteDruzbe.Checked && !cbPrevzemnaDruzba.Checked)
                    {
                        cbDoss.Checked = false;
                        root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = false;
                    }
                }
                // Runs after every branch, so StatusChangeCompaniesDetails always holds the object
                // currently bound to the grid; a DataSource of another type fails the cast and
                // goes to the catch.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails = (StatusChangeCompaniesData)companiesDataBS.DataSource;

            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        /// <summary>
        /// Mirror of the first group: StatusChangeType2 is Transmission, Acquiring or None, and the parent is
        /// unchecked only when the first group is empty as well.
        /// </summary>
        private void CheckStatusneSpremembe2Values()
        {
            try
            {
                Root root = (Root)Root;

                if (cbPrevzeteDruzbe.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = DOD_DDPO.StatusChangeTypeEnum2.Transmission;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbPrevzemnaDruzba.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = DOD_DDPO.StatusChangeTypeEnum2.Acquiring;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = DOD_DDPO.StatusChangeTypeEnum2.None;

                    // Same rule as the first group: only when no box of either group is checked
                    // does the parent drop and IsStatusChange become false.
                    if (!cbZdruzitve.Checked && !cbRazdelitve.Checked && !cbOddelitve.Checked && !cbIzclenitve.Checked && !cbPrenosPremozenja.Checked)
                    {
                        cbDoss.Checked = false;
                        root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = false;
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }


        #endregion

        #region PRENEHANJE DAVCNEGA ZAVEZANCA

        /// <summary>
        /// Checking cbDozppp clears the other first-level boxes; unchecking it clears nothing
        /// beneath it and only reruns CheckPrviNivoValues.
        /// </summary>
        private void cbDozppp_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDozppp.Checked)
            {
                cbRdo.Checked = cbDoss.Checked = cbDoppdz.Checked = false;
            }
            CheckPrviNivoValues();
        }

        /// <summary>
        /// Unchecking cbDoppdz clears all four termination modes, and each of those handlers then
        /// clears its own sub-options or updates the model.
        /// </summary>
        private void cbDoppdz_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDoppdz.Checked)
            {
                cbRdo.Checked = cbDoss.Checked = cbDozppp.Checked = false;
            }
            else
            {
                cbPrenehanjeStecaj.Checked = cbPrenehanjeLikvidacija.Checked = cbPrenehanjeKrajse.Checked = cbPrenehanjaDrugi.Checked = false;
            }
            CheckPrviNivoValues();
        }

        /// <summary>
        /// The four termination modes are mutually exclusive, and checking one sets cbDoppdz. The
        /// bankruptcy and liquidation modes do not call CheckPrenehanjeDZValues themselves. It runs
        /// only when clearing them also clears a checked Krajse or Drugi box.
        /// </summary>
        private void cbPrenehanjeStecaj_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenehanjeStecaj.Checked)
            {
                cbPrenehanjeLikvidacija.Checked = cbPrenehanjeKrajse.Checked = cbPrenehanjaDrugi.Checked = false;
                cbDoppdz.Checked = true;
            }
            else
            {
                // Unchecking bankruptcy clears its three stage boxes, so no bankruptcy stage
                // remains checked without its mode.
                cbDanPredStecaj.Checked = cbVCasuPostopkaStecaja.Checked = cbObKoncuStecaja.Checked = false;
            }
        }

        private void cbPrenehanjeLikvidacija_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenehanjeLikvidacija.Checked)
            {
                cbPrenehanjeStecaj.Checked = cbPrenehanjeKrajse.Checked = cbPrenehanjaDrugi.Checked = false;
                cbDoppdz.Checked = true;
            }
            else
            {
                cbDanPredLikvidacijo.Checked = cbVCasuLikvidacije.Checked = cbObZakljuckuLikvidacije.Checked = false;
            }
        }

        private void cbPrenehanjeKrajse_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenehanjeKrajse.Checked)
            {
                cbPrenehanjeLikvidacija.Checked = cbPrenehanjeStecaj.Checked = cbPrenehanjaDrugi.Checked = false;
                cbDoppdz.Checked = true;
            }

            // Runs on both check and uncheck, so the ReductionProcess flag follows the box.
            CheckPrenehanjeDZValues();
        }

        private void cbPrenehanjaDrugi_CheckedChanged(object sender, EventArgs e)
        {

            if (cbPrenehanjaDrugi.Checked)
            {
                cbPrenehanjeLikvidacija.Checked = cbPrenehanjeKrajse.Checked = cbPrenehanjeStecaj.Checked = false;
                cbDoppdz.Checked = true;
            }

            CheckPrenehanjeDZValues();

        }

        /// <summary>
        /// Copies the two termination flags straight from their boxes. IsDissolvingCorporation is
        /// set to true when either is checked; when neither is checked, this method does not write
        /// it.
        /// </summary>
        private void CheckPrenehanjeDZValues()
        {
            try
            {
                Root root = (Root)Root;
                // Both flags are written on every call, so clearing a box resets its flag to false
                // even though IsDissolvingCorporation is left alone.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess = cbPrenehanjeKrajse.Checked;
                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination = cbPrenehanjaDrugi.Checked;

                if ((cbPrenehanjeKrajse.Checked) || (cbPrenehanjaDrugi.Checked))
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }
        #endregion
    }
}
