/*
 * Drives the version-specific calculation of the report: the whole report is calculated first,
 * then each attachment calculator runs in a fixed order on the same Root object with the same
 * CalculateMode and ValidationMode. Whether an attachment calculator runs depends on the mode. In
 * MEPCO mode it runs only if the report's Enclosed flag for that attachment is set. In Protocoll
 * mode every attachment calculator runs, whatever the flags say. In any other mode only the
 * report-level DddCalculator runs. The calculators share no state except the Root they all
 * receive.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V010
{
  #region RootCalculator

  /// <summary>
  /// Calculator for a report version whose root is Classes.Ddd.V010.Root; the base class supplies
  /// Root, CalculateMode and ValidationMode and calls CalculateInternal.
  /// </summary>
  internal class RootCalculator : Calculator
  {
    #region CalculateInternal

    /// <summary>
    /// Calls every calculator in sequence on the same Root, so a later calculator sees any values
    /// that earlier ones wrote into the shared object tree.
    /// </summary>
    protected override void CalculateInternal()
    {
      // The typed view is used only to read the Enclosed flags. The cast throws
      // InvalidCastException if Root is not a V010 root, and it runs before any calculator, so a
      // wrong root version calculates nothing.
      Classes.Ddd.V010.Root root = (Classes.Ddd.V010.Root)Root;

      // The report-level calculation always runs and always runs first, whatever the mode, before
      // any attachment calculator reads the report.
      DddCalculator dddCalculator = new DddCalculator();
      dddCalculator.Calculate(Root, CalculateMode, ValidationMode);

      // Because && binds tighter than ||, this reads as (MEPCO && EnclosedAtt01d) || Protocoll.
      // Example: in Protocoll mode with EnclosedAtt01d false, the left part is false and the right
      // part is true, so the calculator runs. In MEPCO mode with the flag false, both parts are
      // false and it is skipped. Outside MEPCO the flag is never read, because && short-circuits.
      // Every block below uses the same test with its own flag.
      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt01d || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        // Each block creates a fresh calculator, and the local name isp1Calculator is reused
        // because each declaration is scoped to its own block.
        Att01dCalculator isp1Calculator = new Att01dCalculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt01n || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att01nCalculator isp1Calculator = new Att01nCalculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt03 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att03Calculator isp1Calculator = new Att03Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt04 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att04Calculator isp1Calculator = new Att04Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt05 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att05Calculator isp1Calculator = new Att05Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt06 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att06Calculator isp1Calculator = new Att06Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt07a || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att07aCalculator isp1Calculator = new Att07aCalculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08a || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att08aCalculator isp1Calculator = new Att08aCalculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08a1 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att08a1Calculator isp1Calculator = new Att08a1Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08b || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att08bCalculator isp1Calculator = new Att08bCalculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt09 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att09Calculator isp1Calculator = new Att09Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt10 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att10Calculator isp1Calculator = new Att10Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt11 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att11Calculator isp1Calculator = new Att11Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt12 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att12Calculator isp1Calculator = new Att12Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt13 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att13Calculator isp1Calculator = new Att13Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt13a || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att13aCalculator isp1Calculator = new Att13aCalculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt14a || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att14aCalculator isp1Calculator = new Att14aCalculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt14b || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att14bCalculator isp1Calculator = new Att14bCalculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt15 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        Att15Calculator isp1Calculator = new Att15Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      // The ZSRR1, ZSRR2 and ZDavP4 calculators follow the same mode and flag rule as the numbered
      // attachments and run last in this order.
      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAttZSRR1 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        AttZSRR1Calculator isp1Calculator = new AttZSRR1Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAttZSRR2 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        AttZSRR2Calculator isp1Calculator = new AttZSRR2Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }

      if (CalculateMode == Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 || CalculateMode == Classes.Common.CalculateModeEnum.Calculate)
      {
        // This is the last calculator in the sequence. Any new attachment calculator needs its own
        // block with the same condition shape, and its position decides which earlier results it
        // can read.
        AttZDavP4Calculator isp1Calculator = new AttZDavP4Calculator();
        isp1Calculator.Calculate(Root, CalculateMode, ValidationMode);
      }
    }
    #endregion
  }

  #endregion RootCalculator
}
