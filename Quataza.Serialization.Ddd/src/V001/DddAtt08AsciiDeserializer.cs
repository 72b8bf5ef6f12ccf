/*
 * Parses one fixed-width line at a time into the Att08 part of the return. The record type in
 * columns 11–13 selects either the period header (001) or a table line (002). For a table line,
 * columns 14–16 pick table A, B or C, and 999 in columns 17–19 marks that table's totals line.
 * Ordinary lines are appended as new row objects in input order, so a repeated line gives a
 * duplicate row. Totals lines overwrite the table sums rather than adding to them.
 */
namespace Quataza.Serialization.Ddd.V001
{
    using System;
    using Quataza.Common;
    using Quataza.Classes.Ddd;
    using Quataza.Classes.Ddd.V001;
    

    public class DddAtt08AsciiDeserializer : AsciDeserializer
    {
        public void DeserializeLine(string line, Quataza.Classes.Ddd.V001.Root root)
        {
            // Offsets are zero-based Substring positions. A line shorter than any slice read here
            // makes Substring throw ArgumentOutOfRangeException, so every line must be padded to
            // full width.
            if (line.Substring(11, 3) == "001")
            {
                // The dates sit at 28–35 and 36–43. The Att05 and Att06 readers write these same
                // two properties, so whichever 001 line is processed last wins.
                root.Envelope.Body.DDD_DDD.PeriodStart = AsciDeserializer.Date(line.Substring(28, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = AsciDeserializer.Date(line.Substring(36, 8));
            }
            else if (line.Substring(11, 3) == "002")
            {
                if (line.Substring(14, 3) == "  A")
                {
                    // A 999 item number marks the table's totals line, which sets the sums and
                    // adds no row. decimal.Parse throws FormatException on a blank or non-numeric
                    // 15-character field.
                    if (line.Substring(17, 3) == "999")
                    {
                        root.Envelope.Body.DDD_DDD.Att08.TableASalarySum = decimal.Parse(line.Substring(
                                    63, 15));
                        root.Envelope.Body.DDD_DDD.Att08.TableAThirtyPerSalarySum = decimal.Parse(line.Substring(
                                    78, 15));
                    }
                    else
                    {
                        // Table A layout: name 23–45, tax number 46–53, a one-character relief
                        // flag at 54, employment date 55–62, salary 63–77 and thirty-percent
                        // salary 78–92.
                        Att08.RowAData row = new Att08.RowAData();
                        row.NameSurname = AsciDeserializer.String(line.Substring(23, 23));
                        row.TaxNo = AsciDeserializer.String(line.Substring(46, 8));
                        // Any flag other than A, including a blank, yields B.
                        if (AsciDeserializer.String(line.Substring(54, 1)) == "A")
                        {
                            row.ReliefType = Att08.RowAData.ReliefTypeEnum.A;
                        }
                        else
                        {
                            row.ReliefType = Att08.RowAData.ReliefTypeEnum.B;
                        }
                        row.EmploymentDate = AsciDeserializer.Date(line.Substring(55, 8));
                        row.Salary = decimal.Parse(line.Substring(63, 15));
                        row.ThirtyPerSalary = decimal.Parse(line.Substring(78, 15));
                        root.Envelope.Body.DDD_DDD.Att08.TableA.Add(row);
                    }
                }
                if (line.Substring(14, 3) == "  B")
                {
                    if (line.Substring(17, 3) == "999")
                    {
                        root.Envelope.Body.DDD_DDD.Att08.TableBSalarySum = decimal.Parse(line.Substring(
                                    62, 15));
                        root.Envelope.Body.DDD_DDD.Att08.TableBThirtyPerSalarySum = decimal.Parse(line.Substring(
                                    77, 15));
                    }
                    else
                    {
                        // Table B has no relief-flag column, so its date and amounts start one
                        // column earlier than in table A (54, 62 and 77).
                        Att08.RowBData row = new Att08.RowBData();
                        row.NameSurname = AsciDeserializer.String(line.Substring(23, 23));
                        row.TaxNo = AsciDeserializer.String(line.Substring(46, 8));
                        row.EmploymentDate = AsciDeserializer.Date(line.Substring(54, 8));
                        row.Salary = decimal.Parse(line.Substring(62, 15));
                        row.ThirtyPerSalary = decimal.Parse(line.Substring(77, 15));
                        root.Envelope.Body.DDD_DDD.Att08.TableB.Add(row);
                    }
                }
                if (line.Substring(14, 3) == "  C")
                {
                    if (line.Substring(17, 3) == "999")
                    {
                        root.Envelope.Body.DDD_DDD.Att08.TableCSalarySum = decimal.Parse(line.Substring(
                                    63, 15));
                        root.Envelope.Body.DDD_DDD.Att08.TableCFifthyPerSalarySum = decimal.Parse(line.Substring(
                                    78, 15));
                        root.Envelope.Body.DDD_DDD.Att08.TableCSeventyPerSalarySum = decimal.Parse(line.Substring(
                                    93, 15));
                    }
                    else
                    {
                        Att08.RowCData row = new Att08.RowCData();
                        row.NameSurname = AsciDeserializer.String(line.Substring(23, 23));
                        row.TaxNo = AsciDeserializer.String(line.Substring(46, 8));
                        // Only C, D and E are recognised. Any other flag leaves ReliefType at the
                        // value the new RowCData starts with.
                        string reliefTypeIndex = AsciDeserializer.String(line.Substring(54, 1));
                        switch (reliefTypeIndex)
                        {
                            case "C":
                                row.ReliefType = Att08.RowCData.ReliefTypeEnum.C;
                                break;
                            case "D":
                                row.ReliefType = Att08.RowCData.ReliefTypeEnum.D;
                                break;
                            case "E":
                                row.ReliefType = Att08.RowCData.ReliefTypeEnum.E;
                                break;
                            default:
                                break;
                        }
                        row.EmploymentDate = AsciDeserializer.Date(line.Substring(55, 8));
                        // Table C carries three amounts, starting at 63, 78 and 93, so its lines
                        // must reach at least column 107.
                        row.Salary = decimal.Parse(line.Substring(63, 15));
                        row.FifthyPerSalary = decimal.Parse(line.Substring(78, 15));
                        row.SeventyPerSalary = decimal.Parse(line.Substring(93, 15));
                        root.Envelope.Body.DDD_DDD.Att08.TableC.Add(row);
                    }
                }
            }
        }
    }
}
