using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Serialization.Ddpo.V006
{
	class DdpoAttZSRR2AsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Quataza.Classes.Ddpo.V006.Root concreteRoot = (Quataza.Classes.Ddpo.V006.Root)root;
			AttZSRR2 attZSRR2 = concreteRoot.Envelope.Body.DOD_DDPO.AttZSRR2;

			string edp = concreteRoot.GetEdpTaxPayer().Item;

			string tmpS = concreteRoot.GetEdpTaxPayer().Item + FixedLengthInt(concreteRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

			// The row number is set explicitly before each line rather than counted, because the
			// block always has the same rows.
			int row = 1;
			string line = "";
			line = tmpS;
			line += "812";
			line += "001";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(FormsLoader.GetFormDescription(concreteRoot).CobolVersion, 5);
			line += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			line += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			// Community and settlement each take 4 characters in the header, as in the form 811
			// header.
			line += FixedLengthStringInt(attZSRR2.Community, 4);
			line += FixedLengthStringInt(attZSRR2.Settlement, 4);
			// Header lines of forms 811 and 812 end with the same 179 spaces, since both use the
			// same field layout.
			line += FixedLengthString(" ", 179);
			writer.WriteLine(line);

			row = 1;
			line = tmpS;
			line += "812";
			line += "002";
			line += FixedLengthInt(row, 3);
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			// Both amount lines and the totals line start with two zeroed 8-character fields
			// before the amounts.
			line += "00000000";
			line += "00000000";
			// Each value is written as 14 digits with 2 decimals in overpunch form.
			line += CobolHelper.DecToDecNOverpunch(attZSRR2.Equipment.E20, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(attZSRR2.Equipment.E30, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(attZSRR2.Equipment.E40, 14, 2);
			// The eight zero amounts fill the columns that this form leaves empty.
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			writer.WriteLine(line);

			row = 2;
			line = tmpS;
			line += "812";
			line += "002";
			line += FixedLengthInt(row, 3);
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "00000000";
			line += "00000000";
			line += CobolHelper.DecToDecNOverpunch(attZSRR2.IntangibleAssets.E20, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(attZSRR2.IntangibleAssets.E30, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(attZSRR2.IntangibleAssets.E40, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			writer.WriteLine(line);

			// 999 marks the totals line.
			row = 999;
			line = tmpS;
			line += "812";
			line += "002";
			line += FixedLengthInt(row, 3);
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "00000000";
			line += "00000000";
			// The totals come from the model's E20Sum, E30Sum and E40Sum and are not computed from
			// the two rows above, so the model must keep them in step.
			line += CobolHelper.DecToDecNOverpunch(attZSRR2.E20Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(attZSRR2.E30Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(attZSRR2.E40Sum, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
			writer.WriteLine(line);
		}
	}
}
