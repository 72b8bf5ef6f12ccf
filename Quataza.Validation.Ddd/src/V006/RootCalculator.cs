/*
 * Runs the arithmetic for the whole return: the main form's calculator first, then one calculator
 * per attachment in a fixed sequence. Each calculator gets the same Root plus the current
 * CalculateMode and ValidationMode. Their results go into that shared Root object graph rather
 * than being returned. Which attachment calculators run depends on the mode alone: Full runs every
 * one, Extended runs only those whose attachment is enclosed, and any other mode runs none of
 * them.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V006;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V006
{
    /// <summary>
    /// Inherits Root, CalculateMode and ValidationMode from Calculator; the override below is its
    /// only logic.
    /// </summary>
    class RootCalculator : Calculator
    {

        /// <summary>
        /// A fresh calculator instance is created for every step, so nothing passes between steps
        /// except what they write into Root.
        /// </summary>
        protected override void CalculateInternal()
        {
            // r gives typed access to the Enclosed flags, while the calculators themselves receive
            // the untyped Root.
            Root r = (Root)Root;

            var calculator = new DddCalculator();
            // The main return calculator runs in every mode and always before any attachment
            // calculator.
            calculator.Calculate(Root, CalculateMode, ValidationMode);
            
            // && binds tighter than ||, so this reads as (Extended and enclosed) or Full. Example:
            // with attachment 3 not enclosed, Full mode still runs Att03Calculator because the
            // second part is true, while Extended mode skips it.
            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt03 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att03Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt04 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att04Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt05 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att05Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt06 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att06Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt07 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att07Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt07a || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att07aCalculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt08a || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att08aCalculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            // Attachment 8a1 is decided by its own Enclosed flag, not by whether 8a is enclosed.
            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt08a1 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att08a1Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt08b || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att08bCalculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt08b1 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att08b1Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt09 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att09Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt10 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att10Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt11 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att11Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt12 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att12Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt13 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att13Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            // 13a is calculated like every other attachment, even though the required-attachment
            // rules never mark it mandatory.
            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt13a || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att13aCalculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt14a || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att14aCalculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAtt14b || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new Att14bCalculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAttPomur1 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new AttPomur1Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAttPomur2 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new AttPomur2Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

            // Last in the sequence. Nothing iterates the attachments generically, so a new
            // attachment needs its own block with the same mode test or it is never calculated.
            if (CalculateMode == CalculateModeEnum.Validate && r.Envelope.Body.DDD_DDD.EnclosedAttZDavP4 || CalculateMode == CalculateModeEnum.Calculate)
            {
                var calculator2 = new AttZDavP4Calculator();
                calculator2.Calculate(Root, CalculateMode, ValidationMode);
            }

        }

    }
}
