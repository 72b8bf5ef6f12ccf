/*
 * Top-level validation for the DDD_DDD return. ValidateInternal first runs DddValidator on the
 * main form. Next it runs RequiredAttValidator, which sets the RequiredAttachment flags and
 * reports missing or disallowed attachments. It then runs a validator for each attachment whose
 * Enclosed flag is set. PreviousPeriodValidator runs last, only in Calculator or Full mode. Every
 * validator receives the same Root, and all of them except DddValidator also get
 * ValidationExtraData and DocumentManager.
 */
using Quataza.Classes.Ddd.V005;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V005
{
    /// <summary>
    /// Implements IRootValidator as the entry validator for this return. It creates a new
    /// sub-validator for each check on every run and keeps no state of its own.
    /// </summary>
    class RootValidator : Validator, IRootValidator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            // Validacija vsakega Attachmenta se vedno požene posebej, tisti, ki ne pridejo v upoštev se ne bodo izvajali
            DddValidator dddvalidator = new DddValidator();
            // DddValidator is given only the Root and ValidationMode, without ValidationExtraData
            // or DocumentManager.
            dddvalidator.Validate(this.Root, this.ValidationMode);

            RequiredAttValidator requiredAttvalidator = new RequiredAttValidator();
            // This runs before any attachment validator, so the RequiredAttachment flags are
            // already written when the attachment validators run.
            requiredAttvalidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);

            // The gate is the Enclosed flag only, not RequiredAttachment. So a required attachment
            // that is missing is reported by RequiredAttValidator but never validated itself,
            // while an enclosed optional attachment is still validated.
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                Att03Validator att3validator = new Att03Validator();
                att3validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                Att04Validator att4validator = new Att04Validator();
                att4validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                Att05Validator att5validator = new Att05Validator();
                att5validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                Att06Validator att6validator = new Att06Validator();
                att6validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt07)
            {
                Att07Validator att7validator = new Att07Validator();
                att7validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt07a)
            {
                Att07aValidator att7avalidator = new Att07aValidator();
                att7avalidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt08a)
            {
                Att08aValidator att8avalidator = new Att08aValidator();
                att8avalidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt08a1)
            {
                Att08a1Validator att8a1validator = new Att08a1Validator();
                att8a1validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt08b)
            {
                Att08bValidator att8bvalidator = new Att08bValidator();
                att8bvalidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt08b1)
            {
                Att08b1Validator att8b1validator = new Att08b1Validator();
                att8b1validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                Att09Validator att9validator = new Att09Validator();
                att9validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                Att10Validator att10validator = new Att10Validator();
                att10validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                Att11Validator att11validator = new Att11Validator();
                att11validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                Att12Validator att12validator = new Att12Validator();
                att12validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                Att13Validator att13validator = new Att13Validator();
                att13validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt13a)
            {
                Att13aValidator att13avalidator = new Att13aValidator();
                att13avalidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            // Att14 and ZDavP4 are validated when enclosed. That holds even when
            // RequiredAttValidator marked them not required or reported ZDavP4 as not allowed.
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt14)
            {
                Att14Validator att14validator = new Att14Validator();
                att14validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
            {
                AttZDavP4Validator attZDavP4validator = new AttZDavP4Validator();
                attZDavP4validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            // Previous-period checks run only in Calculator or Full mode. In any other mode the
            // method ends after the attachment validators.
            if (this.ValidationMode == Quataza.Classes.Common.ValidationMode.FrontEnd || this.ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd)
            {
                PreviousPeriodValidator pp = new PreviousPeriodValidator();
                pp.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
        }
    }
}
