/*
 * Writes the asset-transfer attachment as fixed-width text lines under form code "141". Every line
 * starts with the same key, followed by three code fields that place the line in a table and row.
 * Serialize writes lines in this order: a header with the period, the two statement answers and a
 * transfer-type code, then the tax numbers of natural-person and legal-person transferees in lines
 * of 25, then one line per value-table row through CreateLine or CreateLineEn. The header is
 * always first and table C always last. The padding helpers and Date are inherited from
 * AsciSerializer.
 */
using System.Xml.Serialization;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Serialization.Ddd.V008
{
    internal class DddAtt14aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// root must be a Root whose body holds DDD_DDD with Att14a, or the cast fails. PeriodEnd
        /// must have a value, since its Value is read for the key.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root) root;
            DDD_DDD dddDdd = typedRoot.Envelope.Body.DDD_DDD;
            Att14a att14a = dddDdd.Att14a;

            var taxPayer = typedRoot.GetEdpTaxPayer().Item;

            // Every line below begins with this key: the taxpayer item, the period-end year fitted
            // to four characters, and "01". It is built once and reused.
            string keyStart = typedRoot.GetEdpTaxPayer().Item + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string rowData = "";
            // Header line: form 141, table 000, row 001 and zero sub-codes, then the
            // five-character version from the form description.
            rowData = keyStart;
            rowData += "141";
            rowData += "000";
            rowData += "001";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            rowData += Date(dddDdd.PeriodStart);
            rowData += Date(dddDdd.PeriodEnd);
            // "DA" is written when the statement flag is set, or when StatementII is Yes. Every
            // other case, including any other StatementII value, gives "NE".
            if (att14a.StatementI.Statement1Att14a)
                rowData += "DA";
            else
                rowData += "NE";
            if (att14a.StatementII == Att14a.StatementIIEnum.Yes)
                rowData += "DA";
            else
                rowData += "NE";

            // The first matching branch wins, so the combined check must come before the single
            // checks. With both the natural-person and legal-person flags set the code is 7, not 5
            // or 6. With no flag set it is 0.
            if (att14a.StatementI.IsPrenosFizicna && att14a.StatementI.IsPrenosPravna)
                rowData += "7";
            else if (att14a.StatementI.IsIzbrisPodjetja)
                rowData += "1";
            else if (att14a.StatementI.IsStatusnoPreoblikovanje)
                rowData += "2";
            else if (att14a.StatementI.NiStatusnoPreoblikovanje)
                rowData += "3";
            else if (att14a.StatementI.IsPrenosZGD)
                rowData += "4";
            else if (att14a.StatementI.IsPrenosFizicna)
                rowData += "5";
            else if (att14a.StatementI.IsPrenosPravna)
                rowData += "6";
            else
                rowData += "0";

            // Only one tax number fills this 8-character slot, and status transformation takes
            // precedence over the ZGD transfer. When neither applies, eight zeros keep the column
            // in place.
            if (att14a.StatementI.IsStatusnoPreoblikovanje)
                rowData += FixedLengthString(att14a.StatementI.StatusnoPreoblikovanjeDetails.TaxNumber, 8);
            else if (att14a.StatementI.IsPrenosZGD)
                rowData += FixedLengthString(att14a.StatementI.PrenosZGDDetails.TaxNumber, 8);
            else
                rowData += "00000000";

            // A second 8-character slot holds the tax number for the no-status-transformation
            // case, or zeros otherwise.
            if (att14a.StatementI.NiStatusnoPreoblikovanje)
                rowData += FixedLengthString(att14a.StatementI.NiStatusnoPreoblikovanjeDetails.TaxNumber, 8);
            else
                rowData += "00000000";

            rowData += FixedLengthString("0", 166);

            writer.WriteLine(rowData);

            // The natural-person list is written only when it has entries. Its first line is
            // sub-table 1 of code 002/001 and carries up to 25 eight-character tax numbers.
            if (att14a.StatementI.PrenosFizicnaDetails.Count > 0)
            {
                int subTab = 1;
                rowData = keyStart;
                rowData += "141";
                rowData += "000";
                rowData += "002";
                rowData += "001";
                rowData += FixedLengthInt(subTab, 3);
                rowData += "000";
                rowData += "000";
                rowData += "000";
                rowData += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);

                // indexInRow counts used slots from 1, and realLen is one past the last slot.
                // realIndex records how many entries have been written, so the continuation lines
                // know where to resume.
                int indexInRow = 1;
                int maxIndexInRow = 25;
                int realLen = maxIndexInRow + 1;
                int realIndex = 0;
                // Only the first 25 entries are appended. The loop still walks the rest without
                // writing them.
                foreach (var tranferData in att14a.StatementI.PrenosFizicnaDetails)
                {
                    if (indexInRow < realLen)
                    {
                        rowData += FixedLengthString(tranferData.TaxNumber, 8);
                        indexInRow++;
                        realIndex++;
                    }
                }

                // The remaining slots are filled with eight zeros each, so the line always has 25
                // slots. For example, 3 entries leave indexInRow at 4, and 22 zero slots are
                // added.
                for (int i = indexInRow; i < realLen; i++)
                    rowData += "00000000";

                rowData += FixedLengthString("0", 6);
                writer.WriteLine(rowData);

                // One continuation line is written per further block of up to 25. With 60 entries
                // xx takes 35 and then 10, giving sub-tables 2 and 3. With exactly 25 entries the
                // loop does not run.
                for (int xx = att14a.StatementI.PrenosFizicnaDetails.Count - 25; xx > 0; xx -= 25)
                {
                    subTab++;

                    rowData = keyStart;
                    rowData += "141";
                    rowData += "000";
                    rowData += "002";
                    rowData += "001";
                    rowData += FixedLengthInt(subTab, 3);
                    rowData += "000";
                    rowData += "000";
                    rowData += "000";
                    rowData += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);

                    indexInRow = 1;
                    // realLen now points 25 slots past the entries already written, e.g. 25 + 25 +
                    // 1 = 51 for the second line.
                    realLen = realIndex + maxIndexInRow + 1;
                    
                    // indexInRow counts every entry from 1, so only entries after realIndex and
                    // before realLen are appended. Each append raises realIndex, which keeps it
                    // one below indexInRow and lets the next entry pass. With 60 entries, the
                    // second line takes entries 26 to 50 and the third takes 51 to 60.
                    foreach (var tranferData in att14a.StatementI.PrenosFizicnaDetails)
                    {
                        if (indexInRow < realLen && indexInRow > realIndex)
                        {
                            rowData += FixedLengthString(tranferData.TaxNumber, 8);
                            realIndex++;
                        }
                        indexInRow++;
                    }

                    // After the loop indexInRow is one past the list size, so zero slots are added
                    // only on the last line. For 60 entries the loop runs from 61 to 75, adding 15
                    // zero slots after the 10 numbers.
                    for (int i = indexInRow; i < realLen; i++)
                        rowData += "00000000";

                    rowData += FixedLengthString("0", 6);
                    writer.WriteLine(rowData);

                }

            }

            // The legal-person list uses the same paging into lines of 25. It differs only in the
            // fourth code field, 002.
            if (att14a.StatementI.PrenosPravnaDetails.Count > 0)
            {
                int subTab = 1;
                rowData = keyStart;
                rowData += "141";
                rowData += "000";
                rowData += "002";
                rowData += "002";
                rowData += FixedLengthInt(subTab, 3);
                rowData += "000";
                rowData += "000";
                rowData += "000";
                rowData += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);

                int indexInRow = 1;
                int maxIndexInRow = 25;
                int realLen = maxIndexInRow + 1;
                int realIndex = 0;
                foreach (var tranferData in att14a.StatementI.PrenosPravnaDetails)
                {
                    if (indexInRow < realLen)
                    {
                        rowData += FixedLengthString(tranferData.TaxNumber, 8);
                        indexInRow++;
                        realIndex++;
                    }
                }

                for (int i = indexInRow; i < realLen; i++)
                    rowData += "00000000";

                rowData += FixedLengthString("0", 6);
                writer.WriteLine(rowData);

                for (int xx = att14a.StatementI.PrenosPravnaDetails.Count - 25; xx > 0; xx -= 25)
                {
                    subTab++;

                    rowData = keyStart;
                    rowData += "141";
                    rowData += "000";
                    rowData += "002";
                    rowData += "002";
                    rowData += FixedLengthInt(subTab, 3);
                    rowData += "000";
                    rowData += "000";
                    rowData += "000";
                    rowData += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);

                    indexInRow = 1;
                    realLen = realIndex + maxIndexInRow + 1;

                    foreach (var tranferData in att14a.StatementI.PrenosPravnaDetails)
                    {
                        if (indexInRow < realLen && indexInRow > realIndex)
                        {
                            rowData += FixedLengthString(tranferData.TaxNumber, 8);
                            realIndex++;
                        }
                        indexInRow++;
                    }

                    for (int i = indexInRow; i < realLen; i++)
                        rowData += "00000000";

                    rowData += FixedLengthString("0", 6);
                    writer.WriteLine(rowData);

                }

            }

            // The version string is computed once here and passed to every value-table line.
            var version = FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);

            // Table A lines use table code 001, with the row number in the second code field and
            // 000 in the third.
            CreateLine(writer, keyStart, version, att14a.TableA.E10, "001", "001", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E20, "001", "002", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E30, "001", "003", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E40, "001", "004", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E50, "001", "005", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E60, "001", "006", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E70, "001", "007", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E80, "001", "008", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E90, "001", "009", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E100, "001", "010", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E110, "001", "011", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E120, "001", "012", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E130, "001", "013", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E140, "001", "014", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E150, "001", "015", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E160, "001", "016", "000");
            CreateLine(writer, keyStart, version, att14a.TableA.E170, "001", "017", "000");
            // This row carries a single amount, so CreateLineEn writes it.
            CreateLineEn(writer, keyStart, version, att14a.TableA.E180, "001", "018", "000");

            // Table B rows keep the second code 001 and number the row in the third field. E90 and
            // the E31–E34 group use second codes 002 and 003 and carry one amount each.
            CreateLine(writer, keyStart, version, att14a.TableB.E10, "002", "001", "001");
            CreateLine(writer, keyStart, version, att14a.TableB.E20, "002", "001", "002");
            CreateLine(writer, keyStart, version, att14a.TableB.E30, "002", "001", "003");
            CreateLine(writer, keyStart, version, att14a.TableB.E40, "002", "001", "004");
            CreateLine(writer, keyStart, version, att14a.TableB.E50, "002", "001", "005");
            CreateLine(writer, keyStart, version, att14a.TableB.E60, "002", "001", "006");
            CreateLine(writer, keyStart, version, att14a.TableB.E70, "002", "001", "007");
            CreateLine(writer, keyStart, version, att14a.TableB.E80, "002", "001", "008");
            CreateLineEn(writer, keyStart, version, att14a.TableB.E90, "002", "002", "009");

            CreateLineEn(writer, keyStart, version, att14a.TableB.E31, "002", "003", "001");
            CreateLineEn(writer, keyStart, version, att14a.TableB.E32, "002", "003", "002");
            CreateLineEn(writer, keyStart, version, att14a.TableB.E34, "002", "003", "003");
            CreateLineEn(writer, keyStart, version, att14a.TableB.E33, "002", "003", "004");

            // Table C has one single-amount line, which is the last line of the attachment.
            CreateLineEn(writer, keyStart, version, att14a.TableC.E10, "003", "001", "000");

        }

        /// <summary>
        /// Writes one value-table line with the same header layout as the other lines. It then
        /// appends FairValue, TaxValue and ReserveLoss, each formatted by DecToDecNOverpunch with
        /// 14 and 2, followed by zero and space fill. vrsta must not be null, since its properties
        /// are read.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, string version, Att14a.Att14aValues vrsta, string tab, string zap1, string zap2)
        {
            string rowData = keyStart;
            rowData += "141";
            rowData += tab;
            rowData += zap1;
            rowData += zap2;
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += version;
            rowData += CobolHelper.DecToDecNOverpunch(vrsta.FairValue, 14, 2);
            rowData += CobolHelper.DecToDecNOverpunch(vrsta.TaxValue, 14, 2);
            rowData += CobolHelper.DecToDecNOverpunch(vrsta.ReserveLoss, 14, 2);
            rowData += new string('0', 144);
            rowData += new string(' ', 11);
            writer.WriteLine(rowData);
        }

        /// <summary>
        /// Single-amount variant. The fair-value and tax-value positions become 16 zeros each, and
        /// znes is formatted into the third amount position.
        /// </summary>
        private void CreateLineEn(IAsciiStringWriter writer, string keyStart, string version, decimal? znes, string tab, string zap1, string zap2)
        {
            string rowData = keyStart;
            rowData += "141";
            rowData += tab;
            rowData += zap1;
            rowData += zap2;
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += "000";
            rowData += version;
            rowData += new string('0', 16);
            rowData += new string('0', 16);
            rowData += CobolHelper.DecToDecNOverpunch(znes, 14, 2);
            rowData += new string('0', 144);
            rowData += new string(' ', 11);
            writer.WriteLine(rowData);
        }


    }
}
