/*
 * Keeps groups of tax-status checkboxes mutually exclusive and copies the user's choices into the
 * V008 return reached through Root. Each checkbox handler first clears its sibling boxes or checks
 * its parent box, then calls a Check...Values method. That method casts Root to V008.Root and
 * writes the matching enum and flag under Envelope.Body.DOD_DDPO. Setting Checked in code raises
 * that box's handler too, so one click cascades through sibling and parent handlers before the
 * outer handler writes, and the outer write comes last. The document-type combo confirms each
 * change, and its list is rebuilt from the period end and the receipt date.
 */
using System;

using System.ComponentModel;
using System.Windows.Forms;
using Quataza.Common.Registers;
using Quataza.Classes.Ddpo;
using Infragistics.Win.UltraWinEditors;

using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common.Interfaces;

namespace Quataza.UI.Ddpo.V008
{
    using V008 = Quataza.Classes.Ddpo.V008;

    public partial class Ddpo : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Handles a change of document type. With no selection it shows a prompt and stops.
        /// Otherwise it looks up the chosen type and, for any code other than "O" or blank, asks
        /// whether to keep it. cbTypeOfDocument_Enter is what subscribes it to SelectionChanged.
        /// </summary>
        private void cbTypeOfDocument_ValueChanged(object sender, System.EventArgs e)
        {
            if (cbTypeOfDocument.SelectedItem == null)
            {
                MessageBox.Show("Izberite vrsto dokumenta", "Napaka", MessageBoxButtons.OK);
                return;
            }
            try
            {
                // Holds the code just selected, which is the key for the lookup and for the
                // no-prompt check below. A null SelectedValue throws here and ends in the catch.
                string previousValue = (cbTypeOfDocument.SelectedValue).ToString();
                TypeOfDocument selectedItem = TypeOfDocumentLoader.GetTypeOfDocument(previousValue);
                string dokTyp = selectedItem.Description;

                DialogResult dialogResult = DialogResult.None;
                string a = "\r\n\r\nŽelite obdržati to vrsto obračuna?";

                // The codes "O", empty and a single space are taken without asking. For example,
                // selecting "O" sets dialogResult to Yes and goes straight to EndEdit.
                if (previousValue == "O" || previousValue == "" || previousValue == " ")
                {
                    dialogResult = DialogResult.Yes;
                }
                else
                {
                    dialogResult = MessageBox.Show(dokTyp + a, "Opozorilo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

                // Answering No puts the combo text back to "O" instead of committing. Yes, or the
                // no-prompt path, commits the pending edit of ddpoBS to its bound object.
                if (dialogResult == DialogResult.No)
                {
                   cbTypeOfDocument.Text = "O";
                }
                else
                {
                    ddpoBS.EndEdit();
                }
                // Runs in both branches, so the drop-down is closed after the prompt whichever
                // answer was given.
                cbTypeOfDocument.CloseUp();
            }
            catch (Exception ex)
            {
                // Any failure in the lookup, the prompt or the commit is shown with the exception
                // text appended, and the combo keeps whatever value it has.
                MessageBox.Show("Izberite pravilno vrsto dokumenta. Napaka:" + ex, "Napaka", MessageBoxButtons.OK);
            }
        }
 
        /// <summary>
        /// Subscribes the change handler on the first focus only. _isComboEventAdded stops later
        /// entries from adding it again, which would run the prompt once per subscription on each
        /// change.
        /// </summary>
        private void cbTypeOfDocument_Enter(object sender, System.EventArgs e)
        {
            if (!_isComboEventAdded)
            {
                cbTypeOfDocument.SelectionChanged += cbTypeOfDocument_ValueChanged;
                
                _isComboEventAdded = true;
            }
        }


        #region Tonnagetax

        /// <summary>
        /// Checking one tonnage box clears the other, so at most one stays checked. The clear
        /// raises the other box's handler, which writes TonnageTax before this handler writes it
        /// again with the final state.
        /// </summary>
        private void cbTonnageZDDPO_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTonnageZDDPO.Checked)
            {
                cbTonnageZDT.Checked = false;
            }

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
        /// Maps the two boxes to TonnageTax. ZDDPO is tested first, and None is written when
        /// neither box is checked. Failures, such as Root not being a V008.Root or a null DOD_DDPO,
        /// are reported through ErrorHandlerUI and not rethrown.
        /// </summary>
        private void CheckTonnageValues()
        {
            try
            {
                var r = (V008.Root)Root;

                if (cbTonnageZDDPO.Checked)
                {
                    r.Envelope.Body.DOD_DDPO.TonnageTax = V008.DOD_DDPO.TonnageTaxEnum.TonnageZDDPO;
                }
                else if (cbTonnageZDT.Checked)
                {
                    r.Envelope.Body.DOD_DDPO.TonnageTax = V008.DOD_DDPO.TonnageTaxEnum.TonnageZDT;
                }
                else
                {
                    r.Envelope.Body.DOD_DDPO.TonnageTax = V008.DOD_DDPO.TonnageTaxEnum.None;
                }
            }
            catch (Exception e)
            {
                ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri vrste obračuna za zavezanca po Zakonu o davku na tonažo ", e);
            }
        }
        #endregion

        #region Intangiblenature
        /// <summary>
        /// Boxes 1 and 2 may be checked together, but each clears box 3, and box 3 clears both.
        /// These handlers write nothing to the return themselves; EndEdit pushes the bound values
        /// through ddpoBS.
        /// </summary>
        private void silCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (silCheckBox2.Checked)
            {
                silCheckBox3.Checked = false;
            }
            ddpoBS.EndEdit();
        }

        private void silCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (silCheckBox3.Checked)
            {
                // The chained assignment sets box 1 first and then box 2. Each raises its own
                // handler, which only calls EndEdit because its box is now unchecked.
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
        #endregion

        #region RDODOSS

        /// <summary>
        /// Rebuilds the document-type list from the return's period end and the receipt date.
        /// Today's date stands in for the receipt date while the picker is hidden. PeriodEnd is
        /// read with .Value, so it must be set before this runs.
        /// </summary>
        private void sildteRecievedOn_ValueChanged(object sender, EventArgs e)
        {
            var r = (V008.Root)Root;
            DateTime ObracpoDate = r.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
            DateTime RegisterDate;
            if (sildteRecievedOn.Visible)
            {
                RegisterDate = sildteRecievedOn.DateTime;
            }
            else
            {
                RegisterDate = DateTime.Today;
            }
            // Replacing DataSource can change the selection, which raises
            // cbTypeOfDocument_ValueChanged once the combo has been entered and the handler
            // subscribed.
            cbTypeOfDocument.DataSource = TypeOfDocumentLoader.GetTypeOfDocumentThis(ObracpoDate, RegisterDate).ToArray();
        }

        #endregion

        #region combo events

        /// <summary>
        /// Subscribes the four fund-type handlers; RemoveComboEvents detaches the same four. Calls
        /// should pair up, since two AddComboEvents calls in a row would run each handler twice per
        /// change.
        /// </summary>
        private void AddComboEvents()
        {
            cbInvestmenetFund.CheckedChanged += cbInvestmenetFund_CheckedChanged;
            cbPensionFund.CheckedChanged += cbPensionFund_CheckedChanged;
            cbInsuranceBenefitsScheme.CheckedChanged += cbInsuranceBenefitsScheme_CheckedChanged;
            cbRiskCapital.CheckedChanged += cbRiskCapital_CheckedChanged;
        }

        private void RemoveComboEvents()
        {
            cbInvestmenetFund.CheckedChanged -= cbInvestmenetFund_CheckedChanged;
            cbPensionFund.CheckedChanged -= cbPensionFund_CheckedChanged;
            cbInsuranceBenefitsScheme.CheckedChanged -= cbInsuranceBenefitsScheme_CheckedChanged;
            cbRiskCapital.CheckedChanged -= cbRiskCapital_CheckedChanged;
        }

        #endregion

        #region page 2

        #region RDO

        /// <summary>
        /// RDO, DOSS, DOZPPP and DOPPDZ exclude one another at the top level of page 2. Checking
        /// RDO clears the other three, and their handlers in turn clear their own sub-options.
        /// </summary>
        private void cbRdo_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRdo.Checked)
            {
                cbDoss.Checked = cbDoppdz.Checked = cbDozppp.Checked = false;
            }
            else
            {
                // Unchecking regular assessment clears all three period choices. Each cleared box
                // re-runs CheckRedniDavcniObracunValues, so the regular details fall back to None
                // and the flag to false.
                cbZaKoledarskoLeto.Checked = cbZaPoslovnoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
            }

            // Runs after the whole cascade, so the top-level write sees the final state of all
            // four boxes.
            CheckPrviNivoValues();
        }

        /// <summary>
        /// Checking a period choice clears the other two and forces RDO on. Setting cbRdo to true
        /// runs cbRdo_CheckedChanged, which clears DOSS, DOPPDZ and DOZPPP. For example, checking
        /// this box while DOSS is checked ends with only RDO and this box checked, and RegularYear
        /// written.
        /// </summary>
        private void cbZaKoledarskoLeto_CheckedChanged(object sender, EventArgs e)
        {
            if (cbZaKoledarskoLeto.Checked)
            {
                cbZaPoslovnoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
                cbRdo.Checked = true;
            }

            CheckRedniDavcniObracunValues();
        }

        /// <summary>
        /// Same pattern as the calendar-year box; when this box wins, CheckRedniDavcniObracunValues
        /// writes FiskalYear.
        /// </summary>
        private void cbZaPoslovnoLeto_CheckedChanged(object sender, EventArgs e)
        {
            if (cbZaPoslovnoLeto.Checked)
            {
                cbZaKoledarskoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
                cbRdo.Checked = true;
            }
            CheckRedniDavcniObracunValues();
        }

        /// <summary>
        /// Same pattern again; this box maps to TransitionPeriod.
        /// </summary>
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
        /// Maps the period choice to the regular-assessment details: calendar year gives RegularYear,
        /// business year FiskalYear, previous period TransitionPeriod, none None with the flag cleared.
        /// </summary>
        private void CheckRedniDavcniObracunValues()
        {
            try
            {
                // A failed cast or a null AssessmentOfTaxStatus jumps to the catch, so none of the
                // writes below happen.
                var r = (V008.Root)Root;

                if (cbZaKoledarskoLeto.Checked)
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = V008.DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear;
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else if (cbZaPoslovnoLeto.Checked)
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = V008.DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear;
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else if (cbZaPredhodnoObdobje.Checked)
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = V008.DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod;
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = V008.DOD_DDPO.AssessmentOfTaxRegularEnum.None;
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = false;
                }
            }
            catch (Exception e)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", e);
            }
        }
        #endregion

        #region DOSS

        /// <summary>
        /// Checking DOSS clears the other top-level boxes and enables the two date pickers, the
        /// companies grid and its delete button. Unchecking does three things: it clears all seven
        /// sub-options, disables those controls and, unless _binding is set, resets the grid data.
        /// </summary>
        private void cbDoss_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDoss.Checked)
            {
                cbRdo.Checked = cbDoppdz.Checked = cbDozppp.Checked = false;
                dtObracunskiDan.Enabled = dtRegister.Enabled = gridCompaniesData.Enabled = silDeleteGridLine1.Enabled = true;
            }
            else
            {
                // Each cleared sub-option runs its own handler, which calls
                // CheckStatusneSpremembe1Values or CheckStatusneSpremembe2Values and so writes
                // None into the return.
                cbZdruzitve.Checked = cbRazdelitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked = cbPrenosPremozenja.Checked = cbPrevzeteDruzbe.Checked = cbPrevzemnaDruzba.Checked = false;

                dtObracunskiDan.Enabled = dtRegister.Enabled = gridCompaniesData.Enabled = silDeleteGridLine1.Enabled = false;
                // While _binding is true, the grid keeps its current data source, and nothing is
                // written to the return from this branch.
                if (!_binding)
                {
                    // A new, empty StatusChangeCompaniesData replaces the grid rows. The call
                    // below then stores it in StatusChangeCompaniesDetails.
                    companiesDataBS.DataSource = new V008.DOD_DDPO.StatusChangeCompaniesData();
                    CheckStatusneSpremembe1Values();
                }
            }
            CheckPrviNivoValues();
        }

        /// <summary>
        /// The five change-type boxes exclude one another and switch DOSS on. The two role boxes
        /// form a separate pair, so one change type and one role can be checked together.
        /// </summary>
        private void cbZdruzitve_CheckedChanged(object sender, EventArgs e)
        {
            if (cbZdruzitve.Checked)
            {
                cbRazdelitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked = cbPrenosPremozenja.Checked = false;
                cbDoss.Checked = true;
            }

            // Runs on check and on uncheck. After an uncheck that leaves both groups empty, it
            // also clears DOSS.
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
        /// The two role boxes exclude each other and switch DOSS on; CheckStatusneSpremembe2Values
        /// writes StatusChangeType2.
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
        /// Writes the status-change type from the first group (Join to PropertyTransfer, or None when none
        /// is checked) and stores the grid's companies data in the return. DOSS and the
        /// status-change flag are cleared only when the role group is empty as well.
        /// </summary>
        private void CheckStatusneSpremembe1Values()
        {
            try
            {
                var r = (V008.Root)Root;

                if (cbZdruzitve.Checked)
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = V008.DOD_DDPO.StatusChangeTypeEnum1.Join;
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbRazdelitve.Checked)
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = V008.DOD_DDPO.StatusChangeTypeEnum1.Divide;
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbOddelitve.Checked)
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = V008.DOD_DDPO.StatusChangeTypeEnum1.SpinOff;
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbIzclenitve.Checked)
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = V008.DOD_DDPO.StatusChangeTypeEnum1.SpinOut;
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbPrenosPremozenja.Checked)
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = V008.DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer;
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = V008.DOD_DDPO.StatusChangeTypeEnum1.None;
                    if (!cbPrevzeteDruzbe.Checked && !cbPrevzemnaDruzba.Checked)
                    {
                        // Clearing DOSS here runs cbDoss_CheckedChanged. Outside binding, that
                        // handler swaps in an empty companies data source and calls this method
                        // again. The nested call finds nothing checked and writes None. This outer
                        // call then reaches the next statement and stores the new empty data.
                        cbDoss.Checked = false;
                        r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = false;
                    }
                }

                // Runs after every branch, so the grid's data source is stored even when no change
                // type is set. The cast throws if the source is not a StatusChangeCompaniesData,
                // and the catch reports it.
                r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails = (V008.DOD_DDPO.StatusChangeCompaniesData)companiesDataBS.DataSource;
            }
            catch (Exception e)
            {
             ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", e);
            }
        }

        /// <summary>
        /// The mirror of CheckStatusneSpremembe1Values for the role group: acquired gives Transmission,
        /// acquiring Acquiring, none None. DOSS is dropped only when no change type is checked either.
        /// </summary>
        private void CheckStatusneSpremembe2Values()
        {

            try
            {
                var r = (V008.Root)Root;

                if (cbPrevzeteDruzbe.Checked)
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = V008.DOD_DDPO.StatusChangeTypeEnum2.Transmission;
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbPrevzemnaDruzba.Checked)
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = V008.DOD_DDPO.StatusChangeTypeEnum2.Acquiring;
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = V008.DOD_DDPO.StatusChangeTypeEnum2.None;
                    // DOSS and IsStatusChange are cleared only when none of the five change-type
                    // boxes is checked either.
                    if (!cbZdruzitve.Checked && !cbRazdelitve.Checked && !cbOddelitve.Checked && !cbIzclenitve.Checked && !cbPrenosPremozenja.Checked)
                    {
                        cbDoss.Checked = false;
                        r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = false;
                    }
                }

            }
            catch (Exception e)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", e);
            }
        }
        #endregion

        #region DOZPPP

        /// <summary>
        /// DOZPPP has no sub-options. Checking it clears the other three top-level boxes, and
        /// unchecking it changes nothing else.
        /// </summary>
        private void cbDozppp_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDozppp.Checked)
            {
                cbRdo.Checked = cbDoss.Checked = cbDoppdz.Checked = false;
            }
            CheckPrviNivoValues();
        }

        #endregion

        #region DOPPDZ

        /// <summary>
        /// Unchecking DOPPDZ clears the four termination reasons. The handlers of
        /// cbPrenehanjeStecaj and cbPrenehanjeLikvidacija then clear their own three stage boxes.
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
        /// The termination reasons exclude one another, and checking one turns DOPPDZ on.
        /// Unchecking this reason clears its three stage boxes.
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
                cbDanPredStecaj.Checked = cbVCasuPostopkaStecaja.Checked = cbObKoncuStecaja.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors the handler above for its own three stage boxes.
        /// </summary>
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



        /// <summary>
        /// Checking cbPrenehanjeKrajse while cbPrenehanjaDrugi is checked clears Drugi first.
        /// Drugi's handler then writes ReductionProcess true and OtherTermination false, and the
        /// call below writes the same values again.
        /// </summary>
        private void cbPrenehanjeKrajse_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenehanjeKrajse.Checked)
            {
                cbPrenehanjeLikvidacija.Checked = cbPrenehanjeStecaj.Checked = cbPrenehanjaDrugi.Checked = false;
                cbDoppdz.Checked = true;
            }

            CheckPrenehanjeDZValues();
        }

        /// <summary>
        /// Same pattern as the box above, with the two flags the other way round.
        /// </summary>
        private void cbPrenehanjaDrugi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenehanjaDrugi.Checked)
            {
                cbPrenehanjeLikvidacija.Checked = cbPrenehanjeKrajse.Checked = cbPrenehanjeStecaj.Checked = false;
                cbDoppdz.Checked = true;
            }
            CheckPrenehanjeDZValues();
        }

        private void CheckPrenehanjeDZValues()
        {
            try
            {
                var r = (V008.Root)Root;

                // Copies both flags straight from the boxes, so an unchecked box writes false.
                // IsDissolvingCorporation is set to true when either box is checked.
                r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess = cbPrenehanjeKrajse.Checked;
                r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination = cbPrenehanjaDrugi.Checked;
               
                if (cbPrenehanjeKrajse.Checked || cbPrenehanjaDrugi.Checked) 
                {
                    r.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
            }
            catch (Exception e)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", e);
            }
        }

        #endregion
        #endregion
    }
}
