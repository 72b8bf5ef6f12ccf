using System;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V005
{
	class DdpoStornoAsciiSerializer : AsciSerializer
	{
		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Classes.Ddpo.V005.Root concreteRoot = (Classes.Ddpo.V005.Root)root;
			string edp = concreteRoot.GetEdpTaxPayer().Item;

			string line = "";
			line = edp;
			line += FixedLengthInt(concreteRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
			line += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "001";
            line += "001";
            line += "000";
            line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			line += FixedLengthString(FormsLoader.GetFormDescription(concreteRoot).CobolVersion, 5);
			line += Origin(concreteRoot.MetaData.CreationOrgin);
			// The single-character flags 0, S and N are fixed values in every record this method
			// writes.
			line += "0";
			line += "S";
			line += "N";
			line += FixedLengthString(" ", 29);
			line += FixedLengthString(concreteRoot.MetaData.CreatedBy, 2);
			// DateTime.Today fills three date fields here and one more below, so they all carry
			// the run date and not a date from the document.
			line += Date(DateTime.Today);
			line += Date(DateTime.Today);
			line += "00000000";
			line += "00000000";
			line += "00000000";
			line += Date(DateTime.Today);
			line += "00000000";
			line += "EUR";
			line += FixedLengthString(concreteRoot.Envelope.Body.DOD_DDPO.TypeOfDocument, 10);
			line += Date(concreteRoot.MetaData.ReceivedOn);
			line += FixedLengthString(" ", 131);
			writer.WriteLine(line);

			line = edp;
			line += FixedLengthInt(concreteRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
			line += Date(concreteRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			line += "001";
			line += "009";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			// A null identifier becomes 30 spaces, so the fields after it keep their fixed
			// offsets.
			if (concreteRoot.MetaData.DocID == null)
			{
				line += FixedLengthString(" ", 30);
			}
			else
			{
				line += FixedLengthString(concreteRoot.MetaData.DocID, 30);
			}
			if (concreteRoot.MetaData.DocChangedID == null)
			{
				line += FixedLengthString(" ", 30);
			}
			else
			{
				line += FixedLengthString(concreteRoot.MetaData.DocChangedID, 30);
			}
			line += Date(DateTime.Today);
			line += FixedLengthString(" ", 140);
			writer.WriteLine(line);

			// row 999999999
			line = edp;
			line += "999";
			line += "999";
			line += "999";
			line += "999";
			line += "999";
			// The count is the constant 3 because this method writes exactly three lines, whatever
			// the writer already holds.
			line += "00000000000003";
			writer.WriteLine(line);
		}

	}
}
