/*
 * Runs the checks of a filed declaration form on one shared root object, in a fixed order. First
 * come the main form's checks and a check of which attachments are required. Then each enclosed
 * attachment is checked, chosen only by its Enclosed flag and never by mode. Last, in Normal or
 * Extended validation mode only, the form is compared with the previous period. Every validator
 * except the main form's also gets the extra validation data and the document manager.
 */
using Quataza.Validations.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;

namespace Quataza.Validation.Ddd.V008
{
    /// <summary>
    /// Top-level validator for the whole document. It only creates the per-part validators and
    /// decides which of them run.
    /// </summary>
    class RootValidator : Validator, IRootValidator
    {
        /// <summary>
        /// Unlike the calculator, the choice of attachments here does not depend on any mode. An
        /// attachment whose flag is not set is never checked, in any mode.
        /// </summary>
        public override void ValidateInternal()
        {
            // Needs this.Root to be a Root. It is used only to read the Enclosed flags.
            Root root = (Root)this.Root;

            // The main form's validator is given only the root and the validation mode. It does
            // not get the extra data or the document manager that the later validators receive.
            DddValidator dDDValidator = new DddValidator();
            dDDValidator.Validate(this.Root, this.ValidationMode);
 

            // Runs every time, before any attachment validator and whatever the flags are. This is
            // where a required attachment that is not enclosed can be reported. Because of the
            // cast, the call binds to the Validate member seen on the Validator type.
            RequiredAttValidator requiredValidator = new RequiredAttValidator();
            ((Validator)requiredValidator).Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);

            // Each block reads the same root.Envelope.Body.DDD_DDD chain. Only a set flag creates
            // and runs that attachment's validator, with the same four arguments every time.
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt01d)
            {
                Att01dValidator att01dValidator = new Att01dValidator();
                att01dValidator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt01n)
            {
                Att01nValidator att01nValidator = new Att01nValidator();
                att01nValidator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                Att03Validator att03Validator = new Att03Validator();
                att03Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                Att04Validator att04Validator = new Att04Validator();
                att04Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                Att05Validator att05Validator = new Att05Validator();
                att05Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                Att06Validator att06Validator = new Att06Validator();
                att06Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt07a)
            {
                Att07aValidator att07aValidator = new Att07aValidator();
                att07aValidator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt08a)
            {
                Att08aValidator att08aValidator = new Att08aValidator();
                att08aValidator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            // Att08a1 has its own flag, checked independently of EnclosedAtt08a. Its validator
            // runs between those of Att08a and Att08b.
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt08a1)
            {
                Att08a1Validator att08a1Validator = new Att08a1Validator();
                att08a1Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt08b)
            {
                Att08bValidator att08bValidator = new Att08bValidator();
                att08bValidator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                Att09Validator att09Validator = new Att09Validator();
                att09Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                Att10Validator att10Validator = new Att10Validator();
                att10Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                Att11Validator att11Validator = new Att11Validator();
                att11Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                Att12Validator att12Validator = new Att12Validator();
                att12Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                Att13Validator att13Validator = new Att13Validator();
                att13Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt13a)
            {
                Att13aValidator att13aValidator = new Att13aValidator();
                att13aValidator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt14a)
            {
                Att14aValidator att14aValidator = new Att14aValidator();
                att14aValidator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt14b)
            {
                Att14bValidator att14bValidator = new Att14bValidator();
                att14bValidator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAtt15)
            {
                Att15Validator att15Validator = new Att15Validator();
                att15Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            // The named attachments follow the same flag-only rule as the numbered ones.
            if(root.Envelope.Body.DDD_DDD.EnclosedAttPomur1)
            {
                AttPomur1Validator attPomur1Validator = new AttPomur1Validator();
                attPomur1Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAttPomur2)
            {
                AttPomur2Validator attPomur2Validator = new AttPomur2Validator();
                attPomur2Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAttZSRR1)
            {
                AttZSRR1Validator attZSRR1Validator = new AttZSRR1Validator();
                attZSRR1Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            if(root.Envelope.Body.DDD_DDD.EnclosedAttZSRR2)
            {
                AttZSRR2Validator attZSRR2Validator = new AttZSRR2Validator();
                attZSRR2Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo
            // Last attachment check. All attachment checks finish before the previous-period
            // comparison below.
            if(root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4)
            {
                AttZDavP4Validator attZDavP4Validator = new AttZDavP4Validator();
                attZDavP4Validator.Validate(this.Root, this.ValidationMode,
                this.ValidationExtraData, this.DocumentManager);
            } // if anexo

            // Only Normal and Extended run the comparison. In every other validation mode, the
            // form and attachments are checked but not compared with the previous period.
            if (this.ValidationMode == ValidationMode.BackEnd || this.ValidationMode == ValidationMode.FrontEnd)
            {
                // Runs last, after all checks of the current document. It gets the document
                // manager, which the main form's validator was not given.
                PreviousPeriodValidator previousPeriodValidator = new PreviousPeriodValidator();
                previousPeriodValidator.Validate(this.Root, this.ValidationMode,
                    this.ValidationExtraData, this.DocumentManager);
            } // if ValidationMode
            
        } // ValidateInternal() : IRoot Validator
   } // class RootValidator
} // namespace Quataza.Validation.Ddd.V008
