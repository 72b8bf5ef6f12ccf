/*
 * Runs the complete validation of a V007 DDPO return by handing it to separate validators in a
 * fixed order. It first refuses to go on without ValidationExtraData. It then always runs
 * DdpoValidator and RequiredAttValidator, and runs one validator per attachment only when that
 * attachment's Enclosed flag is true. PreviousPeriodValidator runs last, and only in the FrontEnd
 * and BackEnd modes. Every sub-validator is a fresh instance, and each receives the same Root,
 * ValidationMode, ValidationExtraData and DocumentManager.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddpo.V007;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V007
{
    /// <summary>
    /// Validator for DDPO
    /// </summary>
    internal class RootValidator : Validator, IRootValidator
    {
        /// <summary>
        /// Validates data
        /// </summary>
        public override void ValidateInternal()
        {
            // The typed cast is needed only to read the Enclosed flags under
            // Envelope.Body.DOD_DDPO; the sub-validators still receive the untyped Root. A
            // non-null Root of any type other than the V007 Root throws InvalidCastException here.
            Root root = (Root) Root;

            // This check comes before every sub-validator. With null extra data nothing is
            // validated at all, and the caller gets an ApplicationException instead of a partly
            // validated document.
            if (ValidationExtraData == null)
            {
                throw new ApplicationException("Niso določeni dodatni podatki za validacijo (občina, ali gre za PDU).");
            }

            // The base-form validator runs unconditionally, ahead of all attachment checks.
            DdpoValidator v1 = new DdpoValidator();
            v1.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);

            // RequiredAttValidator also runs for every return, whatever the Enclosed flags say;
            // the flag-gated blocks below only add checks for attachments marked as enclosed.
            RequiredAttValidator v2 = new RequiredAttValidator();
            v2.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);   

            // Each block from here on follows the same pattern: the attachment's validator is
            // created and run only when its Enclosed flag is true. An attachment whose flag is
            // false is not checked by these blocks even if its data is filled in, and the blocks
            // run in the order written.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                Att03aValidator v3 = new Att03aValidator();
                v3.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt04)
            {
                Att04Validator v4 = new Att04Validator();
                v4.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt05)
            {
                Att05Validator v5 = new Att05Validator();
                v5.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt06a)
            {
                Att06aValidator v6 = new Att06aValidator();
                v6.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
            {
                Att07aValidator v7 = new Att07aValidator();
                v7.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            // Att07a and Att07a1 have separate flags, so when both are true both validators run,
            // one after the other.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1)
            {
                Att07a1Validator v7 = new Att07a1Validator();
                v7.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07b)
            {
                Att07bValidator v8 = new Att07bValidator();
                v8.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt08)
            {
                Att08Validator v9 = new Att08Validator();
                v9.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt09)
            {
                Att09Validator v10 = new Att09Validator();
                v10.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt10)
            {
                Att10Validator v11 = new Att10Validator();
                v11.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt11)
            {
                Att11Validator v12 = new Att11Validator();
                v12.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt12)
            {
                Att12Validator v13 = new Att12Validator();
                v13.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt13)
            {
                Att13Validator v14 = new Att13Validator();
                v14.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt14)
            {
                Att14Validator v14 = new Att14Validator();
                v14.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
            {
                Att15Validator v15 = new Att15Validator();
                v15.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
            {
                Att16Validator v16 = new Att16Validator();
                v16.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt17)
            {
                Att17Validator v17 = new Att17Validator();
                v17.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt18)
            {
                Att18Validator v18 = new Att18Validator();
                v18.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt19)
            {
                Att19Validator v19 = new Att19Validator();
                v19.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt20)
            {
                Att20Validator v20 = new Att20Validator();
                v20.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            
            // The Pomur, ZDavP4 and ZSRR attachments use the same flag gate; reused variable names
            // such as v20 are scoped to their own blocks and never share an instance.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1)
            {
                AttPomur1Validator v20 = new AttPomur1Validator();
                v20.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2)
            {
                AttPomur2Validator v20 = new AttPomur2Validator();
                v20.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4)
            {
                AttZDavP4Validator attZDavP4Validator = new AttZDavP4Validator();
                attZDavP4Validator.Validate( Root, ValidationMode, ValidationExtraData, DocumentManager );
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1)
            {
                AttZSRR1Validator v20 = new AttZSRR1Validator();
                v20.Validate( Root, ValidationMode, ValidationExtraData, DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2)
            {
                AttZSRR2Validator v20 = new AttZSRR2Validator();
                v20.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            
            // In every other ValidationMode this step is skipped, so checks against the previous
            // period happen only in these two modes.
            if (ValidationMode == ValidationMode.FrontEnd || ValidationMode == ValidationMode.BackEnd)
            {
                PreviousPeriodValidator v21 = new PreviousPeriodValidator();
                v21.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
        }
    }
}
