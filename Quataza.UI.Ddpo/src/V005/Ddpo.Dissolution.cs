/*
 * Copies the states of the form's check boxes into the AssessmentOfTaxStatus section of the
 * document root and releases the designer components on disposal. Both copy methods cast this.Root
 * to the V005 Root and write into that section. Both also write IsDissolvingCorporation, so when
 * both run, the later call's value stands. Exceptions raised inside their try blocks go to
 * ErrorHandlerUI.HandleError instead of propagating.
 */
using Quataza;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.UI.Common;
using Quataza.UI.Common.Helpers;
using Quataza.UI.Common.Interfaces;
using Quataza.Validation.Common;
using System;
using System.Windows.Forms;

namespace Quataza.UI.Ddpo.V005
{
  public partial class Ddpo : BaseFormControl, IDocumentContainerControl
  {
    private void CheckLikvidacijaValues()
    {
      try
      {
        // The cast is inside the try, so an invalid cast or a null object on the path to
        // DissolvingCorporationDetails is passed to ErrorHandlerUI.
        Quataza.Classes.Ddpo.V005.Root root = (Quataza.Classes.Ddpo.V005.Root) this.Root;
        // Only the first checked box in this order counts. For example, with cbVCasuLikvidacije
        // and cbObZakljuckuLikvidacije both checked, Liquidation becomes During. With no box
        // checked, Liquidation becomes None and IsDissolvingCorporation keeps its earlier value.
        if (this.cbDanPredLikvidacijo.Checked)
        {
          root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = DOD_DDPO.LiquidationEnum.Before;
          root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
        }
        else if (this.cbVCasuLikvidacije.Checked)
        {
          root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.DissolvingCorporationDetails.Liquidation = DOD_DDPO.LiquidationEnum.During;
          root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
        }
        else if (this.cbObZakljuckuLikvidacije.Checked)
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

    private void CheckPrviNivoValues()
    {
      // This cast is outside the try, so a failing cast reaches the caller.
      Quataza.Classes.Ddpo.V005.Root root = (Quataza.Classes.Ddpo.V005.Root) this.Root;
      try
      {
        // Each of the four flags takes its box's state and overwrites any earlier value.
        if (this.cbRdo.Checked)
          root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = true;
        else
          root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsAssessmentOfTaxRegular = false;
        if (this.cbDoss.Checked)
          root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = true;
        else
          root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsStatusChange = false;
        if (this.cbDozppp.Checked)
          root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDebtEnforcement = true;
        else
          root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDebtEnforcement = false;
        if (this.cbDoppdz.Checked)
          root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = true;
        else
          root.Envelope.Body.DOD_DDPO.AssessmentOfTaxStatus.IsDissolvingCorporation = false;
      }
      catch (Exception ex)
      {
        ErrorHandlerUI.HandleError("UIError", "TODO NAPAKA", ex);
      }
    }

    protected override void Dispose(bool disposing)
    {
      // components is null when the designer created none; base.Dispose runs either way.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }
  }
}
