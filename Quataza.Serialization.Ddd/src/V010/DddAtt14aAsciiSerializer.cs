/*
 * Writes attachment 14a as a series of fixed-width records that all start with the same key
 * (taxpayer item, period-end year and "01"), then form code 141 and three-digit table, row and
 * sub-row codes. Serialize first writes a header record with the period dates, two DA/NE
 * statements and a one-digit transfer kind. It then writes optional paged records of transferee
 * tax numbers, first for transfers to natural persons and then to legal persons. Last come one
 * amount record per row of tables A, B and C, built by CreateLine or CreateLineEn. Records appear
 * in call order, so that order defines the output.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;


namespace Quataza.Serialization.Ddd.V010
{
	class DddAtt14aAsciiSerializer : AsciSerializer
	{

		#region ISerializer Members

		public void Serialize(IAsciiStringWriter writer, IRoot root)
		{
			Root r = (Root)root;
			DDD_DDD ddd = r.Envelope.Body.DDD_DDD;

			Att14a att = ddd.Att14a;

			var a = r.GetEdpTaxPayer().Item;
			
			// This key starts every record: the taxpayer item, the year of PeriodEnd fixed to four
			// characters, and "01". PeriodEnd.Value throws InvalidOperationException when the
			// period end is unset, and that happens before anything is written.
			string keyStart = r.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";

			string line = "";
			line = keyStart;
			line += "141";
			line += "000";	//tab
			line += "001";	//zap
			line += "000";	//int
			line += "000";
			line += "000";
			line += "000";
			line += "000";
			// The form version is fixed to 5 characters and taken from the form description of
			// this root.
			line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
			line += Date(ddd.PeriodStart);
			line += Date(ddd.PeriodEnd);

			if (att.StatementI.Statement1Att14a)
			{
				line += "DA";
			}
			else	
			{
				line += "NE";
			}


			if (att.StatementII == Att14a.StatementIIEnum.Yes)
			{
				line += "DA";
			}
			else	
			{
				line += "NE";
			}

			// The combined case is tested first, because the single transfer flags come later in
			// the chain. Both transfer flags set gives "7"; only IsPrenosFizicna gives "5".
			// Otherwise the first true flag in this order wins, and none gives "0".
			if (att.StatementI.IsPrenosFizicna && att.StatementI.IsPrenosPravna)
			{
				line += "7";
			}
			else if(att.StatementI.IsIzbrisPodjetja)
			{
				line += "1";
			}
			else if(att.StatementI.IsStatusnoPreoblikovanje)
			{
				line += "2";
			}
			else if(att.StatementI.NiStatusnoPreoblikovanje)
			{
				line += "3";
			}
			else if(att.StatementI.IsPrenosZGD)
			{
				line += "4";
			}
			else if(att.StatementI.IsPrenosFizicna)
			{
				line += "5";
			}
			else if(att.StatementI.IsPrenosPravna)
			{
				line += "6";
			}
			else
			{
				line += "0";
			}

			// Only the details object belonging to the set flag is read. With neither flag set the
			// field is eight zeros.
			if(att.StatementI.IsStatusnoPreoblikovanje)
			{
				line += FixedLengthString(att.StatementI.StatusnoPreoblikovanjeDetails.TaxNumber, 8);
			}
			else if(att.StatementI.IsPrenosZGD)
			{
				line += FixedLengthString(att.StatementI.PrenosZGDDetails.TaxNumber, 8);
			}
			else
			{
				line += "00000000";
			}
			
			if(att.StatementI.NiStatusnoPreoblikovanje)
			{
				line += FixedLengthString(att.StatementI.NiStatusnoPreoblikovanjeDetails.TaxNumber, 8);
			}
			else
			{
				line += "00000000";
			}

			// Zero filler runs the header to the end of the record.
			line += FixedLengthString("0", 166);

			writer.WriteLine(line);              

			int zap;

			//TABELA
			//PRENOS V FIZIČNO OSEBO
			if(att.StatementI.PrenosFizicnaDetails.Count > 0)
			{

				// Transferee tax numbers are paged 25 per record. zap is the page number, written
				// after the 002 and 001 codes.
				zap = 1;
				line = keyStart;
				line += "141";
				line += "000";	//tab
				line += "002";	//zap
				line += "001";	//zap
				line += AsciSerializer.FixedLengthInt(zap, 3);
				line += "000";	//int
				line += "000";
				line += "000";
				line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);

				// rowCount starts at 1, so the loop below stops taking entries once it reaches
				// maxRows = 26, after 25 tax numbers. currRow keeps how many were written.
				int rowCount				= 1;
				int maxRowsPerLine	= 25;
				int maxRows				= maxRowsPerLine + 1;
				int currRow					= 0;

				foreach (var t in att.StatementI.PrenosFizicnaDetails)
				{
					if(rowCount < maxRows)
					{
						line += FixedLengthString(t.TaxNumber, 8);
						rowCount++;
						currRow++;
					}
				}
				// Unused slots are filled with eight zeros each. With 3 tax numbers rowCount ends
				// at 4, so 22 slots are padded.
				for (int i = rowCount; i < maxRows; i++) { line += "00000000"; } 

				line += FixedLengthString("0", 6);		

				writer.WriteLine(line);              

				//generate rest ot the transfers
				for (int i = att.StatementI.PrenosFizicnaDetails.Count - maxRowsPerLine; i > 0; i -= maxRowsPerLine)
				{
					// One extra record is written per further 25 entries. With 60 entries the
					// outer loop runs for i = 35 and i = 10, writing records with zap 2 and 3.
					// With 25 or fewer it does not run.
					zap++;		
					line = keyStart;
					line += "141";
					line += "000";	//tab
					line += "002";	//zap
					line += "001";	//zap
					line += AsciSerializer.FixedLengthInt(zap, 3);
					line += "000";	//int
					line += "000";
					line += "000";
					line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);

					rowCount = 1;
					maxRows	= currRow + maxRowsPerLine + 1;
					foreach (var t in att.StatementI.PrenosFizicnaDetails)
					{
						if(rowCount < maxRows && rowCount > currRow)
						{
							line += FixedLengthString(t.TaxNumber, 8);
							currRow++;
						}
						rowCount++;
					}
					for (int j = rowCount; j < maxRows; j++) { line += "00000000"; } 
					line += FixedLengthString("0", 6);		

					writer.WriteLine(line);              
				}
			}
			//PRENOS V PRAVNO OSEBO
			if(att.StatementI.PrenosPravnaDetails.Count > 0)
			{

				// This block pages the same way as the natural-person block, with sub-row code 002
				// marking legal-person transferees. zap restarts at 1.
				zap = 1;
				line = keyStart;
				line += "141";
				line += "000";	//tab
				line += "002";	//zap
				line += "002";	//zap
				line += AsciSerializer.FixedLengthInt(zap, 3);
				line += "000";	//int
				line += "000";
				line += "000";
				line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
				int rowCount				= 1;
				int maxRowsPerLine	= 25;
				int maxRows					= maxRowsPerLine + 1;
				int currRow					= 0;
				foreach (var t in att.StatementI.PrenosPravnaDetails)
				{
					if(rowCount < maxRows)
					{
						line += FixedLengthString(t.TaxNumber, 8);
						rowCount++;
						currRow++;
					}
				}
				for (int i = rowCount; i < maxRows; i++) { line += "00000000"; } 
				line += FixedLengthString("0", 6);		

				writer.WriteLine(line);              

				//generate rest ot the transfers
				for (int i = att.StatementI.PrenosPravnaDetails.Count - maxRowsPerLine; i > 0; i -= maxRowsPerLine)
				{
					zap++;		
					line = keyStart;
					line += "141";
					line += "000";	//tab
					line += "002";	//zap
					line += "002";	//zap
					line += AsciSerializer.FixedLengthInt(zap, 3);
					line += "000";	//int
					line += "000";
					line += "000";
					line += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
					rowCount = 1;
					maxRows	= currRow + maxRowsPerLine + 1;
					foreach (var t in att.StatementI.PrenosPravnaDetails)
					{
						if(rowCount < maxRows && rowCount > currRow)
						{
							line += FixedLengthString(t.TaxNumber, 8);
							currRow++;
						}
						rowCount++;
					}
					for (int j = rowCount; j < maxRows; j++) { line += "00000000"; } 
					line += FixedLengthString("0", 6);		

					writer.WriteLine(line);              
				}
			}

			//TABELA A
			string version = FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion, 5);
			// The version string is built once and reused for every amount record. Table A rows go
			// under tab 001 with row codes 001–018, and the last row, E180, carries a single
			// amount.
			CreateLine(writer, keyStart, version, att.TableA.E10, "001", "001", "000");
			CreateLine(writer, keyStart, version, att.TableA.E20, "001", "002", "000");
			CreateLine(writer, keyStart, version, att.TableA.E30, "001", "003", "000");
			CreateLine(writer, keyStart, version, att.TableA.E40, "001", "004", "000");
			CreateLine(writer, keyStart, version, att.TableA.E50, "001", "005", "000");
			CreateLine(writer, keyStart, version, att.TableA.E60, "001", "006", "000");
			CreateLine(writer, keyStart, version, att.TableA.E70, "001", "007", "000");
			CreateLine(writer, keyStart, version, att.TableA.E80, "001", "008", "000");
			CreateLine(writer, keyStart, version, att.TableA.E90, "001", "009", "000");
			CreateLine(writer, keyStart, version, att.TableA.E100, "001", "010", "000");
			CreateLine(writer, keyStart, version, att.TableA.E110, "001", "011", "000");
			CreateLine(writer, keyStart, version, att.TableA.E120, "001", "012", "000");
			CreateLine(writer, keyStart, version, att.TableA.E130, "001", "013", "000");
			CreateLine(writer, keyStart, version, att.TableA.E140, "001", "014", "000");
			CreateLine(writer, keyStart, version, att.TableA.E150, "001", "015", "000");
			CreateLine(writer, keyStart, version, att.TableA.E160, "001", "016", "000");
			CreateLine(writer, keyStart, version, att.TableA.E170, "001", "017", "000");
			CreateLineEn(writer, keyStart, version, att.TableA.E180, "001", "018", "000");

			//TABELA B
			CreateLine(writer, keyStart, version, att.TableB.E10, "002", "001", "001");
			CreateLine(writer, keyStart, version, att.TableB.E20, "002", "001", "002");
			CreateLine(writer, keyStart, version, att.TableB.E30, "002", "001", "003");
			CreateLine(writer, keyStart, version, att.TableB.E40, "002", "001", "004");
			CreateLine(writer, keyStart, version, att.TableB.E50, "002", "001", "005");
			CreateLine(writer, keyStart, version, att.TableB.E60, "002", "001", "006");
			CreateLine(writer, keyStart, version, att.TableB.E70, "002", "001", "007");
			CreateLine(writer, keyStart, version, att.TableB.E80, "002", "001", "008");
			// From E90 on, table B rows carry one amount each. E90 uses 002/009, and the E3x rows
			// use 003 numbered by call order, so E34 is written as 003 before E33 as 004.
			CreateLineEn(writer, keyStart, version, att.TableB.E90, "002", "002", "009");
			CreateLineEn(writer, keyStart, version, att.TableB.E31, "002", "003", "001");
			CreateLineEn(writer, keyStart, version, att.TableB.E32, "002", "003", "002");
			CreateLineEn(writer, keyStart, version, att.TableB.E34, "002", "003", "003");
			CreateLineEn(writer, keyStart, version, att.TableB.E33, "002", "003", "004");

			//TABELA C
			CreateLineEn(writer, keyStart, version, att.TableC.E10, "003", "001", "000");

		}

		/// <summary>
		/// Writes one record with the three values of a table row, each passed to
		/// DecToDecNOverpunch with 14 and 2. A block of 144 zeros and an 11-space filler close the
		/// record.
		/// </summary>
		private void CreateLine(IAsciiStringWriter writer, string keyStart, string version, Att14a.Att14aValues vrsta, string tab, string zap1, string zap2)
		{
			string line = keyStart;

			line += "141";
			line += tab; //tab
			line += zap1; //zap
			line += zap2; //zap
			line += "000"; //int
			line += "000";
			line += "000";
			line += "000";
			line += version;

			line += CobolHelper.DecToDecNOverpunch(vrsta.FairValue, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(vrsta.TaxValue, 14, 2);
			line += CobolHelper.DecToDecNOverpunch(vrsta.ReserveLoss, 14, 2);

			line += new string('0', 144);
			line += new string(' ', 11); //FILLER

			writer.WriteLine(line);
		}

		/// <summary>
		/// Uses the same layout as CreateLine, but the first two amount slots hold 16 zeros each
		/// and znes goes in the third slot. A single-amount row therefore sits in the reserve-loss
		/// position.
		/// </summary>
		private void CreateLineEn(IAsciiStringWriter writer, string keyStart, string version, decimal? znes, string tab, string zap1, string zap2)
		{
			string line = keyStart;

			line += "141";
			line += tab; //tab
			line += zap1; //zap
			line += zap2; //zap
			line += "000"; //int
			line += "000";
			line += "000";
			line += "000";
			line += version;

			line += new string('0', 16);
			line += new string('0', 16);
			line += CobolHelper.DecToDecNOverpunch(znes, 14, 2);

			line += new string('0', 144);
			line += new string(' ', 11); //FILLER

			writer.WriteLine(line);
		}
	}
		#endregion
								
}
