/*
 * Calculates a V001 return by running the main form calculator and then up to twelve attachment
 * calculators in a fixed order: 3a, 4, 5, 6, 7a, 7b, 8, 9, 10, 11, 12 and 13. Every calculator
 * works on the same Root object, so each one sees the values written by all the calculators before
 * it. Each attachment block uses the same gate. In Calculate mode it always runs. In Validate mode
 * it runs only when the matching EnclosedAtt flag on DOD_DDPO is true. The calculate and
 * validation modes are passed on unchanged to every calculator.
 */
namespace Quataza.Validation.Ddpo.V001
{
    /// <summary>
    /// Runs the main form calculation first, then each attachment calculator, so attachments read
    /// main form totals that are already current.
    /// </summary>
    public class RootCalculator : Quataza.Validations.Common.Calculator
    {
        /// <summary>
        /// Returns nothing. Results exist only as changes to the shared Root, so the order of the
        /// blocks below sets which values each attachment calculator can read.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast is needed only to reach the EnclosedAtt flags, and it fails with an
            // InvalidCastException if Root is not a V001 Root. It holds a reference, not a copy,
            // so each flag is read at its own if, after all earlier calculators have run.
            Quataza.Classes.Ddpo.V001.Root root = (Quataza.Classes.Ddpo.V001.Root)this.Root;
            DdpoCalculator ddpo = new DdpoCalculator();
            // Must come before the attachment calculators, which run against the same Root after
            // it has been updated.
            ddpo.Calculate(base.Root, this.CalculateMode, this.ValidationMode);

            // On save every attachment is recalculated; on export only the enclosed ones are. In
            // any other mode only the main form is calculated.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt03a) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // A new calculator is made on each call, so no state carries over between
                // calculations.
                Att03aCalculator att03aCalculator = new Att03aCalculator();
                // Receives the same Root and modes as the main calculator. Nothing is returned
                // here, so attachment 3a's results reach later calculators only through Root.
                att03aCalculator.Calculate(this.Root,this.CalculateMode,this.ValidationMode);
            }


            // Each gate is checked on its own. If attachment 4 is skipped, the later attachments
            // are still checked against their own flags. In Calculate mode, the left side of the
            // OR is false without the flag ever being read, so the flag has no effect. Example: in
            // Validate mode with EnclosedAtt04 false and EnclosedAtt05 true, attachment 4 is
            // skipped and attachment 5 runs.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt04) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att04Calculator att04Calculator = new Att04Calculator();
                att04Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt05) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att05Calculator att05Calculator = new Att05Calculator();
                att05Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt06) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att06Calculator att06Calculator = new Att06Calculator();
                att06Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07a) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att07aCalculator att07aCalculator = new Att07aCalculator();
                att07aCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            // Attachment 7b runs after 7a, so any values 7a writes into Root are already in place
            // when 7b runs.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07b) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att07bCalculator att07bCalculator = new Att07bCalculator();
                att07bCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt08) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att08Calculator att08Calculator = new Att08Calculator();
                att08Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt09) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att09Calculator att09Calculator = new Att09Calculator();
                att09Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt10) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att10Calculator att10Calculator = new Att10Calculator();
                att10Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt11) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att11Calculator att11Calculator = new Att11Calculator();
                att11Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            // Attachments 12 and 13 are calculated here even though the validator never marks them
            // required. Attachments 14 to 16 are never calculated at all.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt12) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att12Calculator att12Calculator = new Att12Calculator();
                att12Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            // Attachment 13 runs last, so it sees the results of every earlier calculator that ran
            // in this call. A calculator added after this block would see attachment 13's results
            // too.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt13) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att13Calculator att13Calculator = new Att13Calculator();
                att13Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
        }
    }
}
