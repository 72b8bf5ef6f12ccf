/*
 * Parses Att11 lines into the Root passed in. A "001" line sets the document period. Each "002"
 * line either appends a row with a period and three amounts or, when the code at offset 14 is
 * "999", sets only the E30 total.
 */
using Quataza.Classes.Ddpo.V001;
using static Quataza.Classes.Ddpo.V001.Att11;
using Quataza.Common;


namespace Quataza.Serialization.Ddpo.V001
{
	internal class DdpoAtt11AsciiDeserializer : AsciDeserializer
	{
		public void DeserializeLine(string line, Root root)
		{
			if (line.Substring(11, 3) == "001")
			{
				root.Envelope.Body.DOD_DDPO.PeriodStart = Date(line.Substring(28, 8));
				root.Envelope.Body.DOD_DDPO.PeriodEnd = Date(line.Substring(36, 8));
			}

			if (line.Substring(11, 3) == "002")
			{
				// The total is read from offset 69, the same offset as E30 in the data rows.
				if (line.Substring(14, 3) == "999")
				{
						root.Envelope.Body.DOD_DDPO.Att11.E30Sum = decimal.Parse(line.Substring(69, 15));
				}
				else
				{
					RowData rowData = new RowData();

					rowData.PeriodStart = Date(line.Substring(23, 8));
					rowData.PeriodEnd = Date(line.Substring(31, 8));
					rowData.E10 = decimal.Parse(line.Substring(39, 15));
					rowData.E20 = decimal.Parse(line.Substring(54, 15));
					rowData.E30 = decimal.Parse(line.Substring(69, 15));

					root.Envelope.Body.DOD_DDPO.Att11.Table.Add(rowData);
				}
				
			}
		}





	}







}
