/*
 * Validates a V003 return by running a fixed sequence of child validators over the same root
 * object. After confirming that extra data is present, it always runs DdpoValidator and then
 * RequiredAttValidator. Next it runs one validator for each attachment whose Enclosed flag on
 * DOD_DDPO is true, in the order 03a, 04, 05, 06, 07a, 07a1, 07b, 07b1, then 08 through 17.
 * PreviousPeriodValidator runs last, in FrontEnd or BackEnd mode only. The children share no
 * fields with this class; each receives the same Root, ValidationMode, ValidationExtraData and
 * DocumentManager.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using System;
namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Entry validator for the V003 return. It validates the main form, then the
    /// required-attachment rules, then each enclosed attachment, and on release it also compares
    /// the return with the previous period.
    /// </summary>
    internal class RootValidator : Validator, IRootValidator
    {
        /// <summary>
        /// Returns nothing itself; the outcome is whatever the child validators record. Nothing
        /// here catches exceptions, so one thrown by a child stops every validator after it.
        /// </summary>
        public override void ValidateInternal()
        {
            // The cast is what lets the flags under Envelope.Body.DOD_DDPO be read. A root of any
            // other type throws InvalidCastException here, before the extra-data check.
            var Root = (Root)this.Root;

            // Extra data is required before any validator runs, so a missing value fails the whole
            // validation with an exception instead of an error on the form.
            if (this.ValidationExtraData == null)
                throw new ApplicationException("Niso določeni dodatni podatki za validacijo (občina, ali gre za PDU).");

            // Each child is a new instance built on the spot, so no state carries over from an
            // earlier call of this method.
            Quataza.Validation.Ddpo.V003.DdpoValidator validator = new Quataza.Validation.Ddpo.V003.DdpoValidator();
            // The main form is checked whatever the attachment flags say.
            validator.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);

            // RequiredAttValidator runs after DdpoValidator, so the form-level errors come first,
            // and before the attachment validators, so the RequiredAttachment flags are set before
            // those validators run.
            Quataza.Validation.Ddpo.V003.RequiredAttValidator validator1 = new Quataza.Validation.Ddpo.V003.RequiredAttValidator();
            // From here on the flags are read through Root.Envelope.Body.DOD_DDPO. A null anywhere
            // on that path throws NullReferenceException at the first flag read, after the two
            // validators above have already run.
            validator1.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);


            // Only enclosed attachments are validated. A required attachment that is not enclosed
            // is reported by RequiredAttValidator alone.
            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt03a)
            {
                // Att03a is validated only when EnclosedAtt03a is true; a false flag skips it
                // entirely, whatever data the attachment holds.
                Quataza.Validation.Ddpo.V003.Att03aValidator validator2 = new Quataza.Validation.Ddpo.V003.Att03aValidator();
                validator2.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            // Each flag is tested on its own, so any subset of the 18 attachment validators may
            // run, from none to all.
            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt04)
            {
                Quataza.Validation.Ddpo.V003.Att04Validator validator3 = new Quataza.Validation.Ddpo.V003.Att04Validator();
                validator3.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt05)
            {
                Quataza.Validation.Ddpo.V003.Att05Validator validator4 = new Quataza.Validation.Ddpo.V003.Att05Validator();
                validator4.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt06)
            {
                Quataza.Validation.Ddpo.V003.Att06Validator validator5 = new Quataza.Validation.Ddpo.V003.Att06Validator();
                validator5.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt07a)
            {
                Quataza.Validation.Ddpo.V003.Att07aValidator validator6 = new Quataza.Validation.Ddpo.V003.Att07aValidator();
                validator6.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            // 07a1 does not depend on 07a: a true EnclosedAtt07a1 runs its validator even when
            // EnclosedAtt07a is false. The same holds for 07b1 and 07b below.
            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1)
            {
                Quataza.Validation.Ddpo.V003.Att07a1Validator validator7 = new Quataza.Validation.Ddpo.V003.Att07a1Validator();
                validator7.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt07b)
            {
                Quataza.Validation.Ddpo.V003.Att07bValidator validator7b = new Quataza.Validation.Ddpo.V003.Att07bValidator();
                validator7b.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt07b1)
            {
                Quataza.Validation.Ddpo.V003.Att07b1Validator validator7bb = new Quataza.Validation.Ddpo.V003.Att07b1Validator();
                validator7bb.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt08)
            {
                Quataza.Validation.Ddpo.V003.Att08Validator validator8 = new Quataza.Validation.Ddpo.V003.Att08Validator();
                validator8.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt09)
            {
                Quataza.Validation.Ddpo.V003.Att09Validator validator9 = new Quataza.Validation.Ddpo.V003.Att09Validator();
                validator9.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt10)
            {
                Quataza.Validation.Ddpo.V003.Att10Validator validator10 = new Quataza.Validation.Ddpo.V003.Att10Validator();
                validator10.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt11)
            {
                Quataza.Validation.Ddpo.V003.Att11Validator validator11 = new Quataza.Validation.Ddpo.V003.Att11Validator();
                validator11.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt12)
            {
                Quataza.Validation.Ddpo.V003.Att12Validator validator12 = new Quataza.Validation.Ddpo.V003.Att12Validator();
                validator12.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt13)
            {
                Quataza.Validation.Ddpo.V003.Att13Validator validator13 = new Quataza.Validation.Ddpo.V003.Att13Validator();
                validator13.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt14)
            {
                Quataza.Validation.Ddpo.V003.Att14Validator validator14 = new Quataza.Validation.Ddpo.V003.Att14Validator();
                validator14.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt15)
            {
                Quataza.Validation.Ddpo.V003.Att15Validator validator15 = new Quataza.Validation.Ddpo.V003.Att15Validator();
                validator15.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt16)
            {
                Quataza.Validation.Ddpo.V003.Att16Validator validator16 = new Quataza.Validation.Ddpo.V003.Att16Validator();
                validator16.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            if (Root.Envelope.Body.DOD_DDPO.EnclosedAtt17)
            {
                Quataza.Validation.Ddpo.V003.Att17Validator validator17 = new Quataza.Validation.Ddpo.V003.Att17Validator();
                validator17.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }

            // The previous-period comparison runs only for Release and SaveRelease, so ordinary
            // validation never performs it.
            if (this.ValidationMode == Quataza.Classes.Common.ValidationMode.FrontEnd || this.ValidationMode == Quataza.Classes.Common.ValidationMode.BackEnd)
            {
                // The mode test admits only FrontEnd and BackEnd; in any other mode the method
                // ends after the attachment checks.
                Quataza.Validation.Ddpo.V003.PreviousPeriodValidator validator18 = new Quataza.Validation.Ddpo.V003.PreviousPeriodValidator();
                // Runs after every enclosed attachment has been validated and takes the same four
                // arguments as the others.
                validator18.Validate(this.Root, this.ValidationMode, this.ValidationExtraData, this.DocumentManager);
            }
        }
    }
}
