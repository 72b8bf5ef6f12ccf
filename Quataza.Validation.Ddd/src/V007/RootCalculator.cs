/*
 * Runs the calculation step for a V007 return. The main-form calculator always runs first,
 * followed by one calculator per attachment. Each calculator is a new instance given the same
 * Root, CalculateMode and ValidationMode, so they all work on one shared document. When the model
 * is being filled from XML, only attachments whose Enclosed flag is set are calculated. When XML
 * is being produced from the model, every attachment calculator runs. In a mode other than these
 * two, only DddCalculator runs.
 */
using Quataza.Classes.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V007
{
    /// <summary>
    /// Coordinates the per-form calculators of the V007 return; Root, CalculateMode and
    /// ValidationMode are inherited from the base Calculator.
    /// </summary>
    class RootCalculator : Validations.Common.Calculator
    {
        /// <summary>
        /// The attachment calculators run one after another in a fixed order, starting with Att03
        /// and ending with AttZDavP4. A calculator that is skipped leaves its attachment untouched.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException for a non-V007 Root. The typed reference is
            // used only to read the Enclosed flags; the calculators receive the untyped Root.
            Classes.Ddd.V007.Root r = (Classes.Ddd.V007.Root)Root;

            // This is not conditioned on mode or on any Enclosed flag, so the main form is
            // calculated on every call, before any attachment.
            DddCalculator dddCalculator = new DddCalculator();
            dddCalculator.Calculate(Root, CalculateMode, ValidationMode);

            // Because && binds tighter than ||, this reads as (UpdateModelFromXml &&
            // EnclosedAtt03) || UpdateXmlFromModel. For example, UpdateXmlFromModel with
            // EnclosedAtt03 false still runs the Att03 calculator, while UpdateModelFromXml with
            // EnclosedAtt03 false skips it. Every attachment check below uses the same shape.
            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt03 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att03Calculator att03Calculator = new Att03Calculator();
                att03Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt04 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att04Calculator att04Calculator = new Att04Calculator();
                att04Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }


            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt05 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att05Calculator att05Calculator = new Att05Calculator();
                att05Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }


            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt06 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att06Calculator att06Calculator = new Att06Calculator();
                att06Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt07a || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att07aCalculator att07aCalculator = new Att07aCalculator();
                att07aCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt08a || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att08aCalculator att08aCalculator = new Att08aCalculator();
                att08aCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            // Att08a1 is gated by its own Enclosed flag, not by Att08a's, so in UpdateModelFromXml
            // it can run even when Att08a is skipped.
            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt08a1 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att08a1Calculator att08a1Calculator = new Att08a1Calculator();
                att08a1Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            
            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt08b || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att08bCalculator att08bCalculator = new Att08bCalculator();
                att08bCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt09 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att09Calculator att09Calculator = new Att09Calculator();
                att09Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt10 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att10Calculator att10Calculator = new Att10Calculator();
                att10Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt11 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att11Calculator att11Calculator = new Att11Calculator();
                att11Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt12 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att12Calculator att12Calculator = new Att12Calculator();
                att12Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt13 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att13Calculator att13Calculator = new Att13Calculator();
                att13Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            // The Att13a calculator runs whenever its flag or the mode allows, even though the
            // attachment validator never marks Att13a as required.
            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt13a || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att13aCalculator att13aCalculator = new Att13aCalculator();
                att13aCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            
            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt14a || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att14aCalculator att14aCalculator = new Att14aCalculator();
                att14aCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt14b || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att14bCalculator att14bCalculator = new Att14bCalculator();
                att14bCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }


            // The Pomurje and ZSRR calculators are gated independently. If a document encloses
            // both alternatives of a pair, both calculators run in UpdateModelFromXml.
            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAttPomur1 || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttPomur1Calculator attPomur1Calculator = new AttPomur1Calculator();
                attPomur1Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAttPomur2 || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttPomur2Calculator attPomur2Calculator = new AttPomur2Calculator();
                attPomur2Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAttZSRR1 || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttZSRR1Calculator attZSRR1Calculator = new AttZSRR1Calculator();
                attZSRR1Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAttZSRR2 || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttZSRR2Calculator attZSRR2Calculator = new AttZSRR2Calculator();
                attZSRR2Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            // AttZDavP4 is calculated last, under the same mode-and-flag rule as the other
            // attachments.
            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttZDavP4Calculator att12Calculator = new AttZDavP4Calculator();
                att12Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
        }
    }
}
