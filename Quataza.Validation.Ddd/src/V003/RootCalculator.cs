/*
 * Runs every calculator of the return in a fixed order on the same root. DddCalculator for the
 * main form runs first, then the attachment calculators from 3 to 13, each with the same
 * CalculateMode and ValidationMode. Each calculator writes its results into the shared root
 * document, so a calculator later in the list sees the values written by the ones before it. No
 * calculator for attachment 14 is run here.
 */
using Quataza.Classes.Ddd.V003;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V003
{
    class RootCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            Root root = (Root)Root;
            // Each calculator is a new instance that is used once. Between steps, this class keeps
            // nothing except what is written into the root.
            DddCalculator dddcalc = new DddCalculator();
            dddcalc.Calculate(Root,  CalculateMode, ValidationMode);
            Att03Calculator att03calc = new Att03Calculator();
            att03calc.Calculate(Root,  CalculateMode, ValidationMode);
            Att04Calculator att04calc = new Att04Calculator();
            att04calc.Calculate(Root,  CalculateMode,ValidationMode);
            Att05Calculator att05calc = new Att05Calculator();
            att05calc.Calculate(Root,  CalculateMode, ValidationMode);            
            Att06Calculator att06calc = new Att06Calculator();
            att06calc.Calculate(Root,  CalculateMode, ValidationMode);
            Att07Calculator att07calc = new Att07Calculator();
            att07calc.Calculate(Root,  CalculateMode, ValidationMode);
            Att08aCalculator att08acalc = new Att08aCalculator();
            att08acalc.Calculate(Root,  CalculateMode, ValidationMode);
            Att08bCalculator att08bcalc = new Att08bCalculator();
            att08bcalc.Calculate(Root,  CalculateMode, ValidationMode);
            Att09Calculator att09calc = new Att09Calculator();
            att09calc.Calculate(Root,  CalculateMode, ValidationMode);
            Att10Calculator att10calc = new Att10Calculator();
            att10calc.Calculate(Root,  CalculateMode, ValidationMode);
            Att11Calculator att11calc = new Att11Calculator();
            att11calc.Calculate(Root,  CalculateMode, ValidationMode);
            Att12Calculator att12calc = new Att12Calculator();
            att12calc.Calculate(Root,  CalculateMode, ValidationMode);
            Att13Calculator att13calc = new Att13Calculator();
            att13calc.Calculate(Root,  CalculateMode,ValidationMode);
        }
    }
}
