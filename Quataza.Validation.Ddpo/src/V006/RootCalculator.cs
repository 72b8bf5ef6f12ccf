/*
 * Runs the V006 DDPO calculations by calling the main-form calculator and then one calculator per
 * attachment, in a fixed order. In Calculate mode every attachment calculator runs. In Validate
 * mode an attachment calculator runs only if the form's Enclosed flag for that attachment is true.
 * Each calculator is a new instance and gets the same Root object and the same two modes, so any
 * value one of them writes onto Root is visible to the calculators called after it. In any other
 * mode, only the main calculator runs.
 */
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V006
{
    public class RootCalculator : Quataza.Validations.Common.Calculator
    {
        protected override void CalculateInternal()
        {
            // r is used only to read the Enclosed flags. In Calculate mode the left side of each
            // condition fails on the mode test before r is touched, so r is dereferenced only in
            // Validate mode and must be non-null there.
            Root r = Root as Root;
            // The main-form calculator runs on every call, before any attachment calculator.
            DdpoCalculator ddpoCalculator = new DdpoCalculator();
            ddpoCalculator.Calculate(Root, CalculateMode, ValidationMode);

            // Truth table for each attachment condition: Calculate mode always runs the
            // calculator; Validate mode runs it only when the attachment is enclosed (for example,
            // Validate with EnclosedAtt03a false skips Att03aCalculator); any other mode skips it.
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt03a) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att03aCalculator att03aCalculator = new Att03aCalculator();
                att03aCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt04) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att04Calculator att04Calculator = new Att04Calculator();
                att04Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt05) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att05Calculator att05Calculator = new Att05Calculator();
                att05Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt06) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att06Calculator att06Calculator = new Att06Calculator();
                att06Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt06a) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att06aCalculator att06aCalculator = new Att06aCalculator();
                att06aCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt07a) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att07aCalculator att07aCalculator = new Att07aCalculator();
                att07aCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt07a1) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att07a1Calculator att07a1Calculator = new Att07a1Calculator();
                att07a1Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            // The order 07a, 07a1, 07b, 07b1 is kept, so each sub-attachment calculator runs after
            // its parent's calculator.
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt07b) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att07bCalculator att07bCalculator = new Att07bCalculator();
                att07bCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt07b1) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att07b1Calculator att07b1Calculator = new Att07b1Calculator();
                att07b1Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt08) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att08Calculator att08Calculator = new Att08Calculator();
                att08Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt09) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att09Calculator att09Calculator = new Att09Calculator();
                att09Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt10) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att10Calculator att10Calculator = new Att10Calculator();
                att10Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt11) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att11Calculator att11Calculator = new Att11Calculator();
                att11Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            // Att12 and Att13 follow the same enclosed-or-calculate rule as the other attachments.
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt12) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att12Calculator att12Calculator = new Att12Calculator();
                att12Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt13) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att13Calculator att13Calculator = new Att13Calculator();
                att13Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt18) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att18Calculator att18Calculator = new Att18Calculator();
                att18Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAtt19) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att19Calculator att19Calculator = new Att19Calculator();
                att19Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            // In Calculate mode the Pomurje and ZSRR calculators all run even though they are
            // alternatives; in Validate mode only the enclosed ones run.
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAttPomur1) || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttPomur1Calculator attPomur1Calculator = new AttPomur1Calculator();
                attPomur1Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAttPomur2) || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttPomur2Calculator attPomur2Calculator = new AttPomur2Calculator();
                attPomur2Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1) || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttZSRR1Calculator attZSRR1Calculator = new AttZSRR1Calculator();
                attZSRR1Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2) || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttZSRR2Calculator attZSRR2Calculator = new AttZSRR2Calculator();
                attZSRR2Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            // ZDavP4 is calculated last, under the same rule, regardless of the document type that
            // decides in the validator whether it is allowed.
            if ((CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4) || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttZDavP4Calculator attZDavP4Calculator = new AttZDavP4Calculator();
                attZDavP4Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
        
        }
    }
}
