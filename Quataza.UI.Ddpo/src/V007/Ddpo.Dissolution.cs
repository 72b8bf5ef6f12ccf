/*
 * Keeps the dissolution, bankruptcy and liquidation check boxes of the form consistent and copies
 * them into the AssessmentOfTaxStatus part of the document root. Each stage box clears its two
 * siblings and checks its parent reason, and then a Check…Values method writes the stage that is
 * left checked. The tax-base method radio buttons use the shared _methodSwitched flag: the
 * CheckedChanged handler sets it and the Click handlers read it and reset it, so a confirmation is
 * only asked for a real switch. Draft documents are rebound and saved on load, and the two
 * next-year boxes exclude each other.
 */
using System;
using System.Windows.Forms;

namespace Quataza.UI.Ddpo.V007
{
    public partial class Ddpo : Quataza.UI.Common.BaseFormControl, Quataza.UI.Common.Interfaces.IDocumentContainerControl
    {
        /// <summary>
        /// Setting the sibling boxes to false raises their own handlers, but those only rewrite the
        /// model because they are unchecked; checking the bankruptcy reason box clears the other
        /// dissolution reasons and checks the parent dissolution box through that box's handler.
        /// </summary>
        private void cbDanPredStecaj_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbDanPredStecaj.Checked)
            {
                cbVCasuPostopkaStecaja.Checked = cbObKoncuStecaja.Checked = false;
                cbPrenehanjeStecaj.Checked = true;
            }
            // This runs on both check and uncheck, so unchecking the last stage box writes None.
            CheckStecajValues();
        }       

        private void cbVCasuPostopkaStecaja_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbVCasuPostopkaStecaja.Checked)
            {
                cbDanPredStecaj.Checked = cbObKoncuStecaja.Checked = false;
                cbPrenehanjeStecaj.Checked = true;
            }
            CheckStecajValues();
        }

        private void cbObKoncuStecaja_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbObKoncuStecaja.Checked)
            {
                cbVCasuPostopkaStecaja.Checked = cbDanPredStecaj.Checked = false;
                cbPrenehanjeStecaj.Checked = true;
            }
            CheckStecajValues();
        }

        /// <summary>
        /// The stages are tested in box order, but the handlers leave at most one checked. For
        /// example, checking the during-bankruptcy box gives During and IsDissolvingCorporation
        /// true. With no stage checked it writes None and leaves IsDissolvingCorporation as it was.
        /// </summary>
        private void CheckStecajValues()
        {
            try
            {
                Classes.Ddpo.V007.Root docRoot = (Classes.Ddpo.V007.Root)this.Root;
                if (cbDanPredStecaj.Checked)
                {
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = Classes.Ddpo.V007.DOD_DDPO.BankruptcyEnum.Before;
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;

                }
                else if (cbVCasuPostopkaStecaja.Checked)
                {
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = Classes.Ddpo.V007.DOD_DDPO.BankruptcyEnum.During;
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbObKoncuStecaja.Checked)
                {
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = Classes.Ddpo.V007.DOD_DDPO.BankruptcyEnum.After;
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else
                {
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = Classes.Ddpo.V007.DOD_DDPO.BankruptcyEnum.None;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through the UI error handler and not rethrown, so a failed
                // model write leaves the check boxes as the user set them.
                UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        /// <summary>
        /// The liquidation stages follow the same pattern as the bankruptcy ones: one stage at a
        /// time, with the liquidation reason box checked as their parent.
        /// </summary>
        private void cbDanPredLikvidacijo_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbDanPredLikvidacijo.Checked)
            {
                cbVCasuLikvidacije.Checked = cbObZakljuckuLikvidacije.Checked = false;
                cbPrenehanjeLikvidacija.Checked = true;
            }
            CheckLikvidacijaValues();
        }

        private void cbVCasuLikvidacije_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbVCasuLikvidacije.Checked)
            {
                cbDanPredLikvidacijo.Checked = cbObZakljuckuLikvidacije.Checked = false;
                cbPrenehanjeLikvidacija.Checked = true;
            }
            CheckLikvidacijaValues();
        }

        private void cbObZakljuckuLikvidacije_CheckedChanged(object sender, System.EventArgs e)
        {
            if (cbObZakljuckuLikvidacije.Checked)
            {
                cbVCasuLikvidacije.Checked = cbDanPredLikvidacijo.Checked = false;
                cbPrenehanjeLikvidacija.Checked = true;
            }
            CheckLikvidacijaValues();
        }

        /// <summary>
        /// Follows the same order and fallback as CheckStecajValues, but writes to Liquidation:
        /// Before, During, After or None.
        /// </summary>
        private void CheckLikvidacijaValues()
        {
            try
            {
                Classes.Ddpo.V007.Root docRoot = (Classes.Ddpo.V007.Root)this.Root;
                if (cbDanPredLikvidacijo.Checked)
                {
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = Classes.Ddpo.V007.DOD_DDPO.LiquidationEnum.Before;
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;

                }
                else if (cbVCasuLikvidacije.Checked)
                {
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = Classes.Ddpo.V007.DOD_DDPO.LiquidationEnum.During;
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbObZakljuckuLikvidacije.Checked)
                {
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = Classes.Ddpo.V007.DOD_DDPO.LiquidationEnum.After;
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else
                {
                    docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = Classes.Ddpo.V007.DOD_DDPO.LiquidationEnum.None;
                }
            }
            catch (Exception ex)
            {
                UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        /// <summary>
        /// Copies all four top-level boxes on each call, so IsDissolvingCorporation ends up equal
        /// to the dissolution box even if a stage handler set it to true before. The cast comes
        /// before the try, so only the assignments are covered by the error handler.
        /// </summary>
        private void CheckPrviNivoValues()
        {
            Classes.Ddpo.V007.Root docRoot = (Classes.Ddpo.V007.Root)this.Root;
            try
            {
                docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = cbRdo.Checked;
                docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = cbDoss.Checked;
                docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDebtEnforcement = cbDozppp.Checked;
                docRoot.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = cbDoppdz.Checked;
            }
            catch (Exception ex)
            {
                UI.Common.Helpers.ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        /// <summary>
        /// Only drafts are changed on load: the binding is refreshed with the currently checked
        /// method, and the document is saved right away.
        /// </summary>
        private void Ddpo_Load(object sender, EventArgs e)
        {
            if (Root.MetaData.DocStatus == Quataza.Classes.Common.Enumerators.DocStatusEnum.Draft)
            {
                OnBindingContextChanged(new Quataza.Common.NormEventArgs { IsNorm = rbNorm.Checked });
                UI.Common.UIControler.UIDocumentControler.Save();
            }
        }        

        /// <summary>
        /// Set when one of the two method buttons becomes checked: SilRadioButton raises
        /// CheckedChanged only then, and not while the binding shows the stored method. A click on
        /// the method already chosen finds it unset, so it neither asks nor changes the method.
        /// </summary>
        private bool _methodSwitched;

        /// <summary>
        /// Both method radio buttons are expected to share this handler. It only marks that a
        /// switch happened, and the Click handler that follows decides whether to keep it.
        /// </summary>
        private void rbMethod_CheckedChanged(object sender, EventArgs e)
        {
            _methodSwitched = true;
        }

        private void rbNorm_Click(object sender, EventArgs e)
        {   
            // A click on the button that is already checked leaves the flag unset and returns
            // without asking.
            if (!_methodSwitched)
                return;
            // Cancel is the default button, so pressing Enter keeps the current data and the
            // previous method.
            if (MessageBox.Show("Če spremenite izbiro načina ugotavljanja davčne osnove, se bo v obračunu izbrisala vrednost v vseh poljih, v katera za novo izbrani način vnos ni dovoljen \n" +
                                        "OK: Da, izbriši podatke \n" +
                                        "Cancel: Ne, preklic zamenjave načina (ne zavrzi vpisanih podatkov)", "Quataza", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // On OK the binding is rebuilt for the new method and the attachment list is
                // refreshed.
                OnBindingContextChanged(new Quataza.Common.NormEventArgs { IsNorm = rbNorm.Checked });
                UI.Common.UIControler.UIDocumentControler.RefreshAtachmentList();
            }
            else
            {
                // Checking the other button again restores the previous method; that raises
                // CheckedChanged and sets the flag once more.
                rbRedni.Checked = true;                
            }
            // The reset comes after any programmatic re-check, so the flag set by that re-check
            // does not cause a prompt on the next click.
            _methodSwitched = false;
        }

        private void rbRedni_Click(object sender, EventArgs e)
        {            
            if (!_methodSwitched)
                return;
            if (MessageBox.Show("Če spremenite izbiro načina ugotavljanja davčne osnove, se bo v obračunu izbrisala vrednost v vseh poljih, v katera za novo izbrani način vnos ni dovoljen \n" +
                                        "OK: Da, izbriši podatke \n" +
                                        "Cancel: Ne, preklic zamenjave načina (ne zavrzi vpisanih podatkov)", "Quataza", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // This is the mirror of rbNorm_Click: IsNorm is read from rbNorm, which is false
                // here after a switch to the regular method.
                OnBindingContextChanged(new Quataza.Common.NormEventArgs { IsNorm = rbNorm.Checked });
                UI.Common.UIControler.UIDocumentControler.RefreshAtachmentList();
            }
            else
            {
                // Cancel puts back the norm method.
                rbNorm.Checked = true;
            }           
            _methodSwitched = false;
        }
              
        /// <summary>
        /// The two next-year boxes exclude each other. Clearing the other box raises its handler,
        /// which writes false to its own model field, so both fields follow the boxes.
        /// </summary>
        private void silCheckBox12_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNotNormNextYear.Checked)
            {
                cbNormNextYear.Checked = false;
            }            

            ((Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNotNormNextYear = cbNotNormNextYear.Checked;
        }

        /// <summary>
        /// This is the counterpart of the handler above, and it writes IsNormNextYear.
        /// </summary>
        private void silCheckBox13_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNormNextYear.Checked)
            {
                cbNotNormNextYear.Checked = false;
            }
            ((Classes.Ddpo.V007.Root)this.Root).Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNormNextYear = cbNormNextYear.Checked;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only present when the designer created components, so it is checked
            // for null before it is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
