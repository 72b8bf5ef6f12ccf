/*
 * Runs the calculation pass for a V009 DDPO return. DdpoCalculator handles the main return first,
 * then a fixed sequence of attachment calculators follows. Each calculator is a new instance given
 * the same root and the same CalculateMode and ValidationMode. Whether an attachment calculator
 * runs depends only on CalculateMode and that attachment's Enclosed flag on the main return. The
 * Required and Forbidden flags set by RequiredAttValidator play no part here.
 */
namespace Quataza.Validation.Ddpo.V009
{
    /// <summary>
    /// Drives the calculation pass for the main return and then for each enclosed attachment, each
    /// through its own calculator working on the same root object.
    /// </summary>
    public class RootCalculator : Validations.Common.Calculator
    {
        /// <summary>
        /// The main return is calculated first, so every attachment calculator runs after it on the
        /// same root.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException for any root that is not a V009 Root. The typed
            // root is used only to read Enclosed flags; the calculators themselves receive
            // this.Root.
            var root = (Quataza.Classes.Ddpo.V009.Root)this.Root;

            // The main return calculator runs unconditionally, whatever the mode or enclosure
            // flags.
            DdpoCalculator ddpoCalculator = new Quataza.Validation.Ddpo.V009.DdpoCalculator();
            ddpoCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);


            // In AutomaticOnEverything mode an attachment is calculated only when its Enclosed
            // flag is set on the main return. In Manual mode every listed attachment is calculated
            // regardless of its flag. Any other mode skips all of them and leaves only the main
            // return calculated.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt03a) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The test means: in Validate mode, run only if EnclosedAtt03a is set; in
                // Calculate mode, always run. If CalculateMode has any other value, this block and
                // every later attachment block are skipped. Every block below repeats this form
                // with its own Enclosed flag.
                Att03aCalculator att03aCalculator = new Att03aCalculator();
                // Each calculator is a fresh object. Nothing carries over from one attachment to
                // the next except what is written into the shared root.
                att03aCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            // No period test is made here. In Calculate mode, attachment 4 is therefore calculated
            // even for a period from 2018 on, when RequiredAttValidator marks it forbidden.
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


            // Calculators run in a fixed order; a later attachment sees the values written by
            // earlier ones, so reordering these blocks can change results if one attachment reads
            // another's totals.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt06a) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att06aCalculator att06aCalculator = new Att06aCalculator();
                att06aCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07a) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att07aCalculator att07aCalculator = new Att07aCalculator();
                att07aCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }


            // The 7a1 block comes after the 7a block. When both run, 7a has already been processed
            // by the time 7a1 starts.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att07a1Calculator att07a1Calculator = new Att07a1Calculator();
                att07a1Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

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

            // In Calculate mode, attachment 12 is calculated also for periods starting in 2014 or
            // later, when RequiredAttValidator forbids it.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt12) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att12Calculator att12Calculator = new Att12Calculator();
                att12Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt13) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att13Calculator att13Calculator = new Att13Calculator();
                att13Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }


            // There are no calculators here for attachments 14 to 17, CbCR or the others that only
            // have validators; those are validated but never recalculated.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt18) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att18Calculator att18Calculator = new Att18Calculator();
                att18Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }


            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt19) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att19Calculator att19Calculator = new Att19Calculator();
                att19Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            // Only the mode and the Enclosed flag are tested. IsNormNextYear, which decides
            // whether attachment 20 is allowed, is not read here.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt20) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att20Calculator att20Calculator = new Att20Calculator();
                att20Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }


            // From here on the calculator type is written with its full namespace; it is the same
            // V009 namespace as the unqualified ones above.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The Pomur calculators still run in Calculate mode, or in Validate mode when
                // enclosed, although RequiredAttValidator forbids both Pomur attachments in every
                // case.
                AttPomur1Calculator attPomur1Calculator = new Quataza.Validation.Ddpo.V009.AttPomur1Calculator();
                attPomur1Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                AttPomur2Calculator attPomur2Calculator = new Quataza.Validation.Ddpo.V009.AttPomur2Calculator();
                attPomur2Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }


            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR1) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // The cost method is not checked here. Calculate mode therefore runs the ZSRR1 and
                // ZSRR2 calculators even under normirani odhodki, when both attachments are
                // forbidden.
                AttZSRR1Calculator attZSRR1Calculator = new Quataza.Validation.Ddpo.V009.AttZSRR1Calculator();
                attZSRR1Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }

            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttZSRR2) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                AttZSRR2Calculator attZSRR2Calculator = new Quataza.Validation.Ddpo.V009.AttZSRR2Calculator();
                attZSRR2Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }


            // ZDavP4 is calculated last, after ZSRR2, while the validator checks it before ZSRR1.
            if ((this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4) || this.CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // ZDavP4 is calculated whatever TypeOfDocument holds; only the mode and
                // EnclosedAttZDavP4 decide.
                AttZDavP4Calculator attZDavP4Calculator = new Quataza.Validation.Ddpo.V009.AttZDavP4Calculator();
                attZDavP4Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            }
        }
    }
}
