/*
 * Event handlers of the Ddpo form that keep groups of tax-status checkboxes mutually exclusive and
 * copy the chosen options into the Root document held by the control. Each group follows one
 * pattern: ticking a child box clears its siblings and ticks its parent, unticking a parent clears
 * its children, and a Check...Values method then turns the boxes into an enum value plus a parent
 * flag in AssessmentOfTaxStatus. Setting Checked from code raises the other boxes' handlers, so
 * one click can cascade through several handlers and several writes before it settles. The same
 * file drives the document-type combo: it reloads the allowed types when the received date changes
 * and asks the user to confirm any type other than O or blank.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V009;
using static Quataza.Classes.Ddpo.V009.DOD_DDPO;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.UI.Common.Helpers;

namespace Quataza.UI.Ddpo.V009
{
    public partial class Ddpo
    {
        #region ComboBox valueChanged
        /// <summary>
        /// Attached to SelectionChanged by cbTypeOfDocument_Enter. It asks the user to confirm the
        /// new type, then either commits it through ddpoBS or puts the combo back on O.
        /// </summary>
        private void cbTypeOfDocument_ValueChanged( object sender, EventArgs e )
        {
            // A cleared selection only shows a warning and returns before EndEdit, so nothing is
            // committed through ddpoBS.
            if( cbTypeOfDocument.SelectedItem == null )
            {
                //If the user doesn't select a value it just get the value O for Obračun
                //User should be forced to select a value before saving the Root document
                MessageBox.Show( "Izberite vrsto dokumenta", "Napaka", MessageBoxButtons.OK );
                return;
            }
            //Make sure that Typeform has correct value after TypeOfDocument Change and it isnt empty
            try
            {
                //Get the variables from the events
                string sp = cbTypeOfDocument.SelectedValue.ToString();
                // Looks up the full record for the selected code to get the text shown in the
                // prompt. A null SelectedValue throws on ToString, and that exception, like any
                // from the lookup, lands in the catch below.
                var typeOfDocument = TypeOfDocumentLoader.GetTypeOfDocument( sp );
                if( typeOfDocument.Code == "I" ){
                    typeOfDocument.Name = "Obračun na podlagi samoprijave ali v postopku DIN (55. ali 140.a člen ZDavP-2)";
                    typeOfDocument.Description = "Zavezanec z izbiro te vrste dokumenta lahko predloži:\r\n- Samoprijavo (v skladu s 55. členom ZDavP-2) kot prvi dokument (original) ali kot popravek, ki sledi originalu; obračunu po 52. čl. ZDavP-2; popravku obračuna po 53. čl. ZDavP-2; popravku s povečanjem obveznosti; popravku do 12 mesecev z znižanjem obveznosti po 54. čl. ZDavP-2; analitičnemu popravku;\r\nali\r\n- Obračun v postopku davčnega inšpekcijskega nadzora - DIN (v skladu s 140.a členom ZDavP-2) kot prvi dokument (original) ali kot popravek obračuna v roku 20 dni po vročitvi zapisnika iz DIN, če se zavezanec strinja z ugotovitvami tega zapisnika.\r\n\r\n"
                        + "Ob izbiri te vrste dokumenta je obvezna predložitev Obrazca Samoprijava-1 v kateri se dodatno označi predložitev obračuna po 55.ali po 140.a členu ZDavP-2!"; 
                }
                string txt = typeOfDocument.Description;
                DialogResult dr = DialogResult.None;

                //Show popup message with the description of the value
                const string suffixText = "\r\n\r\nŽelite obdržati to vrsto obračuna?";
                //When the value is changed to Obračun
                if( sp == "O" || sp == "" || sp == " " )
                {
                    // Codes O, empty and a single space count as confirmed without a prompt. Every
                    // other code shows its description and asks Yes or No.
                    dr = DialogResult.Yes;
                }
                else
                {
                    dr = MessageBox.Show( txt + suffixText, "Opozorilo", MessageBoxButtons.YesNo, MessageBoxIcon.Question );
                }
                //Revert change if the user clicked onh no and change the edit property of the control
                if( dr == DialogResult.No )
                {
                    // No always falls back to O, not to the code chosen before. If this change
                    // raises the handler again, O takes the no-prompt branch, so no second dialog
                    // follows.
                    cbTypeOfDocument.Text = "O";
                }
                else
                {
                    // Yes, or an O or blank code, commits the pending combo value to the bound
                    // document.
                    ddpoBS.EndEdit();
                }
                cbTypeOfDocument.CloseUp();
            }
            catch( Exception ex )
            {
                // Exceptions are shown to the user with their full text instead of going through
                // ErrorHandlerUI.
                MessageBox.Show( "Izberite pravilno vrsto dokumenta. Napaka:" + ex, "Napaka", MessageBoxButtons.OK );
            }
        }

        private void cbTypeOfDocument_Enter( object sender, EventArgs e )
        {
            // _isComboEventAdded makes the subscription happen once. Without it, each visit to the
            // combo would add another handler, and the prompt would appear once per subscription.
            // Until the user first enters the combo, selection changes made by code raise no
            // prompt.
            if( !_isComboEventAdded )
            {
                cbTypeOfDocument.SelectionChanged += cbTypeOfDocument_ValueChanged;
                _isComboEventAdded = true;
            }
        }

        /// <summary>
        /// The two tonnage options exclude each other, and leaving both unticked maps to None. When
        /// a ticked box is cleared here, its own handler also runs CheckTonnageValues, so the value
        /// is written twice with the same end result.
        /// </summary>
        private void cbTonnageZDDPO_CheckedChanged( object sender, EventArgs e )
        {
            if( cbTonnageZDDPO.Checked )
            {
                cbTonnageZDT.Checked = false;
            }

            CheckTonnageValues();
        }

        private void cbTonnageZDT_CheckedChanged( object sender, EventArgs e )
        {
            if( cbTonnageZDT.Checked )
            {
                cbTonnageZDDPO.Checked = false;
            }

            CheckTonnageValues();
        }

        /// <summary>
        /// Writes TonnageTax on the DOD_DDPO body. ZDDPO is tested first, though the handlers keep
        /// both boxes from being ticked together.
        /// </summary>
        private void CheckTonnageValues()
        {
            try
            {
                var root = (Root)Root;
                if( cbTonnageZDDPO.Checked )
                {
                    root.Envelope.Body.DOD_DDPO.TonnageTax = TonnageTaxEnum.TonnageZDDPO;
                }
                else if( cbTonnageZDT.Checked )
                {
                    root.Envelope.Body.DOD_DDPO.TonnageTax = TonnageTaxEnum.TonnageZDT;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.TonnageTax = TonnageTaxEnum.None;
                }
            }
            catch( Exception ex )
            {
                ErrorHandlerUI.HandleError( "UIError", "Napaka pri izbiri vrste obračuna za zavezanca po Zakonu o davku na tonažo ", ex );
            }
        }

        /// <summary>
        /// silCheckBox3 excludes both silCheckBox1 and silCheckBox2, while those two exclude only
        /// silCheckBox3, so 1 and 2 can be ticked together. These handlers write no document field
        /// themselves. The values reach the document through the ddpoBS binding that EndEdit
        /// commits.
        /// </summary>
        private void silCheckBox2_CheckedChanged( object sender, EventArgs e )
        {
            if( silCheckBox2.Checked )
            {
                silCheckBox3.Checked = false;
            }

            ddpoBS.EndEdit(); //force the checkbox to check back & perform data binding.
        }

        private void silCheckBox3_CheckedChanged( object sender, EventArgs e )
        {
            if( silCheckBox3.Checked )
            {
                silCheckBox2.Checked = silCheckBox1.Checked = false;
            }

            ddpoBS.EndEdit(); //force the checkbox to check back & perform data binding.
        }

        private void silCheckBox1_CheckedChanged( object sender, EventArgs e )
        {
            if( silCheckBox1.Checked )
            {
                silCheckBox3.Checked = false;
            }

            ddpoBS.EndEdit(); //force the checkbox to check back & perform data binding.
        }
        #endregion

        private void sildteRecievedOn_ValueChanged( object sender, EventArgs e )
        {
            var root = (Root)Root;
            // PeriodEnd is nullable and read with .Value, so it must hold a value before this
            // runs. There is no try here, so an exception goes back to the caller.
            DateTime tod = root.Envelope.Body.DOD_DDPO.PeriodEnd.Value;
            DateTime DATUM;
            // The received-on date is used only while its picker is visible; otherwise today's
            // date is used.
            if( sildteRecievedOn.Visible )
                DATUM = sildteRecievedOn.DateTime;
            else
                DATUM = DateTime.Today;
            // Loads the document types valid for this period end and date, and rebuilds the list
            // on every date change.
            List<TypeOfDocument> tods = TypeOfDocumentLoader.GetTypeOfDocumentThis( tod, DATUM );
            foreach( TypeOfDocument item in tods )
            {
                if( item.Code == "I" ) {
                    item.Name = "Obračun na podlagi samoprijave ali v postopku DIN (55. ali 140.a člen ZDavP-2)";
                    item.Description = "Zavezanec z izbiro te vrste dokumenta lahko predloži:\r\n- Samoprijavo (v skladu s 55. členom ZDavP-2) kot prvi dokument (original) ali kot popravek, ki sledi originalu; obračunu po 52. čl. ZDavP-2; popravku obračuna po 53. čl. ZDavP-2; popravku s povečanjem obveznosti; popravku do 12 mesecev z znižanjem obveznosti po 54. čl. ZDavP-2; analitičnemu popravku;\r\nali\r\n- Obračun v postopku davčnega inšpekcijskega nadzora - DIN (v skladu s 140.a členom ZDavP-2) kot prvi dokument (original) ali kot popravek obračuna v roku 20 dni po vročitvi zapisnika iz DIN, če se zavezanec strinja z ugotovitvami tega zapisnika.\r\n\r\n"
                        + "Ob izbiri te vrste dokumenta je obvezna predložitev Obrazca Samoprijava-1 v kateri se dodatno označi predložitev obračuna po 55.ali po 140.a členu ZDavP-2!"; 
                }
            }
            cbTypeOfDocument.DataSource = tods.ToArray();
        }

        #region DocumentIntroPart

        #region Migration

        /// <summary>
        /// Subscribes the four fund checkbox handlers. Calling it twice without RemoveComboEvents
        /// in between adds each handler twice, so each would run twice per change.
        /// </summary>
        private void AddComboEvents()
        {
            cbInvestmenetFund.CheckedChanged += cbInvestmenetFund_CheckedChanged;
            cbPensionFund.CheckedChanged += cbPensionFund_CheckedChanged;
            cbInsuranceBenefitsScheme.CheckedChanged += cbInsuranceBenefitsScheme_CheckedChanged;
            cbRiskCapital.CheckedChanged += cbRiskCapital_CheckedChanged;
        }

        /// <summary>
        /// Removing a handler that is not attached does nothing, so this is harmless when
        /// AddComboEvents has not run.
        /// </summary>
        private void RemoveComboEvents()
        {
            cbInvestmenetFund.CheckedChanged -= cbInvestmenetFund_CheckedChanged;
            cbPensionFund.CheckedChanged -= cbPensionFund_CheckedChanged;
            cbInsuranceBenefitsScheme.CheckedChanged -= cbInsuranceBenefitsScheme_CheckedChanged;
            cbRiskCapital.CheckedChanged -= cbRiskCapital_CheckedChanged;
        }

        #endregion

        #region Tab 1
        /// <summary>
        /// The four top-level reasons exclude each other, but all four may be unticked.
        /// </summary>
        private void cbRdo_CheckedChanged( object sender, EventArgs e )
        {
            if( cbRdo.Checked )
            {
                // Unticking cbDoss and cbDoppdz here also runs their handlers. Those handlers
                // clear the status-change options and the dissolution reasons, and the dissolution
                // reasons in turn clear the bankruptcy and liquidation stages.
                cbDoss.Checked = cbDoppdz.Checked = cbDozppp.Checked = false;
            }
            else
            {
                // Unticking the regular filing clears its period options. Their handlers then
                // write None and false into AssessmentOfTaxRegularDetails and
                // IsAssessmentOfTaxRegular.
                cbZaKoledarskoLeto.Checked = cbZaPoslovnoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
            }
            // Runs after the cascade, so the four top-level flags reflect the final state of the
            // boxes.
            CheckPrviNivoValues();
        }

        private void cbZaKoledarskoLeto_CheckedChanged( object sender, EventArgs e )
        {
            if( cbZaKoledarskoLeto.Checked )
            {
                // Siblings are cleared before cbRdo is ticked. Their handlers run
                // CheckRedniDavcniObracunValues while this box is already ticked, so each of them
                // writes this box's period.
                cbZaPoslovnoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
                cbRdo.Checked = true;
            }
            CheckRedniDavcniObracunValues();
        }

        private void cbZaPoslovnoLeto_CheckedChanged( object sender, EventArgs e )
        {
            if( cbZaPoslovnoLeto.Checked )
            {
                cbZaKoledarskoLeto.Checked = cbZaPredhodnoObdobje.Checked = false;
                cbRdo.Checked = true;
            }
            CheckRedniDavcniObracunValues();
        }

        private void cbZaPredhodnoObdobje_CheckedChanged( object sender, EventArgs e )
        {
            if( cbZaPredhodnoObdobje.Checked )
            {
                cbZaPoslovnoLeto.Checked = cbZaKoledarskoLeto.Checked = false;
                cbRdo.Checked = true;
            }
            CheckRedniDavcniObracunValues();
        }

        /// <summary>
        /// The first ticked period wins, in the order calendar year, fiscal year, transition
        /// period. With none ticked it writes None and sets IsAssessmentOfTaxRegular to false even
        /// while cbRdo stays ticked, until CheckPrviNivoValues copies cbRdo again.
        /// </summary>
        private void CheckRedniDavcniObracunValues()
        {
            try
            {
                var root = (Root)Root;
                if( cbZaKoledarskoLeto.Checked )
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = AssessmentOfTaxRegularEnum.RegularYear;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else if( cbZaPoslovnoLeto.Checked )
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = AssessmentOfTaxRegularEnum.FiskalYear;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else if( cbZaPredhodnoObdobje.Checked )
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = AssessmentOfTaxRegularEnum.TransitionPeriod;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.AssessmentOfTaxRegularDetails = AssessmentOfTaxRegularEnum.None;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = false;
                }
            }
            catch( Exception ex ) 
            {
                ErrorHandlerUI.HandleError( "UIError", "TODO NAPAKA", ex );
            }
        }

        private void cbDoss_CheckedChanged( object sender, EventArgs e )
        {
            if( cbDoss.Checked )
            {
                cbRdo.Checked = cbDoppdz.Checked = cbDozppp.Checked = false;
                // The settlement date, register date, company grid and its delete button are
                // usable only while status change is ticked.
                dtObracunskiDan.Enabled = dtRegister.Enabled = gridCompaniesData.Enabled = silDeleteGridLine1.Enabled = true;
            }
            else
            {
                // Clears both status-change groups, and each cleared box's handler rewrites its
                // own enum.
                cbZdruzitve.Checked = cbRazdelitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked
                                      = cbPrenosPremozenja.Checked = cbPrevzeteDruzbe.Checked = cbPrevzemnaDruzba.Checked = false;
                dtObracunskiDan.Enabled = dtRegister.Enabled = gridCompaniesData.Enabled = silDeleteGridLine1.Enabled = false;
                // While _binding is set, the company grid is not replaced, so data loaded from the
                // document survives the box being unticked during binding. Otherwise the grid gets
                // a fresh empty StatusChangeCompaniesData, which CheckStatusneSpremembe1Values
                // then writes into the document.
                if( !_binding )
                {
                    companiesDataBS.DataSource = new StatusChangeCompaniesData();
                    CheckStatusneSpremembe1Values();
                }
            }
            CheckPrviNivoValues();
        }

        /// <summary>
        /// The five change types exclude each other and tick cbDoss, which clears the other
        /// top-level reasons. They leave cbPrevzeteDruzbe and cbPrevzemnaDruzba alone, so one
        /// option from each group can be set together.
        /// </summary>
        private void cbZdruzitve_CheckedChanged( object sender, EventArgs e )
        {
            if( cbZdruzitve.Checked )
            {
                cbRazdelitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked = cbPrenosPremozenja.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe1Values();
        }

        private void cbRazdelitve_CheckedChanged( object sender, EventArgs e )
        {
            if( cbRazdelitve.Checked )
            {
                cbZdruzitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked = cbPrenosPremozenja.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe1Values();
        }

        private void cbOddelitve_CheckedChanged( object sender, EventArgs e )
        {
            if( cbOddelitve.Checked )
            {
                cbRazdelitve.Checked = cbZdruzitve.Checked = cbIzclenitve.Checked = cbPrenosPremozenja.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe1Values();
        }

        private void cbIzclenitve_CheckedChanged( object sender, EventArgs e )
        {
            if( cbIzclenitve.Checked )
            {
                cbRazdelitve.Checked = cbZdruzitve.Checked = cbOddelitve.Checked = cbPrenosPremozenja.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe1Values();
        }

        private void cbPrenosPremozenja_CheckedChanged( object sender, EventArgs e )
        {
            if( cbPrenosPremozenja.Checked )
            {
                cbRazdelitve.Checked = cbZdruzitve.Checked = cbOddelitve.Checked = cbIzclenitve.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe1Values();
        }

        /// <summary>
        /// The two company roles exclude each other and form a group separate from the five change
        /// types.
        /// </summary>
        private void cbPrevzeteDruzbe_CheckedChanged( object sender, EventArgs e )
        {
            if( cbPrevzeteDruzbe.Checked )
            {
                cbPrevzemnaDruzba.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe2Values();
        }

        private void cbPrevzemnaDruzba_CheckedChanged( object sender, EventArgs e )
        {
            if( cbPrevzemnaDruzba.Checked )
            {
                cbPrevzeteDruzbe.Checked = false;
                cbDoss.Checked = true;
            }
            CheckStatusneSpremembe2Values();
        }

        /// <summary>
        /// Maps the five change-type boxes to StatusChangeType1. The first ticked box wins, in the
        /// order join, divide, spin-off, spin-out, property transfer.
        /// </summary>
        private void CheckStatusneSpremembe1Values()
        {
            try
            {
                var root = (Root)Root;
                if( cbZdruzitve.Checked )
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = StatusChangeTypeEnum1.Join;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if( cbRazdelitve.Checked )
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = StatusChangeTypeEnum1.Divide;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if( cbOddelitve.Checked )
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = StatusChangeTypeEnum1.SpinOff;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if( cbIzclenitve.Checked )
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = StatusChangeTypeEnum1.SpinOut;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if( cbPrenosPremozenja.Checked )
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = StatusChangeTypeEnum1.PropertyTransfer;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType1 = StatusChangeTypeEnum1.None;
                    // IsStatusChange and cbDoss are cleared only when the other group is empty
                    // too. Unticking cbDoss runs cbDoss_CheckedChanged, which outside binding
                    // resets the company grid and calls this method again before the company data
                    // below is written.
                    if( !cbPrevzeteDruzbe.Checked && !cbPrevzemnaDruzba.Checked )
                    {
                        cbDoss.Checked = false;
                        root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = false;
                    }
                }
                // Runs on every call, whichever branch was taken, so the document's company
                // details take whatever companiesDataBS holds at this moment, including a freshly
                // reset empty list.
                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeCompaniesDetails = (StatusChangeCompaniesData)companiesDataBS.DataSource;
            }
            catch( Exception ex ) 
            {
                ErrorHandlerUI.HandleError( "UIError", "TODO NAPAKA", ex );
            }
        }

        /// <summary>
        /// Same pattern for StatusChangeType2, checking the first group before clearing cbDoss.
        /// Unlike the first group's method, it does not write the company data.
        /// </summary>
        private void CheckStatusneSpremembe2Values()
        {
            try
            {
                var root = (Root)Root;
                if( cbPrevzeteDruzbe.Checked )
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = StatusChangeTypeEnum2.Transmission;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else if( cbPrevzemnaDruzba.Checked )
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = StatusChangeTypeEnum2.Acquiring;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.StatusChangeDetails.StatusChangeType2 = StatusChangeTypeEnum2.None;
                    // All five change types must be unticked as well before status change as a
                    // whole is switched off.
                    if( !cbZdruzitve.Checked && !cbRazdelitve.Checked && !cbOddelitve.Checked && !cbIzclenitve.Checked 
                        && !cbPrenosPremozenja.Checked )
                    {
                        cbDoss.Checked = false;
                        root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = false;
                    }
                }
            }
            catch( Exception ex ) 
            {
                ErrorHandlerUI.HandleError( "UIError", "TODO NAPAKA", ex );
            }
        }

        /// <summary>
        /// Has no sub-options, so unticking only rewrites the four top-level flags.
        /// </summary>
        private void cbDozppp_CheckedChanged( object sender, EventArgs e )
        {
            if( cbDozppp.Checked )
            {
                cbRdo.Checked = cbDoss.Checked = cbDoppdz.Checked = false;
            }
            CheckPrviNivoValues();
        }

        /// <summary>
        /// Ticking excludes the other top-level reasons. Unticking clears the four dissolution
        /// reasons, whose handlers reset the stage values and flags in the document.
        /// </summary>
        private void cbDoppdz_CheckedChanged( object sender, EventArgs e )
        {
            if( cbDoppdz.Checked )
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
        /// Writes nothing itself, because bankruptcy is recorded only through the Bankruptcy stage
        /// value. Unticking it clears the three stages, whose handlers set that value to None.
        /// </summary>
        private void cbPrenehanjeStecaj_CheckedChanged( object sender, EventArgs e )
        {
            if( cbPrenehanjeStecaj.Checked )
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
        /// Mirrors cbPrenehanjeStecaj_CheckedChanged for liquidation. Unticking clears the three
        /// liquidation stages, which sets Liquidation to None.
        /// </summary>
        private void cbPrenehanjeLikvidacija_CheckedChanged( object sender, EventArgs e )
        {
            if( cbPrenehanjeLikvidacija.Checked )
            {
                cbPrenehanjeStecaj.Checked = cbPrenehanjeKrajse.Checked = cbPrenehanjaDrugi.Checked = false;
                cbDoppdz.Checked = true;
            }
            else
            {
                cbDanPredLikvidacijo.Checked = cbVCasuLikvidacije.Checked = cbObZakljuckuLikvidacije.Checked = false;
            }
        }
        #endregion

        #endregion
    }
}
