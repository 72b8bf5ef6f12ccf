/*
 * Writes attachment 15 as a single fixed-width record under form code 015. It holds the taxpayer
 * key, form version, period dates, the four-digit YearNorm and a row of one-character flags, where
 * "D" means set and a space means unset. The flags are positional: I, II, eight blanks, III, then
 * II_A with its three table A statements and II_B with its three table B statements. A 164-space
 * filler closes the record.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddd.V010
{
	class DddAtt15AsciiSerializer : AsciSerializer
	{

		#region ISerializer Members

		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root r = (Root)root;
			DDD_DDD ddd = r.Envelope.Body.DDD_DDD;

			Att15 att = ddd.Att15;

			var a = r.GetEdpTaxPayer().Item;
			
			string keyStart = r.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";
			string line = "";

			line = keyStart;
			line += "015";
			line += "000"; //tab
			line += "001"; //zap
			line += "000"; //int
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
			line += Date(ddd.PeriodStart);
			line += Date(ddd.PeriodEnd);
			line += FixedLengthInt(att.YearNorm, 4);

			if (att.IsI)
			{
				line += "D";
			}
			else
			{
				line += " ";
			}
			if (att.IsII)
			{
				line += "D";
			} 
			else
			{
				line += " ";
			}
			// These eight blank positions keep the III flag at its column.
			line += "        ";
			if (att.IsIII)
			{
				line += "D";
			}
			else
			{
				line += " ";
			}
			if (att.IsII_A)
			{
				line += "D";
			}	
			else
			{
				line += " ";
			}
			if (att.TableAStatements.Is2_a_5_1)
			{
				line += "D";
			}
			else
			{
				line += " ";
			}
			if (att.TableAStatements.Is2_a_5_2)
			{
				line += "D";
			}
			else
			{
				line += " ";
			}
			if (att.TableAStatements.Is2_a_5_3)
			{
				line += "D";
			}
			else
			{
				line += " ";
			}

			if (att.IsII_B)
			{
				line += "D";
			}
			else
			{
				line += " ";
			}
			if (att.TableBStatements.Is2_b_5_1)
			{
				line += "D"; 
			}
			else
			{
				line += " ";
			}
			if (att.TableBStatements.Is2_b_5_2)
			{
				line += "D";
			}
			else
			{
				line += " ";
			}
			if (att.TableBStatements.Is2_b_5_3)
			{
				line += "D";
			}
			else
			{
				line += " ";
			}

			line += FixedLengthString(" ", 164); //FILLER

			writer.WriteLine(line);              
		}
		#endregion
								
	}
}
