/*
 * Writes the ASCII output for a root whose processing type is S as three fixed-width lines. The
 * first is a header with period dates, version, origin, flags and dates; the second carries the
 * document and changed-document IDs; the third is a closing control line. The first two lines
 * begin with the taxpayer item from GetEdpTaxPayer, the economic zone number and the period end
 * date, and the third begins with the taxpayer item alone. Every field is padded or fixed-size so
 * that positions stay constant.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V002
{
	internal class DdpoStornoAsciiSerializer : AsciSerializer
	{
		#region IAsciSerializer Members

		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			// The root must be the V002 root class; any other type throws InvalidCastException at
			// this cast.
			Classes.Ddpo.V002.Root myRoot = (Classes.Ddpo.V002.Root)root;

			string edp = myRoot.GetEdpTaxPayer().Item;

			string line = "";

			// prva vrstica:
			line = line + edp;
			line = line + FixedLengthInt(myRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
			line = line + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

			// The code pair after the key identifies the line: 001 and 001 here, and 001 and 009
			// on the second line, followed by six zero groups.
			line = line + "001";
			line = line + "001";
			line = line + "000";
			line = line + "000";
			line = line + "000";
			line = line + "000";
			line = line + "000";
			line = line + "000";
			line = line + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			line = line + FixedLengthString(FormsLoader.GetFormDescription(myRoot).CobolVersion, 5);
			line = line + Origin(myRoot.MetaData.CreationOrgin);
			line = line + "0";
			// A literal S is written at this position regardless of the root's data.
			line = line + "S";
			line = line + Bool1(myRoot.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == Classes.Ddpo.V002.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return);

			line = line + FixedLengthString(" ", 29);
			line = line + FixedLengthString(myRoot.MetaData.CreatedBy, 2);
			// Several date fields are stamped with the current date, so serializing the same root
			// on different days gives different output.
			line = line + Date(DateTime.Today);
			line = line + Date(DateTime.Today);
			line = line + "00000000";
			line = line + "00000000";
			line = line + "00000000";
			line = line + Date(DateTime.Today);
			line = line + "00000000";
			line = line + "EUR";
			line = line + FixedLengthString(" ", 10);

			line = line + Date(myRoot.MetaData.ReceivedOn);
			line = line + FixedLengthString(" ", 131);

			// izpis v datoteko
			writer.WriteLine(line);

			// druga vrstica:
			line = edp;
			line = line + FixedLengthInt(myRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
			line = line + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

			line = line + "001";
			line = line + "009";
			line = line + "000";
			line = line + "000";
			line = line + "000";
			line = line + "000";
			line = line + "000";
			line = line + "000";

			// A null ID is written as 30 spaces, so the line keeps the same width as when an ID is
			// present.
			if (myRoot.MetaData.DocID == null)
				line = line + FixedLengthString(" ", 30);
			else
				line = line + FixedLengthString(myRoot.MetaData.DocID, 30);

			if (myRoot.MetaData.DocChangedID == null)
				line = line + FixedLengthString(" ", 30);
			else
				line = line + FixedLengthString(myRoot.MetaData.DocChangedID, 30);

			line = line + Date(DateTime.Today);
			line = line + FixedLengthString(" ", 140);

			// izpis v datoteko
			writer.WriteLine(line);

			// tretja vrstica:
			line = edp;
			line = line + "999";
			line = line + "999";
			line = line + "999";
			line = line + "999";
			line = line + "999";
			// Five 999 groups give the fifteen nines that the deserializer treats as a control
			// row, followed by the fixed count 3, which matches the three lines this method
			// writes.
			line = line + "00000000000003";

			// izpis v datoteko
			writer.WriteLine(line);
		}

		#endregion
	}
}
