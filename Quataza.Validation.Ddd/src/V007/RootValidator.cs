/*
 * Runs validation for the whole report. It casts the shared root to read the enclosed-attachment
 * flags, runs the form-wide checks and the required-attachment check, then one attachment
 * validator for each flag that is set, and finally the previous-period comparison when saving or
 * sending. Each child validator is a fresh instance and gets the same root object, so all errors
 * end up on that one shared tree. The order is fixed: form checks first, then attachments in the
 * order written, then the previous period last.
 */
using Quataza.Classes.Common;
using Quataza.Validation.Common;
using Quataza.Validation.Ddd.V007;

namespace Quataza.Validation.Ddd.V007
{
    /// <summary>
    /// Implements IRootValidator and creates every child validator for this form, passing each one
    /// the context it inherited from the base Validator.
    /// </summary>
    class RootValidator : Quataza.Validations.Common.Validator, Quataza.Common.Interfaces.IRootValidator
    {
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException when Root is not this form's Root type. The
            // typed reference is used only to read the Enclosed flags, while each child receives
            // the untyped base.Root.
            Quataza.Classes.Ddd.V007.Root root = (Quataza.Classes.Ddd.V007.Root)base.Root;
            // Form-level checks run first and receive only the root and the mode, not the extra
            // data or the document manager that the other validators get.
            DddValidator dddValidator = new DddValidator();
            dddValidator.Validate(base.Root, base.ValidationMode);

            // Calling Validate through the base Validator type binds to the base class's
            // four-argument overload rather than to any same-named method that
            // RequiredAttValidator declares itself.
            RequiredAttValidator requiredAttValidator = new RequiredAttValidator();
            ((Quataza.Validations.Common.Validator)requiredAttValidator).Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);

            // Each block below follows the same rule: an attachment's validator runs only when its
            // Enclosed flag is true, so a flag left false skips every check for that attachment
            // whatever its data holds. Adding an attachment means adding both a flag test and a
            // validator call here.
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                Att03Validator att03Validator = new Att03Validator();
                att03Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }

            if (root.Envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                Att04Validator att04Validator = new Att04Validator();
                att04Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }

            if (root.Envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                Att05Validator att05Validator = new Att05Validator();
                att05Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                Att06Validator att06Validator = new Att06Validator();
                att06Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            // The 07a, 08a, 08a1 and 08b flags are tested independently, so enclosing 08a1 neither
            // requires nor triggers the 08a validator.
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt07a)
            {
                Att07aValidator att07aValidator = new Att07aValidator();
                att07aValidator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt08a)
            {
                Att08aValidator att08aValidator = new Att08aValidator();
                att08aValidator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt08a1)
            {
                Att08a1Validator att08a1Validator = new Att08a1Validator();
                att08a1Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt08b)
            {
                Att08bValidator att08bValidator = new Att08bValidator();
                att08bValidator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                Att09Validator att09Validator = new Att09Validator();
                att09Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                Att10Validator att10Validator = new Att10Validator();
                att10Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                Att11Validator att11Validator = new Att11Validator();
                att11Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                Att12Validator att12Validator = new Att12Validator();
                att12Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                Att13Validator att13Validator = new Att13Validator();
                att13Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt13a)
            {
                Att13aValidator att13aValidator = new Att13aValidator();
                att13aValidator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt14a)
            {
                Att14aValidator att14aValidator = new Att14aValidator();
                att14aValidator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt14b)
            {
                Att14bValidator att14bValidator = new Att14bValidator();
                att14bValidator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAttPomur1)
            {
                AttPomur1Validator attPomur1Validator = new AttPomur1Validator();
                attPomur1Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAttPomur2)
            {
                AttPomur2Validator attPomur2Validator = new AttPomur2Validator();
                attPomur2Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAttZSRR1)
            {
                AttZSRR1Validator AttZSRR1Validator = new AttZSRR1Validator();
                AttZSRR1Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAttZSRR2)
            {
                AttZSRR2Validator AttZSRR2Validator = new AttZSRR2Validator();
                AttZSRR2Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
            {
                AttZDavP4Validator AttZDavP4Validator = new AttZDavP4Validator();
                AttZDavP4Validator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }
            // The previous-period comparison runs only in Saving and Sending modes, and only after
            // all the attachment checks, so any other mode never compares against the earlier
            // period.
            if (base.ValidationMode == ValidationMode.FrontEnd || base.ValidationMode == ValidationMode.BackEnd)
            {
                // A new instance is created on every run, so nothing is kept between validations.
                var PreviousPeriodValidator = new PreviousPeriodValidator();
                PreviousPeriodValidator.Validate(base.Root, base.ValidationMode, base.ValidationExtraData, base.DocumentManager);
            }

        }
    }
}
