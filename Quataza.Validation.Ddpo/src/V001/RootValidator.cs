/*
 * Runs the V001 DDPO root validation by calling a fixed chain of validators on the same root and
 * validation mode. DdpoValidator and RequiredAttValidator run on every call. After them, each
 * attachment validator from 3a through 16 runs only when its EnclosedAtt flag on DOD_DDPO is true.
 * Every validator is created anew inside this method and receives this.Root rather than the cast
 * object, so the only things they share are the root and the mode.
 */
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using ClassesDdpoV001 = Quataza.Classes.Ddpo.V001;

namespace Quataza.Validation.Ddpo.V001
{
    public class RootValidator : Validator, IRootValidator
    {
        public override void ValidateInternal()
        {
            // The cast comes before any validator runs, so a Root of another type throws here and
            // nothing is validated; the typed variable is used only to read the EnclosedAtt flags.
            var root = (ClassesDdpoV001.Root)this.Root;

            // These two validators run unconditionally and before any attachment validator, so
            // their checks apply even when no attachment is enclosed.
            var ddpoValidator = new DdpoValidator();
            ddpoValidator.Validate(this.Root, this.ValidationMode);

            var requredAttValidator = new RequiredAttValidator();
            requredAttValidator.Validate(this.Root, this.ValidationMode);

            // Each flag is read through Envelope.Body.DOD_DDPO, so that chain has to be non-null
            // by this point; a false flag skips all checks for that attachment.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                var att03aValidator = new Att03aValidator();
                att03aValidator.Validate(this.Root, this.ValidationMode);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt04)
            {
                var att04Validator = new Att04Validator();
                att04Validator.Validate(this.Root, this.ValidationMode);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt05)
            {
                var att05Validator = new Att05Validator();
                att05Validator.Validate(this.Root, this.ValidationMode);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt06)
            {
                var att06Validator = new Att06Validator();
                att06Validator.Validate(this.Root, this.ValidationMode);
            }
            // The attachment checks are independent if statements, so any combination of enclosed
            // attachments is validated in this fixed order; for example, only 3a, 5 and 16 run
            // when only those flags are set.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
            {
                var att07aValidator = new Att07aValidator();
                att07aValidator.Validate(this.Root, this.ValidationMode);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07b)
            {
                var att07bValidator = new Att07bValidator();
                att07bValidator.Validate(this.Root, this.ValidationMode);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt08)
            {
                var att08Validator = new Att08Validator();
                att08Validator.Validate(this.Root, this.ValidationMode);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt09)
            {
                var att09Validator = new Att09Validator();
                att09Validator.Validate(this.Root, this.ValidationMode);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt10)
            {
                var att10Validator = new Att10Validator();
                att10Validator.Validate(this.Root, this.ValidationMode);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt11)
            {
                var att11Validator = new Att11Validator();
                att11Validator.Validate(this.Root, this.ValidationMode);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt12)
            {
                var att12Validator = new Att12Validator();
                att12Validator.Validate(this.Root, this.ValidationMode);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt13)
            {
                var att13Validator = new Att13Validator();
                att13Validator.Validate(this.Root, this.ValidationMode);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt14)
            {
                var att14Validator = new Att14Validator();
                att14Validator.Validate(this.Root, this.ValidationMode);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
            {
                var att15Validator = new Att15Validator();
                att15Validator.Validate(this.Root, this.ValidationMode);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
            {
                var att16Validator = new Att16Validator();
                att16Validator.Validate(this.Root, this.ValidationMode);
            }
        }
    }
}
