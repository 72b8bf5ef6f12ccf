/*
 * Sets E30 on each attachment 12 row to E10 minus E20, with nulls as zero, and stores the total in
 * E30Sum. For example, E10 = 100 and E20 = null give 100, and an empty table gives 0.
 */
using System.Xml.Serialization;
using Quataza.Classes.Ddd.V004;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Common;

namespace Quataza.Validation.Ddd.V004
{
	internal class Att12Calculator : Calculator
	{
		protected override void CalculateInternal()
		{
			// izenačitev
			Root root = (Root)Root;
			Att12.TableData table = root.Envelope.Body.DDD_DDD.Att12.Table;
			Att12 att = root.Envelope.Body.DDD_DDD.Att12;

			// opredelitev vrednosti
			decimal? e30Rsum = 0M;
			decimal? tmp = 0M;
			foreach (Att12.RowData row in table)
			{
				//ROW 1
				tmp = NullToZero(row.E10) - NullToZero(row.E20);
				row.E30 = tmp;
				e30Rsum = e30Rsum + tmp;
			}
			// posodobitev vrednosti - vsota
			att.E30Sum = e30Rsum;


		}
	}
}
