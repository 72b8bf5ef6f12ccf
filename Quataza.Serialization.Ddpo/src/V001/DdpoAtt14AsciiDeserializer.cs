/*
 * Sets the document period from a "001" line and turns each "002" line of Att14 into a row
 * appended to Att14.Table. There is no totals record.
 */
using System;
using Quataza.Classes.Ddpo.V001;
using static Quataza.Classes.Ddpo.V001.Att14;
using Quataza.Common;


namespace Quataza.Serialization.Ddpo.V001
{
	internal class DdpoAtt14AsciiDeserializer : AsciDeserializer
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
				// Each relation flag reads one offset from 43 to 47 and is true only when String
				// of that character equals its own letter, so an "A" at offset 44 makes RelationB
				// false. BeneficialTax is true only for "DA" at offsets 48 and 49.
				rowData.RelationA = String(line.Substring(43, 1)) == "A";
				rowData.RelationB = String(line.Substring(44, 1)) == "B";
				rowData.RelationC = String(line.Substring(45, 1)) == "C";
				rowData.RelationD = String(line.Substring(46, 1)) == "D";
				rowData.RelationE = String(line.Substring(47, 1)) == "E";
				rowData.BeneficialTax = String(line.Substring(48, 2)) == "DA";
				// The two amounts start at offsets 50 and 65, so a row line needs at least 80
				// characters.
				rowData.E10 = decimal.Parse(line.Substring(50, 15));
				rowData.E20 = decimal.Parse(line.Substring(65, 15));

				root.Envelope.Body.DOD_DDPO.Att14.Table.Add(rowData);


			} 
				
				




		}

    	



	}







}
