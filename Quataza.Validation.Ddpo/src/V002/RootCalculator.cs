/*
 * Runs the main DDPO calculator on the V002 root and then one calculator for each attachment from
 * 3a to 13, in that fixed sequence. Each calculator is created fresh and is given the same Root,
 * CalculateMode and ValidationMode. The main calculator always runs first. In Calculate mode every
 * attachment calculator runs, and in Validate mode an attachment's calculator runs only when that
 * attachment's Enclosed flag on DOD_DDPO is true. For any other CalculateMode value, none of the
 * attachment calculators run.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Common;


namespace Quataza.Validation.Ddpo.V002
{
    using V002 = Quataza.Classes.Ddpo.V002;
    /// <summary>
    /// Only CalculateInternal is overridden; Root, CalculateMode and ValidationMode are inherited
    /// from the base Calculator.
    /// </summary>
    public class RootCalculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            // The typed cast is used only to read the Enclosed flags, while the calculators
            // receive the untyped Root. The cast throws InvalidCastException for a non-V002 root.
            V002.Root root = (V002.Root)this.Root;
            var ddpoCalculator = new DdpoCalculator();
            // DdpoCalculator is not gated by any flag, so the main form is computed in every mode,
            // before any attachment calculator reads or writes the root.
            ddpoCalculator.Calculate(Root, CalculateMode, ValidationMode);

            // Because && binds tighter than ||, this reads (Validate && EnclosedAtt03a) ||
            // Calculate. For example, Validate with EnclosedAtt03a false skips the attachment,
            // while Calculate runs it whatever the flag is. Every block below follows the same
            // rule.
            if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt03a ||
                        CalculateMode == CalculateModeEnum.Calculate)
            {
                var att03aCalculator = new Att03aCalculator();
                att03aCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ( CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt04 ||
                        CalculateMode == CalculateModeEnum.Calculate)
            {
                var att04Calculator = new Att04Calculator();
                att04Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt05 ||
                        CalculateMode == CalculateModeEnum.Calculate)
            {
                var att05Calculator = new Att05Calculator();
                att05Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt06 ||
                        CalculateMode == CalculateModeEnum.Calculate)
            {
                var att06Calculator = new Att06Calculator();
                att06Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07a ||
                        CalculateMode == CalculateModeEnum.Calculate)
            {
                var att07aCalculator = new Att07aCalculator();
                att07aCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07b ||
                        CalculateMode == CalculateModeEnum.Calculate)
            {
                var att07bCalculator = new Att07bCalculator();
                att07bCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt08 ||
                        CalculateMode == CalculateModeEnum.Calculate)
            {
                var att08Calculator = new Att08Calculator();
                att08Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt09 ||
                        CalculateMode == CalculateModeEnum.Calculate)
            {
                var att09Calculator = new Att09Calculator();
                att09Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt10 ||
                        CalculateMode == CalculateModeEnum.Calculate)
            {
                var att10Calculator = new Att10Calculator();
                att10Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt11 ||
                        CalculateMode == CalculateModeEnum.Calculate)
            {
                var att11Calculator = new Att11Calculator();
                att11Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            // Attachments 12 and 13 get calculators here although RequiredAttValidator sets no
            // requirement for them. Whether they are calculated depends only on the mode and the
            // Enclosed flag.
            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt12 ||
                        CalculateMode == CalculateModeEnum.Calculate)
            {
                var att12Calculator = new Att12Calculator();
                att12Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt13 ||
                        CalculateMode == CalculateModeEnum.Calculate)
            {
                var att13Calculator = new Att13Calculator();
                att13Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
        }
    }
}
