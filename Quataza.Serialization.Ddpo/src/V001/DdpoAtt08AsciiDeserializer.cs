/*
 * Parses one fixed-width line of the Att08 attachment into the Root passed in. A "001" record at
 * offset 11 sets the document period. A "002" record is routed by a right-aligned table letter at
 * offset 14 ("  A", "  B" or "  C") to one of three tables. Within a table, row code "999" at
 * offset 17 marks the totals line, and any other code is a person row appended to that table's
 * list, so rows keep the order in which the lines arrive. Lines with any other table letter are
 * ignored.
 */
using System;
using Quataza.Classes.Ddpo.V001;
using static Quataza.Classes.Ddpo.V001.Att08;
using Quataza.Common;


namespace Quataza.Serialization.Ddpo.V001
{
	internal class DdpoAtt08AsciiDeserializer : AsciDeserializer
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
				// The letter is compared together with its two leading spaces, so "A  " or "  a"
				// matches no table.
				if (line.Substring(14, 3) == "  A")
				{
					if (line.Substring(17, 3) == "999")
					{
						root.Envelope.Body.DOD_DDPO.Att08.TableASalarySum = decimal.Parse(line.Substring(63, 15));
						root.Envelope.Body.DOD_DDPO.Att08.TableAThirtyPerSalarySum = decimal.Parse(line.Substring(78, 15));
					}
					else
					{
						RowAData rowAData = new RowAData();

						rowAData.NameSurname = String(line.Substring(23, 23));
						rowAData.TaxNo = String(line.Substring(46, 8));


						// The relief letter at offset 54 sits between the 8-character tax number
						// (offsets 46 to 53) and the employment date at offset 55. A letter other
						// than A, B or C leaves ReliefType unassigned by this code.
						switch (String(line.Substring(54, 1)))
						{
							case "A":
								rowAData.ReliefType = Quataza.Classes.Ddpo.V001.Att08.RowAData.ReliefTypeEnum.A;
								break;
							case "B":
								rowAData.ReliefType = Quataza.Classes.Ddpo.V001.Att08.RowAData.ReliefTypeEnum.B;
								break;
							case "C":
								rowAData.ReliefType = Quataza.Classes.Ddpo.V001.Att08.RowAData.ReliefTypeEnum.C;
								break;
						}

						rowAData.EmploymentDate = Date(line.Substring(55, 8));
						rowAData.Salary = decimal.Parse(line.Substring(63, 15));
						rowAData.ThirtyPerSalary = decimal.Parse(line.Substring(78, 15));

						root.Envelope.Body.DOD_DDPO.Att08.TableA.Add(rowAData);
					}
				}
				else if (line.Substring(14, 3) == "  B")
				{
					// Table B rows have no relief letter, so the date starts at 54 and the salary
					// at 62, one offset earlier than in tables A and C. ThirtyPerSalary still
					// starts at 78 in both rows and totals, so offset 77 is not read.
					if (line.Substring(17, 3) == "999")
					{
						root.Envelope.Body.DOD_DDPO.Att08.TableBSalarySum = decimal.Parse(line.Substring(62, 15));
						root.Envelope.Body.DOD_DDPO.Att08.TableBThirtyPerSalarySum = decimal.Parse(line.Substring(78, 15));
					}
					else
					{
						RowBData rowBDAta = new RowBData();

						rowBDAta.NameSurname = String(line.Substring(23, 23));
						rowBDAta.TaxNo = String(line.Substring(46, 8));
						rowBDAta.EmploymentDate = Date(line.Substring(54, 8));
						rowBDAta.Salary = decimal.Parse(line.Substring(62, 15));
						rowBDAta.ThirtyPerSalary = decimal.Parse(line.Substring(78, 15));
						
						root.Envelope.Body.DOD_DDPO.Att08.TableB.Add(rowBDAta);
					}
				}
				else if (line.Substring(14, 3) == "  C")
				{
					// Table C totals carry three amounts, at offsets 63, 78 and 93, matching the
					// three amount fields of a C row.
					if (line.Substring(17, 3) == "999")
					{
						root.Envelope.Body.DOD_DDPO.Att08.TableCSalarySum = decimal.Parse(line.Substring(63, 15));
						root.Envelope.Body.DOD_DDPO.Att08.TableCFifthyPerSalarySum = decimal.Parse(line.Substring(78, 15));
						root.Envelope.Body.DOD_DDPO.Att08.TableCSeventyPerSalarySum = decimal.Parse(line.Substring(93, 15));
					}
					else
					{
						RowCData rowCDAta = new RowCData();
						
						rowCDAta.NameSurname = String(line.Substring(23, 23));
						rowCDAta.TaxNo = String(line.Substring(46, 8));


						// Unlike table A, the relief letter here is matched on the raw substring
						// without String(). Letters other than D, E or F leave ReliefType
						// unassigned by this code.
						switch (line.Substring(54, 1))
						{
							case "D":
								rowCDAta.ReliefType = Quataza.Classes.Ddpo.V001.Att08.RowCData.ReliefTypeEnum.D;
								break;
							case "E":
								rowCDAta.ReliefType = Quataza.Classes.Ddpo.V001.Att08.RowCData.ReliefTypeEnum.E;
								break;
							case "F":
								rowCDAta.ReliefType = Quataza.Classes.Ddpo.V001.Att08.RowCData.ReliefTypeEnum.F;
								break;
						}

						rowCDAta.EmploymentDate = Date(line.Substring(55, 8));
						rowCDAta.Salary = decimal.Parse(line.Substring(63, 15));
						rowCDAta.FifthyPerSalary = decimal.Parse(line.Substring(78, 15));
						rowCDAta.SeventyPerSalary = decimal.Parse(line.Substring(93, 15));

						root.Envelope.Body.DOD_DDPO.Att08.TableC.Add(rowCDAta);
					}
				}
			} 
		}



	}





}
