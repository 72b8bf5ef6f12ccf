using System;
using Quataza.Classes.Common;
using Quataza.Classes.Ddpo.V001;
using Quataza.Validations.Common;
using Quataza.Validations.Common.Atts;
using positiveNumberAttribute = Quataza.Validations.Common.Atts.Attribute;
using numberAttribute = Quataza.Validations.Common.Atts.Attribute;
using maxNumberAttribute = Quataza.Validations.Common.Atts.Attribute;
using fkemsoAttribute = Quataza.Validations.Common.Atts.Attribute;
using fkemsoruAttribute = Quataza.Validations.Common.Atts.Attribute;
using ibanAttribute = Quataza.Validations.Common.Atts.Attribute;
using bicAttribute = Quataza.Validations.Common.Atts.Attribute;
using singleStringAttribute = Quataza.Validations.Common.Atts.Attribute;
using fieldTextHrAttribute = Quataza.Validations.Common.Atts.Attribute;
using fieldAddressHrAttribute = Quataza.Validations.Common.Atts.Attribute;
using sectionHrAttribute = Quataza.Validations.Common.Atts.Attribute;
using mSoftDateOnlyAttribute = Quataza.Validations.Common.Atts.Attribute;
using dateRPFormatAttribute = Quataza.Validations.Common.Atts.Attribute;
using logicalAttribute = Quataza.Validations.Common.Atts.Attribute;
using numberFieldGroupAttribute = Quataza.Validations.Common.Atts.Attribute;

namespace Quataza.Validation.Ddpo.V001
{
	/// <summary>
	/// Works out attachment 9 totals and the reference amount that they are checked against.
	/// </summary>
	public class Att09Calculator : Calculator
	{
		protected override void CalculateInternal()
		{

            var root = (Root)Root;
			var att09 = root.Envelope.Body.DOD_DDPO.Att09;
			var ddpo = root.Envelope.Body.DOD_DDPO;
  		

			att09.Sum1 = NullToZero(att09.E10) + NullToZero(att09.E20) + NullToZero(att09.E30) + NullToZero(att09.E40) + NullToZero(att09.E50) + NullToZero(att09.E60) + NullToZero(att09.E70) + NullToZero(att09.E80) + NullToZero(att09.E90);
			att09.Sum2 = NullToZero(att09.E100) + NullToZero(att09.E110);
			// The reference amount is 0.3% of E170. For example, E170 = 1,000,000 gives 3,000.
			att09.CheckSum1 = NullToZero(ddpo.E170) * 0.003m;
		}
	}
}
