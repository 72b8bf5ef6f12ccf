/*
 * Runs the calculations for the V008 DDPO return: DdpoCalculator first on the main form, then one
 * calculator per attachment in a fixed order. Each calculator is a fresh instance given the same
 * Root, CalculateMode and ValidationMode. In Calculate mode every attachment calculator runs; in
 * Validate mode only those whose Enclosed flag is set on the main form run. Any other mode value
 * runs DdpoCalculator alone. The calculators share state only through the Root they all receive,
 * whose form RequiredAttValidator also reads.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V008;

namespace Quataza.Validation.Ddpo.V008
{
    public class RootCalculator : Quataza.Validations.Common.Calculator
    {
        /// <summary>
        /// Returns nothing; results are written into the Root that is passed on to each calculator.
        /// The mode test is repeated for every attachment, so each one is decided independently of
        /// the others.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast is used only to reach the Enclosed flags; the calculators themselves
            // receive the uncast Root. A root of another type throws InvalidCastException before
            // any calculator runs.
            Quataza.Classes.Ddpo.V008.Root _root = (Quataza.Classes.Ddpo.V008.Root)Root;

            // The main form is computed before any attachment calculator. It runs in every mode,
            // regardless of the Enclosed flags.
            DdpoCalculator _ddpoCalculator = new DdpoCalculator();
            _ddpoCalculator.Calculate(Root, CalculateMode, ValidationMode);

            //Ne računaj glede na to, ali je priloga vključena v prijavo ali pa če je način za kalkulacijo celi dokument (CalculateModeEnum.Calculate - elektronski obrazec XML oz. PDF)
            //To velja za vse priloge
            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt03a) || CalculateMode == CalculateModeEnum.Calculate)
            {
                // For example, in Validate mode with EnclosedAtt03a false this block is skipped,
                // and this method does not compute Att03a at all. In Calculate mode the block runs
                // even when the attachment is not enclosed.
                Att03aCalculator _calculator = new Att03aCalculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt04) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att04Calculator _calculator = new Att04Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt05) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att05Calculator _calculator = new Att05Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt06a) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att06aCalculator _calculator = new Att06aCalculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt07a) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att07aCalculator _calculator = new Att07aCalculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1) || CalculateMode == CalculateModeEnum.Calculate)
            {
                // Att07a is computed before Att07a1. RequiredAttValidator decides whether Att07a1
                // is required from an amount inside Att07a.
                Att07a1Calculator _calculator = new Att07a1Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt07b) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att07bCalculator _calculator = new Att07bCalculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt08) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att08Calculator _calculator = new Att08Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt09) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att09Calculator _calculator = new Att09Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt10) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att10Calculator _calculator = new Att10Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt11) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att11Calculator _calculator = new Att11Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt12) || CalculateMode == CalculateModeEnum.Calculate)
            {
                // Att12 is still computed in Calculate mode, even though RequiredAttValidator
                // forbids it for periods starting after its cutoff year.
                Att12Calculator _calculator = new Att12Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt13) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att13Calculator _calculator = new Att13Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt18) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att18Calculator _calculator = new Att18Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt19) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att19Calculator _calculator = new Att19Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAtt20) || CalculateMode == CalculateModeEnum.Calculate)
            {
                Att20Calculator _calculator = new Att20Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1) || CalculateMode == CalculateModeEnum.Calculate)
            {
                // Both Pomur calculators still run in Calculate mode, and in Validate mode when
                // their flag is set, although RequiredAttValidator forbids enclosing either
                // attachment.
                AttPomur1Calculator _calculator = new AttPomur1Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2) || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttPomur2Calculator _calculator = new AttPomur2Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1) || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttZSRR1Calculator _calculator = new AttZSRR1Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2) || CalculateMode == CalculateModeEnum.Calculate)
            {
                AttZSRR2Calculator _calculator = new AttZSRR2Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == CalculateModeEnum.Validate && _root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4) || CalculateMode == CalculateModeEnum.Calculate)
            {
                // The ZDavP4 calculator runs last. Like the others it is gated only by its
                // Enclosed flag, not by the document type that RequiredAttValidator uses for this
                // attachment.
                AttZDavP4Calculator _calculator = new AttZDavP4Calculator();
                _calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
        }
    }
}
