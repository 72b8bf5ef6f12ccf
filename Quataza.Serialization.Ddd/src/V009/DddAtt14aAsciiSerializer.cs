/*
 * Writes the Att14a attachment as fixed-width text lines through the supplied writer. Every record
 * starts with the same key head: the taxpayer item, the four-digit period-end year and "01",
 * followed by the code 141 and several three-digit position fields. First comes a header record
 * with the period dates, two statement flags, a one-digit case code and two tax-number slots. Next
 * come optional list records holding tax numbers from PrenosFizicnaDetails and
 * PrenosPravnaDetails. Last, CreateLine or CreateLineEn writes one amount record for each row of
 * TableA, TableB and TableC.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V009
{
    internal class DddAtt14aAsciiSerializer : AsciSerializer
    {
        /// <summary>
        /// The root is cast straight to Root, so any other IRoot implementation throws
        /// InvalidCastException before anything is written. The order of the output records is
        /// fixed by the order of the statements below.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var xmlObject = (Root)root;
            var dddObject = xmlObject.Envelope.Body.DDD_DDD;
            var object_Att14a = dddObject.Att14a;

            string edp = xmlObject.GetEdpTaxPayer().Item;
            // PeriodEnd is read through .Value, so a missing period end throws
            // InvalidOperationException here. The year is forced to four characters.
            string keyStart = edp + FixedLengthString(dddObject.PeriodEnd.Value.Year.ToString(), 4) + "01";
            string value = "";

            // In the header key, 141 is followed by eight three-digit positions that are all 000
            // except the third, which is 001. The list records below put 002 in that position.
            value = keyStart;
            value += "141";
            value += "000";
            value += "001";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            // The form's CobolVersion is cut or padded to five characters. The same lookup is
            // repeated for every record below.
            value += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(root).CobolVersion, 5);
            value += Date(dddObject.PeriodStart);
            value += Date(dddObject.PeriodEnd);
            // Each statement flag takes two characters, "DA" when set and "NE" otherwise, so the
            // width is the same either way. For StatementII, any enum value other than YES gives
            // "NE".
            if (object_Att14a.StatementI.Statement1Att14a)
            {
                value += "DA";
            }
            else
            {
                value += "NE";
            }
            if (object_Att14a.StatementII == Att14a.StatementIIEnum.Yes)
            {
                value += "DA";
            }
            else
            {
                value += "NE";
            }
            // The one-character case code is chosen by first match. Having both IsPrenosFizicna
            // and IsPrenosPravna set wins over everything and gives 7. Either of those flags alone
            // is tested last and gives 5 or 6. For example, IsIzbrisPodjetja together with
            // IsPrenosFizicna gives 1, not 5, and no flag at all gives 0.
            if (object_Att14a.StatementI.IsPrenosFizicna && object_Att14a.StatementI.IsPrenosPravna)
            {
                value += "7";
            }
            else if (object_Att14a.StatementI.IsIzbrisPodjetja)
            {
                value += "1";
            }
            else if (object_Att14a.StatementI.IsStatusnoPreoblikovanje)
            {
                value += "2";
            }
            else if (object_Att14a.StatementI.NiStatusnoPreoblikovanje)
            {


                value += "3";

            }
            else if (object_Att14a.StatementI.IsPrenosZGD)
            {
                value += "4";
            }
            else if (object_Att14a.StatementI.IsPrenosFizicna)
            {
                value += "5";
            }
            else if (object_Att14a.StatementI.IsPrenosPravna)
            {
                value += "6";
            }
            else
            {
                value += "0";

            }
            // The first eight-character slot holds the tax number from
            // StatusnoPreoblikovanjeDetails or PrenosZGDDetails, and IsStatusnoPreoblikovanje is
            // checked first. Otherwise eight zeros keep the width. The selected details object is
            // dereferenced directly, so it must exist whenever its flag is set.
            if (object_Att14a.StatementI.IsStatusnoPreoblikovanje)
            {
                value += FixedLengthString(object_Att14a.StatementI.StatusnoPreoblikovanjeDetails.TaxNumber, 8);
            }
            else if (object_Att14a.StatementI.IsPrenosZGD)
            {
                value += FixedLengthString(object_Att14a.StatementI.PrenosZGDDetails.TaxNumber, 8);
            }
            else
            {
                value += "00000000";
            }

            // The second slot is filled only for NiStatusnoPreoblikovanje, so both slots can carry
            // a number in the same header.
            if (object_Att14a.StatementI.NiStatusnoPreoblikovanje)
            {
                value += FixedLengthString(object_Att14a.StatementI.NiStatusnoPreoblikovanjeDetails.TaxNumber, 8);
            }
            else
            {
                value += "00000000";
            }

            // FixedLengthString at width 166 fills the rest of the header record.
            value += FixedLengthString("0", 166);
            writer.WriteLine(value);

            // Tax numbers from PrenosFizicnaDetails are written in list records of at most 25
            // entries. An empty list writes no record. The fourth position is 001 for this list
            // and 002 for PrenosPravnaDetails, and the fifth is a sequence number that starts at
            // 001.
            if (object_Att14a.StatementI.PrenosFizicnaDetails.Count > 0)
            {
                int db_PrenosCount = 1;
                value = keyStart;
                value += "141";
                value += "000";
                value += "002";
                value += "001";
                value += FixedLengthInt(db_PrenosCount, 3);
                value += "000";
                value += "000";
                value += "000";
                value += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(root).CobolVersion, 5);

                int cnt = 1;
                int limit = 25;//Fiksno 25 Vrstic!!!
                // checkLimit is one past the last slot, so with cnt starting at 1 the first record
                // takes slots 1 to 25. counter records how many items have been written so far.
                int checkLimit = limit + 1;
                int counter = 0;
                // Items after the 25th are skipped by the cnt test rather than by leaving the
                // loop, so the whole list is still walked.
                foreach (var item in object_Att14a.StatementI.PrenosFizicnaDetails)
                {
                    if (cnt < checkLimit)
                    {
                        value += FixedLengthString(item.TaxNumber, 8);
                        cnt++;
                        counter++;
                    }
                }
                // Unused slots get eight zeros each. For example, with 3 items cnt ends at 4, and
                // this loop adds 22 fillers.
                for (int i = cnt; i < checkLimit; i++)
                {
                    value += "00000000";
                }
                value += FixedLengthString("0", 6);
                writer.WriteLine(value);
                // One more record is written for each further block of 25 items. d starts at Count
                // minus 25 and drops by 25 while positive, so 30 or 50 items give one extra record
                // and 51 items give two.
                for (int d = object_Att14a.StatementI.PrenosFizicnaDetails.Count - limit; d > 0; d = d - limit)
                {
                    // The sequence number rises with each extra record, so 60 items produce
                    // records numbered 001, 002 and 003.
                    db_PrenosCount++;
                    value = keyStart;
                    value += "141";
                    value += "000";
                    value += "002";
                    value += "001";
                    value += FixedLengthInt(db_PrenosCount, 3);
                    value += "000";
                    value += "000";
                    value += "000";
                    value += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(root).CobolVersion, 5);

                    cnt = 1;
                    checkLimit = counter + limit + 1;
                    foreach (var item in object_Att14a.StatementI.PrenosFizicnaDetails)
                    {
                        if (cnt < checkLimit && cnt > counter)
                        {
                            value += FixedLengthString(item.TaxNumber, 8);
                            counter++;
                        }
                        cnt++;
                    }
                    for (int i = cnt; i < checkLimit; i++)
                    {
                        value += "00000000";
                    }
                    value += FixedLengthString("0", 6);
                    writer.WriteLine(value);
                }


            }

            // PrenosPravnaDetails is written with the same chunking, with 002 in the fourth
            // position and its own sequence numbers starting again at 001.
            if (object_Att14a.StatementI.PrenosPravnaDetails.Count > 0)
            {
                int db_PrenosCount = 1;
                value = keyStart;
                value += "141";
                value += "000";
                value += "002";
                value += "002";
                value += FixedLengthInt(db_PrenosCount, 3);
                value += "000";
                value += "000";
                value += "000";
                value += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(root).CobolVersion, 5);

                int cnt = 1;
                int limit = 25;//Fiksno 25 Vrstic!!!
                int checkLimit = limit + 1;
                int counter = 0;
                foreach (var item in object_Att14a.StatementI.PrenosPravnaDetails)
                {
                    if (cnt < checkLimit)
                    {
                        value += FixedLengthString(item.TaxNumber, 8);
                        cnt++;
                        counter++;
                    }
                }
                for (int i = cnt; i < checkLimit; i++)
                {
                    value += "00000000";
                }
                value += FixedLengthString("0", 6);
                writer.WriteLine(value);
                for (int d = object_Att14a.StatementI.PrenosPravnaDetails.Count - limit; d > 0; d = d - limit)
                {
                    db_PrenosCount++;
                    value = keyStart;
                    value += "141";
                    value += "000";
                    value += "002";
                    value += "002";
                    value += FixedLengthInt(db_PrenosCount, 3);
                    value += "000";
                    value += "000";
                    value += "000";
                    value += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(root).CobolVersion, 5);

                    cnt = 1;
                    checkLimit = counter + limit + 1;
                    foreach (var item in object_Att14a.StatementI.PrenosPravnaDetails)
                    {
                        if (cnt < checkLimit && cnt > counter)
                        {
                            value += FixedLengthString(item.TaxNumber, 8);
                            counter++;
                        }
                        cnt++;
                    }
                    for (int i = cnt; i < checkLimit; i++)
                    {
                        value += "00000000";
                    }

                    value += FixedLengthString("0", 6);
                    writer.WriteLine(value);
                }
            }

            // The version string is built once here and shared by every table-row record.
            string obrazec = FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(root).CobolVersion, 5);
            // TableA rows E10 to E170 carry three amounts each and take row codes 001 to 017, with
            // the third code left at 000. E180 holds a single amount, so it goes through
            // CreateLineEn as row 018.
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E10, "001", "001", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E20, "001", "002", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E30, "001", "003", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E40, "001", "004", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E50, "001", "005", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E60, "001", "006", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E70, "001", "007", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E80, "001", "008", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E90, "001", "009", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E100, "001", "010", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E110, "001", "011", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E120, "001", "012", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E130, "001", "013", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E140, "001", "014", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E150, "001", "015", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E160, "001", "016", "000");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableA.E170, "001", "017", "000");
            CreateLineEn(writer, keyStart, obrazec, object_Att14a.TableA.E180, "001", "018", "000");

            // TableB rows E10 to E80 share 002/001 and number their third code 001 to 008. E90 is
            // a single amount keyed 002/002/009.
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableB.E10, "002", "001", "001");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableB.E20, "002", "001", "002");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableB.E30, "002", "001", "003");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableB.E40, "002", "001", "004");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableB.E50, "002", "001", "005");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableB.E60, "002", "001", "006");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableB.E70, "002", "001", "007");
            CreateLine(writer, keyStart, obrazec, object_Att14a.TableB.E80, "002", "001", "008");
            CreateLineEn(writer, keyStart, obrazec, object_Att14a.TableB.E90, "002", "002", "009");

            // E31 to E34 take third codes 001 to 004 in call order, so E34 gets 003 and E33 gets
            // 004. Reordering these calls changes their keys.
            CreateLineEn(writer, keyStart, obrazec, object_Att14a.TableB.E31, "002", "003", "001");
            CreateLineEn(writer, keyStart, obrazec, object_Att14a.TableB.E32, "002", "003", "002");
            CreateLineEn(writer, keyStart, obrazec, object_Att14a.TableB.E34, "002", "003", "003");
            CreateLineEn(writer, keyStart, obrazec, object_Att14a.TableB.E33, "002", "003", "004");


            // TableC has one single-amount row, E10, keyed 003/001/000.
            CreateLineEn(writer, keyStart, obrazec, object_Att14a.TableC.E10, "003", "001", "000");
        }
        /// <summary>
        /// Writes one three-amount row. tab, zap1 and zap2 fill three key positions and four 000
        /// positions follow. FairValue, TaxValue and ReserveLoss then go through DecToDecNOverpunch
        /// with 14 and 2, followed by 144 zeros and 11 spaces. A null vrsta throws
        /// NullReferenceException.
        /// </summary>
        private void CreateLine(IAsciiStringWriter writer, string keyStart, string version, Att14a.Att14aValues vrsta, string tab, string zap1, string zap2)
        {
            string value = keyStart;
            value += "141";
            value += tab;
            value += zap1;
            value += zap2;
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += version;
            value += CobolHelper.DecToDecNOverpunch(vrsta.FairValue, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(vrsta.TaxValue, 14, 2);
            value += CobolHelper.DecToDecNOverpunch(vrsta.ReserveLoss, 14, 2);
            value += new string('0', 144);
            value += new string(' ', 11);
            writer.WriteLine(value);
        }
        /// <summary>
        /// The same layout as CreateLine, but the first two amount slots are 16 zeros each and the
        /// nullable znes fills the third.
        /// </summary>
        private void CreateLineEn(IAsciiStringWriter writer, string keyStart, string version, decimal? znes, string tab, string zap1, string zap2)
        {
            string value = keyStart;
            value += "141";
            value += tab;
            value += zap1;
            value += zap2;
            value += "000";
            value += "000";
            value += "000";
            value += "000";
            value += version;
            value += new string('0', 16);
            value += new string('0', 16);
            value += CobolHelper.DecToDecNOverpunch(znes, 14, 2);
            value += new string('0', 144);
            value += new string(' ', 11);
            writer.WriteLine(value);
        }
    }
}
