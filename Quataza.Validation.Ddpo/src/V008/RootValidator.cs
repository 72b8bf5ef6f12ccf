/*
 * Checks a V008 DDPO root document by handing it to a chain of narrower validators. The entry
 * point first requires extra validation data. It then always runs the general DDPO check and the
 * required-attachment check. Next, it runs one validator for each attachment whose Enclosed flag
 * is set on the DOD_DDPO body. Last, it runs the previous-period comparison in FrontEnd or BackEnd
 * mode. Each sub-validator is a fresh instance that receives the same Root, ValidationMode,
 * ValidationExtraData and DocumentManager.
 */
using System;
using Quataza.Validations.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo;
using Quataza.Classes.Common;
using Quataza.Validations;

namespace Quataza.Validation.Ddpo.V008
{
    /// <summary>
    /// The fixed checks always run, and beyond them only the attachment flags of the V008 body and
    /// the current ValidationMode decide which further validators are called.
    /// </summary>
    class RootValidator:Validator,Quataza.Common.Interfaces.IRootValidator
    {
        /// <summary>
        /// Runs the checks in a fixed order. For example, with only EnclosedAtt04 and EnclosedAtt12
        /// set and mode FrontEnd, the sequence is DdpoValidator, RequiredAttValidator,
        /// Att04Validator, Att12Validator, PreviousPeriodValidator. With no flags set and a mode
        /// other than FrontEnd or BackEnd, only the first two run.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast throws InvalidCastException if Root is not the V008 type. Envelope, Body
            // and DOD_DDPO must be non-null, because every attachment flag below is read through
            // them.
            Quataza.Classes.Ddpo.V008.Root rootKO = (Quataza.Classes.Ddpo.V008.Root)Root;

            // This check comes before any sub-validator is called, so missing ValidationExtraData
            // aborts the whole run with ApplicationException and nothing is validated.
            if (ValidationExtraData == null)
            {
                throw new ApplicationException("Niso določeni dodatni podatki za validacijo (občina, ali gre za PDU).");
            }

            // Runs unconditionally, whatever attachments are declared, and ahead of every
            // attachment-specific check.
            DdpoValidator validatorDdpo = new DdpoValidator();
            validatorDdpo.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);

            // Also unconditional. The flag checks that follow are each decided independently, so
            // any combination of attachments is accepted here, including none.
            RequiredAttValidator validatorReqAtt = new RequiredAttValidator();
            validatorReqAtt.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);

            // Each block pairs one Enclosed flag with its own validator. A false flag skips that
            // validator entirely and this method reports nothing for it. Supporting another
            // attachment means adding another flag block to this chain.
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt03a) //Priloga DDPO-AttA (3a obr.)
            {
                Att03aValidator validatorAtt03a = new Att03aValidator();
                validatorAtt03a.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt04) //Priloga DDPO-Att 4
            {
                Att04Validator validatorAtt04 = new Att04Validator();
                validatorAtt04.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt05) //Priloga DDPO-Att 5
            {
                Att05Validator validatorAtt05 = new Att05Validator();
                validatorAtt05.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt06a) //Att06aValidator
            {
                Att06aValidator validatorAtt06a = new Att06aValidator();
                validatorAtt06a.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt07a) //Att07aValidator
            {
                Att07aValidator validatorAtt07a = new Att07aValidator();
                validatorAtt07a.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt07a1) //Att07a1Validator
            {
                Att07a1Validator validatorAtt07a1 = new Att07a1Validator();
                validatorAtt07a1.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt07b) //Att07bValidator
            {
                Att07bValidator validatorAtt07b = new Att07bValidator();
                validatorAtt07b.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt08) //Att08Validator
            {
                Att08Validator validatorAtt08 = new Att08Validator();
                validatorAtt08.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt09) //Att09Validator
            {
                Att09Validator validatorAtt09 = new Att09Validator();
                validatorAtt09.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt10) //Att10Validator
            {
                Att10Validator validatorAtt10 = new Att10Validator();
                validatorAtt10.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt11) //Att11Validator
            {
                Att11Validator validatorAtt11 = new Att11Validator();
                validatorAtt11.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt12) //Att12Validator
            {
                Att12Validator validatorAtt12 = new Att12Validator();
                validatorAtt12.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt13) //Att13Validator
            {
                Att13Validator validatorAtt13 = new Att13Validator();
                validatorAtt13.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt14) //Att14Validator
            {
                Att14Validator validatorAtt14 = new Att14Validator();
                validatorAtt14.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // The order of the blocks is the order in which the validators run. This method never
            // branches on the outcome of an earlier block.
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt15) //Att15Validator
            {
                Att15Validator validatorAtt15 = new Att15Validator();
                validatorAtt15.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt16) //Att16Validator
            {
                Att16Validator validatorAtt16 = new Att16Validator();
                validatorAtt16.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt17) //Att17Validator
            {
                Att17Validator validatorAtt17 = new Att17Validator();
                validatorAtt17.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt18) //Att18Validator
            {
                Att18Validator validatorAtt18 = new Att18Validator();
                validatorAtt18.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt19) //Att19Validator
            {
                Att19Validator validatorAtt19 = new Att19Validator();
                validatorAtt19.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAtt20) //Att20Validator
            {
                Att20Validator validatorAtt20 = new Att20Validator();
                validatorAtt20.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            // The Pomur, ZDavP and ZSRR attachments follow the same one-flag, one-validator
            // pattern as the numbered attachments above.
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAttPomur1) //AttPomur1Validator
            {
                AttPomur1Validator validatorAttPomur1 = new AttPomur1Validator();
                validatorAttPomur1.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAttPomur2) //AttPomur2Validator
            {
                AttPomur2Validator validatorAttPomur2 = new AttPomur2Validator();
                validatorAttPomur2.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4) //AttZDavP4Validator
            {
                AttZDavP4Validator validatorAttZDavP4 = new AttZDavP4Validator();
                validatorAttZDavP4.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1) //AttZSRR1Validator
            {
                AttZSRR1Validator validatorAttZSRR1 = new AttZSRR1Validator();
                validatorAttZSRR1.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (rootKO.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2) //AttZSRR2Validator
            {
                AttZSRR2Validator validatorAttZSRR2 = new AttZSRR2Validator();
                validatorAttZSRR2.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            //Primerjava s pretekli vlogo (PreviousPeriodValidator)
            if (ValidationMode == ValidationMode.FrontEnd || ValidationMode == ValidationMode.BackEnd)
            {
                // Only FrontEnd and BackEnd modes run the previous-period comparison, and it runs
                // last, after every enclosed attachment has been checked. Under any other
                // ValidationMode the method ends once the attachment checks are done.
                PreviousPeriodValidator validatorPreviousPeriod = new PreviousPeriodValidator();
                validatorPreviousPeriod.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

        }
    }
}
