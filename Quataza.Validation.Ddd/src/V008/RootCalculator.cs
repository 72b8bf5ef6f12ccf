/*
 * Runs the calculations of a filed declaration form, main form first and then each attachment in a
 * fixed order, on one shared root object. The main form's calculator always runs. Which attachment
 * calculators follow depends on the calculate mode: in Valid mode only those whose Enclosed flag
 * is set, in Transformed mode all of them, and in any other mode none. Every calculator gets the
 * same root, calculate mode and validation mode. Any values a later calculator reads are those
 * left by the earlier ones.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V008
{
	/// <summary>
	/// Entry calculator for the whole document; it only creates the per-part calculators and
	/// decides which of them run.
	/// </summary>
	class RootCalculator : Calculator
	{
		/// <summary>
		/// The order of the calls below is the order in which each part's calculations touch the
		/// shared root. Each attachment block follows one pattern, so adding an attachment means
		/// adding one block with its own Enclosed flag.
		/// </summary>
		protected override void CalculateInternal()
		{
            // The cast needs this.Root to be a Root. The typed variable is used only to read the
            // Enclosed flags. The calculators themselves are passed the untyped this.Root.
            Root root = (Root)this.Root;

                        // The main form is always calculated, in every mode, and before any
                        // attachment. Attachment calculations that read main-form values therefore
                        // see them already calculated.
                        DddCalculator dDDCalculator = new DddCalculator();
            dDDCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);

            // The brackets group the test as (Valid and enclosed) or Transformed. With Valid and
            // EnclosedAtt01d false, the block is skipped. With Transformed, the first part is
            // false at once, so the flag is not read and the block runs. With any other mode, both
            // parts are false and the block is skipped. The same test repeats below for each
            // attachment.
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt01d) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                // A fresh calculator is made for each run and used once. No calculator instance is
                // shared between attachments or between runs.
                Att01dCalculator att01dCalculator = new Att01dCalculator();
                att01dCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt01n) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att01nCalculator att01nCalculator = new Att01nCalculator();
                att01nCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            // Att02 has no block here. The attachments go straight from Att01n to Att03.
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt03) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att03Calculator att03Calculator = new Att03Calculator();
                att03Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt04) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
            Att04Calculator att04Calculator = new Att04Calculator();
            att04Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt05) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
            Att05Calculator att05Calculator = new Att05Calculator();
            att05Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt06) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att06Calculator att06Calculator = new Att06Calculator();
                att06Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt07a) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
            Att07aCalculator att07aCalculator = new Att07aCalculator();
            att07aCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08a) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att08aCalculator att08aCalculator = new Att08aCalculator();
                att08aCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            // Att08a1 runs after Att08a and before Att08b. The fixed block order is the only thing
            // that sets this order.
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08a1) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att08a1Calculator att08a1Calculator = new Att08a1Calculator();
                att08a1Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt08b) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att08bCalculator att08bCalculator = new Att08bCalculator();
                att08bCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt09) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att09Calculator att09Calculator = new Att09Calculator();
                att09Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt10) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att10Calculator att10Calculator = new Att10Calculator();
                att10Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt11) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att11Calculator att11Calculator = new Att11Calculator();
                att11Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt12) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att12Calculator att12Calculator = new Att12Calculator();
                att12Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt13) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att13Calculator att13Calculator = new Att13Calculator();
                att13Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            // Att13a has its own flag, EnclosedAtt13a, separate from EnclosedAtt13. Either can be
            // enclosed without the other in Valid mode.
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt13a) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att13aCalculator att13aCalculator = new Att13aCalculator();
                att13aCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt14a) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att14aCalculator att14aCalculator = new Att14aCalculator();
                att14aCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt14b) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att14bCalculator att14bCalculator = new Att14bCalculator();
                att14bCalculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAtt15) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                Att15Calculator att15Calculator = new Att15Calculator();
                att15Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            // The named attachments from here on follow the same test as the numbered ones. In
            // Transformed mode they run whether or not they are enclosed.
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAttPomur1) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                AttPomur1Calculator attPomur1Calculator = new AttPomur1Calculator();
                attPomur1Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAttPomur2) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                AttPomur2Calculator attPomur2Calculator = new AttPomur2Calculator();
                attPomur2Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAttZSRR1) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                AttZSRR1Calculator attZSRR1Calculator = new AttZSRR1Calculator();
                attZSRR1Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAttZSRR2) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
                AttZSRR2Calculator attZSRR2Calculator = new AttZSRR2Calculator();
                attZSRR2Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode
 
            // Last calculator in the order. Nothing after it reads the root in this method, so its
            // results are the final state that the caller sees.
            if( (this.CalculateMode==CalculateModeEnum.Validate && root.Envelope.Body.DDD_DDD.EnclosedAttZDavP4) || this.CalculateMode==CalculateModeEnum.Calculate)
            {
            AttZDavP4Calculator attZDavP4Calculator = new AttZDavP4Calculator();
            attZDavP4Calculator.Calculate(this.Root, this.CalculateMode, this.ValidationMode);
            } // if CalculateMode

		} // CalculateInternal() 
	} // class RootCalculator
} // namespace Quataza.Validation.Ddd.V008
