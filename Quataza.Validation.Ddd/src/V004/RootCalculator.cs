/*
 * Runs the calculations for a whole return: the main form first, then each attachment in a fixed
 * order from 3 to 13a. Every calculator is a new instance given the same Root, CalculateMode and
 * ValidationMode, so all of them read and write the one document. In Frontend mode every
 * attachment calculator runs, whether or not the attachment is enclosed. In Backend mode only the
 * calculators of enclosed attachments run. In any other mode only the main form is calculated.
 */
using Quataza.Classes.Common;
using Quataza.Validations.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddd.V004
{
    class RootCalculator : Calculator
    {


        protected override void CalculateInternal()
        {
            // The typed root is used only to read the Enclosed flags. The calculators themselves
            // receive the untyped Root.
            Quataza.Classes.Ddd.V004.Root root = (Quataza.Classes.Ddd.V004.Root)this.Root;


            #region DDD

            // DddCalculator runs in every mode and always before any attachment calculator.
            DddCalculator dddCalculator = new DddCalculator();
            dddCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            #endregion

            #region Att03


            // In Backend mode the calculation runs only when the attachment is enclosed. In
            // Frontend mode it runs always, including for attachments not enclosed.
            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt03) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att03Calculator att03Calculator = new Att03Calculator();
                att03Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            #endregion

            // Attachment 4 follows the same mode rule and runs between attachments 3 and 5.
            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt04) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att04Calculator att04Calculator = new Att04Calculator();
                att04Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            #region Att05

            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt05) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att05Calculator att05Calculator = new Att05Calculator();
                att05Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            #endregion

            #region Att06

            // From here on each attachment is handled by the same test on the mode and its own
            // Enclosed flag. In Backend mode a change to one flag affects only that attachment's
            // calculation.
            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt06) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att06Calculator att06Calculator = new Att06Calculator();
                att06Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            #endregion

            #region Att07

            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt07) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att07Calculator att07Calculator = new Att07Calculator();
                att07Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            #endregion

            #region Att08

            // Attachments 8a, 8a1, 8b and 8b1 each have their own Enclosed flag. In Backend mode,
            // 8a1 can therefore be calculated without 8a, and 8b1 without 8b.
            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08a) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att08aCalculator att08aCalculator = new Att08aCalculator();
                att08aCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08a1) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att08a1Calculator att08a1Calculator = new Att08a1Calculator();
                att08a1Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08b) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att08bCalculator att08bCalculator = new Att08bCalculator();
                att08bCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08b1) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att08b1Calculator att08b1Calculator = new Att08b1Calculator();
                att08b1Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            #endregion

            #region Att09

            // Attachments 9 to 12 each run alone under their own flag, in numeric order after the
            // attachment 8 group.
            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt09) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att09Calculator att09Calculator = new Att09Calculator();
                att09Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            #endregion

            #region Att10

            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt10) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att10Calculator att10Calculator = new Att10Calculator();
                att10Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            #endregion

            #region Att11

            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt11) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att11Calculator att11Calculator = new Att11Calculator();
                att11Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            #endregion

            #region Att12

            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt12) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att12Calculator att12Calculator = new Att12Calculator();
                att12Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            #endregion

            #region Att13

            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt13) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att13Calculator att13Calculator = new Att13Calculator();
                att13Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            // Attachment 13a has its own flag, separate from 13, and is the last calculation run
            // for the return.
            if ((this.CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt13a) || this.CalculateMode == CalculateModeEnum.Calculate)
            {
                Att13aCalculator att13aCalculator = new Att13aCalculator();
                att13aCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            #endregion

        }
    }
}
