/*
 * Runs the calculations for the V007 DOD_DDPO form and its attachments. CalculateInternal always
 * runs DdpoCalculator on the main form first, then goes through a fixed list of 21 attachment
 * calculators. In Calculate mode every one of them runs. In Validate mode a calculator runs only
 * when the form's Enclosed flag for its attachment is true. Each calculator is a new instance
 * given the same inherited Root, CalculateMode and ValidationMode, so the Root object graph is the
 * state they share.
 */
using Quataza.Classes.Ddpo.V007;
using Quataza.Classes.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddpo.V007
{
    /// <summary>
    /// The base Calculator supplies Root, CalculateMode and ValidationMode, which this class only
    /// reads and passes on.
    /// </summary>
    public class RootCalculator : Quataza.Validations.Common.Calculator
    {

        protected override void CalculateInternal()
        {
            // The cast local is used only to read the Enclosed flags; the calculators receive the
            // uncast Root property. A Root of another type makes the cast throw before any
            // calculator runs.
            Root root = (Root)Root;

            DdpoCalculator ddpoCalculator = new DdpoCalculator();
            // The main-form calculator runs before every attachment calculator and in every mode.
            // In a mode that is neither Validate nor Calculate, it is the only calculator that
            // runs.
            ddpoCalculator.Calculate(Root, CalculateMode, base.ValidationMode);

            // Because && binds tighter than ||, the test reads (Validate and EnclosedAtt03a) or
            // Calculate. For example, Validate with only EnclosedAtt04 true runs DdpoCalculator
            // and Att04Calculator and skips the other twenty; Calculate runs all 21 whatever the
            // flags say.
            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt03a || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att03aCalculator att03aCalculator = new Att03aCalculator();
                att03aCalculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt04 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att04Calculator att04Calculator = new Att04Calculator();
                att04Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt05 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att05Calculator att05Calculator = new Att05Calculator();
                att05Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt06a || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att06aCalculator att06aCalculator = new Att06aCalculator();
                att06aCalculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07a || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att07aCalculator att07aCalculator = new Att07aCalculator();
                att07aCalculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            // The blocks run in the order they appear. If a calculator reads data that an earlier
            // one wrote, moving a block changes what that calculator sees; here Att07a1 runs after
            // Att07a.
            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att07a1Calculator att07a1Calculator = new Att07a1Calculator();
                att07a1Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07b || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att07bCalculator att07bCalculator = new Att07bCalculator();
                att07bCalculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt08 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att08Calculator att08Calculator = new Att08Calculator();
                att08Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt09 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att09Calculator att09Calculator = new Att09Calculator();
                att09Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt10 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att10Calculator att10Calculator = new Att10Calculator();
                att10Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt11 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att11Calculator att11Calculator = new Att11Calculator();
                att11Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            // Att12 and Att13 are calculated here under the same mode and enclosure test, although
            // the required-attachment rules set no flags for them.
            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt12 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att12Calculator att12Calculator = new Att12Calculator();
                att12Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt13 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att13Calculator att13Calculator = new Att13Calculator();
                att13Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt18 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att18Calculator att18Calculator = new Att18Calculator();
                att18Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt19 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att19Calculator att19Calculator = new Att19Calculator();
                att19Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt20 || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att20Calculator att20Calculator = new Att20Calculator();
                att20Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            // The Pomur and ZSRR attachments are calculated independently; in Validate mode,
            // enclosing both of a pair runs both calculators. Their either-or rule is checked in
            // RequiredAttValidator, not here.
            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1 || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttPomur1Calculator attPomur1Calculator = new AttPomur1Calculator();
                attPomur1Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2 || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttPomur2Calculator attPomur2Calculator = new AttPomur2Calculator();
                attPomur2Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1 || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttZSRR1Calculator attZSRR1Calculator = new AttZSRR1Calculator();
                attZSRR1Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2 || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttZSRR2Calculator attZSRR2Calculator = new AttZSRR2Calculator();
                attZSRR2Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }

            // Only the Enclosed flag is consulted for AttZDavP4; the document type that decides
            // whether it is required plays no part in whether it is calculated.
            if (CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttZDavP4Calculator attZDavP4Calculator = new AttZDavP4Calculator();
                attZDavP4Calculator.Calculate(Root, CalculateMode, base.ValidationMode);
            }


           
        }
    }
}
