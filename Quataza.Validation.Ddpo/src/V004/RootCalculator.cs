/*
 * Runs the V004 form calculation on one shared Root: DdpoCalculator runs first, then one
 * calculator per attachment in a fixed order, each given the same Root, CalculateMode and
 * ValidationMode. In Calculate mode every attachment calculator runs. In Validate mode each one
 * runs only when its Enclosed flag on DOD_DDPO is set. In a mode other than these two, only
 * DdpoCalculator runs. All steps work on the same tree, so a step can read values that earlier
 * steps wrote, and the order matters when moving or adding steps.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V004;
using Quataza.Validations.Common;
using Quataza.Validation.Ddpo.V004;
namespace Quataza.Validation.Ddpo.V004
{
	public class RootCalculator : Calculator
	{
		protected override void CalculateInternal()
		{
            // The cast gives typed access to the Enclosed flags read in the guards below.
            var root = (Root)Root;
			
			// The main form is calculated first and without any condition, so its results are
			// already in the tree when the attachment steps run.
			var ddpoCalc = new DdpoCalculator();
			ddpoCalc.Calculate(Root, CalculateMode, ValidationMode);


			// && binds tighter than ||, so this reads as (Validate and EnclosedAtt03a) or
			// Calculate. For example, Validate with EnclosedAtt03a false skips Att03a, while
			// Calculate runs it whatever the flag holds.
			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt03a || CalculateMode == CalculateModeEnum.Calculate)
			{
                // A fresh calculator instance is created for each pass and handed the shared Root,
                // not a copy of its own.
                var att03aCalc = new Att03aCalculator();
                att03aCalc.Calculate(Root, CalculateMode, ValidationMode);
			}


			// Every block repeats the same guard with its own Enclosed flag. A new attachment
			// needs both a flag check and a call here, placed after any step whose output it
			// reads.
			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt04 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att04Calc = new Att04Calculator();
                att04Calc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt05 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att05Calc = new Att05Calculator();
                att05Calc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt06 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att06Calc = new Att06Calculator();
                att06Calc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt06a || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att06aCalc = new Att06aCalculator();
                att06aCalc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07a || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att07aCalc = new Att07aCalculator();
                att07aCalc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07a1 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att07a1Calc = new Att07a1Calculator();
                att07a1Calc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07b || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att07bCalc = new Att07bCalculator();
                att07bCalc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt07b1 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att07b1Calc = new Att07b1Calculator();
                att07b1Calc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt08 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att08Calc = new Att08Calculator();
                att08Calc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt09 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att09Calc = new Att09Calculator();
                att09Calc.Calculate(Root, CalculateMode, ValidationMode);
			}


			// Att10 runs after Att09 and before Att11 under the same guard, so anything it reads
			// from those attachments depends on this order.
			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt10 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att10Calc = new Att10Calculator();
                att10Calc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt11 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att11Calc = new Att11Calculator();
                att11Calc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt12 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att12Calc = new Att12Calculator();
                att12Calc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt13 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att13Calc = new Att13Calculator();
                att13Calc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt18 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att18Calc = new Att18Calculator();
                att18Calc.Calculate(Root, CalculateMode, ValidationMode);
			}


			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAtt19 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var att19Calc = new Att19Calculator();
                att19Calc.Calculate(Root, CalculateMode, ValidationMode);
			}

			// This is the last step, under the same guard keyed on EnclosedAttZDavP4, so it runs
			// after every other attachment calculator has written to the tree.
			if(CalculateMode == CalculateModeEnum.Validate && root.Envelope.Body.DOD_DDPO.EnclosedAttZDavP4 || CalculateMode == CalculateModeEnum.Calculate)
			{
                var attZDavP4Calc = new AttZDavP4Calculator();
                attZDavP4Calc.Calculate(Root, CalculateMode, ValidationMode);
			}
		}
	}
}
