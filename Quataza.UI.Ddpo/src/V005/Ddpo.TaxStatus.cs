/*
 * Keeps a tree of tax-status checkboxes consistent and copies the ticked choices into the DOD_DDPO
 * part of the document held in Root. The CheckedChanged handlers enforce the group rules:
 * top-level boxes exclude each other, sibling boxes under a branch exclude each other, ticking a
 * child ticks its parent, and unticking a parent clears its children. Setting Checked from code
 * raises the handler of any box whose value actually changes, so one click can run a chain of
 * handlers. The Check...Values methods can therefore run several times per click, each reading the
 * current boxes and writing the matching enum values and flags. A separate handler refills the
 * document-type list from the period end and the received date.
 */
using System;
using System.Windows.Forms;

using Quataza.Classes.Ddpo.V005;
using SIL = Quataza.UI.Common;
using SILDOC = Quataza.Classes.Ddpo.V005;
using Quataza.Common;
using Quataza.Common.Registers;


namespace Quataza.UI.Ddpo.V005
{
	public partial class Ddpo : SIL.BaseFormControl, SIL.Interfaces.IDocumentContainerControl
	{
        #region methods
        
        /// <summary>
        /// Reads the two tonnage boxes into TonnageTax. If both are ticked, DDPO takes precedence.
        /// None is written only when neither is ticked.
        /// </summary>
        private void CheckTonnageValues()
        {
            try
            {
                // The cast throws if Root holds another type, and a missing Envelope or Body
                // throws on access. The catch below reports either through HandleError and does
                // not rethrow, so TonnageTax keeps its previous value.
                Root r = (Root)this.Root;

                if (cbTonnageZDDPO.Checked)
                    r.Envelope.Body.DOD_DDPO.TonnageTax = Classes.Ddpo.V005.DOD_DDPO.TonnageTaxEnum.TonnageZDDPO;
                else if (cbTonnageZDT.Checked)
                    r.Envelope.Body.DOD_DDPO.TonnageTax = Classes.Ddpo.V005.DOD_DDPO.TonnageTaxEnum.TonnageZDT;
                else
                    r.Envelope.Body.DOD_DDPO.TonnageTax = Classes.Ddpo.V005.DOD_DDPO.TonnageTaxEnum.None;
                
            }
            catch (Exception ex)
            {
                UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "Napaka pri izbiri vrste obračuna za zavezanca po Zakonu o davku na tonažo ", ex);
            }
        }
        
        #endregion

        #region event handlers

		/// <summary>
		/// silCheckBox1 and silCheckBox2 may both be ticked, but each excludes silCheckBox3.
		/// EndEdit on ddpoBS runs on every change, whether the box was ticked or unticked.
		/// </summary>
		private void silCheckBox2_CheckedChanged(object sender, EventArgs e)
		{
			if (silCheckBox2.Checked)
			{
				// Clearing silCheckBox3 raises its handler only if it was ticked, so EndEdit can
				// run twice for one click.
				silCheckBox3.Checked = false;
			}
			this.ddpoBS.EndEdit();
		}

		private void silCheckBox3_CheckedChanged(object sender, EventArgs e)
		{
			if (silCheckBox3.Checked)
			{
				// In a chained assignment the setters run right to left, so silCheckBox1 is
				// cleared before silCheckBox2. Each one raises its handler only if it was ticked.
				silCheckBox2.Checked = silCheckBox1.Checked = false;
			}
			this.ddpoBS.EndEdit();
		}

		private void silCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			if (silCheckBox1.Checked)
			{
				silCheckBox3.Checked = false;
			}
			this.ddpoBS.EndEdit();
		}

        /// <summary>
        /// Rebuilds the document-type choices whenever the received date changes, so the list
        /// follows both PeriodEnd and the received date.
        /// </summary>
        private void sildteRecievedOn_ValueChanged(object sender, EventArgs e)
        {
            Classes.Ddpo.V005.Root root = (Root)this.Root;

            DateTime periodEnd = root.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
            DateTime recievedOn;
            // When the date picker is hidden, today's date is passed to the loader instead of the
            // picker's value.
            if (sildteRecievedOn.Visible)
                recievedOn = sildteRecievedOn.DateTime;
            else
                recievedOn = DateTime.Today;


            // Assigning a new DataSource replaces every item in cbTypeOfDocument with the loader's
            // result, materialised into an array.
            cbTypeOfDocument.DataSource = TypeOfDocumentLoader.GetTypeOfDocumentThis(periodEnd, recievedOn).ToArray();
        }

        /// <summary>
        /// Subscribes the four fund checkbox handlers, and RemoveComboEvents undoes this. Calls
        /// must be paired: each Add adds one more subscription and each Remove takes one away, so
        /// two Adds without a Remove make every handler run twice per change.
        /// </summary>
        private void AddComboEvents()
        {
            this.cbInvestmenetFund.CheckedChanged += new System.EventHandler(this.cbInvestmenetFund_CheckedChanged);
            this.cbPensionFund.CheckedChanged += new System.EventHandler(this.cbPensionFund_CheckedChanged);
            this.cbInsuranceBenefitsScheme.CheckedChanged += new System.EventHandler(this.cbInsuranceBenefitsScheme_CheckedChanged);
            this.cbRiskCapital.CheckedChanged += new System.EventHandler(this.cbRiskCapital_CheckedChanged);
        }
        private void RemoveComboEvents()
        {
            // A new delegate instance still removes the earlier subscription, because delegates
            // compare equal when their target and method match. Removing a handler that is not
            // subscribed does nothing.
            this.cbInvestmenetFund.CheckedChanged -= new System.EventHandler(this.cbInvestmenetFund_CheckedChanged);
            this.cbPensionFund.CheckedChanged -= new System.EventHandler(this.cbPensionFund_CheckedChanged);
            this.cbInsuranceBenefitsScheme.CheckedChanged -= new System.EventHandler(this.cbInsuranceBenefitsScheme_CheckedChanged);
            this.cbRiskCapital.CheckedChanged -= new System.EventHandler(this.cbRiskCapital_CheckedChanged);
        }

        /// <summary>
        /// Ticking cbRdo clears the other three top-level boxes. Each one that was ticked runs its
        /// own handler, and cbDoss's handler also clears its children and disables its date
        /// pickers.
        /// </summary>
        private void cbRdo_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRdo.Checked)
            {
                cbDoss.Checked = cbDoppdz.Checked = cbDozppp.Checked = false;
            }
            else
            {
                // Clearing the period sub-boxes raises their handlers, and those write None into
                // the regular assessment details. The document then never keeps a period without a
                // regular return.
                cbZaKoledarskoLeto.Checked = cbZaPoslovnoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
            }

            // Runs after the cascade, so it sees the final state of the top-level boxes. It may
            // also have run earlier, inside the handlers of the boxes just cleared.
            CheckPrviNivoValues();
        }
        /// <summary>
        /// The three period boxes exclude each other, and ticking any of them ticks cbRdo, which in
        /// turn clears the other top-level branches.
        /// </summary>
        private void cbZaKoledarskoLeto_CheckedChanged(object sender, EventArgs e)
        {
            if (cbZaKoledarskoLeto.Checked)
            {
                // The siblings are cleared while this box is already ticked. Their handlers' calls
                // to CheckRedniDavcniObracunValues therefore write this box's value rather than
                // None.
                cbZaPoslovnoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
                // cbRdo's handler runs only if cbRdo was unticked, and its ticked branch leaves
                // the period boxes alone, so nothing loops back here.
                cbRdo.Checked = true;
            }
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
        /// Tests cbZaKoledarskoLeto, then cbZaPoslovnoLeto, then cbZaPredhodnoObdobje, so if more
        /// than one were ticked the first wins. With none ticked it writes None and sets
        /// IsAssessmentOfTaxRegular to false. It reads only the period boxes, not cbRdo.
        /// </summary>
        private void CheckRedniDavcniObracunValues()
        {
            try
            {
                Classes.Ddpo.V005.Root root = (Root)this.Root;

                if (cbZaKoledarskoLeto.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = Classes.Ddpo.V005.DOD_DDPO.AssessmentOfTaxRegularEnum.RegularYear;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else if (cbZaPoslovnoLeto.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = Classes.Ddpo.V005.DOD_DDPO.AssessmentOfTaxRegularEnum.FiskalYear;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else if (cbZaPredhodnoObdobje.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = Classes.Ddpo.V005.DOD_DDPO.AssessmentOfTaxRegularEnum.TransitionPeriod;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = Classes.Ddpo.V005.DOD_DDPO.AssessmentOfTaxRegularEnum.None;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = false;
                }
            }
            catch (Exception ex)
            {
                UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }  
        } 
        /// <summary>
        /// Ticking cbDoss clears the other top-level boxes and enables dtObracunskiDan and
        /// dtRegister. Unticking it clears the five status-change boxes and disables both pickers.
        /// </summary>
        private void cbDoss_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDoss.Checked)
            {
                cbRdo.Checked = cbDoppdz.Checked = cbDozppp.Checked = false;
                dtObracunskiDan.Enabled = dtRegister.Enabled = true;
            }
            else
            {
                // The setters run right to left, so cbPrevzemnaDruzba and cbPrevzeteDruzbe clear
                // first. While a first-group box is still ticked, their handlers keep
                // IsStatusChange true. Only when the last first-group box clears does
                // CheckStatusneSpremembe1Values find both groups empty and write false.
                cbZdruzitve.Checked = cbRazdelitve.Checked = cbOddelitve.Checked = cbPrevzeteDruzbe.Checked = cbPrevzemnaDruzba.Checked = false;
                dtObracunskiDan.Enabled = dtRegister.Enabled = false;
            }

            CheckPrviNivoValues();
        }
        /// <summary>
        /// cbZdruzitve, cbRazdelitve and cbOddelitve form one exclusive group, written to
        /// StatusChangeType1. cbPrevzeteDruzbe and cbPrevzemnaDruzba form a second group, written
        /// to StatusChangeType2. One box from each group may be ticked together, and ticking any of
        /// them ticks cbDoss.
        /// </summary>
        private void cbZdruzitve_CheckedChanged(object sender, EventArgs e)
        {
            if (cbZdruzitve.Checked)
            {
                cbRazdelitve.Checked = cbOddelitve.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe1Values();
        }
        private void cbRazdelitve_CheckedChanged(object sender, EventArgs e)
        {
            if (cbRazdelitve.Checked)
            {
                cbZdruzitve.Checked = cbOddelitve.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe1Values();
        }
        private void cbOddelitve_CheckedChanged(object sender, EventArgs e)
        {
            if (cbOddelitve.Checked)
            {
                cbRazdelitve.Checked = cbZdruzitve.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe1Values();
        }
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
        /// Lowers IsStatusChange and unticks cbDoss only when the second group is empty too.
        /// Example: unticking cbZdruzitve while cbPrevzemnaDruzba is ticked writes None to
        /// StatusChangeType1 but keeps cbDoss ticked and IsStatusChange true.
        /// </summary>
        private void CheckStatusneSpremembe1Values()
        {
            try
            {
                Classes.Ddpo.V005.Root root = (Root)this.Root;

                if (cbZdruzitve.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = Classes.Ddpo.V005.DOD_DDPO.StatusChangeTypeEnum1.Join;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbRazdelitve.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = Classes.Ddpo.V005.DOD_DDPO.StatusChangeTypeEnum1.Divide;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbOddelitve.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = Classes.Ddpo.V005.DOD_DDPO.StatusChangeTypeEnum1.SpinOff;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = Classes.Ddpo.V005.DOD_DDPO.StatusChangeTypeEnum1.None;
                    if (!cbPrevzeteDruzbe.Checked && !cbPrevzemnaDruzba.Checked)
                    {
                        // If cbDoss was ticked, this raises its handler. That handler clears the
                        // status-change boxes, which are already clear here, disables the date
                        // pickers and calls CheckPrviNivoValues.
                        cbDoss.Checked = false;
                        root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = false;
                    }
                }
            }
            catch (Exception ex)
            {
                UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }
        /// <summary>
        /// Mirrors CheckStatusneSpremembe1Values for the second group. It lowers IsStatusChange and
        /// unticks cbDoss only when the first group is also empty.
        /// </summary>
        private void CheckStatusneSpremembe2Values()
        {
            try
            {
                Classes.Ddpo.V005.Root root = (Root)this.Root;
                if (cbPrevzeteDruzbe.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = Classes.Ddpo.V005.DOD_DDPO.StatusChangeTypeEnum2.Transmission;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if (cbPrevzemnaDruzba.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = Classes.Ddpo.V005.DOD_DDPO.StatusChangeTypeEnum2.Acquiring;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = Classes.Ddpo.V005.DOD_DDPO.StatusChangeTypeEnum2.None;
                    if (!cbZdruzitve.Checked && !cbRazdelitve.Checked && !cbOddelitve.Checked)
                    {
                        cbDoss.Checked = false;
                        root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = false;
                    }
                }
            }
            catch (Exception ex)
            {
                UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }
	
        /// <summary>
        /// cbDozppp has no child boxes, so unticking it only calls CheckPrviNivoValues.
        /// </summary>
        private void cbDozppp_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDozppp.Checked)
            {
                cbRdo.Checked = cbDoss.Checked = cbDoppdz.Checked = false;
            }
            CheckPrviNivoValues();
        }
        private void cbDoppdz_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDoppdz.Checked)
            {
                cbRdo.Checked = cbDoss.Checked = cbDozppp.Checked = false;
            }
            else
            {
                // Right to left, cbPrenehanjaDrugi and cbPrenehanjeKrajse clear first, and their
                // handlers write false through CheckPrenehanjeDZValues. The liquidation and
                // bankruptcy boxes clear next, and each clears its own stage boxes.
                cbPrenehanjeStecaj.Checked = cbPrenehanjeLikvidacija.Checked = cbPrenehanjeKrajse.Checked = cbPrenehanjaDrugi.Checked = false;
            }
            CheckPrviNivoValues();
        }
        /// <summary>
        /// Neither this handler nor the liquidation one writes to the document itself; the document
        /// changes through the handlers of the boxes cleared or ticked here. Ticking it clears the
        /// other three termination boxes, so cbPrenehanjeKrajse and cbPrenehanjaDrugi get false
        /// written, and then it ticks cbDoppdz.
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
                // Unticking the bankruptcy branch clears its stage boxes, and their handlers reset
                // Bankruptcy to None.
                cbDanPredStecaj.Checked = cbVCasuPostopkaStecaja.Checked = cbObKoncuStecaja.Checked = false;
            }
        }
        /// <summary>
        /// Same pattern for liquidation. Unticking clears the three liquidation stage boxes, whose
        /// handlers call CheckLikvidacijaValues.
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
        /// cbPrenehanjeKrajse and cbPrenehanjaDrugi have no stage boxes, so their handlers call
        /// CheckPrenehanjeDZValues directly.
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
        /// Copies both boxes straight into ReductionProcess and OtherTermination, so an unticked
        /// box writes false. IsDissolvingCorporation is only ever set to true here; when both boxes
        /// are unticked it keeps whatever value it had.
        /// </summary>
        private void CheckPrenehanjeDZValues()
        {
            try
            {
                Classes.Ddpo.V005.Root root = (Root)this.Root;

                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess = cbPrenehanjeKrajse.Checked;
                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination = cbPrenehanjaDrugi.Checked;
                if (cbPrenehanjeKrajse.Checked || cbPrenehanjaDrugi.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }

            }
            catch (Exception ex)
            {
                UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }        
        }
        
        /// <summary>
        /// Ticking a bankruptcy stage box clears its two siblings and ticks cbPrenehanjeStecaj.
        /// That box clears the other termination boxes and ticks cbDoppdz, so one click can reach
        /// the top level.
        /// </summary>
        private void cbDanPredStecaj_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDanPredStecaj.Checked)
            {
                // The siblings clear while this box is ticked, so the CheckStecajValues calls in
                // their handlers already write this stage.
                cbVCasuPostopkaStecaja.Checked = cbObKoncuStecaja.Checked = false;
                cbPrenehanjeStecaj.Checked = true;
            }
            // Runs for ticking and unticking alike, so clearing the last stage box writes None to
            // Bankruptcy.
            CheckStecajValues();
        }
        private void cbVCasuPostopkaStecaja_CheckedChanged(object sender, EventArgs e)
        {
            if (cbVCasuPostopkaStecaja.Checked)
            {
                cbDanPredStecaj.Checked = cbObKoncuStecaja.Checked = false;
                cbPrenehanjeStecaj.Checked = true;
            }
            CheckStecajValues();
        }
        private void cbObKoncuStecaja_CheckedChanged(object sender, EventArgs e)
        {
            if (cbObKoncuStecaja.Checked)
            {
                cbVCasuPostopkaStecaja.Checked = cbDanPredStecaj.Checked = false;
                cbPrenehanjeStecaj.Checked = true;
            }
            CheckStecajValues();
        }

        /// <summary>
        /// IsDissolvingCorporation is set to true whenever a bankruptcy stage is ticked. When none
        /// is ticked, only Bankruptcy is reset to None and the flag is left untouched.
        /// </summary>
        private void CheckStecajValues()
        {
            try
            {
                Classes.Ddpo.V005.Root root = (Root)this.Root;

                // Tested in the order cbDanPredStecaj, cbVCasuPostopkaStecaja, cbObKoncuStecaja,
                // so if more than one were ticked the first wins.
                if (cbDanPredStecaj.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = Classes.Ddpo.V005.DOD_DDPO.BankruptcyEnum.Before;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbVCasuPostopkaStecaja.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = Classes.Ddpo.V005.DOD_DDPO.BankruptcyEnum.During;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbObKoncuStecaja.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = Classes.Ddpo.V005.DOD_DDPO.BankruptcyEnum.After;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = Classes.Ddpo.V005.DOD_DDPO.BankruptcyEnum.None;
                }
            }
            catch (Exception ex)
            {
                UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }
        
        /// <summary>
        /// Ticking a liquidation stage clears its siblings and ticks cbPrenehanjeLikvidacija, which
        /// ticks cbDoppdz, before CheckLikvidacijaValues runs.
        /// </summary>
        private void cbDanPredLikvidacijo_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDanPredLikvidacijo.Checked)
            {
                cbVCasuLikvidacije.Checked = cbObZakljuckuLikvidacije.Checked = false;
                cbPrenehanjeLikvidacija.Checked = true;
            }
            CheckLikvidacijaValues();
        }
        private void cbVCasuLikvidacije_CheckedChanged(object sender, EventArgs e)
        {
            if (cbVCasuLikvidacije.Checked)
            {
                cbDanPredLikvidacijo.Checked = cbObZakljuckuLikvidacije.Checked = false;
                cbPrenehanjeLikvidacija.Checked = true;
            }
            CheckLikvidacijaValues();
        }
        private void cbObZakljuckuLikvidacije_CheckedChanged(object sender, EventArgs e)
        {
            if (cbObZakljuckuLikvidacije.Checked)
            {
                cbVCasuLikvidacije.Checked = cbDanPredLikvidacijo.Checked = false;
                cbPrenehanjeLikvidacija.Checked = true;
            }
            // Runs whether the box was ticked or unticked, so clearing the last liquidation stage
            // also reaches CheckLikvidacijaValues.
            CheckLikvidacijaValues();
        }

		#endregion
    }
}
