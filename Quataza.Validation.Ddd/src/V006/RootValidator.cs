/*
 * Drives validation of the whole return in a fixed order. The main form's checks run first, then
 * the required-attachment rules, then one validator per enclosed attachment, and finally the
 * previous-period checks in Manual and Dradetro modes. Every validator receives the same Root, so
 * their errors build up on the shared document objects. Unlike the calculation sequence, the
 * attachments to validate are chosen by each Enclosed flag alone, not by mode.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
    /// <summary>
    /// Implements IRootValidator; its only logic is the override below.
    /// </summary>
    class RootValidator: Validator, IRootValidator
    {

        public override void ValidateInternal()
        {
            // r is used only to read the Enclosed flags; each validator receives the untyped Root.
            Root r = (Root)Root;

            var validator = new DddValidator();
            // The main form validator gets only Root and the mode, unlike every later validator,
            // which also receives ValidationExtraData and DocumentManager.
            validator.Validate(Root, ValidationMode);

            var requiredValidator = new RequiredAttValidator();
            // Runs before the attachment validators, so every RequiredAttachment flag for this
            // pass is set by the time they run. Errors for missing mandatory attachments come from
            // here, because the blocks below skip attachments that are not enclosed.
            requiredValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);

            // Attachment validators run only for enclosed attachments, in the same sequence the
            // calculators use, whatever the validation mode.
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                var validatorAtt = new Att03Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                var validatorAtt = new Att04Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                var validatorAtt = new Att05Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                var validatorAtt = new Att06Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt07)
            {
                var validatorAtt = new Att07Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt07a)
            {
                var validatorAtt = new Att07aValidator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt08a)
            {
                var validatorAtt = new Att08aValidator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt08a1)
            {
                var validatorAtt = new Att08a1Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt08b)
            {
                var validatorAtt = new Att08bValidator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt08b1)
            {
                var validatorAtt = new Att08b1Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                var validatorAtt = new Att09Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                var validatorAtt = new Att10Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                var validatorAtt = new Att11Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                var validatorAtt = new Att12Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                var validatorAtt = new Att13Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt13a)
            {
                var validatorAtt = new Att13aValidator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt14a)
            {
                var validatorAtt = new Att14aValidator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAtt14b)
            {
                var validatorAtt = new Att14bValidator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAttPomur1)
            {
                var validatorAtt = new AttPomur1Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (r.Envelope.Body.DDD_DDD.EnclosedAttPomur2)
            {
                var validatorAtt = new AttPomur2Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            // Nothing iterates the attachments generically, so a new attachment also needs its own
            // block here.
            if (r.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
            {
                var validatorAtt = new AttZDavP4Validator();
                validatorAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            // Previous-period checks run only in Manual and Dradetro modes and are skipped entirely
            // in every other mode.
            if (ValidationMode == ValidationMode.FrontEnd || ValidationMode == ValidationMode.BackEnd)
            {
                var previousPeriodValidator = new PreviousPeriodValidator();
                previousPeriodValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
        }


    }
}
