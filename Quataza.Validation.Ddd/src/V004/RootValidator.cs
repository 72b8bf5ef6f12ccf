/*
 * Runs every check for one V004 form by handing the same Root, ValidationMode, ValidationExtraData
 * and DocumentManager to a chain of sub-validators in a fixed order. General checks always run
 * first. Next comes one validator for each attachment whose Enclosed flag is set on the form body.
 * Last is a previous-period comparison that runs only in the local and back-end modes. Each
 * sub-validator is a new instance, so no state passes between them through this class.
 */
using Quataza.Common.Interfaces;
using Quataza.Validation.Ddd.V004;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V004
{
  internal class RootValidator : Validator, IRootValidator
  {
    public override void ValidateInternal()
    {
      // Root arrives untyped from the base class, and casting it to the V004 model exposes the
      // body flags below. A Root of any other type fails this cast before any validator runs.
      var root = (Quataza.Classes.Ddd.V004.Root)Root;

      // trigger other validators
      var validator01 = new DddValidator();
      // DddValidator receives only the model and the mode, not the extra data or document manager
      // that every later validator gets.
      validator01.Validate(Root, ValidationMode);
      
      // The call goes through the Validator base type, so it binds to the four-argument Validate
      // overload declared there.
      var authorFillingValidator = new RequiredAttValidator();
      ((Validator)authorFillingValidator).Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      
      // Each attachment check is gated by its own Enclosed flag, so an attachment not marked as
      // enclosed is not validated at all, whatever data it holds. The flags are independent, and
      // any combination of these validators may run, always in this order.
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt03)
      {
        var validator = new Att03Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt04)
      {
        var validator = new Att04Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt05)
      {
        var validator = new Att05Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt06)
      {
        var validator = new Att06Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt07)
      {
        var validator = new Att07Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }      
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt08a)
      {
        var validator = new Att08aValidator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt08a1)
      {
        var validator = new Att08a1Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt08b)
      {
        var validator = new Att08bValidator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt08b1)
      {
        var validator = new Att08b1Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt09)
      {
        var validator = new Att09Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt10)
      {
        var validator = new Att10Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt11)
      {
        var validator = new Att11Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt12)
      {
        var validator = new Att12Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt13)
      {
        var validator = new Att13Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }      
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt13a)
      {
        var validator = new Att13aValidator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      if (root.Envelope.Body.DDD_DDD.EnclosedAtt14)
      {
        var validator = new Att14Validator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
      // The previous-period comparison runs only for LocalValidation and BackEndValidation and is
      // skipped in every other mode. It always comes after all attachment checks.
      if (ValidationMode == Classes.Common.ValidationMode.FrontEnd || ValidationMode == Classes.Common.ValidationMode.BackEnd)
      {
        var validator = new PreviousPeriodValidator();
        validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
      }
    }
  }
}
