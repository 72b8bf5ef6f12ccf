/*
 * Runs the form's calculation pass on one shared Root. It builds the document-level DddCalculator
 * and then one calculator for each attachment from Att03 to Att12. Each one is called with the
 * same Root, CalculateMode and ValidationMode.
 */
using Quataza.Classes.Ddd;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V001;

namespace Quataza.Validation.Ddd.V001
{
    internal class RootCalculator : Calculator
    {
        /// <summary>
        /// Every calculator here runs whatever the attachment flags say, and each instance is used
        /// once and then dropped. They all write into the same Root, so any value an earlier step
        /// sets is what a later step reads.
        /// </summary>
        protected override void CalculateInternal()
        {
            Root root = (Root) Root;

            // The document-level calculator runs before the attachment calculators.
            DddCalculator dddCalculator = new DddCalculator();
            dddCalculator.Calculate(Root, CalculateMode, ValidationMode);
            Att03Calculator att03Calculator = new Att03Calculator();
            att03Calculator.Calculate(Root, CalculateMode, ValidationMode);
            Att04Calculator att04Calculator = new Att04Calculator();
            att04Calculator.Calculate(Root, CalculateMode, ValidationMode);
            Att05Calculator att05Calculator = new Att05Calculator();
            att05Calculator.Calculate(Root, CalculateMode, ValidationMode);
            Att06Calculator att06Calculator = new Att06Calculator();
            att06Calculator.Calculate(Root, CalculateMode, ValidationMode);
            Att07Calculator att07Calculator = new Att07Calculator();
            att07Calculator.Calculate(Root, CalculateMode, ValidationMode);
            Att08Calculator att08Calculator = new Att08Calculator();
            att08Calculator.Calculate(Root, CalculateMode, ValidationMode);
            Att09Calculator att09Calculator = new Att09Calculator();
            att09Calculator.Calculate(Root, CalculateMode, ValidationMode);
            Att10Calculator att10Calculator = new Att10Calculator();
            att10Calculator.Calculate(Root, CalculateMode, ValidationMode);
            Att11Calculator att11Calculator = new Att11Calculator();
            att11Calculator.Calculate(Root, CalculateMode, ValidationMode);
            Att12Calculator att12Calculator = new Att12Calculator();
            att12Calculator.Calculate(Root, CalculateMode, ValidationMode);
        }
    }
}
