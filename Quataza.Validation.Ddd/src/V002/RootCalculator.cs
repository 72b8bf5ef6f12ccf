/*
 * Runs every calculator for the return in a fixed order: the main document first, then attachments
 * 3 through 13 one after another. Each calculator is created fresh and given the same root and the
 * caller's calculate and validation modes. All results are therefore written into one shared
 * object tree, and a value set by one step is visible to every later step.
 */
using Quataza.Classes.Ddd.V002;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V002
{
    class RootCalculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Root)Root;
               

            // current document
            var dddCalc = new DddCalculator();
            // The main document is calculated before any attachment, so attachment calculators
            // that read its fields see its computed values.
            dddCalc.Calculate(Root, CalculateMode, ValidationMode);

            // att03
            var att03Calculator = new Att03Calculator();
            att03Calculator.Calculate(Root, CalculateMode, ValidationMode);

            // att04
            var att04Calculator = new Att04Calculator();
            att04Calculator.Calculate(Root, CalculateMode, ValidationMode);

            // att05
            var att05Calculator1 = new Att05Calculator();
            // Attachments run in number order; moving a calculator changes which results the
            // others can see when they run.
            att05Calculator1.Calculate(Root, CalculateMode, ValidationMode);

            // att06
            var att06Calculator = new Att06Calculator();
            att06Calculator.Calculate(Root, CalculateMode, ValidationMode);

            // att07
            var att07Calculator = new Att07Calculator();
            att07Calculator.Calculate(Root, CalculateMode, ValidationMode);

            // att08a
            var att08aCalculator = new Att08aCalculator();
            att08aCalculator.Calculate(Root, CalculateMode, ValidationMode);

            // att08b
            var att08bCalculator = new Att08bCalculator();
            att08bCalculator.Calculate(Root, CalculateMode, ValidationMode);

            // att09
            var att09Calculator = new Att09Calculator();
            att09Calculator.Calculate(Root, CalculateMode, ValidationMode);

            // att10
            var att10Calculator = new Att10Calculator();
            att10Calculator.Calculate(Root, CalculateMode, ValidationMode);

            // att11
            var att11Calculator = new Att11Calculator();
            att11Calculator.Calculate(Root, CalculateMode, ValidationMode);

            // att12
            var att12Calculator = new Att12Calculator();
            att12Calculator.Calculate(Root, CalculateMode, ValidationMode);

            // att13
            var att13Calculator = new Att13Calculator();
            att13Calculator.Calculate(Root, CalculateMode, ValidationMode);

        }
    }
}
