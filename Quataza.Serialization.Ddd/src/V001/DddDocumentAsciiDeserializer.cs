/*
 * Turns fixed-width text lines into values on a Root return model, one line per call to
 * DeserializeLine. Each line has a three-character record type at zero-based columns 11 to 13.
 * That type decides which fields are cut from fixed offsets and converted through the inherited
 * String, Date, Bool and Amount helpers. Records 001 to 004 fill taxpayer identity, period, flags
 * and occupation text. Each 010 record carries one nine-character field code plus a 15-character
 * amount. The same Root is passed for every line, so state builds up across calls, and a later
 * line overwrites what an earlier one set.
 */
using System;
using System.Linq;
using Quataza.Common;
using Quataza.Classes.Ddd.V001;
using static Quataza.Classes.Ddd.V001.DDD_DDD;

namespace Quataza.Serialization.Ddd.V001
{
    /// <summary>
    /// String, Date, Bool, Amount and OE are called without a qualifier and are not declared here,
    /// so they come from the AsciDeserializer base class.
    /// </summary>
    public class DddDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Mutates root in place and returns nothing. Every object on the path must already exist
        /// (Envelope, Header, taxpayer, Body, DDD_DDD, TaxSubjectExt, MetaData and the
        /// AdvanceIncomeTax list), because nothing here creates them. A line shorter than an offset
        /// it reads makes Substring throw ArgumentOutOfRangeException, except where the try block
        /// below catches it.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {


            // The record type is read again in each else-if test rather than stored once. A line
            // whose type matches none of 001, 002, 003, 004 or 010 falls through every branch and
            // is ignored without error. A line shorter than 14 characters throws here.
            if (line.Substring(11, 3) == "001")
            {
                // The identifier comes from the first 8 characters, ahead of the record type, and
                // the record number is not checked against it.
                root.Envelope.Header.taxpayer.Item = String(line.Substring(0, 8));
                // The period start and end are two adjacent 8-character fields at 32 to 39 and 40
                // to 47. Date parses them, and a failure there is not caught, unlike the received
                // date below.
                root.Envelope.Body.DDD_DDD.PeriodStart = Date(line.Substring(32, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = Date(line.Substring(40, 8));
                // The name comes from a 112-character slice here. A 002 record read later replaces
                // it with its own 23-character slice, so the final name depends on which record
                // arrives last.
                root.Envelope.Header.taxpayer.name = String(line.Substring(48, 112));
                root.MetaData.CreationOrgin = OE(line.Substring(162, 1));
                // The received date is optional. Any exception from Date, or from Substring when
                // the line is shorter than 172 characters, leaves FirstReceivedOn null instead of
                // stopping the whole line.
                try
                {
                    root.MetaData.FirstReceivedOn = Date(line.Substring(164, 8));
                }
                catch
                {
                    root.MetaData.FirstReceivedOn = null;
                }
            }
            else if (line.Substring(11, 3) == "002")
            {
                // Seven zeros in columns 23 to 29 are treated as absent and stored as null. Any
                // other seven characters pass through String unchanged in position.
                if (line.Substring(23, 7) == "0000000")
                    root.Envelope.Header.taxpayer.maticnaStevilka = null;
                else
                    root.Envelope.Header.taxpayer.maticnaStevilka = String(line.Substring(23, 7));
                // This overwrites the name set by a 001 record, using columns 30 to 52.
                root.Envelope.Header.taxpayer.name = String(line.Substring(30, 23));

                // Bool reads a two-character flag. Its result decides whether the country code
                // columns 55 to 57 are used at all.
                root.Envelope.Header.taxpayer.resident = Bool(line.Substring(53, 2));
                // For a resident, countryID is cleared even if the line holds a value in 55 to 57.
                // For a non-resident, those three characters are stored.
                if (root.Envelope.Header.taxpayer.resident)
                    root.Envelope.Header.taxpayer.countryID = null;
                else
                    root.Envelope.Header.taxpayer.countryID = String(line.Substring(55,3));

                // ActivityCode sits on TaxSubjectExt, so that object must exist before a 002
                // record is read.
                root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = String(line.Substring(58, 5));
                // Only a result equal to "1" gives Adbsolute. Any other character, a blank
                // included, falls to Normative, so the field never stays unset once a 002 record
                // is read.
                root.Envelope.Body.DDD_DDD.AccountingType = String(line.Substring(63, 1)) == "1" ? DDD_DDD.AccountingTypeEnum.SingleEntry : DDD_DDD.AccountingTypeEnum.DoubleEntry;
                // Four adjacent two-character flags run from column 64 to 71. Only types 1 and 3
                // get an amount and, for type 3, a country code from this record.
                root.Envelope.Body.DDD_DDD.SocialSecurityType1 = Bool(line.Substring(64, 2));
                root.Envelope.Body.DDD_DDD.SocialSecurityType2 = Bool(line.Substring(66, 2));
                root.Envelope.Body.DDD_DDD.SocialSecurityType3 = Bool(line.Substring(68, 2));
                root.Envelope.Body.DDD_DDD.SocialSecurityType4 = Bool(line.Substring(70, 2));
                // The two amounts are 15 characters each, at 72 to 86 and 87 to 101, followed
                // directly by the 3-character country at 102 to 104.
                root.Envelope.Body.DDD_DDD.SocialSecurityType1Amount = Amount(line.Substring(72, 15));
                root.Envelope.Body.DDD_DDD.SocialSecurityType3Amount = Amount(line.Substring(87, 15));
                root.Envelope.Body.DDD_DDD.SocialSecurityType3Country = String(line.Substring(102, 3));
                // Three more two-character flags at 105 to 110 end the 002 record. Lines must be
                // at least 111 characters long to get this far.
                root.Envelope.Body.DDD_DDD.BenefitZDoh1Type1 = Bool(line.Substring(105, 2));
                root.Envelope.Body.DDD_DDD.BenefitZDoh1Type2 = Bool(line.Substring(107, 2));
                root.Envelope.Body.DDD_DDD.BenefitZDoh1Type3 = Bool(line.Substring(109, 2));
                // This is set to true whenever a 002 record is read and is not taken from the
                // line.
                root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true;
            }
            else if (line.Substring(11, 3) == "003")
            {
                // Record 003 fills the type 1 occupation and evidence text, and record 004 fills
                // the same pair for type 2. Each uses two 75-character slices at 23 to 97 and 98
                // to 172, so the line needs at least 173 characters.
                root.Envelope.Body.DDD_DDD.BenefitZDoh1Type1Occupation = String(line.Substring(23, 75));
                root.Envelope.Body.DDD_DDD.BenefitZDoh1Type1Evidence = String(line.Substring(98, 75));

            }
            else if (line.Substring(11, 3) == "004")
            {
                root.Envelope.Body.DDD_DDD.BenefitZDoh1Type2Occupation = String(line.Substring(23, 75));
                root.Envelope.Body.DDD_DDD.BenefitZDoh1Type2Evidence = String(line.Substring(98, 75));

            }

            else if (line.Substring(11, 3) == "010")
            {
                // Columns 14 to 22 hold the field code and are compared as an exact nine-character
                // string. Spaces or shifted digits never match a case and reach the default throw.
                // Each case reads its amount through GetAmountFromLine. For example, code
                // "001001000" stores the 15 characters at 23 to 37 into E20.
                switch (line.Substring(14, 9))
                {
                    case "001000000":
                        // Target property numbers go up by 10 in the order the codes are listed,
                        // from E10 through E780 and then on from E790. The code digits themselves
                        // do not contain the property number, so any new code needs its own case.
                        root.Envelope.Body.DDD_DDD.E10 = Amount(GetAmountFromLine(line));
                        break;
                    case "001001000":
                        root.Envelope.Body.DDD_DDD.E20 = Amount(GetAmountFromLine(line));
                        break;
                    case "002000000":
                        root.Envelope.Body.DDD_DDD.E30 = Amount(GetAmountFromLine(line));
                        break;
                    case "002001000":
                        root.Envelope.Body.DDD_DDD.E40 = Amount(GetAmountFromLine(line));
                        break;
                    case "002002000":
                        root.Envelope.Body.DDD_DDD.E50 = Amount(GetAmountFromLine(line));
                        break;
                    case "002003000":
                        root.Envelope.Body.DDD_DDD.E60 = Amount(GetAmountFromLine(line));
                        break;
                    case "002004000":
                        root.Envelope.Body.DDD_DDD.E70 = Amount(GetAmountFromLine(line));
                        break;
                    case "002005000":
                        root.Envelope.Body.DDD_DDD.E80 = Amount(GetAmountFromLine(line));
                        break;
                    case "003000000":
                        root.Envelope.Body.DDD_DDD.E90 = Amount(GetAmountFromLine(line));
                        break;
                    case "003001000":
                        root.Envelope.Body.DDD_DDD.E100 = Amount(GetAmountFromLine(line));
                        break;
                    case "003002000":
                        root.Envelope.Body.DDD_DDD.E110 = Amount(GetAmountFromLine(line));
                        break;
                    case "003003000":
                        root.Envelope.Body.DDD_DDD.E120 = Amount(GetAmountFromLine(line));
                        break;
                    case "004000000":
                        root.Envelope.Body.DDD_DDD.E130 = Amount(GetAmountFromLine(line));
                        break;
                    case "005000000":
                        root.Envelope.Body.DDD_DDD.E140 = Amount(GetAmountFromLine(line));
                        break;
                    case "006000000":
                        root.Envelope.Body.DDD_DDD.E150 = Amount(GetAmountFromLine(line));
                        break;
                    case "006001000":
                        root.Envelope.Body.DDD_DDD.E160 = Amount(GetAmountFromLine(line));
                        break;
                    case "006002000":
                        root.Envelope.Body.DDD_DDD.E170 = Amount(GetAmountFromLine(line));
                        break;
                    case "006003000":
                        root.Envelope.Body.DDD_DDD.E180 = Amount(GetAmountFromLine(line));
                        break;
                    case "006004000":
                        root.Envelope.Body.DDD_DDD.E190 = Amount(GetAmountFromLine(line));
                        break;
                    case "006005000":
                        root.Envelope.Body.DDD_DDD.E200 = Amount(GetAmountFromLine(line));
                        break;
                    case "006006000":
                        root.Envelope.Body.DDD_DDD.E210 = Amount(GetAmountFromLine(line));
                        break;
                    case "006007000":
                        root.Envelope.Body.DDD_DDD.E220 = Amount(GetAmountFromLine(line));
                        break;
                    case "006008000":
                        root.Envelope.Body.DDD_DDD.E230 = Amount(GetAmountFromLine(line));
                        break;
                    case "006009000":
                        root.Envelope.Body.DDD_DDD.E240 = Amount(GetAmountFromLine(line));
                        break;
                    case "006010000":
                        root.Envelope.Body.DDD_DDD.E250 = Amount(GetAmountFromLine(line));
                        break;
                    case "006011000":
                        root.Envelope.Body.DDD_DDD.E260 = Amount(GetAmountFromLine(line));
                        break;
                    case "006012000":
                        root.Envelope.Body.DDD_DDD.E270 = Amount(GetAmountFromLine(line));
                        break;
                    case "006013000":
                        root.Envelope.Body.DDD_DDD.E280 = Amount(GetAmountFromLine(line));
                        break;
                    case "006014000":
                        root.Envelope.Body.DDD_DDD.E290 = Amount(GetAmountFromLine(line));
                        break;
                    case "006015000":
                        root.Envelope.Body.DDD_DDD.E300 = Amount(GetAmountFromLine(line));
                        break;
                    case "006016000":
                        root.Envelope.Body.DDD_DDD.E310 = Amount(GetAmountFromLine(line));
                        break;
                    case "006017000":
                        root.Envelope.Body.DDD_DDD.E320 = Amount(GetAmountFromLine(line));
                        break;
                    case "006018000":
                        root.Envelope.Body.DDD_DDD.E330 = Amount(GetAmountFromLine(line));
                        break;
                    case "006019000":
                        root.Envelope.Body.DDD_DDD.E340 = Amount(GetAmountFromLine(line));
                        break;
                    case "006020000":
                        root.Envelope.Body.DDD_DDD.E350 = Amount(GetAmountFromLine(line));
                        break;
                    case "006021000":
                        root.Envelope.Body.DDD_DDD.E360 = Amount(GetAmountFromLine(line));
                        break;
                    case "006022000":
                        root.Envelope.Body.DDD_DDD.E370 = Amount(GetAmountFromLine(line));
                        break;
                    case "006023000":
                        root.Envelope.Body.DDD_DDD.E380 = Amount(GetAmountFromLine(line));
                        break;
                    case "006024000":
                        root.Envelope.Body.DDD_DDD.E390 = Amount(GetAmountFromLine(line));
                        break;
                    case "006025000":
                        root.Envelope.Body.DDD_DDD.E400 = Amount(GetAmountFromLine(line));
                        break;
                    case "006026000":
                        root.Envelope.Body.DDD_DDD.E410 = Amount(GetAmountFromLine(line));
                        break;
                    case "006027000":
                        root.Envelope.Body.DDD_DDD.E420 = Amount(GetAmountFromLine(line));
                        break;
                    case "007000000":
                        root.Envelope.Body.DDD_DDD.E430 = Amount(GetAmountFromLine(line));
                        break;
                    case "007001000":
                        root.Envelope.Body.DDD_DDD.E440 = Amount(GetAmountFromLine(line));
                        break;
                    case "007002000":
                        root.Envelope.Body.DDD_DDD.E450 = Amount(GetAmountFromLine(line));
                        break;
                    case "007003000":
                        root.Envelope.Body.DDD_DDD.E460 = Amount(GetAmountFromLine(line));
                        break;
                    case "007004000":
                        root.Envelope.Body.DDD_DDD.E470 = Amount(GetAmountFromLine(line));
                        break;
                    case "007005000":
                        root.Envelope.Body.DDD_DDD.E480 = Amount(GetAmountFromLine(line));
                        break;
                    case "007006000":
                        root.Envelope.Body.DDD_DDD.E490 = Amount(GetAmountFromLine(line));
                        break;
                    case "008000000":
                        root.Envelope.Body.DDD_DDD.E500 = Amount(GetAmountFromLine(line));
                        break;
                    case "009000000":
                        root.Envelope.Body.DDD_DDD.E510 = Amount(GetAmountFromLine(line));
                        break;
                    case "010000000":
                        root.Envelope.Body.DDD_DDD.E520 = Amount(GetAmountFromLine(line));
                        break;
                    case "011000000":
                        root.Envelope.Body.DDD_DDD.E530 = Amount(GetAmountFromLine(line));
                        break;
                    case "011001000":
                        root.Envelope.Body.DDD_DDD.E540 = Amount(GetAmountFromLine(line));
                        break;
                    case "011002000":
                        root.Envelope.Body.DDD_DDD.E550 = Amount(GetAmountFromLine(line));
                        break;
                    case "011003000":
                        root.Envelope.Body.DDD_DDD.E560 = Amount(GetAmountFromLine(line));
                        break;
                    case "011004000":
                        root.Envelope.Body.DDD_DDD.E570 = Amount(GetAmountFromLine(line));
                        break;
                    case "011005000":
                        root.Envelope.Body.DDD_DDD.E580 = Amount(GetAmountFromLine(line));
                        break;
                    case "012000000":
                        root.Envelope.Body.DDD_DDD.E590 = Amount(GetAmountFromLine(line));
                        break;
                    case "012001000":
                        root.Envelope.Body.DDD_DDD.E600 = Amount(GetAmountFromLine(line));
                        break;
                    case "012002000":
                        root.Envelope.Body.DDD_DDD.E610 = Amount(GetAmountFromLine(line));
                        break;
                    case "012003000":
                        root.Envelope.Body.DDD_DDD.E620 = Amount(GetAmountFromLine(line));
                        break;
                    case "013000000":
                        root.Envelope.Body.DDD_DDD.E630 = Amount(GetAmountFromLine(line));
                        break;
                    case "014000000":
                        root.Envelope.Body.DDD_DDD.E640 = Amount(GetAmountFromLine(line));
                        break;
                    case "015000000":
                        root.Envelope.Body.DDD_DDD.E650 = Amount(GetAmountFromLine(line));
                        break;
                    case "015001000":
                        root.Envelope.Body.DDD_DDD.E660 = Amount(GetAmountFromLine(line));
                        break;
                    case "015002000":
                        root.Envelope.Body.DDD_DDD.E670 = Amount(GetAmountFromLine(line));
                        break;
                    case "015003000":
                        root.Envelope.Body.DDD_DDD.E680 = Amount(GetAmountFromLine(line));
                        break;
                    case "015004000":
                        root.Envelope.Body.DDD_DDD.E690 = Amount(GetAmountFromLine(line));
                        break;
                    case "015005000":
                        root.Envelope.Body.DDD_DDD.E700 = Amount(GetAmountFromLine(line));
                        break;
                    case "015006000":
                        root.Envelope.Body.DDD_DDD.E710 = Amount(GetAmountFromLine(line));
                        break;
                    case "015007000":
                        root.Envelope.Body.DDD_DDD.E720 = Amount(GetAmountFromLine(line));
                        break;
                    case "015008000":
                        root.Envelope.Body.DDD_DDD.E730 = Amount(GetAmountFromLine(line));
                        break;
                    case "015009000":
                        root.Envelope.Body.DDD_DDD.E740 = Amount(GetAmountFromLine(line));
                        break;
                    case "015010000":
                        root.Envelope.Body.DDD_DDD.E750 = Amount(GetAmountFromLine(line));
                        break;
                    case "015011000":
                        root.Envelope.Body.DDD_DDD.E760 = Amount(GetAmountFromLine(line));
                        break;
                    case "016000000":
                        root.Envelope.Body.DDD_DDD.E770 = Amount(GetAmountFromLine(line));
                        break;
                    case "017000000":
                        root.Envelope.Body.DDD_DDD.E780 = Amount(GetAmountFromLine(line));
                        break;
                    // The four 017001 codes write row 0 of AdvanceIncomeTax, and the four 017002
                    // codes write row 1. The while loop appends empty rows until the needed index
                    // exists. Existing rows are never replaced, so later codes for the same row
                    // add to the fields already set.
                    case "017001001":
                        while (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < (1))
                        {
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new AdvanceIncomeTaxRowData());
                        }
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[0].E10 = Amount(GetAmountFromLine(line));
                        break;
                    case "017001002":
                        while (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < (1))
                        {
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new AdvanceIncomeTaxRowData());
                        }
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[0].E20 = Amount(GetAmountFromLine(line));
                        break;
                    case "017001003":
                        while (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < (1))
                        {
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new AdvanceIncomeTaxRowData());
                        }
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[0].E30 = Amount(GetAmountFromLine(line));
                        break;
                    case "017001004":
                        while (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < (1))
                        {
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new AdvanceIncomeTaxRowData());
                        }
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[0].E40 = Amount(GetAmountFromLine(line));
                        break;
                    // Padding to two rows also creates row 0 if it is missing. For example, if the
                    // first advance line is "017002003" and the list is empty, two new rows are
                    // added, row 0 stays at its defaults, and only row 1's E30 is set.
                    case "017002001":
                        while (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < (2))
                        {
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new AdvanceIncomeTaxRowData());
                        }
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[1].E10 = Amount(GetAmountFromLine(line));
                        break;
                    case "017002002":
                        while (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < (2))
                        {
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new AdvanceIncomeTaxRowData());
                        }
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[1].E20 = Amount(GetAmountFromLine(line));
                        break;
                    case "017002003":
                        while (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < (2))
                        {
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new AdvanceIncomeTaxRowData());
                        }
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[1].E30 = Amount(GetAmountFromLine(line));
                        break;
                    case "017002004":
                        while (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < (2))
                        {
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new AdvanceIncomeTaxRowData());
                        }
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[1].E40 = Amount(GetAmountFromLine(line));
                        break;
                    // After the two advance rows, single-value numbering picks up again at E790
                    // with code 018000000.
                    case "018000000":
                        root.Envelope.Body.DDD_DDD.E790 = Amount(GetAmountFromLine(line));
                        break;
                    case "019000000":
                        root.Envelope.Body.DDD_DDD.E800 = Amount(GetAmountFromLine(line));
                        break;
                    case "020000000":
                        root.Envelope.Body.DDD_DDD.E810 = Amount(GetAmountFromLine(line));
                        break;
                    case "021000000":
                        root.Envelope.Body.DDD_DDD.E820 = Amount(GetAmountFromLine(line));
                        break;
                    case "022000000":
                        root.Envelope.Body.DDD_DDD.E830 = Amount(GetAmountFromLine(line));
                        break;
                    case "023000000":
                        root.Envelope.Body.DDD_DDD.E840 = Amount(GetAmountFromLine(line));
                        break;
                    case "024000000":
                        root.Envelope.Body.DDD_DDD.E850 = Amount(GetAmountFromLine(line));
                        break;
                    case "025000000":
                        root.Envelope.Body.DDD_DDD.E860 = Amount(GetAmountFromLine(line));
                        break;
                    case "026000000":
                        root.Envelope.Body.DDD_DDD.E870 = Amount(GetAmountFromLine(line));
                        break;
                    case "027000000":
                        root.Envelope.Body.DDD_DDD.E880 = Amount(GetAmountFromLine(line));
                        break;
                    case "028000000":
                        root.Envelope.Body.DDD_DDD.E890 = Amount(GetAmountFromLine(line));
                        break;
                    // Any unlisted field code in a 010 record throws with the nine code characters
                    // appended. Only this line's amount is skipped, and values set on root by
                    // earlier lines stay as they were.
                    default:
                        throw new Exception("Neustrezna vrstica: " + line.Substring(14,9));
                }



            }

        }
        /// <summary>
        /// Every 010 record keeps its amount in the same 15 columns, 23 to 37, whatever its field
        /// code. The slice goes through String here and is parsed by Amount at each call site. A
        /// line shorter than 38 characters throws.
        /// </summary>
        private string GetAmountFromLine(string line)
        {
            return String(line.Substring(23, 15));
        }



    }
}
