/*
 * Drives validation of the report: the report itself is checked first, then required-attachment
 * rules, then each attachment whose Enclosed flag is set, and finally a previous-period check in
 * MEPCO and Protocoll modes. Every validator is a fresh instance that receives the same Root and
 * ValidationMode. All except the report-level one also get ValidationExtraData and
 * DocumentManager. Unlike the calculator, this class never runs an attachment validator just
 * because of the mode. The Enclosed flag alone decides.
 */
using Quataza.Classes.Ddd;
using Quataza.Validations.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V010
{
  #region RootValidator

  /// <summary>
  /// Implements IRootValidator, so it can serve as the entry validator for a V010 root.
  /// ValidateInternal is public, unlike the protected calculation override.
  /// </summary>
  internal class RootValidator : Validator, IRootValidator
  {
    #region ValidateInternal

    public override void ValidateInternal()
    {
      // The cast throws InvalidCastException before any check runs if Root is not a V010 root; the
      // typed root is used only for the Enclosed flags.
      Classes.Ddd.V010.Root root = (Classes.Ddd.V010.Root)Root;

      // The report-level validator receives only Root and ValidationMode, not ValidationExtraData
      // or DocumentManager.
      DddValidator dddValidator = new DddValidator();
      dddValidator.Validate(Root, ValidationMode);

      // The required-attachment check runs on every call, before any attachment validator, and
      // independently of the Enclosed flags that decide which attachment validators run below.
      RequiredAttValidator requiredValidator = new RequiredAttValidator();
      requiredValidator.Validate(this.Root, ValidationMode, ValidationExtraData, DocumentManager);

      // Only the flag is tested here, with no mode condition. Example: in Protocoll mode with
      // EnclosedAtt01d false, Att01dValidator is skipped, although the V010 calculator runs
      // Att01dCalculator in that same case.
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt01d)
      {
        Att01dValidator att1Validator = new Att01dValidator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt01n)
      {
        Att01nValidator att1Validator = new Att01nValidator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt03)
      {
        Att03Validator att1Validator = new Att03Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt04)
      {
        Att04Validator att1Validator = new Att04Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt05)
      {
        Att05Validator att1Validator = new Att05Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt06)
      {
        Att06Validator att1Validator = new Att06Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      // The blocks keep a fixed order, and each one reuses the local name att1Validator inside its
      // own scope.
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt07a)
      {
        Att07aValidator att1Validator = new Att07aValidator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt08a)
      {
        Att08aValidator att1Validator = new Att08aValidator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt08a1)
      {
        Att08a1Validator att1Validator = new Att08a1Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt08b)
      {
        Att08bValidator att1Validator = new Att08bValidator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt09)
      {
        Att09Validator att1Validator = new Att09Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt10)
      {
        Att10Validator att1Validator = new Att10Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt11)
      {
        Att11Validator att1Validator = new Att11Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt12)
      {
        Att12Validator att1Validator = new Att12Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt13)
      {
        Att13Validator att1Validator = new Att13Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt13a)
      {
        Att13aValidator att1Validator = new Att13aValidator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt14a)
      {
        Att14aValidator att1Validator = new Att14aValidator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt14b)
      {
        Att14bValidator att1Validator = new Att14bValidator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAtt15)
      {
        Att15Validator att1Validator = new Att15Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAttZSRR1)
      {
        AttZSRR1Validator att1Validator = new AttZSRR1Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAttZSRR2)
      {
        AttZSRR2Validator att1Validator = new AttZSRR2Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      if (root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
      {
        AttZDavP4Validator att1Validator = new AttZDavP4Validator();
        att1Validator.Validate(this.Root, ValidationMode, this.ValidationExtraData, this.DocumentManager);
      }

      // The previous-period check runs after every attachment validator and only in MEPCO or
      // Protocoll mode. This test uses the Classes.Common.ValidationMode type, not the
      // CalculateModeEnum used by the calculator.
      if (ValidationMode == Classes.Common.ValidationMode.FrontEnd || ValidationMode == Classes.Common.ValidationMode.BackEnd)
      {
        PreviousPeriodValidator previousPeriodValidator = new PreviousPeriodValidator();
        previousPeriodValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
    }
    #endregion
  }
  #endregion RootValidator
}
