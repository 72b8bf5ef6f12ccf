/*
 * Runs the calculation pass for the DDD document by calling calculators in a fixed order: the
 * main-form DddCalculator first, then one calculator per attachment type. Each calculator is a new
 * instance that receives the same Root, CalculateMode and ValidationMode, so the only state they
 * share is the Root object passed to them. Whether an attachment calculator runs depends on
 * CalculateMode together with that attachment's Enclosed flag on DDD_DDD. The method returns
 * nothing, so its whole effect is whatever the called calculators do with the objects they are
 * given.
 */
using Quataza.Classes.Ddd;
using Quataza.Classes.Ddd.V009;
using Quataza.Classes.Common;
using Quataza.Validations.Common;
using Quataza.Validation.Common;

namespace Quataza.Validation.Ddd.V009
{
    /// <summary>
    /// Overrides only CalculateInternal and reads the inherited Root, CalculateMode and
    /// ValidationMode values, passing them on unchanged to every sub-calculator.
    /// </summary>
    internal class RootCalculator : Calculator
    {
        /// <summary>
        /// Every attachment block below uses the same gate: run when CalculateMode is NOT_SAVED, or
        /// when it is SAVED and the matching Enclosed flag is true. For example, SAVED with
        /// EnclosedAtt03 false skips Att03Calculator, while NOT_SAVED with that same flag false
        /// still runs it. With any other CalculateMode value, every attachment calculator is
        /// skipped and only DddCalculator runs.
        /// </summary>
        protected override void CalculateInternal()
        {
            // The cast throws InvalidCastException before any calculator runs if Root is not this
            // namespace's Root type. The local ddd is used only to read the Enclosed flags.
            Root ddd = (Root)Root;

            // The main-form calculator runs unconditionally and before every attachment
            // calculator, so anything it writes into Root is already present when they run.
            DddCalculator dddCalculator = new DddCalculator();
            dddCalculator.Calculate(Root, CalculateMode, ValidationMode);

            // In NOT_SAVED mode the short-circuit || never reads the flag or walks the
            // Envelope.Body.DDD_DDD path, so an attachment is calculated even when it is not
            // marked as enclosed.
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt01d))
            {
                Att01dCalculator att01d = new Att01dCalculator();
                att01d.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt01n))
            {
                Att01nCalculator att01n = new Att01nCalculator();
                att01n.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt03))
            {
                Att03Calculator att03 = new Att03Calculator();
                att03.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt04))
            {
                Att04Calculator att04 = new Att04Calculator();
                att04.Calculate(Root, CalculateMode, ValidationMode);
            }
            // The blocks do not pass results to each other through locals. Any interaction between
            // attachment calculators can only go through Root, and then it follows this
            // top-to-bottom order.
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt05))
            {
                Att05Calculator att05 = new Att05Calculator();
                att05.Calculate(Root, CalculateMode, ValidationMode);
            }
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt06))
            {
                Att06Calculator att06 = new Att06Calculator();
                att06.Calculate(Root, CalculateMode, ValidationMode);
            }
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt07a))
            {
                Att07aCalculator att07a = new Att07aCalculator();
                att07a.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt08a))
            {
                Att08aCalculator att08a = new Att08aCalculator();
                att08a.Calculate(Root, CalculateMode, ValidationMode);
            }

            // Att08a and Att08a1 use separate flags. In SAVED mode, setting EnclosedAtt08a alone
            // runs Att08aCalculator but not Att08a1Calculator.
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt08a1))
            {
                Att08a1Calculator att08a1 = new Att08a1Calculator();
                att08a1.Calculate(Root, CalculateMode, ValidationMode);
            }
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt08b))
            {
                Att08bCalculator att08b = new Att08bCalculator();
                att08b.Calculate(Root, CalculateMode, ValidationMode);
            }
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt09))
            {
                Att09Calculator att09 = new Att09Calculator();
                att09.Calculate(Root, CalculateMode, ValidationMode);
            }
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt10))
            {
                Att10Calculator att10 = new Att10Calculator();
                att10.Calculate(Root, CalculateMode, ValidationMode);
            }
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt11))
            {
                Att11Calculator att11 = new Att11Calculator();
                att11.Calculate(Root, CalculateMode, ValidationMode);
            }
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt12))
            {
                Att12Calculator att12 = new Att12Calculator();
                att12.Calculate(Root, CalculateMode, ValidationMode);
            }
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt13))
            {
                Att13Calculator att13 = new Att13Calculator();
                att13.Calculate(Root, CalculateMode, ValidationMode);
            }
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt13a))
            {
                Att13aCalculator att13a = new Att13aCalculator();
                att13a.Calculate(Root, CalculateMode, ValidationMode);
            }
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt14a))
            {
                Att14aCalculator att14a = new Att14aCalculator();
                att14a.Calculate(Root, CalculateMode, ValidationMode);
            }
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt14b))
            {
                Att14bCalculator att14b = new Att14bCalculator();
                att14b.Calculate(Root, CalculateMode, ValidationMode);
            }
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAtt15))
            {
                Att15Calculator att15 = new Att15Calculator();
                att15.Calculate(Root, CalculateMode, ValidationMode);
            }
            // The Pomur, ZSRR and ZDavP4 blocks use the same gate as the numbered attachments. A
            // new attachment type needs its own block of this shape with its own Enclosed flag, or
            // it is never calculated in SAVED mode.
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAttPomur1))
            {
                AttPomur1Calculator attPomur1 = new AttPomur1Calculator();
                attPomur1.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAttPomur2))
            {
                AttPomur2Calculator attPomur2 = new AttPomur2Calculator();
                attPomur2.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAttZSRR1))
            {
                AttZSRR1Calculator attZSRR1 = new AttZSRR1Calculator();
                attZSRR1.Calculate(Root, CalculateMode, ValidationMode);
            }

            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAttZSRR2))
            {
                AttZSRR2Calculator attZSRR2 = new AttZSRR2Calculator();
                attZSRR2.Calculate(Root, CalculateMode, ValidationMode);
            }

            // This is the last calculator to run, so it sees every change the earlier calculators
            // made to Root.
            if (CalculateMode == CalculateModeEnum.Calculate || (CalculateMode == CalculateModeEnum.Validate && ddd.Envelope.Body.DDD_DDD.EnclosedAttZDavP4))
            {
                AttZDavP4Calculator attZDavP4 = new AttZDavP4Calculator();
                attZDavP4.Calculate(Root, CalculateMode, ValidationMode);
            }
        }
    }
}
