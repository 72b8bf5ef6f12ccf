/*
 * Turns attachment 14a of a return into fixed-width text lines and writes them through the
 * supplied writer in a fixed order. First comes one header record, then the tax-number list
 * records for transfers to individuals and to legal persons, then one record per row of tables A,
 * B and C. Every line starts with the same key, built from the taxpayer identifier, the period-end
 * year and "01". After the key come id 141 and the tab, zap1 and zap2 codes that tell the records
 * apart. Serialize builds the header and list records inline and hands table rows to CreateLine or
 * CreateLineEn.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V006
{
    /// <summary>
    /// Has no fields of its own, so each Serialize call rebuilds every line from the root passed
    /// in.
    /// </summary>
    internal class DddAtt14aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// Expects a Root whose body holds a DDD_DDD with Att14a set; the cast throws
        /// InvalidCastException for any other IRoot. PeriodEnd must have a value, because
        /// Nullable.Value throws InvalidOperationException before any line is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var rootData = (Root)root;
            DDD_DDD document = rootData.Envelope.Body.DDD_DDD;
            Att14a att = document.Att14a;

            var taxNumber = rootData.GetEdpTaxPayer().Item;
            // Key prefix repeated on every record of this attachment: the taxpayer identifier,
            // then the period-end year formatted to four characters, then the constant "01".
            var keyStart = rootData.GetEdpTaxPayer().Item + DddAtt14aAsciiSerializer.FixedLengthString(document.PeriodEnd.Value.Year.ToString(), 4) + "01";

            var line = "";
            line = keyStart;
            // Header record: zap1 001 marks it as the first record of the attachment, and every
            // other position code is zero.
            line += "141";             //id                -   9-11
            line += "000";              //tab               -  12-14
            line += "001";              //zap1              -  15-17
            line += "000";              //zap2              -  18-20
            line += "000";              //fizicna           -  21-23
            line += "000";              //pravna            -  24-26
            line += "000";              //steviloRacuna     -  27-29
            line += "000";              //2inKasnejse       -  30-32

            // The form's COBOL version comes from the form description of this root and is looked
            // up again for each record that needs it.
            line += DddAtt14aAsciiSerializer.FixedLengthString(FormsLoader.GetFormDescription(rootData).CobolVersion, 5); //verzija - 33-37
            line += DddAtt14aAsciiSerializer.Date(document.PeriodStart);    //from              -  38-45
            line += DddAtt14aAsciiSerializer.Date(document.PeriodEnd);    //   to                -  46-53
            // Two DA/NE answers follow. The first is DA when statement I's checkbox is set. The
            // second is DA only when statement II is Final, so any other enum value gives NE.
            if (att.StatementI.Statement1Att14a)                                     //izjava            -  54-55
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

            // One-character code for the kind of change. The branches are tested in order and the
            // first match wins. Both transfers set gives 6 whatever else is set; deletion plus a
            // transfer to individuals gives 1, not 4; no flag set gives 0.
            if (att.StatementI.IsPrenosFizicna && att.StatementI.IsPrenosPravna)
            {
                line += "6";
            }
            else if (att.StatementI.IsIzbrisPodjetja)
            {
                line += "1";
            }
            else if (att.StatementI.IsStatusnoPreoblikovanje)
            {
                line += "2";
            }
            else if (att.StatementI.NiStatusnoPreoblikovanje)
            {
                line += "3";
            }
            else if (att.StatementI.IsPrenosFizicna)
            {
                line += "4";
            }
            else if (att.StatementI.IsPrenosPravna)
            {
                line += "5";
            }
            else
            {
                line += "0";
            }
            // Both tax numbers are written whichever code was chosen above, so both detail objects
            // must be non-null even when their flag is off.
            line += DddAtt14aAsciiSerializer.FixedLengthString(att.StatementI.StatusnoPreoblikovanjeDetails.TaxNumber, 8);   //StatusnoPreoblikovanjeDavcnaStevilka - max 8 
            line += DddAtt14aAsciiSerializer.FixedLengthString(att.StatementI.NiStatusnoPreoblikovanjeDetails.TaxNumber, 8);  //NiStatusnoPreoblikovanjeDavcnaStevilka - max 8 
            line += DddAtt14aAsciiSerializer.FixedLengthString("0", 166); // filer
            writer.WriteLine(line);

            // List records for transfers to individuals (zap1 002, zap2 001) are written only when
            // the list has entries; an empty list writes nothing here.
            if (att.StatementI.PrenosFizicnaDetails.Count > 0)  //"002"
            {
                int number = 1;
                line = keyStart;
                line += "141";             //id                -   9-11
                line += "000";              //tab               -  12-14
                line += "002";              //zap1              -  15-17
                line += "001";              //zap2              -  18-20
                // steviloZaporedno numbers the records of this list. It starts at 1 and is raised
                // by the continuation loop below.
                line += DddAtt14aAsciiSerializer.FixedLengthInt(number, 3);   //steviloZaporedno  -  21-23
                line += "000";              //pravna            -  24-26
                line += "000";              //steviloRacuna     -  27-29
                line += "000";              //2inKasnejse       -  30-32

                line += DddAtt14aAsciiSerializer.FixedLengthString(FormsLoader.GetFormDescription(rootData).CobolVersion, 5); //verzija - 33-37

                // zaporednaStevilka is the 1-based slot within the current record, and maxAfter is
                // one past the last usable slot (25 + 1 = 26). stStevilFizicna counts the tax
                // numbers written so far, and the continuation records read it.
                int zaporednaStevilka = 1;
                int maxSteviloDavccnihStevil = 25;
                int maxAfter = maxSteviloDavccnihStevil + 1;
                int stStevilFizicna = 0;
                foreach (var davcnaStevilka in att.StatementI.PrenosFizicnaDetails)
                {
                    // Entries after the 25th are skipped in this record. With 30 entries, slots 1
                    // to 25 are filled and stStevilFizicna ends at 25.
                    if (zaporednaStevilka < maxAfter)
                    {
                        line += DddAtt14aAsciiSerializer.FixedLengthString(davcnaStevilka.TaxNumber, 8); //8 * 25

                        zaporednaStevilka += 1;
                        stStevilFizicna += 1;
                    }
                }
                // Each unused slot is padded with eight zeros. With 3 entries, zaporednaStevilka
                // stops at 4, so slots 4 to 25 give 22 padding blocks.
                for (int i = zaporednaStevilka; i < maxAfter; i++)
                {
                    line += "00000000"; //8 * 25
                }

                line += DddAtt14aAsciiSerializer.FixedLengthString("0", 6); // filer
                writer.WriteLine(line);

                // Writes one further record for each further block of 25 entries. With 60 entries,
                // i takes 35 and then 10, giving records numbered 2 and 3. With 25 or fewer
                // entries, i starts at 0 or below and no further record is written.
                for (int i = att.StatementI.PrenosFizicnaDetails.Count - maxSteviloDavccnihStevil; i > 0; i -= maxSteviloDavccnihStevil)
                {
                    number += 1;
                    line = keyStart;
                    line += "141";             //id                -   9-11
                    line += "000";              //tab               -  12-14
                    line += "002";              //zap1              -  15-17
                    line += "001";              //zap2              -  18-20
                    line += DddAtt14aAsciiSerializer.FixedLengthInt(number, 3);   //steviloZaporedno  -  21-23
                    line += "000";              //pravna            -  24-26
                    line += "000";              //steviloRacuna     -  27-29
                    line += "000";              //2inKasnejse       -  30-32

                    line += DddAtt14aAsciiSerializer.FixedLengthString(FormsLoader.GetFormDescription(rootData).CobolVersion, 5); //verzija - 33-37

                    // Each further record restarts the slot counter at 1 and sets maxAfter to 26.
                    // Entries already written are skipped, then up to 25 more are written.
                    zaporednaStevilka = 1;
                    maxAfter = maxSteviloDavccnihStevil + 1;
                    int preskociFizicna = stStevilFizicna;
                    foreach (var davcnaStevilka in att.StatementI.PrenosFizicnaDetails)
                    {
                        if (preskociFizicna > 0)
                        {
                            preskociFizicna -= 1;
                        }
                        else if (zaporednaStevilka < maxAfter)
                        {
                            line += DddAtt14aAsciiSerializer.FixedLengthString(davcnaStevilka.TaxNumber, 8); //8 * 25

                            zaporednaStevilka += 1;
                            stStevilFizicna += 1;
                        }
                    }
                    // Padding runs from the slot counter reached up to maxAfter, eight zeros per
                    // slot, and this record gets no second zero run.
                    for (int j = zaporednaStevilka; j < maxAfter; j++)
                    {
                        line += "00000000"; //8 * 25
                    }
                    line += DddAtt14aAsciiSerializer.FixedLengthString("0", 6); // filer
                    writer.WriteLine(line);
                }
            }

            // Same layout for transfers to legal persons, with zap2 002 instead of 001 and
            // stevilePravna as the running count of tax numbers written.
            if (att.StatementI.PrenosPravnaDetails.Count > 0)
            {
                int number = 1;
                line = keyStart;
                line += "141";             //id                -   9-11
                line += "000";              //tab               -  12-14
                line += "002";              //zap1              -  15-17
                line += "002";              //zap2              -  18-20
                line += DddAtt14aAsciiSerializer.FixedLengthInt(number, 3);   //steviloZaporedno  -  21-23
                line += "000";              //pravna            -  24-26
                line += "000";              //steviloRacuna     -  27-29
                line += "000";              //2inKasnejse       -  30-32

                line += DddAtt14aAsciiSerializer.FixedLengthString(FormsLoader.GetFormDescription(rootData).CobolVersion, 5); //verzija - 33-37

                int zaporednaStevilka = 1;
                int maxSteviloDavccnihStevil = 25;
                int maxAfter = maxSteviloDavccnihStevil + 1;
                int stevilePravna = 0;
                foreach (var davcnaStevilka in att.StatementI.PrenosPravnaDetails)
                {
                    if (zaporednaStevilka < maxAfter)
                    {
                        line += DddAtt14aAsciiSerializer.FixedLengthString(davcnaStevilka.TaxNumber, 8); //8 * 25

                        zaporednaStevilka += 1;
                        stevilePravna += 1;
                    }
                }
                for (int i = zaporednaStevilka; i < maxAfter; i++)
                {
                    line += "00000000"; //8 * 25
                }
                line += DddAtt14aAsciiSerializer.FixedLengthString("0", 6); // filer
                writer.WriteLine(line);

                // Continuation records for legal persons follow the same count rule: one record
                // for each further block of 25 entries, numbered from 2.
                for (int i = att.StatementI.PrenosPravnaDetails.Count - maxSteviloDavccnihStevil; i > 0; i -= maxSteviloDavccnihStevil)
                {
                    number += 1;
                    line = keyStart;
                    line += "141";             //id                -   9-11
                    line += "000";              //tab               -  12-14
                    line += "002";              //zap1              -  15-17
                    line += "002";              //zap2              -  18-20
                    line += DddAtt14aAsciiSerializer.FixedLengthInt(number, 3);   //steviloZaporedno  -  21-23
                    line += "000";              //pravna            -  24-26
                    line += "000";              //steviloRacuna     -  27-29
                    line += "000";              //2inKasnejse       -  30-32

                    line += DddAtt14aAsciiSerializer.FixedLengthString(FormsLoader.GetFormDescription(rootData).CobolVersion, 5); //verzija - 33-37

                    zaporednaStevilka = 1;

                    maxAfter = maxSteviloDavccnihStevil + 1;
                    int preskociPravna = stevilePravna;
                    foreach (var davcnaStevilka in att.StatementI.PrenosPravnaDetails)
                    {
                        if (preskociPravna > 0)
                        {
                            preskociPravna -= 1;
                        }
                        else if (zaporednaStevilka < maxAfter)
                        {
                            line += DddAtt14aAsciiSerializer.FixedLengthString(davcnaStevilka.TaxNumber, 8); //8 * 25

                            zaporednaStevilka += 1;
                            stevilePravna += 1;
                        }
                    }
                    for (int j = zaporednaStevilka; j < maxAfter; j++)
                    {
                        line += "00000000"; //8 * 25
                    }
                    line += DddAtt14aAsciiSerializer.FixedLengthString("0", 6); // filer
                    writer.WriteLine(line);
                }
            }

            //A - 001, B - 002, C - 003
            //001
            string version = DddAtt14aAsciiSerializer.FixedLengthString(FormsLoader.GetFormDescription(rootData).CobolVersion, 5);

            // Table A rows use tab 001, with zap1 as the row number 001 to 018 and zap2 000. The
            // version string is formatted once above and reused for every table row. Rows E10 to
            // E170 carry all three amounts, while E180 carries only the reserve amount.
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

            //"002"
            CreateLine(writer, keyStart, version, att.TableB.E10, "002", "001", "001");
            // Table B rows E10 to E80 all use zap1 001 and take their row number from zap2.
            CreateLine(writer, keyStart, version, att.TableB.E20, "002", "001", "002");
            CreateLine(writer, keyStart, version, att.TableB.E30, "002", "001", "003");
            CreateLine(writer, keyStart, version, att.TableB.E40, "002", "001", "004");
            CreateLine(writer, keyStart, version, att.TableB.E50, "002", "001", "005");
            CreateLine(writer, keyStart, version, att.TableB.E60, "002", "001", "006");
            CreateLine(writer, keyStart, version, att.TableB.E70, "002", "001", "007");
            CreateLine(writer, keyStart, version, att.TableB.E80, "002", "001", "008");
            // E90 goes under zap1 002 and E31 to E33 under zap1 003, each carrying one amount.
            // Table C then adds one single-amount row under tab 003.
            CreateLineEn(writer, keyStart, version, att.TableB.E90, "002", "002", "009");
            CreateLineEn(writer, keyStart, version, att.TableB.E31, "002", "003", "001");
            CreateLineEn(writer, keyStart, version, att.TableB.E32, "002", "003", "002");
            CreateLineEn(writer, keyStart, version, att.TableB.E33, "002", "003", "003");

            //"003"
            CreateLineEn(writer, keyStart, version, att.TableC.E10, "003", "001", "000");
        }

        /// <summary>
        /// Writes one table row: the shared key, id 141, the caller's tab/zap1/zap2 codes and zeros
        /// for the other position codes. Then come the version and FairValue, TaxValue and
        /// ReserveLoss as DecN14.2 overpunched fields, a zero filler and eleven blanks. vrsta must
        /// be non-null because all three properties are read.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, string version, Att14a.Att14aValues vrsta, string tab, string zap1, string zap2)
        {
            var line = keyStart;
            line += "141";             //id                -   9-11
            line += tab;              //tab               -  12-14
            line += zap1;              //zap1              -  15-17
            line += zap2;              //zap2              -  18-20
            line += "000";              //fizicna           -  21-23
            line += "000";              //pravna            -  24-26
            line += "000";              //steviloRacuna     -  27-29
            line += "000";              //2inKasnejse       -  30-32

            line += version; //verzija - 33-37

            //38-51  TržnaVrednostDecN14.2
            line += CobolHelper.DecToDecNOverpunch(vrsta.FairValue, 14, 2);

            //52-65  VrednostPremozenjaNaDavčneNamene	DecN14.2 
            line += CobolHelper.DecToDecNOverpunch(vrsta.TaxValue, 14, 2);

            //66-79  VrednostZmanjšanjaRezerv  DecN14.2 
            line += CobolHelper.DecToDecNOverpunch(vrsta.ReserveLoss, 14, 2);

            //80-223 144 0-random Filler
            line += new string('0', 144);

            //224-234 11 Rezerved
            line += new string(' ', 11);

            writer.WriteLine(line);
        }

        /// <summary>
        /// Same record shape as CreateLine for rows that hold a single amount: the first two amount
        /// fields are filled with zeros and znes goes into the third.
        /// </summary>
        private void CreateLineEn(IAsciiStringWriter writer, string keyStart, string version, decimal? znes, string tab, string zap1, string zap2)
        {
            var line = keyStart;
            line += "141";             //id                -   9-11
            line += tab;              //tab               -  12-14
            line += zap1;              //zap1              -  15-17
            line += zap2;              //zap2              -  18-20
            line += "000";              //fizicna           -  21-23
            line += "000";              //pravna            -  24-26
            line += "000";              //steviloRacuna     -  27-29
            line += "000";              //2inKasnejse       -  30-32

            line += version; //verzija - 33-37

            //38-51  TržnaVrednostDecN14.2
            line += new string('0', 16);

            //52-65  VrednostPremozenjaNaDavčneNamene	DecN14.2 
            line += new string('0', 16);

            //66-79  VrednostZmanjšanjaRezerv  DecN14.2 
            line += CobolHelper.DecToDecNOverpunch(znes, 14, 2);

            //80-223 144 0-random Filler
            line += new string('0', 144);

            //224-234 11 Rezerved
            line += new string(' ', 11);

            writer.WriteLine(line);
        }
    }
}
