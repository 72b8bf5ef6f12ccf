/*
 * Runs the validation pass for a V009 DDPO return. It first requires ValidationExtraData, then
 * validates the main return, then applies the attachment rules in RequiredAttValidator. Next it
 * runs one validator for each attachment whose Enclosed flag is set. Last, for FrontEnd and
 * BackEnd modes only, it runs PreviousPeriodValidator. Every validator is a new instance given the
 * same root, ValidationMode, ValidationExtraData and DocumentManager. The class has no access
 * modifier, so it is internal to its assembly; it implements IRootValidator.
 */
using System;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V009
{
    /// <summary>
    /// Drives validation of the main return, the required-attachment rules and each enclosed
    /// attachment, then the previous-period checks.
    /// </summary>
    class RootValidator : Validations.Common.Validator, IRootValidator
    {
        /// <summary>
        /// Unlike calculation, attachments are validated only when their Enclosed flag is set, in
        /// every validation mode.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast comes before the extra-data check. A root of another type therefore throws
            // InvalidCastException even when ValidationExtraData is also missing.
            var root = (Quataza.Classes.Ddpo.V009.Root)this.Root;

            // Extra data (municipality and whether the filer is a PDU) is required before anything
            // is checked; without it the whole validation aborts with an exception and no errors
            // are recorded.
            if (this.ValidationExtraData == null)
                throw new ApplicationException("Niso določeni dodatni podatki za validacijo (občina, ali gre za PDU).");


            // The main return is validated for every return, with no Enclosed or mode test.
            DdpoValidator ddpoValidator = new DdpoValidator();
            ddpoValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);

            // Checks which attachments must be enclosed; it runs before the per-attachment
            // validators and independent of the Enclosed flags.
            RequiredAttValidator requiredAttValidator = new RequiredAttValidator();
            // Because this runs first, every attachment object already has its Required and
            // Forbidden flags set when its own validator below is called.
            requiredAttValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);


            // When 3a is not enclosed, its own validator does not run. The only check on it is
            // then the missing-attachment error from RequiredAttValidator. Each block below
            // follows the same pattern.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                Att03aValidator att03aValidator = new Att03aValidator();
                att03aValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            // Only the Enclosed flag is tested. An attachment 4 enclosed for a period from 2018 on
            // is still validated in full, on top of its forbidden-attachment error.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt04)
            {
                Att04Validator att04Validator = new Att04Validator();
                att04Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt05)
            {
                Att05Validator att05Validator = new Att05Validator();
                att05Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt06a)
            {
                Att06aValidator att06aValidator = new Att06aValidator();
                att06aValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
            {
                Att07aValidator att07aValidator = new Att07aValidator();
                att07aValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1)
            {
                Att07a1Validator att07a1Validator = new Att07a1Validator();
                // This runs whenever 7a1 is enclosed, including under normirani odhodki, when
                // RequiredAttValidator marks it forbidden.
                att07a1Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07b)
            {
                Att07bValidator att07bValidator = new Att07bValidator();
                att07bValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt08)
            {
                Att08Validator att08Validator = new Att08Validator();
                att08Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt09)
            {
                Att09Validator att09Validator = new Att09Validator();
                att09Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt10)
            {
                Att10Validator att10Validator = new Att10Validator();
                att10Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt11)
            {
                Att11Validator att11Validator = new Att11Validator();
                att11Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt12)
            {
                Att12Validator att12Validator = new Att12Validator();
                att12Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt13)
            {
                Att13Validator att13Validator = new Att13Validator();
                att13Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            // Attachments 14 to 17 are validated here but have no calculator in RootCalculator.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt14)
            {
                // RequiredAttValidator has no rule for attachments 14 to 17. They are neither
                // required nor forbidden by it, and are checked only here, when enclosed.
                Att14Validator att14Validator = new Att14Validator();
                att14Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
            {
                Att15Validator att15Validator = new Att15Validator();
                att15Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
            {
                Att16Validator att16Validator = new Att16Validator();
                att16Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt17)
            {
                Att17Validator att17Validator = new Att17Validator();
                att17Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt18)
            {
                Att18Validator att18Validator = new Att18Validator();
                att18Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt19)
            {
                Att19Validator att19Validator = new Att19Validator();
                att19Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt20)
            {
                Att20Validator att20Validator = new Att20Validator();
                att20Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1)
            {
                // This runs when enclosed even though RequiredAttValidator forbids both Pomur
                // attachments in every case.
                AttPomur1Validator attPomur1Validator = new Quataza.Validation.Ddpo.V009.AttPomur1Validator();
                attPomur1Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2)
            {
                AttPomur2Validator attPomur2Validator = new Quataza.Validation.Ddpo.V009.AttPomur2Validator();
                attPomur2Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }


            // CbCR likewise has only a validator.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAttCbCR)
            {
                // This runs on EnclosedAttCbCR alone, whether or not IsTaxPayerForCbCR is set.
                AttCbCRValidator attCbCRValidator = new Quataza.Validation.Ddpo.V009.AttCbCRValidator();
                attCbCRValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4)
            {
                // This runs on EnclosedAttZDavP4 alone, whatever TypeOfDocument holds.
                AttZDavP4Validator attZDavP4Validator = new Quataza.Validation.Ddpo.V009.AttZDavP4Validator();
                attZDavP4Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);

            }


            if (root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1)
            {
                AttZSRR1Validator attZSRR1Validator = new Quataza.Validation.Ddpo.V009.AttZSRR1Validator();
                attZSRR1Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);

            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2)
            {
                AttZSRR2Validator attZSRR2Validator = new Quataza.Validation.Ddpo.V009.AttZSRR2Validator();
                attZSRR2Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);

            }


            // Previous-period checks run only for submit and calculate runs, not for other
            // validation modes, and always after all attachment checks.
            if (this.ValidationMode == Quataza.Classes.Common.ValidationMode.FrontEnd || this.ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd)
            {
                // Any ValidationMode other than FrontEnd or BackEnd skips this check, so the pass
                // ends after the attachment validators.
                PreviousPeriodValidator previousPeriodValidator = new Quataza.Validation.Ddpo.V009.PreviousPeriodValidator();
                previousPeriodValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);

            }
        }
    }
}
