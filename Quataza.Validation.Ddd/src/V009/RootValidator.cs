/*
 * Runs the validation pass for the DDD document in a fixed order: the main-form validator, the
 * required-attachment validator, one validator per attachment whose Enclosed flag is set on
 * DDD_DDD, and for REGISTRATION and CHANGE modes the previous-period validator. Each validator is
 * a new instance. All of them except the main-form one receive the same Root, ValidationMode,
 * ValidationExtraData and DocumentManager from this class. ValidationMode plays no part in
 * choosing which attachment validators run. It only decides whether the final previous-period
 * check happens.
 */
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V009;
using Quataza.Validation.Common;

namespace Quataza.Validation.Ddd.V009
{
    /// <summary>
    /// Derives from Validator and also implements IRootValidator. Only ValidateInternal is
    /// overridden here.
    /// </summary>
    internal class RootValidator : Validator, Quataza.Common.Interfaces.IRootValidator
    {
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException before any validator runs if Root is not this
            // namespace's Root type. The local ddd is used only to read the Enclosed flags.
            Root ddd = (Root)Root;

            // The main-form validator runs first on every call and receives only Root and
            // ValidationMode, without ValidationExtraData or DocumentManager.
            DddValidator dddValidator = new DddValidator();
            dddValidator.Validate(Root, ValidationMode);

            // RequiredAttValidator runs on every call, whatever the Enclosed flags say. The cast
            // to Validator makes the call resolve against the Validate overloads visible on the
            // base class.
            RequiredAttValidator requiredAttValidator = new RequiredAttValidator();
            ((Validator)requiredAttValidator).Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);

            // Each attachment validator runs only when its flag is true, in every ValidationMode.
            // For example, with EnclosedAtt01d false, Att01dValidator is skipped even in
            // REGISTRATION mode. This differs from the calculator, which runs every attachment in
            // NOT_SAVED mode.
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt01d)
            {
                Att01dValidator att01dValidator = new Att01dValidator();
                att01dValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt01n)
            {
                Att01nValidator att01nValidator = new Att01nValidator();
                att01nValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                Att03Validator att03Validator = new Att03Validator();
                att03Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                Att04Validator att04Validator = new Att04Validator();
                att04Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                Att05Validator att05Validator = new Att05Validator();
                att05Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                Att06Validator att06Validator = new Att06Validator();
                att06Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt07a)
            {
                Att07aValidator att07aValidator = new Att07aValidator();
                att07aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt08a)
            {
                Att08aValidator att08aValidator = new Att08aValidator();
                att08aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            // Att08a1 has its own flag separate from Att08a. A true EnclosedAtt08a does not run
            // this validator.
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt08a1)
            {
                Att08a1Validator att08a1Validator = new Att08a1Validator();
                att08a1Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt08b)
            {
                Att08bValidator att08bValidator = new Att08bValidator();
                att08bValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                Att09Validator att09Validator = new Att09Validator();
                att09Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                Att10Validator att10Validator = new Att10Validator();
                att10Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                Att11Validator att11Validator = new Att11Validator();
                att11Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                Att12Validator att12Validator = new Att12Validator();
                att12Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                Att13Validator att13Validator = new Att13Validator();
                att13Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt13a)
            {
                Att13aValidator att13aValidator = new Att13aValidator();
                att13aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt14a)
            {
                Att14aValidator att14aValidator = new Att14aValidator();
                att14aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt14b)
            {
                Att14bValidator att14bValidator = new Att14bValidator();
                att14bValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAtt15)
            {
                Att15Validator att15Validator = new Att15Validator();
                att15Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            // The Pomur, ZSRR and ZDavP4 validators follow the same flag-only gate. A new
            // attachment type needs its own block here, or it is never validated.
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAttPomur1)
            {
                AttPomur1Validator attPomur1Validator = new AttPomur1Validator();
                attPomur1Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (ddd.Envelope.Body.DDD_DDD.EnclosedAttPomur2)
            {
                AttPomur2Validator attPomur2Validator = new AttPomur2Validator();
                attPomur2Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (ddd.Envelope.Body.DDD_DDD.EnclosedAttZSRR1)
            {
                AttZSRR1Validator attZSRR1Validator = new AttZSRR1Validator();
                attZSRR1Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (ddd.Envelope.Body.DDD_DDD.EnclosedAttZSRR2)
            {
                AttZSRR2Validator attZSRR2Validator = new AttZSRR2Validator();
                attZSRR2Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (ddd.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
            {
                AttZDavP4Validator attZDavP4Validator = new AttZDavP4Validator();
                attZDavP4Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // Runs last, after all attachment validators, and only for REGISTRATION or CHANGE. In
            // any other ValidationMode the method ends once the attachment checks are done.
            if (ValidationMode == ValidationMode.FrontEnd || ValidationMode == ValidationMode.BackEnd)
            {
                PreviousPeriodValidator previousPeriodValidator = new PreviousPeriodValidator();
                previousPeriodValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
        }
    }
}
