/*
 * Keeps the tax-status checkboxes of the Ddpo form and the document model behind this.Root in
 * step. Each dissolution checkbox handler first clears the sibling options of its group and checks
 * that group's parent checkbox. It then calls a Check...Values method, which casts Root to DS.Root
 * and writes the group's state into AssessmentOfTaxStatus and its DissolvingCorporationDetails,
 * setting IsDissolvingCorporation when an option is chosen. The method radio buttons rbNorm and
 * rbRedni share the _methodSwitched flag: CheckedChanged sets it, and the Click handler reads it,
 * asks for confirmation, applies or reverts the switch, and clears it. The next-year checkboxes
 * write straight into UgotavljanjeNorm.
 */
using System;
using Quataza.UI.Common;
using System.ComponentModel;
using Infragistics.Win.UltraWinEditors;
using System.Windows.Forms;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common.Interfaces;
using System.Xml.Serialization;
using Infragistics.Win.UltraWinGrid;
using Quataza.Classes.Ddpo.V009;
using static Quataza.Classes.Ddpo.V009.DOD_DDPO;
using DS = Quataza.Classes.Ddpo.V009;
using Quataza.Common;

namespace Quataza.UI.Ddpo.V009
{
    public partial class Ddpo : BaseFormControl, IDocumentContainerControl
    {
        #region Pri vecjih prenehenjih

        /// <summary>
        /// Checking this option clears the three other dissolution-kind checkboxes and checks
        /// cbDoppdz, so only one kind stays chosen under it. Unchecking it changes no other
        /// control. In both cases the document is then updated from the current checkbox state.
        /// </summary>
        private void cbPrenehanjeKrajse_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenehanjeKrajse.Checked)
            {
                cbPrenehanjeLikvidacija.Checked = cbPrenehanjeStecaj.Checked = cbPrenehanjaDrugi.Checked = false;
                cbDoppdz.Checked = true;
            }

            this.CheckPrenehanjeDZValues();
        }

        /// <summary>
        /// Same pattern as cbPrenehanjeKrajse_CheckedChanged, applied to the other-termination
        /// option.
        /// </summary>
        private void cbPrenehanjaDrugi_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPrenehanjaDrugi.Checked)
            {
                cbPrenehanjeLikvidacija.Checked = cbPrenehanjeKrajse.Checked = cbPrenehanjeStecaj.Checked = false;
                cbDoppdz.Checked = true;
            }

            this.CheckPrenehanjeDZValues();
        }

        /// <summary>
        /// Copies the two flags straight from the checkboxes, so unchecking a box writes false.
        /// IsDissolvingCorporation is only ever raised here. With both boxes unchecked it keeps
        /// whatever value it already had, such as the one written by CheckPrviNivoValues.
        /// </summary>
        private void CheckPrenehanjeDZValues()
        {
            try
            {
                // The cast expects Root to hold the V009 document. A wrong type, or a null step in
                // the Envelope.Body path, throws and is handled by the catch below.
                DS.Root doc = (DS.Root)this.Root;

                doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.ReductionProcess = cbPrenehanjeKrajse.Checked;
                doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.OtherTermination = cbPrenehanjaDrugi.Checked;
                if (cbPrenehanjeKrajse.Checked || cbPrenehanjaDrugi.Checked)
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through ErrorHandlerUI instead of escaping the event
                // handler.
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        #endregion

        #region Stecaj

        /// <summary>
        /// Checking one of the three bankruptcy-stage boxes clears the other two and checks
        /// cbPrenehanjeStecaj. The two handlers that follow do the same for their own box.
        /// </summary>
        private void cbDanPredStecaj_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDanPredStecaj.Checked)
            {
                cbVCasuPostopkaStecaja.Checked = cbObKoncuStecaja.Checked = false;
                cbPrenehanjeStecaj.Checked = true;
            }

            this.CheckStecajValues();
        }

        private void cbVCasuPostopkaStecaja_CheckedChanged(object sender, EventArgs e)
        {
            if (cbVCasuPostopkaStecaja.Checked)
            {
                cbDanPredStecaj.Checked = cbObKoncuStecaja.Checked = false;
                cbPrenehanjeStecaj.Checked = true;
            }

            this.CheckStecajValues();
        }

        private void cbObKoncuStecaja_CheckedChanged(object sender, EventArgs e)
        {
            if (cbObKoncuStecaja.Checked)
            {
                cbVCasuPostopkaStecaja.Checked = cbDanPredStecaj.Checked = false;
                cbPrenehanjeStecaj.Checked = true;
            }

            this.CheckStecajValues();
        }

        /// <summary>
        /// Maps the stage boxes to BankruptcyEnum in the order Before, During, After, and the first
        /// checked box wins; the handlers above normally keep at most one checked. For example,
        /// with only cbVCasuPostopkaStecaja checked, Bankruptcy becomes During and
        /// IsDissolvingCorporation becomes true. With no stage checked, Bankruptcy becomes None and
        /// IsDissolvingCorporation is left unchanged.
        /// </summary>
        private void CheckStecajValues()
        {
            try
            {
                DS.Root doc = (DS.Root)this.Root;

                if (cbDanPredStecaj.Checked)
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = BankruptcyEnum.Before;
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbVCasuPostopkaStecaja.Checked)
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = BankruptcyEnum.During;
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbObKoncuStecaja.Checked)
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = BankruptcyEnum.After;
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = BankruptcyEnum.None;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        #endregion

        #region Likvidacija

        /// <summary>
        /// Liquidation stages follow the bankruptcy pattern: checking a stage clears its two
        /// siblings and checks cbPrenehanjeLikvidacija.
        /// </summary>
        private void cbDanPredLikvidacijo_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDanPredLikvidacijo.Checked)
            {
                cbVCasuLikvidacije.Checked = cbObZakljuckuLikvidacije.Checked = false;
                cbPrenehanjeLikvidacija.Checked = true;
            }

            this.CheckLikvidacijaValues();
        }

        private void cbVCasuLikvidacije_CheckedChanged(object sender, EventArgs e)
        {
            if (cbVCasuLikvidacije.Checked)
            {
                cbDanPredLikvidacijo.Checked = cbObZakljuckuLikvidacije.Checked = false;
                cbPrenehanjeLikvidacija.Checked = true;
            }

            this.CheckLikvidacijaValues();
        }

        private void cbObZakljuckuLikvidacije_CheckedChanged(object sender, EventArgs e)
        {
            if (cbObZakljuckuLikvidacije.Checked)
            {
                cbVCasuLikvidacije.Checked = cbDanPredLikvidacijo.Checked = false;
                cbPrenehanjeLikvidacija.Checked = true;
            }

            this.CheckLikvidacijaValues();
        }

        /// <summary>
        /// Same mapping as CheckStecajValues, onto LiquidationEnum. For example,
        /// cbObZakljuckuLikvidacije alone gives After. No checked stage gives None and leaves
        /// IsDissolvingCorporation as it was.
        /// </summary>
        private void CheckLikvidacijaValues()
        {
            try
            {
                DS.Root doc = (DS.Root)this.Root;

                if (cbDanPredLikvidacijo.Checked)
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = LiquidationEnum.Before;
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbVCasuLikvidacije.Checked)
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = LiquidationEnum.During;
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbObZakljuckuLikvidacije.Checked)
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = LiquidationEnum.After;
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else
                {
                    doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = LiquidationEnum.None;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        #endregion

        #region Prvi nivo

        /// <summary>
        /// Writes the four top-level checkboxes straight into their AssessmentOfTaxStatus flags.
        /// Unchecking cbDoppdz therefore sets IsDissolvingCorporation to false here, which the
        /// lower-level Check...Values methods never do.
        /// </summary>
        private void CheckPrviNivoValues()
        {
            DS.Root doc = (DS.Root)this.Root;

            try
            {
                //seznam vrednosti prvega nivoja
                doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = cbRdo.Checked;
                doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = cbDoss.Checked;
                doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDebtEnforcement = cbDozppp.Checked;
                doc.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = cbDoppdz.Checked;
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        #endregion

        #region Timjue nacin

        /// <summary>
        /// Runs only for a Draft document. It applies the method shown by rbNorm through
        /// OnBindingContextChanged and then saves the document through UIDocumentControler.
        /// </summary>
        private void Ddpo_Load(object sender, EventArgs e)
        {
            if (this.Root.MetaData.DocStatus == DocStatusEnum.Draft)
            {
                this.OnBindingContextChanged(new Quataza.Common.NormEventArgs() { IsNorm = rbNorm.Checked });
                UIControler.UIDocumentControler.Save();
            }
        }

        /// <summary>
        /// Set when one of the two method buttons becomes checked: SilRadioButton raises
        /// CheckedChanged only then, and not while the binding shows the stored method. A click on
        /// the method already chosen finds it unset, so it neither asks nor changes the method.
        /// </summary>
        private bool _methodSwitched;

        private void rbMethod_CheckedChanged(object sender, EventArgs e)
        {
            _methodSwitched = true;
        }

        /// <summary>
        /// Returns at once unless a method switch has just happened. The prompt warns that fields
        /// not allowed under the newly chosen method will be cleared, and explains what OK and
        /// Cancel do.
        /// </summary>
        private void rbNorm_Click(object sender, EventArgs e)
        {
            if (!_methodSwitched)
                return;
            string documenty;
            documenty = "Če spremenite izbiro načina ugotavljanja davčne osnove, se bo v obračunu izbrisala vrednost v vseh poljih, v katera za novo izbrani način vnos ni dovoljen" +												
                        " \nOK: Da, izbriši podatke" +
                        " \nCancel: Ne, preklic zamenjave načina (ne zavrzi vpisanih podatkov)";

            // Cancel is the default button, so pressing Enter keeps the old method. On OK, the new
            // method is pushed through OnBindingContextChanged and the attachment list is
            // refreshed.
            if (MessageBox.Show(documenty, "Quataza", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
            {
                this.OnBindingContextChanged(new Quataza.Common.NormEventArgs() { IsNorm = rbNorm.Checked });
                UIControler.UIDocumentControler.RefreshAtachmentList();
            }
            else
            {
                // On Cancel, re-checking rbRedni restores the previous method. No document change
                // is made.
                rbRedni.Checked = true;
            }
            // Cleared after either branch. This also drops the flag that re-checking rbRedni sets
            // through rbMethod_CheckedChanged, so a revert does not leave a pending prompt for the
            // next click.
            _methodSwitched = false;
        }

        /// <summary>
        /// Mirror of rbNorm_Click: it shows the same prompt and re-checks rbNorm on Cancel. IsNorm
        /// is still read from rbNorm, so confirming a switch to this button sends false.
        /// </summary>
        private void rbRedni_Click(object sender, EventArgs e)
        {
            if (!_methodSwitched)
                return;
            string documenty;
            documenty = "Če spremenite izbiro načina ugotavljanja davčne osnove, se bo v obračunu izbrisala vrednost v vseh poljih, v katera za novo izbrani način vnos ni dovoljen" +												
                        " \nOK: Da, izbriši podatke" +
                        " \nCancel: Ne, preklic zamenjave načina (ne zavrzi vpisanih podatkov)";

            if (MessageBox.Show(documenty, "Quataza", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.OK)
            {
                this.OnBindingContextChanged(new Quataza.Common.NormEventArgs() { IsNorm = rbNorm.Checked });
                UIControler.UIDocumentControler.RefreshAtachmentList();
            }
            else
            {
                rbNorm.Checked = true;
            }
            _methodSwitched = false;
        }

        /// <summary>
        /// Keeps the two next-year checkboxes mutually exclusive: checking cbNotNormNextYear
        /// unchecks cbNormNextYear. IsNotNormNextYear is then written from the box's current state.
        /// </summary>
        private void silCheckBox12_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNotNormNextYear.Checked)
            {
                cbNormNextYear.Checked = false;
            }
            DS.Root doc = (DS.Root)Root;
            doc.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNotNormNextYear = cbNotNormNextYear.Checked;
        }

        /// <summary>
        /// Counterpart for cbNormNextYear: checking it unchecks cbNotNormNextYear, and then
        /// IsNormNextYear is written from the box.
        /// </summary>
        private void silCheckBox13_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNormNextYear.Checked)
            {
                cbNotNormNextYear.Checked = false;
            }
            DS.Root doc = (DS.Root)Root;
            doc.Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNormNextYear = cbNormNextYear.Checked;
        }         
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only when disposing is true, that is, on an
            // explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
