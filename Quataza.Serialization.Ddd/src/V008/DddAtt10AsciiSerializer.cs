/*
 * Writes a further attachment as fixed-width lines keyed by taxpayer and year. Output is a header,
 * four fixed rows for table A, a pair of rows for each filled period of table B, and a closing
 * pair with the table B totals. Table A rows and the closing pair are always written; a period
 * pair appears only when both of its dates are set. CreateLine builds each period pair so the four
 * periods share one layout, with the caller supplying the period code. Lines appear in the order
 * of the writes, so reordering the calls reorders the records.
 */
using System;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common.Helpers;
using Quataza.Common;


namespace Quataza.Serialization.Ddd.V008
{
    class DddAtt10AsciiSerializer : AsciSerializer
    {

        #region ISerializer Members

        /// <summary>
        /// Casts root to Root without a check, and PeriodEnd.Value throws if the end date is
        /// missing.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;
            var dddDdd = typedRoot.Envelope.Body.DDD_DDD;
            Att10 att10 = dddDdd.Att10;
            var edp = typedRoot.GetEdpTaxPayer().Item;

            string start = typedRoot.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";
            //Header
            line = start;
            line += "009"; //FIELD 05 Sifra razmjene podataka
            line += "001"; //FIELD 06 Redni broj zapisa
            line += "000"; //FIELD 07 Identifikator
            line += "000"; //FIELD 08 Oznaka zahtjeva
            line += "000"; //FIELD 09 Redni broj primitka
            line += "000"; //FIELD 09 Sifra oslobodjenja placanja
            line += "000"; //FIELD 11 Spol
            line += "000"; //FIELD 12 Oznaka za razdoblje specifikacije
            line += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);//FIELD 13 verzija forme, 2012
            line += AsciSerializer.Date(dddDdd.PeriodStart);//FIELD 14 Datum pocetka razdoblja specifikacije
            line += AsciSerializer.Date(dddDdd.PeriodEnd);//FIELD 15 Datum zavrsetka razdoblja specifikacije
            // Field 16 is always two spaces here, unlike the statement flag other attachments
            // write in this position.
            line += "  "; //FIELD 16 Izjava
            line += AsciSerializer.FixedLengthString(" ", 185);
            writer.WriteLine(line);

            //--------------------------------------------

            line = start;
            // First table A row, code "  A" in field 08: E10 together with its CheckE10 and
            // ReliefE10 values.
            line += "009"; //FIELD 05 Sifra razmjene podataka
            line += "002"; //FIELD 06 Redni broj zapisa
            line += "  A"; //FIELD 07 Sifra zadrske podatke
            line += "  A"; //FIELD 08 Brojcana oznaka vrste primitka
            line += "000"; //FIELD 09 BBBB: Sifra opcine radnog mjesta
            line += "000"; //FIELD 09 Sifra razmjene podataka
            line += "000"; //FIELD 11 Spol
            line += "000"; //FIELD 12 Oznaka za razdoblje specifikacije
            // Two runs of 8 zeros fill the date positions, since table A rows carry no period.
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.CheckE10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.ReliefE10, 14, 2);
            // 144 zeros after three amounts match the 96 after six amounts in the table B rows
            // when each amount is 16 characters, keeping one record width.
            line += new String('0', 144);
            writer.WriteLine(line);

            line = start;
            line += "009"; //FIELD 05 Sifra razmjene podataka
            line += "002"; //FIELD 06 Redni broj zapisa
            line += "  A"; //FIELD 07 Sifra zadrske podatke
            // Row "  B" carries only E20; its other two amount positions are zero.
            line += "  B"; //FIELD 08 Brojcana oznaka vrste primitka
            line += "000"; //FIELD 09 BBBB: Sifra opcine radnog mjesta
            line += "000"; //FIELD 09 Sifra razmjene podataka
            line += "000"; //FIELD 11 Spol
            line += "000"; //FIELD 12 Oznaka za razdoblje specifikacije
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
            line += new String('0', 144);
            writer.WriteLine(line);

            line = start;
            line += "009"; //FIELD 05 Sifra razmjene podataka
            line += "002"; //FIELD 06 Redni broj zapisa
            line += "  A"; //FIELD 07 Sifra zadrske podatke
            // Row " AB" is always written with all three amounts zero.
            line += " AB"; //FIELD 08 Brojcana oznaka vrste primitka
            line += "000"; //FIELD 09 BBBB: Sifra opcine radnog mjesta
            line += "000"; //FIELD 09 Sifra razmjene podataka
            line += "000"; //FIELD 11 Spol
            line += "000"; //FIELD 12 Oznaka za razdoblje specifikacije
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
            line += new String('0', 144);
            writer.WriteLine(line);

            line = start;
            line += "009"; //FIELD 05 Sifra razmjene podataka
            line += "002"; //FIELD 06 Redni broj zapisa
            line += "  A"; //FIELD 07 Sifra zadrske podatke
            // Row "  C": E30 and CheckE30, with the third amount zero.
            line += "  C"; //FIELD 08 Brojcana oznaka vrste primitka
            line += "000"; //FIELD 09 BBBB: Sifra opcine radnog mjesta
            line += "000"; //FIELD 09 Sifra razmjene podataka
            line += "000"; //FIELD 11 Spol
            line += "000"; //FIELD 12 Oznaka za razdoblje specifikacije
            line += "00000000";
            line += "00000000";
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableA.CheckE30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0m, 14, 2);
            line += new String('0', 144);
            writer.WriteLine(line);

            // Table B periods go N3, N2, N1, N with codes 001 to 004. A period is skipped when
            // either date is null, so codes may have gaps, but each code always belongs to the
            // same period.
            if (att10.TableB.N3.PeriodStart != null && att10.TableB.N3.PeriodEnd != null)
            {
                CreateLine(writer, start, att10.TableB.N3, "001");
            }
            if (att10.TableB.N2.PeriodStart != null && att10.TableB.N2.PeriodEnd != null)
            {
                CreateLine(writer, start, att10.TableB.N2, "002");
            }
            if (att10.TableB.N1.PeriodStart != null && att10.TableB.N1.PeriodEnd != null)
            {
                CreateLine(writer, start, att10.TableB.N1, "003");
            }
            if (att10.TableB.N.PeriodStart != null && att10.TableB.N.PeriodEnd != null)
            {
                CreateLine(writer, start, att10.TableB.N, "004");
            }

            //--------------------------------------------

            line = start;
            // Closing pair under code 999. Sub-row 001 has no dates and is all zeros, and sub-row
            // 002 carries the sums, mirroring the pair CreateLine writes for each period.
            line += "009"; //FIELD 05 Sifra razmjene podataka
            line += "002"; //FIELD 06 Redni broj zapisa
            line += "  B"; //FIELD 07 Sifra zadrske podatke
            line += "999"; //FIELD 08 Brojcana oznaka vrste primitka
            line += "001"; //FIELD 09 BBBB: Sifra opcine radnog mjesta
            line += "000"; //FIELD 09 Sifra razmjene podataka
            line += "000"; //FIELD 11 Spol
            line += "000"; //FIELD 12 Oznaka za razdoblje specifikacije
            line += new String('0', 8);
            line += new String('0', 8);
            line += new String('0', 192);
            writer.WriteLine(line);

            line = start;
            line += "009"; //FIELD 05 Sifra razmjene podataka
            line += "002"; //FIELD 06 Redni broj zapisa
            line += "  B"; //FIELD 07 Sifra zadrske podatke
            line += "999"; //FIELD 08 Brojcana oznaka vrste primitka
            line += "002"; //FIELD 09 BBBB: Sifra opcine radnog mjesta
            line += "000"; //FIELD 09 Sifra razmjene podataka
            line += "000"; //FIELD 11 Spol
            line += "000"; //FIELD 12 Oznaka za razdoblje specifikacije
            line += new String('0', 8);
            line += new String('0', 8);
            // The sums come from the E10Sum to E60Sum properties of TableB and are not added up
            // from the period rows written above.
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E10Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E30Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E50Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att10.TableB.E60Sum, 14, 2);
            line += new String('0', 96);
            writer.WriteLine(line);
        }

        /// <summary>
        /// Writes two records for one period, both with field 08 set to zap. Sub-row 001 holds the
        /// period's start and end dates followed by zero filler; sub-row 002 holds zeroed dates
        /// followed by amounts E10 to E60. The caller checks the dates first; this method formats
        /// whatever it receives.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, Att10.TableBData.PeriodAtt10Data vrsta, string zap)
        {
            string line = "";
            line = keyStart;
            line += "009"; //FIELD 05 Sifra razmjene podataka
            line += "002"; //FIELD 06 Redni broj zapisa
            line += "  B"; //FIELD 07 Sifra zadrske podatke
            line += zap; //FIELD 08 Brojcana oznaka vrste primitka
            line += "001"; //FIELD 09 BBBB: Sifra opcine radnog mjesta
            line += "000"; //FIELD 09 Sifra razmjene podataka
            line += "000"; //FIELD 11 Spol
            line += "000"; //FIELD 12 Oznaka za razdoblje specifikacije
            line += AsciSerializer.Date(vrsta.PeriodStart); //FIELD 13 Datum pocetka razdoblja za koje se specifikacija podnosi
            line += AsciSerializer.Date(vrsta.PeriodEnd); //FIELD 14 Datum zavrsetka razdoblja za koje se specifikacija podnosi
            // 192 zeros fill the amount area, the same width as six amounts plus 96 zeros in the
            // second row when each amount is 16 characters.
            line += new String('0', 192);
            writer.WriteLine(line);

            line = keyStart;
            line += "009";//FIELD 05 Sifra razmjene podataka
            line += "002"; //FIELD 06 Redni broj zapisa
            line += "  B"; //FIELD 07 Sifra zadrske podatke
            line += zap; //FIELD 08 Brojcana oznaka vrste primitka
            line += "002"; //FIELD 09 BBBB: Sifra opcine radnog mjesta
            line += "000"; //FIELD 09 Sifra razmjene podataka
            line += "000"; //FIELD 11 Spol
            line += "000"; //FIELD 12 Oznaka za razdoblje specifikacije
            line += new String('0', 8);
            line += new String('0', 8);
            // Amounts E10 to E60, in the same column order as the closing totals row.
            line += CobolHelper.DecToDecNOverpunch(vrsta.E10, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E20, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E30, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E40, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E50, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(vrsta.E60, 14, 2);
            line += new String('0', 96);
            writer.WriteLine(line);

        }

        #endregion

    }
}
