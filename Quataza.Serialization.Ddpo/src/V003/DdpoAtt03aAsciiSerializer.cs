/*
 * Writes attachment 03a as fixed-width ASCII lines, one group for each entry in Att03a.List. Each
 * group has a header line with ST_PP 001 and the row's date and property type, followed by ST_PP
 * 002 detail lines. ST_DR numbers the detail lines: resource lines from 1, the first sum at 8,
 * obligation lines from 9, the second sum at 11 and the total at 12. All amounts are written by
 * DecToDecNOverpunch as 14 digits with 2 decimals.
 */
using System;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
namespace Quataza.Serialization.Ddpo.V003
{
	public class DdpoAtt03aAsciiSerializer : AsciSerializer
	{
		#region IAsciSerializer Members

		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Classes.Ddpo.V003.Root myRoot = (Classes.Ddpo.V003.Root)root;

			Classes.Ddpo.V003.Att03a Att03a = ((Classes.Ddpo.V003.Root)root).Envelope.Body.DOD_DDPO.Att03a;
			// This key starts every line: the taxpayer item, the economic zone number as one
			// character, and the period end date.
			string keyStart = root.GetEdpTaxPayer().Item + FixedLengthInt(myRoot.Envelope.Body.DOD_DDPO.EconomicZoneNo, 1) + Date(myRoot.Envelope.Body.DOD_DDPO.PeriodEnd);
			string line;

			// xrow numbers the list entries from 1 and goes into ZAP on every line of the group;
			// drow is reset for each entry.
			int xrow = 0, drow;
			foreach (Classes.Ddpo.V003.Att03a.RowData myRow in Att03a.List)
			{
				xrow++;
				line = "";

				line = keyStart;
				line = line + "351"; // EF_KONTO = A351
				line = line + "001"; // ST_PP
				line = line + FixedLengthInt(xrow, 3); // ZAP
				line = line + "000"; // KD
				line = line + "000"; // ZNI
				line = line + "000"; // ZNI_MESEC
				line = line + "000"; // VST
				line = line + "000"; // VST_MESEC
				line = line + FixedLengthString(FormsLoader.GetFormDescription(myRoot).CobolVersion, 5);
				line = line + Date(myRow.Date);
				line = line + "00000000";

				// RemainingProperty is written as OP and TransferredProperty as NP; any other
				// value becomes two spaces, so the width stays the same.
				if (myRow.FormRelatingToType == Classes.Ddpo.V003.Att03a.FormRelatingToTypeEnum.RemainingProperty) // PP
					line = line + "OP";
				else if (myRow.FormRelatingToType == Classes.Ddpo.V003.Att03a.FormRelatingToTypeEnum.TransferredProperty) // NAP
					line = line + "NP";
				else
					line = line + "  ";

				line = line + FixedLengthString(" ", 185);

				// izpis v datoteko
				writer.WriteLine(line);

				/////////////////////////////////////////////////////////
				// drobnjak
				drow = 0;
				// Resource lines take ST_DR 1, 2 and so on, in list order.
				foreach (Classes.Ddpo.V003.Att03a.ResourceData myDrow in myRow.Resource)
				{
					drow++;
					line = "";

					line = keyStart;
					line = line + "351"; // EF_KONTO = A351
					line = line + "002"; // ST_PP
					line = line + FixedLengthInt(xrow, 3); // ZAP
					line = line + FixedLengthInt(drow, 3); // ST_DR
					line = line + "000"; // KD
					line = line + "000"; // ZNI
					line = line + "000"; // ZNI_MESEC
					line = line + "000"; // VST
					line = line + "00000000"; // VST_MESEC

					line = line + "00000000"; // ST_OB

					// The fair value, tax value and reserve or loss columns appear in this same
					// order on every detail and sum line.
					line = line + CobolHelper.DecToDecNOverpunch(myDrow.FairValue, 14, 2);
					line = line + CobolHelper.DecToDecNOverpunch(myDrow.TaxValue, 14, 2);
					line = line + CobolHelper.DecToDecNOverpunch(myDrow.ReserveOrLoss, 14, 2);

					line = line + new String('0', 144);

					// izpis v datoteko
					writer.WriteLine(line);
				}
				// skupaj
				drow = 8;
				line = "";

				line = keyStart;
				line = line + "351"; // EF_KONTO = A351
				line = line + "002"; // ST_PP
				line = line + FixedLengthInt(xrow, 3); // ZAP
				line = line + FixedLengthInt(drow, 3); // ST_DR
				line = line + "000"; // KD
				line = line + "000"; // ZNI
				line = line + "000"; // ZNI_MESEC
				line = line + "000"; // VST
				line = line + "00000000"; // VST_MESEC

				line = line + "00000000"; // ST_OB

				// vsota X1
				line = line + CobolHelper.DecToDecNOverpunch(myRow.Sum1.FairValue, 14, 2);
				line = line + CobolHelper.DecToDecNOverpunch(myRow.Sum1.TaxValue, 14, 2);
				line = line + CobolHelper.DecToDecNOverpunch(myRow.Sum1.ReserveOrLoss, 14, 2);

				line = line + new String('0', 144);

				// izpis v datoteko
				writer.WriteLine(line);

				// aliquota udeležbe na dobičku, realiziranih pri prenosu družbenega premoženja
				foreach (Classes.Ddpo.V003.Att03a.ResourceData myDrow in myRow.ObligationToResource)
				{
					// Counting goes on from the 8 of the sum line, so with two obligations the
					// lines get 9 and 10, and then the second sum is written at 11.
					drow++;
					line = "";

					line = keyStart;
					line = line + "351"; // EF_KONTO = A351
					line = line + "002"; // ST_PP
					line = line + FixedLengthInt(xrow, 3); // ZAP
					line = line + FixedLengthInt(drow, 3); // ST_DR
					line = line + "000"; // KD
					line = line + "000"; // ZNI
					line = line + "000"; // ZNI_MESEC
					line = line + "000"; // VST
					line = line + "00000000"; // VST_MESEC

					line = line + "00000000"; // ST_OB

					line = line + CobolHelper.DecToDecNOverpunch(myDrow.FairValue, 14, 2);
					line = line + CobolHelper.DecToDecNOverpunch(myDrow.TaxValue, 14, 2);
					line = line + CobolHelper.DecToDecNOverpunch(myDrow.ReserveOrLoss, 14, 2);

					line = line + new String('0', 144);

					// izpis v datoteko
					writer.WriteLine(line);
				}
				// skupaj X2
				drow = 11;
				line = "";

				line = keyStart;
				line = line + "351"; // EF_KONTO = A351
				line = line + "002"; // ST_PP
				line = line + FixedLengthInt(xrow, 3); // ZAP
				line = line + FixedLengthInt(drow, 3); // ST_DR
				line = line + "000"; // KD
				line = line + "000"; // ZNI
				line = line + "000"; // ZNI_MESEC
				line = line + "000"; // VST
				line = line + "00000000"; // VST_MESEC

				line = line + "00000000"; // ST_OB

				// vsota X2
				line = line + CobolHelper.DecToDecNOverpunch(myRow.Sum2.FairValue, 14, 2);
				line = line + CobolHelper.DecToDecNOverpunch(myRow.Sum2.TaxValue, 14, 2);
				line = line + CobolHelper.DecToDecNOverpunch(myRow.Sum2.ReserveOrLoss, 14, 2);

				line = line + new String('0', 144);

				// izpis v datoteko
				writer.WriteLine(line);

				// vsota skupaj
				drow = 12;
				line = "";

				line = keyStart;
				line = line + "351"; // EF_KONTO = A351
				line = line + "002"; // ST_PP
				line = line + FixedLengthInt(xrow, 3); // ZAP
				line = line + FixedLengthInt(drow, 3); // ST_DR
				line = line + "000"; // KD
				line = line + "000"; // ZNI
				line = line + "000"; // ZNI_MESEC
				line = line + "000"; // VST
				line = line + "00000000"; // VST_MESEC

				line = line + "00000000"; // ST_OB

				// vsota XV
				line = line + CobolHelper.DecToDecNOverpunch(myRow.TotalSum.FairValue, 14, 2);
				line = line + CobolHelper.DecToDecNOverpunch(myRow.TotalSum.TaxValue, 14, 2);
				line = line + CobolHelper.DecToDecNOverpunch(myRow.TotalSum.ReserveOrLoss, 14, 2);

				line = line + new String('0', 144);

				// izpis v datoteko
				writer.WriteLine(line);
			}
		}
		#endregion
	}
}
