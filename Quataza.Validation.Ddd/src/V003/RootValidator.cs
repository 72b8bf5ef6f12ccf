/*
 * Runs the full validation of a return in a fixed order. The main form is checked first. Then
 * RequiredAttValidator sets the required flags and reports missing attachments. Then each
 * attachment validator from 3 to 14 runs, but only when that attachment is enclosed. Last, the
 * comparison with the previously filed return runs, but only in Production or Testing mode. All
 * validators receive the same root, so their errors collect on the same document.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V003;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V003
{
    class RootValidator : Validations.Common.Validator, IRootValidator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;          
          
            DddValidator dddv = new DddValidator();
            // DddValidator receives only the root and the mode, without the extra data or the
            // DocumentManager.
            dddv.Validate(Root, ValidationMode);
            RequiredAttValidator reqv = new RequiredAttValidator();
            // Required flags are set before any attachment check, whichever attachments are
            // enclosed.
            reqv.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);

            // An attachment that is not enclosed is never validated here. A missing required
            // attachment is reported only by RequiredAttValidator.
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                Att03Validator att03v = new Att03Validator();
                att03v.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                Att04Validator att04v = new Att04Validator();
                att04v.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                Att05Validator att05v = new Att05Validator();
                att05v.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                Att06Validator att06v = new Att06Validator();
                att06v.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt07)
            {
                Att07Validator att07v = new Att07Validator();
                att07v.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt08a)
            {
                Att08aValidator att08av = new Att08aValidator();
                att08av.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt08b)
            {
                Att08bValidator att08bv = new Att08bValidator();
                att08bv.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                Att09Validator att09v = new Att09Validator();
                att09v.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                Att10Validator att10v = new Att10Validator();
                att10v.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                Att11Validator att11v = new Att11Validator();
                att11v.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                Att12Validator att12v = new Att12Validator();
                att12v.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                Att13Validator att13v = new Att13Validator();
                att13v.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt14)
            {
                Att14Validator att14v = new Att14Validator();
                att14v.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
            // PreviousPeriodValidator uses the DocumentManager to find the earlier return. In
            // other modes no earlier return is looked up, so carried-over amounts are not
            // compared.
            if (ValidationMode == Classes.Common.ValidationMode.FrontEnd || ValidationMode == ValidationMode.BackEnd)
            {
                PreviousPeriodValidator prev = new PreviousPeriodValidator();
                prev.Validate(Root, ValidationMode, ValidationExtraData, DocumentManager);
            }
        }
    }
}
