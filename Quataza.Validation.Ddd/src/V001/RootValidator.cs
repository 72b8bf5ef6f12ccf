/*
 * Runs the form's validation pass on one Root. The DddValidator and RequiredAttValidator checks
 * run for every submission. After them, each attachment validator from Att03 to Att13 runs only
 * when the matching EnclosedAtt flag on DDD_DDD is true. All validators get the same Root and
 * ValidationMode and report their findings through it, so the results of every step collect on
 * that one object graph.
 */
using Quataza.Classes.Ddd;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V001;

namespace Quataza.Validation.Ddd.V001
{
    internal class RootValidator : Validator, IRootValidator
    {
        public override void ValidateInternal()
        {
            // The cast gives typed access to the EnclosedAtt flags. The validators themselves are
            // still passed the base Root property.
            Root root = (Root) Root;

            DddValidator dddValidator = new DddValidator();
            dddValidator.Validate(Root, ValidationMode);
            // Runs before any attachment check and does not depend on the EnclosedAtt flags.
            RequiredAttValidator reqValidator = new RequiredAttValidator();
            reqValidator.Validate(Root, ValidationMode);
            // When a flag is false, that attachment's own validator is skipped, whatever data the
            // attachment holds.
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt03)
            {
                Att03Validator att03Validator = new Att03Validator();
                att03Validator.Validate(Root, ValidationMode);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt04)
            {
                Att04Validator att04Validator = new Att04Validator();
                att04Validator.Validate(Root, ValidationMode);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt05)
            {
                Att05Validator att05Validator = new Att05Validator();
                att05Validator.Validate(Root, ValidationMode);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt06)
            {
                Att06Validator att06Validator = new Att06Validator();
                att06Validator.Validate(Root, ValidationMode);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt07)
            {
                Att07Validator att07Validator = new Att07Validator();
                att07Validator.Validate(Root, ValidationMode);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt08)
            {
                Att08Validator att08Validator = new Att08Validator();
                att08Validator.Validate(Root, ValidationMode);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt09)
            {
                Att09Validator att09Validator = new Att09Validator();
                att09Validator.Validate(Root, ValidationMode);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt10)
            {
                Att10Validator att10Validator = new Att10Validator();
                att10Validator.Validate(Root, ValidationMode);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt11)
            {
                Att11Validator att11Validator = new Att11Validator();
                att11Validator.Validate(Root, ValidationMode);
            }
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt12)
            {
                Att12Validator att12Validator = new Att12Validator();
                att12Validator.Validate(Root, ValidationMode);
            }
            // Att13 follows the same flag-driven pattern as the attachments above it.
            if (root.Envelope.Body.DDD_DDD.EnclosedAtt13)
            {
                Att13Validator att13Validator = new Att13Validator();
                att13Validator.Validate(Root, ValidationMode);
            }
        }
    }
}
