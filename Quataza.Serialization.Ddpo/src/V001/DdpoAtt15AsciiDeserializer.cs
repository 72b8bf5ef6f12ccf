/*
 * Sets the document period from a "001" line and appends one Att15 row per "002" line. There is no
 * totals record.
 */
using System;
using Quataza.Classes.Ddpo.V001;
using static Quataza.Classes.Ddpo.V001.Att15;
using Quataza.Common;


namespace Quataza.Serialization.Ddpo.V001
{
	internal class DdpoAtt15AsciiDeserializer : AsciDeserializer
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
				// There are four relation flags at offsets 43 to 46, each true only for its own
				// letter. The amounts follow directly at offsets 47 and 62, so a row line must be
				// at least 77 characters long.
				rowData.RelationA = String(line.Substring(43, 1)) == "A";
				rowData.RelationB = String(line.Substring(44, 1)) == "B";
				rowData.RelationC = String(line.Substring(45, 1)) == "C";
				rowData.RelationD = String(line.Substring(46, 1)) == "D";
				rowData.E10 = decimal.Parse(line.Substring(47, 15));
				rowData.E20 = decimal.Parse(line.Substring(62, 15));

				root.Envelope.Body.DOD_DDPO.Att15.Table.Add(rowData);


			} 

		}





	}







}
