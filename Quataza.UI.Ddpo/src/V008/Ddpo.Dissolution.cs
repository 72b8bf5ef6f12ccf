/*
 * Keeps three groups of mutually exclusive check boxes and the two method radio buttons in step
 * with the DDPO document reached through Root. Each bankruptcy or liquidation handler unchecks its
 * two siblings and checks the parent box. It then calls CheckStecajValues or
 * CheckLikvidacijaValues, which turn the checked box into an enum value on
 * DissolvingCorporationDetails. The two next-year norm boxes work the same way and write their
 * flags to UgotavljanjeNorm. The method radio buttons share the _methodSwitched flag, which
 * CheckedChanged sets and Click reads and clears, so the user is asked to confirm only a real
 * change of method.
 */
#region

using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Quataza.Classes.Ddpo.V008;
using Quataza.Common;
using Quataza.UI.Common;
using Quataza.UI.Common.Interfaces;
using Quataza.Validation.Common;
using Quataza.UI.Common.Helpers;
using Quataza.Classes.Common;
using Quataza.Classes.Common.Enumerators;

#endregion

namespace Quataza.UI.Ddpo.V008
{
    public partial class Ddpo : BaseFormControl, IDocumentContainerControl
    {
        #region Event Handlers (X)

        #region [> cbDanPredStecaj_CheckedChanged

        /// <summary>
        /// When this box becomes checked, it unchecks the other two bankruptcy boxes and checks
        /// cbPrenehanjeStecaj. Clearing the siblings raises their own handlers, which take the
        /// unchecked path and also call CheckStecajValues. This box is already checked at that
        /// point, so every one of those calls writes Before. Unchecking this box leaves the others
        /// alone, so all three can end up clear.
        /// </summary>
        private void cbDanPredStecaj_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDanPredStecaj.Checked)
            {
                cbVCasuPostopkaStecaja.Checked =
                    cbObKoncuStecaja.Checked =
                        false;
                cbPrenehanjeStecaj.Checked = true;
            }
            CheckStecajValues();
        }

        #endregion

        #region [> cbVCasuPostopkaStecaja_CheckedChanged

        /// <summary>
        /// Same pattern as cbDanPredStecaj, with During as the chosen bankruptcy stage.
        /// </summary>
        private void cbVCasuPostopkaStecaja_CheckedChanged(object sender, EventArgs e)
        {
            if (cbVCasuPostopkaStecaja.Checked)
            {
                cbDanPredStecaj.Checked =
                    cbObKoncuStecaja.Checked =
                        false;
                cbPrenehanjeStecaj.Checked = true;
            }
            CheckStecajValues();
        }

        #endregion

        #region [> cbObKoncuStecaja_CheckedChanged

        /// <summary>
        /// Same pattern as cbDanPredStecaj, with After as the chosen bankruptcy stage.
        /// </summary>
        private void cbObKoncuStecaja_CheckedChanged(object sender, EventArgs e)
        {
            if (cbObKoncuStecaja.Checked)
            {
                cbVCasuPostopkaStecaja.Checked =
                    cbDanPredStecaj.Checked =
                        false;
                cbPrenehanjeStecaj.Checked = true;
            }
            CheckStecajValues();
        }

        #endregion

        #region [> cbDanPredLikvidacijo_CheckedChanged

        /// <summary>
        /// Liquidation counterpart of the bankruptcy handlers. Checking this box clears its two
        /// siblings and checks cbPrenehanjeLikvidacija, and the siblings' handlers run
        /// CheckLikvidacijaValues while this box already reads checked.
        /// </summary>
        private void cbDanPredLikvidacijo_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDanPredLikvidacijo.Checked)
            {
                cbVCasuLikvidacije.Checked =
                    cbObZakljuckuLikvidacije.Checked =
                        false;
                cbPrenehanjeLikvidacija.Checked = true;
            }
            CheckLikvidacijaValues();
        }

        #endregion

        #region [> cbVCasuLikvidacije_CheckedChanged

        /// <summary>
        /// Same pattern, with During as the chosen liquidation stage.
        /// </summary>
        private void cbVCasuLikvidacije_CheckedChanged(object sender, EventArgs e)
        {
            if (cbVCasuLikvidacije.Checked)
            {
                cbDanPredLikvidacijo.Checked =
                    cbObZakljuckuLikvidacije.Checked =
                        false;
                cbPrenehanjeLikvidacija.Checked = true;
            }
            CheckLikvidacijaValues();
        }

        #endregion

        #region [> cbObZakljuckuLikvidacije_CheckedChanged

        /// <summary>
        /// Same pattern, with After as the chosen liquidation stage.
        /// </summary>
        private void cbObZakljuckuLikvidacije_CheckedChanged(object sender, EventArgs e)
        {
            if (cbObZakljuckuLikvidacije.Checked)
            {
                cbVCasuLikvidacije.Checked =
                    cbDanPredLikvidacijo.Checked =
                        false;
                cbPrenehanjeLikvidacija.Checked = true;
            }
            CheckLikvidacijaValues();
        }

        #endregion

        #endregion Event Handlers

        #region Business Methods (3)

        #region [> CheckStecajValues

        /// <summary>
        /// Tests the boxes in the order Before, During, After and writes the first checked one; the
        /// handlers keep at most one checked. When none is checked it writes None and leaves
        /// IsDissolvingCorporation at whatever it held. Any exception, such as a failed cast of
        /// Root or a null along the Envelope chain, goes to ErrorHandlerUI instead of escaping the
        /// event handler.
        /// </summary>
        private void CheckStecajValues()
        {
            try
            {
                var root = (Root)Root;
                if (cbDanPredStecaj.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = Quataza.Classes.Ddpo.V008.DOD_DDPO.BankruptcyEnum.Before;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbVCasuPostopkaStecaja.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = Quataza.Classes.Ddpo.V008.DOD_DDPO.BankruptcyEnum.During;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbObKoncuStecaja.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = Quataza.Classes.Ddpo.V008.DOD_DDPO.BankruptcyEnum.After;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Bankruptcy = Quataza.Classes.Ddpo.V008.DOD_DDPO.BankruptcyEnum.None;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        #endregion

        #region [> CheckLikvidacijaValues

        /// <summary>
        /// Mirrors CheckStecajValues, but writes the Liquidation property with LiquidationEnum
        /// values.
        /// </summary>
        private void CheckLikvidacijaValues()
        {
            try
            {
                var root = (Root)Root;
                if (cbDanPredLikvidacijo.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = Quataza.Classes.Ddpo.V008.DOD_DDPO.LiquidationEnum.Before;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbVCasuLikvidacije.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = Quataza.Classes.Ddpo.V008.DOD_DDPO.LiquidationEnum.During;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else if (cbObZakljuckuLikvidacije.Checked)
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = Quataza.Classes.Ddpo.V008.DOD_DDPO.LiquidationEnum.After;
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
                }
                else
                {
                    root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = Quataza.Classes.Ddpo.V008.DOD_DDPO.LiquidationEnum.None;
                }
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        #endregion

        /// <summary>
        /// Copies the four top-level boxes straight onto the AssessmentOfTaxStatus flags.
        /// IsDissolvingCorporation is also set to true by the bankruptcy and liquidation methods,
        /// so whichever of these runs last decides its value. Here the cast of Root runs before the
        /// try, so only failures in the assignments reach ErrorHandlerUI.
        /// </summary>
        private void CheckPrviNivoValues()
        {
            var root = (Root)Root;
            try
            {
                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = cbRdo.Checked;
                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = cbDoss.Checked;
                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDebtEnforcement = cbDozppp.Checked;
                root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = cbDoppdz.Checked;
            }
            catch (Exception ex)
            {
                ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
            }
        }

        /// <summary>
        /// Runs only for documents in Draft status. It raises the binding change with the current
        /// rbNorm state so the document matches the shown method, then saves through the document
        /// controller. Documents in any other status are left untouched.
        /// </summary>
        private void Ddpo_Load(object sender, EventArgs e)
        {
           
            if (Root.MetaData.DocStatus == DocStatusEnum.Draft)
            {
                OnBindingContextChanged(new NormEventArgs { IsNorm = rbNorm.Checked });
                UIControler.UIDocumentControler.Save();
            } 
            
        }
        #endregion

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
        /// Returns at once unless CheckedChanged has just recorded a switch. On OK it rebinds the
        /// form for the newly chosen method and refreshes the attachment list. On Cancel it puts
        /// rbRedni back. The default button is Cancel, so pressing Enter keeps the old method.
        /// </summary>
        private void rbNorm_Click(object sender, EventArgs e)
        {
            if (!_methodSwitched)
                return;
            if (MessageBox.Show(
    "Če spremenite izbiro načina ugotavljanja davčne osnove, se bo v obračunu izbrisala vrednost v vseh poljih, v katera za novo izbrani način vnos ni dovoljen \nOK: Da, izbriši podatke \nCancel: Ne, preklic zamenjave načina (ne zavrzi vpisanih podatkov)",
    "Quataza",
    MessageBoxButtons.OKCancel,
    MessageBoxIcon.Asterisk,
    MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                OnBindingContextChanged(new NormEventArgs { IsNorm = rbNorm.Checked });
                UIControler.UIDocumentControler.RefreshAtachmentList();
            }
            else
            {
                // Setting this button programmatically raises CheckedChanged, which sets
                // _methodSwitched again. The reset below clears it, so the next click does not
                // count this revert as a new switch.
                rbRedni.Checked = true;
            }
            _methodSwitched = false;
        }

        /// <summary>
        /// Mirror of rbNorm_Click. Cancel restores rbNorm, and both paths pass rbNorm.Checked,
        /// which is false here once the switch to rbRedni stands.
        /// </summary>
        private void rbRedni_Click(object sender, EventArgs e)
        {
            if (!_methodSwitched)
                return;
            if (MessageBox.Show(
    "Če spremenite izbiro načina ugotavljanja davčne osnove, se bo v obračunu izbrisala vrednost v vseh poljih, v katera za novo izbrani način vnos ni dovoljen \nOK: Da, izbriši podatke \nCancel: Ne, preklic zamenjave načina (ne zavrzi vpisanih podatkov)",
    "Quataza",
    MessageBoxButtons.OKCancel,
    MessageBoxIcon.Asterisk,
    MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                OnBindingContextChanged(new NormEventArgs { IsNorm = rbNorm.Checked });
                UIControler.UIDocumentControler.RefreshAtachmentList();
            }
            else
            {
                rbNorm.Checked = true;
            }
            _methodSwitched = false;
        }

        /// <summary>
        /// Checking this box unchecks cbNormNextYear, whose handler then writes false to
        /// IsNormNextYear. Unchecking it writes only its own flag, so both boxes may be clear, but
        /// never both checked.
        /// </summary>
        private void silCheckBox12_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNotNormNextYear.Checked)
            {
                cbNormNextYear.Checked = false;
            }

             ((Root)Root).Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNotNormNextYear = cbNotNormNextYear.Checked;
        }

        /// <summary>
        /// Counterpart of the handler above. Checking this box clears cbNotNormNextYear, and that
        /// box's handler then writes false to IsNotNormNextYear.
        /// </summary>
        private void silCheckBox13_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNormNextYear.Checked)
            {
                cbNotNormNextYear.Checked = false;
            }

            ((Root)Root).Envelope.Body.DOD_DDPO.UgotavljanjeNorm.IsNormNextYear = cbNormNextYear.Checked;             
        }

        #region Odstranjevanje uporabljenih gruč

        /// <summary>
        /// Odstranjevanje vseh uporabljenih virov.
        /// </summary>
        /// <param name="disposing">če je <c>True</c>, naj se odstranjevanje izvede nad upravljanimi viri; sicer <c>False</c>.</param>
        protected override void Dispose(bool disposing) {
            // The designer container is disposed only on an explicit dispose and only if it was
            // created. The base call runs in every case, including finalization.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
