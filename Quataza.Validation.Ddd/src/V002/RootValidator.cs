/*
 * Validates a complete return by running its validators in sequence on one shared root. The main
 * document is checked first, then the required-attachment rules, then a validator for each
 * attachment the return actually encloses. Last comes the comparison with the previous return,
 * when the mode includes front-end checks. Every validator after the first also receives the extra
 * validation data and the document manager, which the previous-period comparison uses to find
 * earlier filings.
 */
using Quataza.Classes.Ddd.V002;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V002
{
    class RootValidator : Validator, IRootValidator
    {
        public override void ValidateInternal()
        {
            var root = (Root)Root;
            // current document
            var dddValidator = new DddValidator();
            // Only the root and mode are passed here; the main document's validator gets neither
            // the extra data nor the document manager.
            dddValidator.Validate(Root, ValidationMode);

            //required attachments
            var requiredAttValidator = new RequiredAttValidator();
            // The required-attachment rules run before the attachment validators, flagging every
            // attachment the return's entries demand and reporting those that are not enclosed.
            requiredAttValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);

            // att03
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                // Each attachment's validator runs only when that attachment is enclosed, so an
                // attachment that is required but absent is reported only by the
                // required-attachment rules above.
                var att03Validator = new Att03Validator();
                att03Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // att04
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                var att04Validator = new Att04Validator();
                att04Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // att05
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                var att05Validator = new Att05Validator();
                att05Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // att06
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                var att06Validator = new Att06Validator();
                att06Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // att07
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt07)
            {
                var att07Validator = new Att07Validator();
                att07Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // att08a
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt08a)
            {
                var att08aValidator = new Att08aValidator();
                att08aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // att08b
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt08b)
            {
                var att08bValidator = new Att08bValidator();
                att08bValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // att09
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                var att09Validator = new Att09Validator();
                att09Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // att10
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                var att10Validator = new Att10Validator();
                att10Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // att11
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                var att11Validator = new Att11Validator();
                att11Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // att12
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                var att12Valdiator = new Att12Validator();
                att12Valdiator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // att13
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                var att13Valdidator = new Att13Validator();
                att13Valdidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // att14
            if (((Root)Root).Envelope.Body.DDD_DDD.EnclosedAtt14)
            {
                // Attachment 14 is validated last among the attachments, after 7, 8a and 8b, whose
                // sums make it required.
                var att14Validator = new Att14Validator();
                att14Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            // The comparison with the previously filed return runs only in Front or Both mode, and
            // only after all other checks; any other mode skips it entirely.
            if (ValidationMode == ValidationMode.FrontEnd || ValidationMode == ValidationMode.BackEnd)
            {
                // It reads the period rows of attachments 6, 7, 8a, 8b and 10 as they stand after
                // their own validators have run.
                var previousPeriodValidator = new PreviousPeriodValidator();
                previousPeriodValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

        }
    }
}
