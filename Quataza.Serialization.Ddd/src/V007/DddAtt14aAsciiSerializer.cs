/*
 * Writes the Att14a annex of a V007 return as fixed-width text records, one line per record,
 * handed to the writer. Serialize builds a shared key from the taxpayer number, a four-character
 * year and "01". It then writes a header record, paged records of recipients' tax numbers for
 * natural and legal persons, and one record for each row of tables A, B and C. Every record
 * continues the key with form code "141" and three-digit codes that place it in the annex,
 * followed by the COBOL version from the form description. Table rows go through CreateLine for
 * three-amount rows and CreateLineEn for single-amount rows, so the order of calls in Serialize
 * fixes the record order.
 */
using MemoryStream = System.IO.MemoryStream;

namespace Quataza.Serialization.Ddd.V007
{
	using System.IO;

	using FormsLoader = Quataza.Common.FormsLoader;
	using IAsciiStringWriter = Quataza.Common.Interfaces.IAsciiStringWriter;
	using IRoot = Quataza.Common.Interfaces.IRoot;
	using Att14a = Quataza.Classes.Ddd.V007.Att14a;
	using AttPomur1 = Quataza.Classes.Ddd.V007.AttPomur1;
	using DDD_DDD = Quataza.Classes.Ddd.V007.DDD_DDD;
	using Root = Quataza.Classes.Ddd.V007.Root;
	using CobolHelper = Quataza.Common.Helpers.CobolHelper;
	using AsciSerializer = Common.AsciSerializer;


    /// <summary>
    /// Declares no fields of its own; the FixedLengthString, FixedLengthInt and Date helpers it
    /// calls come from AsciSerializer.
    /// </summary>
    internal class DddAtt14aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Expects root to be the V007 Root, and any other IRoot fails at the cast. Records are
        /// written strictly in this order: header, natural-person recipients, legal-person
        /// recipients, table A, table B, table C.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var m_root = (Root)root; 

            DDD_DDD ddd = m_root.Envelope.Body.DDD_DDD;
            Att14a att14a = ddd.Att14a;
            var taxnumber = m_root.GetEdpTaxPayer().Item;

            // PeriodEnd is nullable and read through Value, so a return without a period end
            // throws here before anything is written. Example: a period ending in 2023 gives the
            // taxpayer item + "2023" + "01", the prefix every record of this annex starts with.
            string keyStart = m_root.GetEdpTaxPayer().Item + FixedLengthString(ddd.PeriodEnd.Value.Year.ToString(), 4) + "01";


            #region --- line 1 ---

            string line = "";
            line = keyStart;
            // Header record: form code 141, then code groups 000 and 001 and zero groups. Later
            // records reuse these code positions with other values, which tells them apart.
            line += "141";
            line += "000";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(m_root).CobolVersion, 5);
            line += Date(ddd.PeriodStart);
            line += Date(ddd.PeriodEnd);

            if (att14a.StatementI.Statement1Att14a)
                line += "DA";
            else
                line += "NE";

            // StatementII is compared by its integer value. Only 1 yields DA; every other value,
            // including 0, yields NE.
            if ((int)att14a.StatementII == 1)
                line += "DA";
            else
                line += "NE";

            // One character codes the kind of change, tested in this order: both transfer flags
            // together give 6 and win over all others; otherwise removal gives 1, status
            // reorganisation 2, the non-status case 3, a natural-person transfer 4, a legal-person
            // transfer 5, and none 0. Example: removal and a natural-person transfer both set give
            // 1, because removal is tested first.
            if (att14a.StatementI.IsPrenosFizicna && att14a.StatementI.IsPrenosPravna)
                line += "6";
            else if (att14a.StatementI.IsIzbrisPodjetja)
                line += "1";
            else if (att14a.StatementI.IsStatusnoPreoblikovanje)
                line += "2";
            else if (att14a.StatementI.NiStatusnoPreoblikovanje)
                line += "3";
            else if (att14a.StatementI.IsPrenosFizicna)
                line += "4";
            else if (att14a.StatementI.IsPrenosPravna)
                line += "5";
            else
                line += "0";
            // Both detail tax numbers are written whichever code was chosen above. Both detail
            // objects are dereferenced unconditionally, so they must be present even when unused.
            line += FixedLengthString(att14a.StatementI.StatusnoPreoblikovanjeDetails.TaxNumber, 8);
            line += FixedLengthString(att14a.StatementI.NiStatusnoPreoblikovanjeDetails.TaxNumber, 8);

            // filler
            line += FixedLengthString("0", 166);
            writer.WriteLine(line);
            #endregion

            #region --- line 2 ... n --- 
            // Natural-person recipients are written only when there is at least one. Their records
            // carry group 002, subgroup 001 and a three-digit page number pageNumber that starts at 1.
            if (att14a.StatementI.PrenosFizicnaDetails.Count > 0)
            {
                var pageNumber = 1;
                line = keyStart;
                line += "141";
                line += "000";
                line += "002";
                line += "001";
                line += FixedLengthInt(pageNumber, 3);
                line += "000";
                line += "000";
                line += "000";
                line += FixedLengthString(FormsLoader.GetFormDescription(m_root).CobolVersion, 5);

                // countTo starts at 1 and stops growing at 26, so the first record holds at most
                // the first 25 tax numbers. allShowed counts how many were written.
                int countTo = 1;
                int showRows = 25;
                int countFrom = showRows + 1;
                int allShowed = 0;
                foreach (var item in att14a.StatementI.PrenosFizicnaDetails)
                {
                    if (countTo < countFrom)
                    {
                        line += FixedLengthString(item.TaxNumber, 8);
                        countTo++;
                        allShowed++;
                    }
                }

                for (int i = countTo; i < countFrom; i++)
                {
                    line += "00000000";
                }

                line += FixedLengthString("0", 6);
                writer.WriteLine(line);

                // One more record follows for each further 25 recipients or part of 25. With 60
                // recipients, i takes the values 35 and 10, giving records with pageNumber 2 and 3; with
                // exactly 25 recipients there are none.
                for (int i = att14a.StatementI.PrenosFizicnaDetails.Count - showRows; i > 0; i -= 25)
                {
                    pageNumber++;
                    line = keyStart;
                    line += "141";
                    line += "000";
                    line += "002";
                    line += "001";
                    line += FixedLengthInt(pageNumber, 3);
                    line += "000";
                    line += "000";
                    line += "000";
                    line += FixedLengthString(FormsLoader.GetFormDescription(m_root).CobolVersion, 5);

                    countTo = 1;
                    countFrom = allShowed + showRows + 1;
                    foreach (var item in att14a.StatementI.PrenosFizicnaDetails)
                    {
                        if (countTo < countFrom && countTo > allShowed)
                        {
                            line += FixedLengthString(item.TaxNumber, 8);
                            allShowed++;
                        }
                        countTo++;
                    }

                    for (int j = countTo; j < countFrom; j++)
                    {
                        line += "00000000";
                    }

                    line += FixedLengthString("0", 6);
                    writer.WriteLine(line);
                }
            }

            // Legal-person recipients use the same layout and paging, told apart by subgroup 002.
            if (att14a.StatementI.PrenosPravnaDetails.Count > 0)
            {
                var pageNumber = 1;
                line = keyStart;
                line += "141";
                line += "000";
                line += "002";
                line += "002";
                line += FixedLengthInt(pageNumber, 3);
                line += "000";
                line += "000";
                line += "000";
                line += FixedLengthString(FormsLoader.GetFormDescription(m_root).CobolVersion, 5);
                int countTo = 1;
                int showRows = 25;
                int countFrom = showRows + 1;
                int allShowed = 0;
                foreach (var item in att14a.StatementI.PrenosPravnaDetails)
                {
                    if (countTo < countFrom)
                    {
                        line += FixedLengthString(item.TaxNumber, 8);
                        countTo++;
                        allShowed++;
                    }
                }

                for (int i = countTo; i < countFrom; i++)
                {
                    line += "00000000";
                }

                line += FixedLengthString("0", 6);
                writer.WriteLine(line);
                for (int i = att14a.StatementI.PrenosPravnaDetails.Count - showRows; i > 0; i -= 25)
                {
                    pageNumber++;
                    line = keyStart;
                    line += "141";
                    line += "000";
                    line += "002";
                    line += "002";
                    line += FixedLengthInt(pageNumber, 3);
                    line += "000";
                    line += "000";
                    line += "000";
                    line += FixedLengthString(FormsLoader.GetFormDescription(m_root).CobolVersion, 5);

                    countTo = 1;

                    countFrom = allShowed + showRows + 1;
                    foreach (var item in att14a.StatementI.PrenosPravnaDetails)
                    {
                        if (countTo < countFrom && countTo > allShowed)
                        {
                            line += FixedLengthString(item.TaxNumber, 8);
                            allShowed++;
                        }
                        countTo++;
                    }

                    for (int j = countTo; j < countFrom; j++)
                    {
                        line += "00000000";
                    }

                    line += FixedLengthString("0", 6);
                    writer.WriteLine(line);
                }
            }

            #endregion

            #region --- table A rows ---
            // The version field is formatted once and shared by all table rows.
            var version = FixedLengthString(FormsLoader.GetFormDescription(m_root).CobolVersion, 5);
            // Table A uses table code 001, row codes 001 to 018 in the first row position and 000
            // in the second. Each of the first seventeen rows carries fair value, tax value and
            // loss reserve.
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
            // Row 018 holds a single amount, so it goes through CreateLineEn.
            CreateLineEn(writer, keyStart, version, att14a.TableA.E180, "001", "018", "000");
            #endregion

            #region --- table B rows ---

            // Table B rows 1 to 8 share first position 001 and are numbered in the second
            // position. The single-amount rows E90 and E31 to E33 move to first positions 002 and
            // 003.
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
            CreateLineEn(writer, keyStart, version, att14a.TableB.E33, "002", "003", "003");
            #endregion

            #region --- table C rows ---
            // Table C has only one row, a single-amount row.
            CreateLineEn(writer, keyStart, version, att14a.TableC.E10, "003", "001", "000");
            #endregion
        }

        /// <summary>
        /// Writes one three-amount table row: key, form code 141, the table code and two row codes,
        /// four zero groups and the version. Then FairValue, TaxValue and ReserveLoss follow, each
        /// overpunched with 14 integer and 2 decimal digits, and a fixed trailer of 144 zeros and
        /// 11 spaces. vrsta must not be null, because its fields are read directly.
        /// </summary>
        void CreateLine(IAsciiStringWriter writer, string keyStart, string version, Classes.Ddd.V007.Att14a.Att14aValues vrsta, string tab, string zap1, string zap2)
        {
            string line;
            line = keyStart;
            line += "141";
            line += tab;
            line += zap1;
            line += zap2;
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += version;
            line += CobolHelper.DecToDecNOverpunch( vrsta.FairValue, 14, 2 );
            line += CobolHelper.DecToDecNOverpunch( vrsta.TaxValue, 14, 2 );
            line += CobolHelper.DecToDecNOverpunch( vrsta.ReserveLoss, 14, 2 );
            line += new string('0', 144);
            line += new string(' ', 11);

            writer.WriteLine(line);
        }

        /// <summary>
        /// Same layout as CreateLine but with one amount. The two 16-character zero blocks take the
        /// places of the fair-value and tax-value fields, so znes lands in the third amount slot,
        /// where CreateLine writes ReserveLoss.
        /// </summary>
        void CreateLineEn(IAsciiStringWriter writer, string keyStart, string version, decimal? znes, string tab, string zap1, string zap2)
        {
            {
                string line;
                line = keyStart;
                line += "141";
                line += tab;
                line += zap1;
                line += zap2;
                line += "000";
                line += "000";
                line += "000";
                line += "000";
                line += version;
                line += new string('0', 16);
                line += new string('0', 16);
                line += CobolHelper.DecToDecNOverpunch( znes, 14, 2 );
                line += new string('0', 144);
                line += new string(' ', 11);

                writer.WriteLine(line);
            }
        }


    }
}
