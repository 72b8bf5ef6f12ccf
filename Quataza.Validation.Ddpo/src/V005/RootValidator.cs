/*
 * Runs the V005 validation as a fixed sequence of per-form validators over one Root.
 * ValidateInternal first demands ValidationExtraData and then runs DdpoValidator and
 * RequiredAttValidator in every case. Next come up to twenty-four attachment validators in a fixed
 * order from 03a to ZDavP4, each chosen only by its Enclosed flag. PreviousPeriodValidator runs
 * last, and only for two ValidationMode values. Each validator is a fresh instance given the same
 * Root, ValidationMode, ValidationExtraData and DocumentManager, so these four values are all that
 * the steps share.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validation.Ddpo.V005;

namespace Quataza.Validation.Ddpo.V005
{
    /// <summary>
    /// Top-level validation of the return. It runs the main-form check, then the
    /// required-attachment check, then one validator per enclosed attachment, and finally a
    /// previous-period comparison in some modes.
    /// </summary>
    internal class RootValidator : Quataza.Validations.Common.Validator, Quataza.Common.Interfaces.IRootValidator
    {
        /// <summary>
        /// Nothing here catches exceptions. An exception from any validator it calls ends the run
        /// and skips every validator after it, including the previous-period comparison.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast runs before the null check on ValidationExtraData. A Root of the wrong type
            // therefore fails with InvalidCastException even when extra data is also missing. The
            // typed local is used only to read the Enclosed flags.
            Quataza.Classes.Ddpo.V005.Root root = (Quataza.Classes.Ddpo.V005.Root)this.Root;

            // The extra data must be given; without it validation stops at once with an exception,
            // before any check runs. The message names the municipality and the PDU flag as its
            // contents.
            if (this.ValidationExtraData == null)
            {
                throw new ApplicationException("Niso določeni dodatni podatki za validacijo (občina, ali gre za PDU).");
            }


            DdpoValidator ddpoValidator = new DdpoValidator();
            // The main-form validator runs in every mode and for any combination of Enclosed
            // flags, including a submission that encloses no attachment at all.
            ddpoValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);

            // This runs after the main-form validator and before the attachment validators. Its
            // errors about missing attachments therefore appear even though the validators for
            // those attachments are skipped below.
            RequiredAttValidator requiredValidator = new RequiredAttValidator();
            requiredValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);

            // An attachment's own validator runs only when the submission encloses it, in every
            // mode. So a required attachment that is missing gets only the error from
            // RequiredAttValidator, not field-level errors.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                Att03aValidator att03aValidator = new Att03aValidator();
                att03aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // None of these tests looks at ValidationMode, unlike RootCalculator, so
            // root.Envelope.Body.DOD_DDPO is read in every mode. For example, with only
            // EnclosedAtt03a and EnclosedAtt09 set, the run is DdpoValidator,
            // RequiredAttValidator, Att03aValidator, Att09Validator, and then
            // PreviousPeriodValidator if the mode is BackEnd or FrontEnd.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt04)
            {
                // Each attachment validator is a new instance used for one Validate call. It is
                // given the same extra data and DocumentManager as the main-form validator.
                Att04Validator att04Validator = new Att04Validator();
                att04Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt05)
            {
                Att05Validator att05Validator = new Att05Validator();
                att05Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt06)
            {
                Att06Validator att06Validator = new Att06Validator();
                att06Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt06a)
            {
                Att06aValidator att06aValidator = new Att06aValidator();
                att06aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
            {
                Att07aValidator att07aValidator = new Att07aValidator();
                att07aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1)
            {
                Att07a1Validator att07a1Validator = new Att07a1Validator();
                att07a1Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07b)
            {
                Att07bValidator att07bValidator = new Att07bValidator();
                att07bValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07b1)
            {
                Att07b1Validator att07b1Validator = new Att07b1Validator();
                att07b1Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt08)
            {
                Att08Validator att08Validator = new Att08Validator();
                att08Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt09)
            {
                Att09Validator att09Validator = new Att09Validator();
                att09Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt10)
            {
                Att10Validator att10Validator = new Att10Validator();
                att10Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt11)
            {
                Att11Validator att11Validator = new Att11Validator();
                att11Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt12)
            {
                Att12Validator att12Validator = new Att12Validator();
                att12Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt13)
            {
                Att13Validator att13Validator = new Att13Validator();
                att13Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // Attachments 14 to 17 are validated when enclosed, although neither
            // RequiredAttValidator nor RootCalculator handles them.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt14)
            {
                // The validators for 14 to 17 sit between 13 and 18 in the order. Like the others,
                // they run only when their own flag is set.
                Att14Validator att14Validator = new Att14Validator();
                att14Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
            {
                Att15Validator att15Validator = new Att15Validator();
                att15Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
            {
                Att16Validator att16Validator = new Att16Validator();
                att16Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt17)
            {
                Att17Validator att17Validator = new Att17Validator();
                att17Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // Attachments 18 and 19 are validated when enclosed, in every mode, in the same way as
            // the attachments above.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt18)
            {
                Att18Validator att18Validator = new Att18Validator();
                att18Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt19)
            {
                Att19Validator att19Validator = new Att19Validator();
                att19Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1)
            {
                AttPomur1Validator attPomur1Validator = new AttPomur1Validator();
                attPomur1Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2)
            {
                AttPomur2Validator attPomur2Validator = new AttPomur2Validator();
                attPomur2Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // ZDavP4 is validated whenever its flag is set. This method applies no document-type
            // test of its own before running it.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4)
            {
                AttZDavP4Validator attZDavP4Validator = new AttZDavP4Validator();
                attZDavP4Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // The comparison with the previous period runs only in Web and MSData modes. It comes
            // last, after all attachment validators, so every other check has already run.
            if (ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd || ValidationMode == Quataza.Classes.Common.ValidationMode.FrontEnd)
            {
                // Only BackEnd and FrontEnd reach this step. In any other ValidationMode the run
                // ends with the last enclosed attachment's validator, or with RequiredAttValidator
                // if nothing is enclosed.
                PreviousPeriodValidator previousPeriodValidator = new PreviousPeriodValidator();
                previousPeriodValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
               
        }
    }
}
