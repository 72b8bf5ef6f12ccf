/*
 * Calculates a V003 return: DdpoCalculator runs once on the main form, then each attachment
 * calculator runs in a fixed order: 03a, 04, 05, 06, 07a, 07a1, 07b, 07b1, 08, 09, 10, 11, 12, 13.
 * Each one is a new instance called with the same Root, CalculateMode and ValidationMode. In
 * Validate mode an attachment calculator runs only when its Enclosed flag is set, and in Calculate
 * mode they all run. They share state only through the Root they work on, so each one sees the
 * values written by those before it.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    /// <summary>
    /// Runs the main form calculation first, then one calculator per attachment.
    /// </summary>
    public class RootCalculator : Calculator
    {
        /// <summary>
        /// The local Root hides the inherited property. this.Root is the root passed on to each
        /// calculator, while the cast Root is only read for the Enclosed flags.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast assumes this.Root is the V003 Root, and it throws InvalidCastException for
            // any other version.
            var Root = (Root)this.Root;
            // The main form is calculated before any attachment, so attachment calculators run on
            // a form whose own totals are already up to date.
            var calculator = new DdpoCalculator();
            // Both modes are passed on unchanged, as they are to every attachment calculator
            // below.
            calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            // && binds tighter than ||, so this means (Validate and enclosed) or Legacy. In
            // Legacy mode every attachment calculator runs whether or not it is enclosed; in
            // Validate mode only those of enclosed attachments run.
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt03a ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // A mode other than Validate or Calculate fails both sides of every condition, so
                // only the main form is calculated. In Validate mode, a block whose flag is false
                // leaves that attachment's fields as they are.
                Quataza.Validation.Ddpo.V003.Att03aCalculator calculator1 = new Quataza.Validation.Ddpo.V003.Att03aCalculator();
                calculator1.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt04 ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The Att04 block sits after Att03a, so it runs on a Root that the Att03a
                // calculator may already have changed.
                Quataza.Validation.Ddpo.V003.Att04Calculator calculator2 = new Quataza.Validation.Ddpo.V003.Att04Calculator();
                calculator2.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt05 ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The flag here, EnclosedAtt05, is the same one PreviousPeriodValidator checks
                // before comparing attachment 5 rows.
                Quataza.Validation.Ddpo.V003.Att05Calculator calculator3 = new Quataza.Validation.Ddpo.V003.Att05Calculator();
                calculator3.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt06 ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The attachment 6 calculator is gated on EnclosedAtt06 in the same way.
                Quataza.Validation.Ddpo.V003.Att06Calculator calculator4 = new Quataza.Validation.Ddpo.V003.Att06Calculator();
                calculator4.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt07a ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // Attachment 7a is calculated before its 07a1 block and before 7b.
                Quataza.Validation.Ddpo.V003.Att07aCalculator calculator5 = new Quataza.Validation.Ddpo.V003.Att07aCalculator();
                calculator5.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            // Attachments 07a1 and 07b1 have calculators here, but RequiredAttValidator never
            // marks them required.
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The 07a1 block runs between 07a and 07b, so it sees the values from the 07a
                // calculator.
                Quataza.Validation.Ddpo.V003.Att07a1Calculator calculator6 = new Quataza.Validation.Ddpo.V003.Att07a1Calculator();
                calculator6.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt07b ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Quataza.Validation.Ddpo.V003.Att07bCalculator calculator7 = new Quataza.Validation.Ddpo.V003.Att07bCalculator();
                calculator7.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt07b1 ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The 07b1 block runs directly after 07b.
                Quataza.Validation.Ddpo.V003.Att07b1Calculator calculator8 = new Quataza.Validation.Ddpo.V003.Att07b1Calculator();
                calculator8.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt08 ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The attachment 8 calculator is gated on EnclosedAtt08 in Validate mode.
                Quataza.Validation.Ddpo.V003.Att08Calculator calculator9 = new Quataza.Validation.Ddpo.V003.Att08Calculator();
                calculator9.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt09 ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The Att09 calculator runs before attachments 10 to 13.
                Quataza.Validation.Ddpo.V003.Att09Calculator calculator10 = new Quataza.Validation.Ddpo.V003.Att09Calculator();
                calculator10.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt10 ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The Att10 block uses the same gate as the others.
                Quataza.Validation.Ddpo.V003.Att10Calculator calculator11 = new Quataza.Validation.Ddpo.V003.Att10Calculator();
                calculator11.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt11 ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The Att11 block uses the same gate as the others.
                Quataza.Validation.Ddpo.V003.Att11Calculator calculator12 = new Quataza.Validation.Ddpo.V003.Att11Calculator();
                calculator12.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            // Attachments 12 and 13 are calculated. Attachments 14 to 17 have only validators.
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt12 ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The Att12 block runs before Att13.
                Quataza.Validation.Ddpo.V003.Att12Calculator calculator13 = new Quataza.Validation.Ddpo.V003.Att12Calculator();
                calculator13.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
            if (this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && Root.Envelope.Body.DOD_DDPO.EnclosedAtt13 ||
                this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // Att13 is the last step. Nothing after it recalculates the main form, so main
                // form values derived from attachment results are not refreshed in this pass.
                Quataza.Validation.Ddpo.V003.Att13Calculator calculator14 = new Quataza.Validation.Ddpo.V003.Att13Calculator();
                calculator14.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
        }
    }
}
