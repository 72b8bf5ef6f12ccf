/*
 * Keeps the form's tax-status checkboxes and document-type combo in step with the DOD_DDPO part of
 * the bound Root model. Each CheckedChanged handler first enforces its group's rule: one choice
 * per group, a sub-option checking its parent, and a cleared parent clearing its sub-options. It
 * then calls a Check...Values method that maps the checked boxes onto enum and flag fields of
 * Root.Envelope.Body.DOD_DDPO. Setting Checked in code raises the other boxes' handlers in turn,
 * so a single click can cascade through several handlers before the model writes finish.
 */
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using System;
using Quataza.Classes.Ddpo.V006;
using Quataza.Classes.Common;
using Infragistics.Win.UltraWinEditors;
using Quataza.Common.Registers;
using System.Linq;
using Quataza.UI.Common.Helpers;
using System.Windows.Forms;
using System.ComponentModel;

namespace Quataza.UI.Ddpo.V006
{
    public partial class Ddpo : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Runs on SelectionChanged, but only after cbTypeOfDocument_Enter has subscribed it. It
        /// looks up the chosen document type, asks the user to confirm any type other than "O",
        /// empty or a blank, and either commits the choice or resets the combo to "O".
        /// </summary>
        private void cbTypeOfDocument_ValueChanged(object sender, EventArgs e)
        {
            // With nothing selected the handler shows a message and stops before any lookup.
            if (cbTypeOfDocument.SelectedItem == null)
            {
                MessageBox.Show("Izberite vrsto dokumenta", "Napaka", MessageBoxButtons.OK);
                return;
            }

            try
            {
                // A null SelectedValue or a failed lookup throws here, and the catch below reports
                // it.
                string selectedValue = cbTypeOfDocument.SelectedValue.ToString();

                TypeOfDocument tod = TypeOfDocumentLoader.GetTypeOfDocument(selectedValue);

                string message = tod.Description;

                DialogResult dialogResult = DialogResult.None;
                string question = "\r\n\r\nŽelite obdržati to vrsto obračuna?";

                // These three values are accepted without showing the confirmation dialog, so
                // resetting the combo to "O" below cannot cause a second prompt.
                if (selectedValue == "O" || selectedValue == "" || selectedValue == " ")
                { dialogResult = DialogResult.Yes; }
                else
                {
                    dialogResult = MessageBox.Show(message + question, "Opozorilo", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }

                // A "No" answer selects "O" again instead of committing the rejected type.
                if (dialogResult == DialogResult.No)
                {
                    cbTypeOfDocument.Text = "O";
                }
                else
                {
                    // BindingSource.EndEdit pushes the pending combo value into the bound object,
                    // so a value the user confirmed is stored in ddpoBS's current item.
                    this.ddpoBS.EndEdit();
                }

                // Closes the dropdown in both the "Yes" and the "No" case.
                cbTypeOfDocument.CloseUp();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Izberite pravilno vrsto dokumenta. Napaka:" + ex, "Napaka", MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Subscribes the value-changed handler only when the combo first gets focus. Selection
        /// changes made in code before then, such as replacing the DataSource, therefore show no
        /// prompt. The _isComboEventAdded flag stops a second subscription, which would run the
        /// handler twice per change.
        /// </summary>
        private void cbTypeOfDocument_Enter(object sender, EventArgs e)
        {
            if (!this._isComboEventAdded)
            {
                cbTypeOfDocument.SelectionChanged += new EventHandler(this.cbTypeOfDocument_ValueChanged);
                this._isComboEventAdded = true;
            }
        }
        /// <summary>
        /// The two tonnage boxes exclude each other. Checking one unchecks the other, whose handler
        /// also calls CheckTonnageValues, and then the final state is written again here.
        /// </summary>
        private void cbTonnageZDDPO_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTonnageZDDPO.Checked == true)
            {
                cbTonnageZDT.Checked = false;
            }

            CheckTonnageValues();
        }
        private void cbTonnageZDT_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTonnageZDT.Checked == true)
            {
                cbTonnageZDDPO.Checked = false;
            }

            CheckTonnageValues();
        }
        /// <summary>
        /// Maps the tonnage boxes onto TonnageTax. ZDDPO is tested first, and None is stored when
        /// neither box is checked. A failed cast of Root or a missing Envelope/Body/DOD_DDPO is
        /// reported through ErrorHandlerUI rather than thrown.
        /// </summary>
        private void CheckTonnageValues()
        {

            try
            {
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
        #region "Register in podatki 2. nivo"
        /// <summary>
        /// silCheckBox2 and silCheckBox1 may both be checked, but each excludes silCheckBox3. Every
        /// change is committed to ddpoBS at once.
        /// </summary>
        private void silCheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (silCheckBox2.Checked == true)
            {
                silCheckBox3.Checked = false;
            }

            this.ddpoBS.EndEdit();
        }
        /// <summary>
        /// Checking silCheckBox3 clears both silCheckBox1 and silCheckBox2. Their handlers then run
        /// and commit ddpoBS as well.
        /// </summary>
        private void silCheckBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (silCheckBox3.Checked == true)
            {
                silCheckBox2.Checked = silCheckBox1.Checked = false;
            }

            this.ddpoBS.EndEdit();
        }

        #endregion //Register in podatki 2. nivo

        #region "Register in podatki 3. nivo"
        /// <summary>
        /// Mirror of silCheckBox2: it clears only silCheckBox3 and commits ddpoBS.
        /// </summary>
        private void silCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (silCheckBox1.Checked == true)
            {
                silCheckBox3.Checked = false;
            }

            this.ddpoBS.EndEdit();
        }

        #endregion //Register in podatki 3. nivo


        #region "Sekcija A"

        /// <summary>
        /// Rebuilds the document-type list whenever the received date changes. It passes the
        /// model's period end and the presentation date to the loader and replaces
        /// cbTypeOfDocument.DataSource with the result as an array.
        /// </summary>
        private void sildteRecievedOn_ValueChanged(object sender, EventArgs e)
        {
            Root root = (Root)Root;
            // PeriodEnd must already hold a value; reading Value on an empty nullable DateTime
            // throws InvalidOperationException, and this handler has no catch.
            DateTime selectedDate = root.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
            DateTime datePresented;
            // When the received-date picker is hidden, today's date is used as the presentation
            // date.
            if (sildteRecievedOn.Visible) { datePresented = sildteRecievedOn.DateTime; }
            else { datePresented = DateTime.Today; }

            //filter dropdown vrednosti dokumentov glede na datum predložitve
            this.cbTypeOfDocument.DataSource = TypeOfDocumentLoader.GetTypeOfDocumentThis(selectedDate, datePresented).ToArray();

        }
        /// <summary>
        /// Subscribes the four fund-type handlers. It must stay paired with RemoveComboEvents:
        /// calling it twice without a removal in between makes each handler run twice per change.
        /// </summary>
        private void AddComboEvents()
        {
            cbInvestmenetFund.CheckedChanged += new EventHandler(this.cbInvestmenetFund_CheckedChanged);
            cbPensionFund.CheckedChanged += new EventHandler(this.cbPensionFund_CheckedChanged);
            cbInsuranceBenefitsScheme.CheckedChanged += new EventHandler(this.cbInsuranceBenefitsScheme_CheckedChanged);
            cbRiskCapital.CheckedChanged += new EventHandler(this.cbRiskCapital_CheckedChanged);
        }
        /// <summary>
        /// Removing with a new delegate works because delegates compare equal when target and
        /// method match. Removing a handler that was never added does nothing.
        /// </summary>
        private void RemoveComboEvents()
        {
            cbInvestmenetFund.CheckedChanged -= new EventHandler(this.cbInvestmenetFund_CheckedChanged);
            cbPensionFund.CheckedChanged -= new EventHandler(this.cbPensionFund_CheckedChanged);
            cbInsuranceBenefitsScheme.CheckedChanged -= new EventHandler(this.cbInsuranceBenefitsScheme_CheckedChanged);
            cbRiskCapital.CheckedChanged -= new EventHandler(this.cbRiskCapital_CheckedChanged);
        }
        #endregion //Sekcija A

        #region "B - The assessment of tax and Status organizational changes"

        #region "Prvi nivo"

        #region "RDO in drugi obračuni"
        /// <summary>
        /// cbRdo is one of four first-level choices, with cbDoss, cbDoppdz and cbDozppp, and
        /// checking it clears the other three. Unchecking it clears its three regular sub-options,
        /// whose handlers then store None in the model.
        /// </summary>
        private void cbRdo_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRdo.Checked == true)
            {
                cbDoss.Checked = cbDoppdz.Checked = cbDozppp.Checked = false;
            }
            else
            {
                cbZaKoledarskoLeto.Checked= cbZaPoslovnoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
            }

            CheckPrviNivoValues();
        }

        #endregion //RDO in drugi obračuni

        #region "Redni davčni obračuni"

        /// <summary>
        /// Example: checking this box clears cbZaPoslovnoLeto and cbZaPredhodnoObdobje, then sets
        /// cbRdo. The cbRdo handler clears the other first-level boxes, and finally RegularYear and
        /// IsAssessmentOfTaxRegular = true are written.
        /// </summary>
        private void cbZaKoledarskoLeto_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbZaKoledarskoLeto.Checked == true)
            {
                cbZaPoslovnoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
                cbRdo.Checked = true;
            }

            CheckRedniDavcniObracunValues();
        }
        /// <summary>
        /// Same pattern as the calendar-year box, selecting FiskalYear.
        /// </summary>
        private void cbZaPoslovnoLeto_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbZaPoslovnoLeto.Checked == true)
            {
                cbZaKoledarskoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
                cbRdo.Checked = true;
            }

            CheckRedniDavcniObracunValues();
        }
        /// <summary>
        /// Same pattern, selecting TransitionPeriod.
        /// </summary>
        private void cbZaPredhodnoObdobje_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbZaPredhodnoObdobje.Checked == true)
            {
                cbZaPoslovnoLeto.Checked = cbZaKoledarskoLeto.Checked = false;
                cbRdo.Checked = true;
            }
            CheckRedniDavcniObracunValues();
        }

        /// <summary>
        /// Writes the regular-assessment details from the three sub-options. It tests them in a
        /// fixed order, so if several were checked the first one wins. With none checked it stores
        /// None and clears IsAssessmentOfTaxRegular.
        /// </summary>
        private void CheckRedniDavcniObracunValues()
        {

            try
            {
                Root root = (Root)Root;

                if(cbZaKoledarskoLeto.Checked == true)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails =
                    DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else if(cbZaPoslovnoLeto.Checked == true)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails =
                    DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else if(cbZaPredhodnoObdobje.Checked == true)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails =
                    DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod;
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

        #endregion //Redni davčni obračuni
        #region "Davčni obračuni v primeru spremembe statusa"

        /// <summary>
        /// Checking cbDoss clears the other first-level boxes and enables the accounting-day and
        /// register dates, the companies grid and its delete-row control. Unchecking clears all
        /// seven status-change sub-options and disables those controls again.
        /// </summary>
        private void cbDoss_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDoss.Checked == true)
            {
                cbRdo.Checked = cbDoppdz.Checked = cbDozppp.Checked = false;
                dtObracunskiDan.Enabled = dtRegister.Enabled = this.gridCompaniesData.Enabled = silDeleteGridLine1.Enabled = true;
            }
            else
            {
                cbZdruzitve.Checked = cbRazdelitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked =
                cbPrenosPremozenja.Checked = cbPrevzeteDruzbe.Checked = cbPrevzemnaDruzba.Checked = false;
                dtObracunskiDan.Enabled = dtRegister.Enabled = this.gridCompaniesData.Enabled = silDeleteGridLine1.Enabled = false;

                // While _binding is true the companies data is kept. Otherwise the grid gets an
                // empty StatusChangeCompaniesData, and that empty object is written to the model
                // at once.
                if (!this._binding)
                {
                    this.companiesDataBS.DataSource = new DOD_DDPO.StatusChangeCompaniesData();
                    CheckStatusneSpremembe1Values();
                }
            }

            CheckPrviNivoValues();
        }

        #endregion //Davčni obračuni v primeru spremembe statusa

        #endregion //Prvi nivo

        #region "Drugi nivo"

        #region "Podnivo - Statusne spremembe"

        /// <summary>
        /// The five boxes from cbZdruzitve to cbPrenosPremozenja form one exclusive group, separate
        /// from the two takeover boxes below. Checking any of the five also checks cbDoss.
        /// </summary>
        private void cbZdruzitve_CheckedChanged(object sender, EventArgs e)
        {
            if (cbZdruzitve.Checked == true)
            {
                cbRazdelitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked = cbPrenosPremozenja.Checked = false;
                cbDoss.Checked = true;
            }

            CheckStatusneSpremembe1Values();
        }
        private void cbRazdelitve_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRazdelitve.Checked == true)
            {
                cbZdruzitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked = cbPrenosPremozenja.Checked = false;
                cbDoss.Checked = true;
            }

            CheckStatusneSpremembe1Values();
        }
        private void cbOddelitve_CheckedChanged(object sender, EventArgs e)
        {
            if (cbOddelitve.Checked == true)
            {
                cbRazdelitve.Checked = cbZdruzitve.Checked = cbIzclenitve.Checked = cbPrenosPremozenja.Checked= false;
                cbDoss.Checked = true;
            }

            CheckStatusneSpremembe1Values();
        }
        private void cbIzclenitve_CheckedChanged(object sender, EventArgs e)
        {
            if (cbIzclenitve.Checked == true)
            {
                cbRazdelitve.Checked = cbZdruzitve.Checked = cbOddelitve.Checked = cbPrenosPremozenja.Checked= false;
                cbDoss.Checked = true;
            }

            CheckStatusneSpremembe1Values();
        }
        private void cbPrenosPremozenja_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenosPremozenja.Checked == true)
            {
                cbRazdelitve.Checked = cbZdruzitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked = false;
                cbDoss.Checked = true;
            }

            CheckStatusneSpremembe1Values();
        }


        /// <summary>
        /// cbPrevzeteDruzbe and cbPrevzemnaDruzba exclude each other and feed StatusChangeType2
        /// instead of StatusChangeType1.
        /// </summary>
        private void cbPrevzeteDruzbe_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrevzeteDruzbe.Checked == true)
            {
                cbPrevzemnaDruzba.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe2Values();
        }
        private void cbPrevzemnaDruzba_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrevzemnaDruzba.Checked == true)
            {
                cbPrevzeteDruzbe.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe2Values();
        }
        /// <summary>
        /// Writes StatusChangeType1 from the five-box group, taking the first checked box in a
        /// fixed order. It then always copies companiesDataBS.DataSource into
        /// StatusChangeCompaniesDetails; a DataSource of another type makes the cast throw, which
        /// the catch reports.
        /// </summary>
        private void CheckStatusneSpremembe1Values()
        {
            try
            {
                Root root = (Root)Root;

                if (cbZdruzitve.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 =
                    DOD_DDPO.StatusChangeTypeEnum1.Join;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbRazdelitve.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 =
                    DOD_DDPO.StatusChangeTypeEnum1.Divide;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbOddelitve.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 =
                    DOD_DDPO.StatusChangeTypeEnum1.SpinOff;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbIzclenitve.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 =
                    DOD_DDPO.StatusChangeTypeEnum1.SpinOut;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbPrenosPremozenja.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 =
                    DOD_DDPO.StatusChangeTypeEnum1.PropertyTransfer;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = DOD_DDPO.StatusChangeTypeEnum1.None;
                    // cbDoss and IsStatusChange are cleared only when no takeover box is left
                    // either. Unchecking cbDoss calls this method again from its handler. On that
                    // second pass cbDoss is already false, so setting it false raises no event and
                    // the recursion ends.
                    if (!cbPrevzeteDruzbe.Checked && !cbPrevzemnaDruzba.Checked)
                    {
                        cbDoss.Checked = false;
                        root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = false;
                    }
                }

                //Vsi podatki o družbah
                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails =
                        (DOD_DDPO.StatusChangeCompaniesData)this.companiesDataBS.DataSource;

            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }
        /// <summary>
        /// Same mapping for the takeover pair onto StatusChangeType2. IsStatusChange stays set
        /// while any of the five first-group boxes is still checked.
        /// </summary>
        private void CheckStatusneSpremembe2Values()
        {
            try
            {
                Root root = (Root)Root;

                if (cbPrevzeteDruzbe.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 =
                    DOD_DDPO.StatusChangeTypeEnum2.Transmission;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbPrevzemnaDruzba.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 =
                    DOD_DDPO.StatusChangeTypeEnum2.Acquiring;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = DOD_DDPO.StatusChangeTypeEnum2.None;

                    // Only when both groups are empty does cbDoss get unchecked, which also resets
                    // the companies grid when _binding is false.
                    if (!(
                        cbZdruzitve.Checked || cbRazdelitve.Checked || cbOddelitve.Checked || cbIzclenitve.Checked || cbPrenosPremozenja.Checked
                        ))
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

        #endregion //Podnivo - Statusne spremembe

        #region "Podnivo - D-DZ + PP"

        /// <summary>
        /// Checking cbDozppp clears the other three first-level choices. Unlike cbRdo, cbDoss and
        /// cbDoppdz, it has no sub-options to clear when unchecked.
        /// </summary>
        private void cbDozppp_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDozppp.Checked == true)
            {
                cbRdo.Checked = cbDoss.Checked = cbDoppdz.Checked = false;
            }

            CheckPrviNivoValues();

        }
        /// <summary>
        /// Checking cbDoppdz clears the other first-level choices. Unchecking it clears the four
        /// dissolution sub-options, each of which then runs its own handler.
        /// </summary>
        private void cbDoppdz_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDoppdz.Checked == true)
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
        /// The four dissolution boxes exclude each other, and checking any of them sets cbDoppdz.
        /// For example, checking this box unchecks a checked cbPrenehanjeKrajse, and that box's
        /// handler then writes ReductionProcess = false through CheckPrenehanjeDZValues.
        /// </summary>
        private void cbPrenehanjeStecaj_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenehanjeStecaj.Checked == true)
            {
                cbPrenehanjeLikvidacija.Checked = cbPrenehanjeKrajse.Checked = cbPrenehanjaDrugi.Checked = false;
                cbDoppdz.Checked = true;
            }
            else
            {
                // Unchecking bankruptcy also clears its three stage boxes: before, during and at
                // the end of the procedure.
                cbDanPredStecaj.Checked = cbVCasuPostopkaStecaja.Checked = cbObKoncuStecaja.Checked = false;
            }
        }
        private void cbPrenehanjeLikvidacija_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenehanjeLikvidacija.Checked == true)
            {
                cbPrenehanjeStecaj.Checked = cbPrenehanjeKrajse.Checked = cbPrenehanjaDrugi.Checked = false;
                cbDoppdz.Checked = true;
            }
            else
            {
                // Unchecking liquidation likewise clears its three stage boxes.
                cbDanPredLikvidacijo.Checked = cbVCasuLikvidacije.Checked = cbObZakljuckuLikvidacije.Checked = false;
            }
        }
        private void cbPrenehanjeKrajse_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenehanjeKrajse.Checked == true)
            {
                cbPrenehanjeLikvidacija.Checked = cbPrenehanjeStecaj.Checked = cbPrenehanjaDrugi.Checked = false;
                cbDoppdz.Checked = true;
            }

            CheckPrenehanjeDZValues();
        }
        private void cbPrenehanjaDrugi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenehanjaDrugi.Checked == true)
            {
                cbPrenehanjeLikvidacija.Checked = cbPrenehanjeKrajse.Checked = cbPrenehanjeStecaj.Checked= false;
                cbDoppdz.Checked = true;
            }

            CheckPrenehanjeDZValues();
        }
        /// <summary>
        /// Copies the two dissolution flags ReductionProcess and OtherTermination straight from
        /// their boxes. It sets IsDissolvingCorporation to true when either is checked and leaves
        /// it unchanged otherwise.
        /// </summary>
        private void CheckPrenehanjeDZValues()
        {
            try
            {
                Root root = (Root)Root;

                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess = cbPrenehanjeKrajse.Checked;
                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination= cbPrenehanjaDrugi.Checked;

                if (cbPrenehanjeKrajse.Checked || cbPrenehanjaDrugi.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }

            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }
        #endregion //Podnivo - D-DZ + PPs

        #endregion //Drugi nivo

        #endregion //B - The assessment of tax and Status organizational changes


    }
}
