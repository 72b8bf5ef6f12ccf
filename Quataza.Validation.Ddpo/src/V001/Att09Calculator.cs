/*
 * Computes the Att09 totals: Sum1 adds E10 through E90 and Sum2 adds E100 and E110, each passed
 * through NullToZero, and CheckSum1 takes 0.3 percent of the form's E170.
 */
using System;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V001;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V001
{
	public class Att09Calculator : Calculator
	{
		protected override void CalculateInternal()
		{

            var root = (Root)Root;
			var att09 = root.Envelope.Body.DOD_DDPO.Att09;
			var ddpo = root.Envelope.Body.DOD_DDPO;
  		

			att09.Sum1 = NullToZero(att09.E10) + NullToZero(att09.E20) + NullToZero(att09.E30) + NullToZero(att09.E40) + NullToZero(att09.E50) + NullToZero(att09.E60) + NullToZero(att09.E70) + NullToZero(att09.E80) + NullToZero(att09.E90);
			att09.Sum2 = NullToZero(att09.E100) + NullToZero(att09.E110);
			// Example: an E170 of 10000 gives a CheckSum1 of 30.
			att09.CheckSum1 = NullToZero(ddpo.E170) * 0.003m;
		}
	}
}
