/*
 * Event handlers here keep two groups of three check boxes, bankruptcy timing and liquidation
 * timing, mutually exclusive and copy the choice into AssessmentOfTaxStatus of the form's Root
 * document. Checking a box in a group clears its two siblings and checks the group's parent box,
 * and then a Check...Values method turns the checked box into Before, During, After or None.
 * CheckPrviNivoValues copies four top-level boxes onto four boolean flags. It writes
 * IsDissolvingCorporation just as the group methods do, so whichever method runs last decides that
 * flag. Exceptions inside the try blocks go to ErrorHandlerUI instead of propagating.
 */
using Infragistics.Win.UltraWinEditors;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common.Interfaces;
using System;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.UI.Ddpo.V006
{
    public partial class Ddpo : BaseFormControl, IDocumentContainerControl
    {
        /// <summary>
        /// Checking any one of the three bankruptcy boxes also checks cbPrenehanjeStecaj, so a
        /// timing choice always comes with its parent option selected.
        /// </summary>
        private void cbDanPredStecaj_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDanPredStecaj.Checked)
            {
                // The chained assignment sets cbObKoncuStecaja to false first and then assigns
                // that false to cbVCasuPostopkaStecaja. If the siblings raise CheckedChanged,
                // their handlers skip the if block and only recompute the same value.
                cbVCasuPostopkaStecaja.Checked = cbObKoncuStecaja.Checked = false;
                cbPrenehanjeStecaj.Checked = true;
            }
            // This runs on uncheck as well, so clearing the last checked box resets Bankruptcy to
            // None.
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
        /// Boxes are tested in the order Before, During, After. With only cbVCasuPostopkaStecaja
        /// checked, Bankruptcy becomes During and IsDissolvingCorporation becomes true.
        /// </summary>
        private void CheckStecajValues()
        {
            try
            {
                // A Root that is not of type Root makes this cast throw, and the catch below
                // handles it. A null Envelope, Body or DissolvingCorporationDetails fails in the
                // same way at the first assignment.
                Root root = (Root)Root;

                if (cbDanPredStecaj.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = DOD_DDPO.BankruptcyEnum.Before;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbVCasuPostopkaStecaja.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = DOD_DDPO.BankruptcyEnum.During;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbObKoncuStecaja.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = DOD_DDPO.BankruptcyEnum.After;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = DOD_DDPO.BankruptcyEnum.None;
            }
            catch (Exception ex)
            {
                // Assignments made before the exception stay in the model, and only the error is
                // reported.
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        /// <summary>
        /// The liquidation handlers follow the bankruptcy pattern, with cbPrenehanjeLikvidacija as
        /// the parent box that gets checked.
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
            CheckLikvidacijaValues();
        }

        /// <summary>
        /// This is the liquidation counterpart of CheckStecajValues and follows the same rules:
        /// first checked box wins, and all boxes unchecked gives None without clearing
        /// IsDissolvingCorporation.
        /// </summary>
        private void CheckLikvidacijaValues()
        {
            try
            {
                Root root = (Root)Root;

                if (cbDanPredLikvidacijo.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = DOD_DDPO.LiquidationEnum.Before;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbVCasuLikvidacije.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = DOD_DDPO.LiquidationEnum.During;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbObZakljuckuLikvidacije.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = DOD_DDPO.LiquidationEnum.After;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = DOD_DDPO.LiquidationEnum.None;
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        /// <summary>
        /// Each flag mirrors its box in both directions, so unchecking a box clears the flag. The
        /// group methods, by contrast, only ever set IsDissolvingCorporation to true.
        /// </summary>
        private void CheckPrviNivoValues()
        {
            // This cast sits outside the try block, so an invalid cast reaches the caller instead
            // of ErrorHandlerUI.
            Root root = (Root)Root;
            try
            {
                if (cbRdo.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = false;
                }
                if (cbDoss.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = false;
                }
                if (cbDozppp.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDebtEnforcement = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDebtEnforcement = false;
                }
                // Unchecking cbDoppdz sets IsDissolvingCorporation to false even when a bankruptcy
                // or liquidation box had set it to true.
                if (cbDoppdz.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        /// <summary>
        /// When disposing is true, the components container is released before base.Dispose runs. A
        /// finalizer call with disposing false skips that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null check skips disposal when no components container has been assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
