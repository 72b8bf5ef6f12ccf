/*
 * Runs the calculations for the DDD_DDD return. CalculateInternal always calls DddCalculator for
 * the main form first. It then calls one calculator per attachment in a fixed order, from 03
 * through 13a and ending with ZDavP4. An attachment calculator runs in two cases: when
 * CalculateMode is SaveToDB and that attachment's Enclosed flag is set, or whenever CalculateMode
 * is LoadFromVP4. In every other mode only the main-form calculation happens. All calculators
 * receive the same Root object, CalculateMode and ValidationMode.
 */
#region Using directives
using Quataza.Classes.Common;
#endregion Using directives
namespace Quataza.Validation.Ddd.V005
{
    class RootCalculator : Quataza.Validations.Common.Calculator
    {
        /// <summary>
        /// Each calculator is a fresh instance used for a single Calculate call. Nothing is kept
        /// between calls except what the calculators write into the shared Root, and later
        /// calculators see anything earlier ones wrote there.
        /// </summary>
        protected override void CalculateInternal()
        {
            Quataza.Classes.Ddd.V005.Root root = (Quataza.Classes.Ddd.V005.Root)this.Root;
            // Izračun za celoten obrazec se vedno pokliče
            DddCalculator dddcalc = new DddCalculator();
            // This call sits outside every mode test, so it runs before any attachment calculator
            // and also runs in modes that skip all attachments.
            dddcalc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);

            // This test has no parentheses around the SaveToDB part. Because && binds tighter than
            // ||, it still reads (SaveToDB && EnclosedAtt03) || LoadFromVP4, the same as the tests
            // below.
            if (CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt03 ||
                CalculateMode ==Quataza.Classes.Common.CalculateModeEnum.Calculate)
                {
                    Att03Calculator att3calc = new Att03Calculator();
                    att3calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
                }
            // Example: with SaveToDB and EnclosedAtt04 false, Att04Calculator is skipped. With
            // LoadFromVP4, it runs even though EnclosedAtt04 is false.
            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt04) ||
                  CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att04Calculator att4calc = new Att04Calculator();
                att4calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt05) ||
                 CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att05Calculator att5calc = new Att05Calculator();
                att5calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
           // From here on every block uses the same two-way test. Only the attachment and its
           // Enclosed flag change.
           if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt06) ||
                 CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Calculate )
            {
                Att06Calculator att6calc = new Att06Calculator();
                att6calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt07) ||
                 CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att07Calculator att7calc = new Att07Calculator();
                att7calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt07a) ||
                  CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att07aCalculator att7acalc = new Att07aCalculator();
                att7acalc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08a) ||
                  CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att08aCalculator att8acalc = new Att08aCalculator();
                att8acalc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            // Att08a1 is calculated after Att08a, and Att08b1 after Att08b. So each sub-attachment
            // calculator runs after the attachment it follows in this sequence.
            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08a1) ||
                  CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att08a1Calculator att8a1calc = new Att08a1Calculator();
                att8a1calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08b) ||
                CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att08bCalculator att8bcalc = new Att08bCalculator();
                att8bcalc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08b1) ||
                 CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att08b1Calculator att8b1calc = new Att08b1Calculator();
                att8b1calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt09) ||
                 CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att09Calculator att9calc = new Att09Calculator();
                att9calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt10) ||
                  CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att10Calculator att10calc = new Att10Calculator();
                att10calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt11) ||
                  CalculateMode== Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att11Calculator att11calc = new Att11Calculator();
                att11calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt12) ||
                  CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att12Calculator att12calc = new Att12Calculator();
                att12calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt13) ||
                  CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att13Calculator att13calc = new Att13Calculator();
                att13calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            // Att13a has its own Enclosed flag and its own calculator here, even though the
            // required-attachment check always marks it not required.
            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt13a) ||
                 CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att13aCalculator att13acalc = new Att13aCalculator();
                att13acalc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            // ZDavP4 is calculated last, under the same SaveToDB-or-LoadFromVP4 rule as the other
            // attachments.
            if ((CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4) ||
                  CalculateMode==Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                AttZDavP4Calculator attZDavP4calc = new AttZDavP4Calculator();
                attZDavP4calc.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
        }
    }
}
