using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V002
{
	/// <summary>
	/// Writes a cancellation (storno) document as exactly three rows: a header row, a document ID
	/// row and a control row.
	/// </summary>
	internal class DdpoStornoAsciiSerializer : AsciSerializer
	{
		#region IAsciSerializer Members

		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Classes.Ddpo.V002.Root myRoot = (Classes.Ddpo.V002.Root)root;

			// Tax payer identifier. Every row starts with it, so all rows share the same key
			// columns.
			string xxx = myRoot.GetEdpTaxPayer().Item;

			string myCounter = "";

			// prva vrstica:
			myCounter = myCounter + xxx;
			myCounter = myCounter + FixedLengthInt(myRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
			myCounter = myCounter + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

			// Fixed code fields for row type 001/001. The reader routes on the three characters at
			// offset 8, so this position must hold "001" or "999".
			myCounter = myCounter + "001";
			myCounter = myCounter + "001";
			myCounter = myCounter + "000";
			myCounter = myCounter + "000";
			myCounter = myCounter + "000";
			myCounter = myCounter + "000";
			myCounter = myCounter + "000";
			myCounter = myCounter + "000";
			myCounter = myCounter + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodStart);
			myCounter = myCounter + FixedLengthString(FormsLoader.GetFormDescription(myRoot).CobolVersion, 5);
			myCounter = myCounter + Origin(myRoot.MetaData.CreationOrgin);
			myCounter = myCounter + "0";
			// "S" marks this header row as a cancellation.
			myCounter = myCounter + "S";
			myCounter = myCounter + Bool1(myRoot.Envelope.Body.DOD_DDPO.ReturnOfAdvancePaymentType == Classes.Ddpo.V002.DOD_DDPO.ReturnOfAdvancePaymentTypeEnum.Return);

			myCounter = myCounter + FixedLengthString(" ", 29);
			myCounter = myCounter + FixedLengthString(myRoot.MetaData.CreatedBy, 2);
			myCounter = myCounter + Date(DateTime.Today);
			myCounter = myCounter + Date(DateTime.Today);
			myCounter = myCounter + "00000000";
			myCounter = myCounter + "00000000";
			myCounter = myCounter + "00000000";
			myCounter = myCounter + Date(DateTime.Today);
			myCounter = myCounter + "00000000";
			myCounter = myCounter + "EUR";
			myCounter = myCounter + FixedLengthString(" ", 10);

			myCounter = myCounter + Date(myRoot.MetaData.ReceivedOn);
			myCounter = myCounter + FixedLengthString(" ", 131);

			// izpis v datoteko
			writer.WriteLine(myCounter);

			// druga vrstica:
			myCounter = xxx;
			myCounter = myCounter + FixedLengthInt(myRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1);
			myCounter = myCounter + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodEnd);

			myCounter = myCounter + "001";
			myCounter = myCounter + "009";
			myCounter = myCounter + "000";
			myCounter = myCounter + "000";
			myCounter = myCounter + "000";
			myCounter = myCounter + "000";
			myCounter = myCounter + "000";
			myCounter = myCounter + "000";

			// A missing DocID or DocChangedID is written as 30 spaces so the later columns keep
			// their offsets.
			if (myRoot.MetaData.DocID == null)
				myCounter = myCounter + FixedLengthString(" ", 30);
			else
				myCounter = myCounter + FixedLengthString(myRoot.MetaData.DocID, 30);

			if (myRoot.MetaData.DocChangedID == null)
				myCounter = myCounter + FixedLengthString(" ", 30);
			else
				myCounter = myCounter + FixedLengthString(myRoot.MetaData.DocChangedID, 30);

			myCounter = myCounter + Date(DateTime.Today);
			myCounter = myCounter + FixedLengthString(" ", 140);

			// izpis v datoteko
			writer.WriteLine(myCounter);

			// tretja vrstica:
			myCounter = xxx;
			// Control row. Five "999" groups, then the row count. It is 3 because the reader
			// counts the control row itself: 2 data rows + 1 = 3.
			myCounter = myCounter + "999";
			myCounter = myCounter + "999";
			myCounter = myCounter + "999";
			myCounter = myCounter + "999";
			myCounter = myCounter + "999";
			myCounter = myCounter + "00000000000003";

			// izpis v datoteko
			writer.WriteLine(myCounter);
		}

		#endregion
	}
}
