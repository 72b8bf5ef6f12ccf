/*
 * Sets the document period from a "001" line and appends one Att16 row per "002" line. Lines of
 * any other kind leave the Root unchanged.
 */
using System;
using Quataza.Classes.Ddpo.V001;
using static Quataza.Classes.Ddpo.V001.Att16;
using Quataza.Common;


namespace Quataza.Serialization.Ddpo.V001
{
	internal class DdpoAtt16AsciiDeserializer : AsciDeserializer
	{
		public void DeserializeLine(string line, Root root)
		{
			if (line.Substring(11, 3)=="001")
			{		
				root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(28, 8));
				root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(36, 8));
			} 

			if (line.Substring(11, 3) == "002")
			{
				RowData rowData = new RowData();

				
				rowData.TaxNo = String(line.Substring(23, 20));
				// BeneficialTax is true only for "DA" at offsets 43 and 44. The amounts start at
				// offsets 45 and 60, so a row line needs at least 75 characters.
				rowData.BeneficialTax = String(line.Substring(43, 2)) == "DA";
				rowData.E10 = decimal.Parse(line.Substring(45, 15));
				rowData.E20 = decimal.Parse(line.Substring(60, 15));

				root.Envelope.Body.DOD_DDPO.Att16.Table.Add(rowData);


			} 

		}





	}







}
