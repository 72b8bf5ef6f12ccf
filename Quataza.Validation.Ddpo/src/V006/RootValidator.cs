/*
 * Validates a V006 DDPO return by handing one shared root to a fixed sequence of sub-validators.
 * It first casts the root to the V006 layout and refuses to continue without extra validation
 * data. It then runs the main-return validator and the required-attachment validator, followed by
 * one validator for each attachment whose Enclosed flag on DOD_DDPO is true. Every sub-validator
 * receives the same root, validation mode, extra data and document manager, so their findings
 * accumulate on common objects. The previous-period check comes last and depends only on the
 * validation mode.
 */
using System;


namespace Quataza.Validation.Ddpo.V006
{
    /// <summary>
    /// Top-level validator for a V006 return: runs the return and required-attachment checks, then
    /// each attachment's validator only when its Enclosed flag is set.
    /// </summary>
    class RootValidator : Quataza.Validations.Common.Validator, Quataza.Common.Interfaces.IRootValidator
    {
        


        /// <summary>
        /// All sub-validators get the same root, mode, extra data and document manager, so errors
        /// they record land on one shared object tree.
        /// </summary>
        public override void ValidateInternal()
        {
            // Hard cast: a root of another version throws InvalidCastException here rather than
            // being validated against the wrong layout.
            Quataza.Classes.Ddpo.V006.Root root = (Quataza.Classes.Ddpo.V006.Root)this.Root;

            // Extra data must be supplied by the caller; without it the run stops with an
            // exception instead of recording a validation error.
            if (this.ValidationExtraData == null)
            {
                // Thrown before any sub-validator runs, so a call with no extra data records
                // nothing from this pass; the message tells the caller that the additional
                // validation data was not supplied.
                throw new ApplicationException("Niso določeni dodatni podatki za validacijo (občina, ali gre za PDU).");
            }

            // The main return is checked before any attachment, whatever attachments are enclosed.
            DdpoValidator ddpoValidator = new DdpoValidator();
            // Receives this.Root, not the cast local; the typed local is used only to read the
            // Enclosed flags below, and every sub-validator gets the same base-typed root.
            ddpoValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);

            // Runs unconditionally, unlike the per-attachment validators below, which all depend
            // on their Enclosed flag.
            RequiredAttValidator requiredAttValidator = new RequiredAttValidator();
            // Because neither this call nor the one above depends on a flag, a return with every
            // Enclosed flag false is still checked by these two validators and, in FrontEnd or
            // BackEnd mode, by the previous-period validator.
            requiredAttValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);

            // A flag that is false skips that attachment entirely, so data left in a non-enclosed
            // attachment is never checked.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                // A new validator instance is created for each enclosed attachment and dropped
                // after its Validate call, so anything one attachment check needs from another has
                // to come through the root, the extra data or the document manager.
                Att03aValidator att03aValidator = new Att03aValidator();
                att03aValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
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
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt06)
            {
                Att06Validator att06Validator = new Att06Validator();
                att06Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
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
            // Checked after 7a, and 7b1 after 7b, matching the order RootCalculator uses for the
            // same attachments.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1)
            {
                Att07a1Validator att07a1Validator = new Att07a1Validator();
                att07a1Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07b)
            {
                Att07bValidator att07bValidator = new Att07bValidator();
                att07bValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07b1)
            {
                Att07b1Validator att07b1Validator = new Att07b1Validator();
                att07b1Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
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
            // Attachments 14 to 17 are validated when enclosed, although RootCalculator has no
            // per-attachment calculator call for any of them.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt14)
            {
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
                // Attachment 19 is the last numbered attachment checked; the named attachments
                // follow in their own order.
                att19Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
          
            // The regional and special-law attachments follow the same pattern: validated only
            // when their Enclosed flag is set.
            if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1)
            {
                // The order here is Pomurje, then ZDavP4, then ZSRR, whereas RootCalculator
                // handles ZDavP4 after ZSRR. If both the Pomurje and the ZSRR flags are set, both
                // sets of validators run, since this method applies no mutual exclusion.
                AttPomur1Validator attPomurE1Validator = new AttPomur1Validator();
                attPomurE1Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
            if (root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2)
            {
                AttPomur2Validator attPomurE2Validator = new AttPomur2Validator();
                attPomurE2Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4)
            {
                // Runs whenever its flag is set; this method applies no document-type condition to
                // ZDavP4.
                AttZDavP4Validator attZDavP4Validator = new AttZDavP4Validator();
                attZDavP4Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1)
            {
                AttZSRR1Validator attZSRRE1Validator = new AttZSRR1Validator();
                attZSRRE1Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2)
            {
                AttZSRR2Validator attZSRRE2Validator = new AttZSRR2Validator();
                attZSRRE2Validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            // Comparison with the previous period runs only in the OIZ and Izracun modes; every
            // other mode skips it.
            if (this.ValidationMode == Classes.Common.ValidationMode.FrontEnd ||
                       this.ValidationMode == Classes.Common.ValidationMode.BackEnd)
            {
                // Runs after every attachment validator and only when ValidationMode is FrontEnd
                // or BackEnd; for any other mode, the method ends after the attachment checks.
                PreviousPeriodValidator itemValidator = new PreviousPeriodValidator();
                itemValidator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
        }
    }
}
