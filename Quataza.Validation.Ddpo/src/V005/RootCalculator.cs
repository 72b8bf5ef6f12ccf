/*
 * Drives the V005 calculation by running a fixed sequence of per-form calculators over one shared
 * Root object. CalculateInternal first runs DdpoCalculator and then checks twenty attachment
 * calculators in a fixed order, from 03a to ZDavP4. Each calculator is a fresh instance and is
 * given the same Root, CalculateMode and ValidationMode. Whether an attachment calculator runs
 * depends on CalculateMode and, in Validate mode, also on that attachment's Enclosed flag.
 * Calculators pass nothing to each other except through Root, so whatever an earlier one changes
 * there is what the later ones see.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddpo.V005
{
    /// <summary>
    /// Runs the main-form calculation and then one calculator per attachment. The main form is
    /// calculated first, so attachment calculators run on its results.
    /// </summary>
    public class RootCalculator : Quataza.Validations.Common.Calculator
    {
        /// <summary>
        /// In XmlChoice mode an attachment is calculated only if the submission encloses it. In
        /// Manual mode every listed attachment is calculated whether enclosed or not. In any other
        /// mode only the main form is calculated.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException if Root is not the V005 Root type, before any
            // calculator has run. The typed local is used only to read the Enclosed flags, while
            // each calculator is passed the untyped Root property.
            Quataza.Classes.Ddpo.V005.Root root = (Quataza.Classes.Ddpo.V005.Root)this.Root;
            // This runs before any attachment calculator, so later steps see the main-form totals
            // already computed. Moving it would change what the attachments read.
            DdpoCalculator ddpoCalculator = new DdpoCalculator();
            // DdpoCalculator runs in every CalculateMode and whatever the Enclosed flags say,
            // including modes in which no attachment calculator runs at all.
            ddpoCalculator.Calculate(Root, CalculateMode, ValidationMode);

            // Every attachment below is guarded by this same test. Because && and ||
            // short-circuit, in Calculate mode the first comparison is false and the Enclosed flag
            // is never read, so root.Envelope.Body.DOD_DDPO is dereferenced only in Validate mode.
            // For example, in Validate mode with only EnclosedAtt04 and EnclosedAtt12 set, the run
            // is DdpoCalculator, then Att04Calculator, then Att12Calculator. In Calculate mode all
            // twenty attachment calculators run whatever the flags say.
            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt03a) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // A new calculator instance is built for each attachment and goes out of scope
                // after its single Calculate call. No calculator object is reused between
                // attachments or between runs.
                Att03aCalculator att03aCalculator = new Att03aCalculator();
                // An exception from this or any later Calculate call leaves CalculateInternal at
                // once. Every attachment after that point is then not calculated, and nothing here
                // catches or records the failure.
                att03aCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            // The blocks run in the order written. A calculator placed later sees Root after all
            // earlier blocks have finished, so moving a block can change what it reads if an
            // earlier calculator writes a value it uses.
            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt04) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att04Calculator att04Calculator = new Att04Calculator();
                att04Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt05) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att05Calculator att05Calculator = new Att05Calculator();
                att05Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt06) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att06Calculator att06Calculator = new Att06Calculator();
                att06Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt06a) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att06aCalculator att06aCalculator = new Att06aCalculator();
                att06aCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07a) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att07aCalculator att07aCalculator = new Att07aCalculator();
                att07aCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att07a1Calculator att07a1Calculator = new Att07a1Calculator();
                att07a1Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07b) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att07bCalculator att07bCalculator = new Att07bCalculator();
                att07bCalculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07b1) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att07b1Calculator att07b1Calculator = new Att07b1Calculator();
                att07b1Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt08) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att08Calculator att08Calculator = new Att08Calculator();
                att08Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt09) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att09Calculator att09Calculator = new Att09Calculator();
                att09Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt10) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att10Calculator att10Calculator = new Att10Calculator();
                att10Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt11) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att11Calculator att11Calculator = new Att11Calculator();
                att11Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            // Attachments 12 and 13 have no required-attachment rule, but they are still
            // calculated here when enclosed or in Manual mode. Attachments 14 to 17 are validated
            // by RootValidator but have no calculator in this list.
            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt12) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att12Calculator att12Calculator = new Att12Calculator();
                att12Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt13) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att13Calculator att13Calculator = new Att13Calculator();
                att13Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            // Here, as for 12 and 13, the only test is mode plus the Enclosed flag. Whether the
            // main form actually calls for this attachment plays no part in the decision.
            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt18) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att18Calculator att18Calculator = new Att18Calculator();
                att18Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt19) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                Att19Calculator att19Calculator = new Att19Calculator();
                att19Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            // Pomur1 and Pomur2 follow the numbered attachments and are gated the same way. In
            // Validate mode with both flags false, neither calculator is created.
            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttPomur1) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                AttPomur1Calculator attPomur1Calculator = new AttPomur1Calculator();
                attPomur1Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }

            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttPomur2) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                AttPomur2Calculator attPomur2Calculator = new AttPomur2Calculator();
                attPomur2Calculator.Calculate(Root, CalculateMode, ValidationMode);
            }
            // In Manual mode ZDavP4 is calculated even when the document type is not "I", the case
            // where RequiredAttValidator reports enclosing it as an error.
            if ((CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4) || CalculateMode == Quataza.Classes.Common.CalculateModeEnum.Calculate)
            {
                // This is the last step. After it the method returns without recomputing the main
                // form, so any main-form value that depends on attachment results has to be
                // settled by the calculators themselves.
                AttZDavP4Calculator attZDavP4Calculator = new AttZDavP4Calculator();
                attZDavP4Calculator.Calculate(Root, CalculateMode, ValidationMode);
            } 

        }
    }
}
