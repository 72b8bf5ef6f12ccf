/*
 * Drives validation of a V002 DDPO document by running a chain of validators, each given the same
 * Root, ValidationMode, ValidationExtraData and DocumentManager. It first requires
 * ValidationExtraData and then always runs the main DDPO validator and the required-attachment
 * validator. Next it runs one validator for each attachment from 3a to 17 whose Enclosed flag is
 * true. Finally it runs the previous-period validator, but only in FrontEnd or BackEnd mode. Each
 * validator is a new instance, and the calls run in the order written.
 */
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;


namespace Quataza.Validation.Ddpo.V002
{
    using V002 = Quataza.Classes.Ddpo.V002;
    /// <summary>
    /// Without an access modifier the class is internal to its assembly. It implements
    /// IRootValidator.
    /// </summary>
    class RootValidator : Quataza.Validations.Common.Validator, IRootValidator
    {
        public override void ValidateInternal()
        {
            V002.Root root = (V002.Root)this.Root;
            // The check comes before any validator runs. A missing extra-data object therefore
            // aborts the whole chain with ApplicationException instead of leaving a partial set of
            // errors.
            if (this.ValidationExtraData == null) throw new System.ApplicationException("Niso določeni dodatni podatki za validacijo (občina, ali gre za PDU).");

            var ddpoValidator = new DdpoValidator();
            // The main form is validated before the attachments, using the same four arguments
            // that every later validator receives.
            ddpoValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);

            // RequiredAttValidator runs whether or not attachments are enclosed, because it is the
            // step that reports a required attachment as missing. Enclosed attachments are then
            // checked by their own validators.
            var reqAttValidator = new RequiredAttValidator();
            reqAttValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);

            // An attachment that is not enclosed gets no content validation at all. Its absence is
            // judged only by RequiredAttValidator above.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                var att3aValidator = new Att03aValidator();
                att3aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt04)
            {
                var att4Validator = new Att04Validator();
                att4Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt05)
            {
                var att5Validator = new Att05Validator();
                att5Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt06)
            {
                var att6Validator = new Att06Validator();
                att6Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
            {
                var att7aValidator = new Att07aValidator();
                att7aValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07b)
            {
                var att7bValidator = new Att07bValidator();
                att7bValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt08)
            {
                var att8Validator = new Att08Validator();
                att8Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt09)
            {
                var att9Validator = new Att09Validator();
                att9Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt10)
            {
                var att10Validator = new Att10Validator();
                att10Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt11)
            {
                var att11Validator = new Att11Validator();
                att11Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt12)
            {
                var att12Validator = new Att12Validator();
                att12Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt13)
            {
                var att13Validator = new Att13Validator();
                att13Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            // Attachments 14 to 17 are validated here when enclosed, although RootCalculator runs
            // no calculator for them.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt14)
            {
                var att14Validator = new Att14Validator();
                att14Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
            {
                var att15Validator = new Att15Validator();
                att15Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
            {
                var att16Validator = new Att16Validator();
                att16Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt17)
            {
                var att17Validator = new Att17Validator();
                att17Validator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            // For any other ValidationMode value the previous-period comparison is skipped. When
            // it does run, it runs last, after all attachment validators.
            if (ValidationMode == ValidationMode.FrontEnd || ValidationMode == ValidationMode.BackEnd)
            {
                var prevValidator = new PreviousPeriodValidator();
                prevValidator.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
        }
    }
}
