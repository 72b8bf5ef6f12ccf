/*
 * Reads one fixed-width text line at a time into an existing return object, choosing by the three
 * characters at offset 17. "001" fills the taxpayer number, period and receipt metadata, and
 * "002" fills the registration number, residence, activity, accounting type and the
 * social-security and benefit flags. "003" and "004" fill benefit occupation and evidence texts.
 * "010" carries one amount, routed by a nine-character key into a numbered field or one of two
 * advance-tax rows. Lines may come in any order; a later line overwrites what an earlier one set
 * in the same field, and lines of any other type are ignored.
 */
namespace Quataza.Serialization.Ddd.V002
{
    using Quataza.Common;
    using Quataza.Classes.Ddd.V002;
    using System;

    /// <summary>
    /// Turns each fixed-width slice into a value through the static readers of AsciDeserializer
    /// (String, Date, Bool, Amount, OE); this class supplies the offsets and the mapping onto the
    /// return's fields.
    /// </summary>
    public class DddDocumentAsciiDeserializer : AsciDeserializer
    {
        /// <summary>
        /// Precondition: root already has its Envelope, Header, taxpayer, Body, DDD_DDD, MetaData
        /// and AdvanceIncomeTax list in place, because only advance-tax rows are ever created here.
        /// Every line needs at least 20 characters for the type test, or Substring throws
        /// ArgumentOutOfRangeException, and each branch then needs the line to reach its own
        /// furthest offset.
        /// </summary>
        public void DeserializeLine(string line, Root root)
        {
            //Obrazec
            if (line.Substring(17, 3) == "001")
            {
                // Offsets 0 to 7 hold the taxpayer item; apart from the type code, nothing between
                // here and the period dates at 38 and 46 is read.
                root.Envelope.Header.taxpayer.Item = AsciDeserializer.String(line.Substring(0, 8));
                root.Envelope.Body.DDD_DDD.PeriodStart = AsciDeserializer.Date(line.Substring(38, 8));
                root.Envelope.Body.DDD_DDD.PeriodEnd = AsciDeserializer.Date(line.Substring(46, 8));
                //NZ
                root.MetaData.CreationOrgin = AsciDeserializer.OE(line.Substring(59, 1));
                // Any exception from the receipt date, whether unreadable text or a line shorter
                // than 110 characters, is swallowed and leaves FirstReceivedOn null. The fields
                // assigned above stay set, so a short header line still loads.
                try
                {
                    root.MetaData.FirstReceivedOn = AsciDeserializer.Date(line.Substring(102, 8));
                }
                catch
                {
                    root.MetaData.FirstReceivedOn = null;
                }
            }
            //ZRP1
            if (line.Substring(17, 3) == "002")
            {
                // Seven zeros mean no registration number and store null; any other seven
                // characters are kept as text, so "0000000" gives null while "1234567" is stored
                // through String.
                if (line.Substring(38, 7) == "0000000")
                    root.Envelope.Header.taxpayer.maticnaStevilka = null;
                else
                    root.Envelope.Header.taxpayer.maticnaStevilka = AsciDeserializer.String(line.Substring(38, 7));
                // Residence is one character, "1" for a resident; it decides whether the country
                // code is read next.
                root.Envelope.Header.taxpayer.resident = line.Substring(51, 1) == "1";
                // A resident gets countryID cleared and offsets 52 to 54 ignored, so only a
                // non-resident line has its country read.
                if (root.Envelope.Header.taxpayer.resident)
                    root.Envelope.Header.taxpayer.countryID = null;
                else
                    root.Envelope.Header.taxpayer.countryID = AsciDeserializer.String(line.Substring(52, 3));
                
                // The five-character activity code at 45 is followed directly by the one-character
                // accounting flag at 50.
                root.Envelope.Body.DDD_DDD.TaxSubjectExt.ActivityCode = AsciDeserializer.String(line.Substring(45, 5));
                // Only "1" maps to Cash; every other value, blank included, maps to Profit, so an
                // unexpected code silently becomes Profit.
                root.Envelope.Body.DDD_DDD.AccountingType = AsciDeserializer.String(line.Substring(50, 1)) == "1" ? DDD_DDD.AccountingTypeEnum.SingleEntry : DDD_DDD.AccountingTypeEnum.DoubleEntry;
                // The four social-security flags sit in consecutive one-character fields from
                // offset 59 through 62.
                root.Envelope.Body.DDD_DDD.SocialSecurityType1 = AsciDeserializer.Bool1(line.Substring(59, 1));
                root.Envelope.Body.DDD_DDD.SocialSecurityType2 = AsciDeserializer.Bool1(line.Substring(60, 1));
                root.Envelope.Body.DDD_DDD.SocialSecurityType3 = AsciDeserializer.Bool1(line.Substring(61, 1));
                root.Envelope.Body.DDD_DDD.SocialSecurityType4 = AsciDeserializer.Bool1(line.Substring(62, 1));
                // Two 16-character overpunched amounts follow at 63 and 79 for types 1 and 3; the
                // type 3 country code sits before the flags, at 56.
                root.Envelope.Body.DDD_DDD.SocialSecurityType1Amount = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(line.Substring(63, 16), 2);
                root.Envelope.Body.DDD_DDD.SocialSecurityType3Amount = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(line.Substring(79, 16), 2);
                root.Envelope.Body.DDD_DDD.SocialSecurityType3Country = AsciDeserializer.String(line.Substring(56, 3));
                // Three one-character benefit flags at 95, 96 and 97 close the fields read here, so
                // the line must be at least 98 characters long.
                root.Envelope.Body.DDD_DDD.BenefitType1 = AsciDeserializer.Bool1(line.Substring(95, 1));
                root.Envelope.Body.DDD_DDD.BenefitType2 = AsciDeserializer.Bool1(line.Substring(96, 1));
                root.Envelope.Body.DDD_DDD.BenefitType3 = AsciDeserializer.Bool1(line.Substring(97, 1));
                // Set to true on every "002" line whatever the line holds; no character of the
                // record controls it.
                root.Envelope.Body.DDD_DDD.StatementSendToDradetro = true; // Ker stara ddd obrazca ne vključujejo nesečnih dohodkov
            }
            //ZRP2a
            if (line.Substring(17, 3) == "003")
            {
                // Occupation and evidence are two 75-character texts at 38 and 113, so the line
                // must be at least 188 characters long; the "004" branch below reads the same
                // layout into the type 2 fields.
                root.Envelope.Body.DDD_DDD.BenefitType1Occupation = AsciDeserializer.String(line.Substring(38, 75));
                root.Envelope.Body.DDD_DDD.BenefitType1Evidence = AsciDeserializer.String(line.Substring(113, 75));
            }
            //ZRP2b
            if (line.Substring(17, 3) == "004")
            {
                root.Envelope.Body.DDD_DDD.BenefitType2Occupation = AsciDeserializer.String(line.Substring(38, 75));
                root.Envelope.Body.DDD_DDD.BenefitType2Evidence = AsciDeserializer.String(line.Substring(113, 75));
            }
            //D
            if (line.Substring(17, 3) == "010")
            {
                //001
                switch (line.Substring(20, 9))
                {
                    // Within a "010" line the nine characters at 20 form the key, read as three
                    // groups of three, and the amount is always the 16 overpunched characters at
                    // 54, with two decimals. Example:
                    // key "002001000" stores its amount in E40, and a second line with the same
                    // key overwrites the first.
                    case "001000000":
                        root.Envelope.Body.DDD_DDD.E10 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "001001000":
                        root.Envelope.Body.DDD_DDD.E20 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //002
                    case "002000000":
                        // Group 002 shows the common pattern: the middle three digits count up
                        // from 000 and each step moves to the next property, so 000 to 006 fill
                        // E30 through E80.
                        root.Envelope.Body.DDD_DDD.E30 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "002001000":
                        root.Envelope.Body.DDD_DDD.E40 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "002002000":
                        root.Envelope.Body.DDD_DDD.E50 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "002003000":
                        root.Envelope.Body.DDD_DDD.E60 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "002004000":
                        root.Envelope.Body.DDD_DDD.E70 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "002005000":
                        root.Envelope.Body.DDD_DDD.E75 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "002006000":
                        root.Envelope.Body.DDD_DDD.E80 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //003
                    case "003000000":
                        root.Envelope.Body.DDD_DDD.E90 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "003001000":
                        root.Envelope.Body.DDD_DDD.E100 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "003002000":
                        root.Envelope.Body.DDD_DDD.E110 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "003003000":
                        root.Envelope.Body.DDD_DDD.E115 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "003004000":
                        root.Envelope.Body.DDD_DDD.E125 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //004
                    case "004000000":
                        // E-properties whose key never appears in the input keep whatever value
                        // root already had, since nothing here clears them.
                        root.Envelope.Body.DDD_DDD.E130 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //005
                    case "005000000":
                        root.Envelope.Body.DDD_DDD.E140 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //006
                    case "006000000":
                        root.Envelope.Body.DDD_DDD.E150 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006001000":
                        root.Envelope.Body.DDD_DDD.E160 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006002000":
                        root.Envelope.Body.DDD_DDD.E170 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006003000":
                        root.Envelope.Body.DDD_DDD.E180 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006004000":
                        root.Envelope.Body.DDD_DDD.E193 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006005000":
                        root.Envelope.Body.DDD_DDD.E196 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006006000":
                        root.Envelope.Body.DDD_DDD.E200 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006007000":
                        root.Envelope.Body.DDD_DDD.E210 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006008000":
                        root.Envelope.Body.DDD_DDD.E220 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006009000":
                        root.Envelope.Body.DDD_DDD.E240 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006010000":
                        root.Envelope.Body.DDD_DDD.E250 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006011000":
                        root.Envelope.Body.DDD_DDD.E260 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006012000":
                        root.Envelope.Body.DDD_DDD.E270 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006013000":
                        root.Envelope.Body.DDD_DDD.E280 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006014000":
                        root.Envelope.Body.DDD_DDD.E290 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006015000":
                        root.Envelope.Body.DDD_DDD.E300 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006016000":
                        root.Envelope.Body.DDD_DDD.E310 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006017000":
                        root.Envelope.Body.DDD_DDD.E320 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006018000":
                        root.Envelope.Body.DDD_DDD.E330 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //34 TJA
                    case "006019000":
                        root.Envelope.Body.DDD_DDD.E350 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //37 TJA
                    case "006020000":
                        root.Envelope.Body.DDD_DDD.E370 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006021000":
                        root.Envelope.Body.DDD_DDD.E380 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006022000":
                        root.Envelope.Body.DDD_DDD.E385 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006023000":
                        root.Envelope.Body.DDD_DDD.E395 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006024000":
                        root.Envelope.Body.DDD_DDD.E400 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006025000":
                        root.Envelope.Body.DDD_DDD.E410 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "006026000":
                        root.Envelope.Body.DDD_DDD.E420 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //007
                    case "007000000":
                        root.Envelope.Body.DDD_DDD.E430 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "007001000":
                        root.Envelope.Body.DDD_DDD.E440 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "007002000":
                        root.Envelope.Body.DDD_DDD.E450 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "007003000":
                        root.Envelope.Body.DDD_DDD.E455 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //47 TJA
                    case "007005000":
                        root.Envelope.Body.DDD_DDD.E470 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "007004000":
                        root.Envelope.Body.DDD_DDD.E480 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "007006000":
                        root.Envelope.Body.DDD_DDD.E490 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //008
                    case "008000000":
                        root.Envelope.Body.DDD_DDD.E500 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //009
                    case "009000000":
                        root.Envelope.Body.DDD_DDD.E510 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //010
                    case "010000000":
                        root.Envelope.Body.DDD_DDD.E520 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //011
                    case "011000000":
                        root.Envelope.Body.DDD_DDD.E530 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "011001000":
                        root.Envelope.Body.DDD_DDD.E540 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "011002000":
                        root.Envelope.Body.DDD_DDD.E550 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "011003000":
                        root.Envelope.Body.DDD_DDD.E560 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "011004000":
                        root.Envelope.Body.DDD_DDD.E570 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "011005000":
                        root.Envelope.Body.DDD_DDD.E580 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //012
                    case "012000000":
                        root.Envelope.Body.DDD_DDD.E590 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "012001000":
                        root.Envelope.Body.DDD_DDD.E600 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "012002000":
                        root.Envelope.Body.DDD_DDD.E610 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "012003000":
                        root.Envelope.Body.DDD_DDD.E620 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //013
                    case "013000000":
                        root.Envelope.Body.DDD_DDD.E630 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //014
                    case "014000000":
                        root.Envelope.Body.DDD_DDD.E640 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //015
                    case "015000000":
                        root.Envelope.Body.DDD_DDD.E650 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015001000":
                        root.Envelope.Body.DDD_DDD.E655 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015002000":
                        root.Envelope.Body.DDD_DDD.E660 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015003000":
                        root.Envelope.Body.DDD_DDD.E663 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015004000":
                        root.Envelope.Body.DDD_DDD.E666 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015005000":
                        root.Envelope.Body.DDD_DDD.E675 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //67
                    case "015006000":
                        root.Envelope.Body.DDD_DDD.E680 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015007000":
                        root.Envelope.Body.DDD_DDD.E690 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015008000":
                        root.Envelope.Body.DDD_DDD.E700 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015009000":
                        root.Envelope.Body.DDD_DDD.E710 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015010000":
                        root.Envelope.Body.DDD_DDD.E720 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015011000":
                        root.Envelope.Body.DDD_DDD.E730 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015012000":
                        root.Envelope.Body.DDD_DDD.E740 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015013000":
                        root.Envelope.Body.DDD_DDD.E745 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015014000":
                        root.Envelope.Body.DDD_DDD.E750 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "015015000":
                        root.Envelope.Body.DDD_DDD.E760 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //016
                    case "016000000":
                        root.Envelope.Body.DDD_DDD.E763 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //017
                    case "017000000":
                        root.Envelope.Body.DDD_DDD.E766 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //018
                    case "018000000":
                        root.Envelope.Body.DDD_DDD.E768 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //019
                    case "019000000":
                        root.Envelope.Body.DDD_DDD.E770 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //020
                    case "020000000":
                        root.Envelope.Body.DDD_DDD.E780 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    // Keys starting "020001" fill advance-tax row 0 and keys starting "020002"
                    // fill row 1, with the last three digits choosing E10, E20, E30 or E40. Row 0
                    // is created on first need, and a single Add is enough because only one row
                    // must exist here.
                    case "020001001":
                        if (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < 1)
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());
                        // No key reaches beyond index 1, so at most two advance-tax rows are ever
                        // created by this method.
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[0].E10 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "020001002":
                        if (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < 1)
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[0].E20 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "020001003":
                        if (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < 1)
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[0].E30 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "020001004":
                        if (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < 1)
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[0].E40 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "020002001":
                        // A loop rather than one Add: if a row-1 key arrives before any row-0 key,
                        // two blank rows are added so index 1 exists, and later row-0 lines fill
                        // the first one. Example: Count 0 becomes 2, then E10 goes into row 1.
                        while (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < 2)
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[1].E10 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "020002002":
                        while (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < 2)
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[1].E20 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "020002003":
                        while (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < 2)
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[1].E30 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    case "020002004":
                        while (root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Count < 2)
                            root.Envelope.Body.DDD_DDD.AdvanceIncomeTax.Add(new DDD_DDD.AdvanceIncomeTaxRowData());
                        root.Envelope.Body.DDD_DDD.AdvanceIncomeTax[1].E40 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //021
                    case "021000000":
                        // Groups 021 to 031 each carry a single key whose last six digits are
                        // zero, and each fills one property; their order in the input does not
                        // matter.
                        root.Envelope.Body.DDD_DDD.E790 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //022
                    case "022000000":
                        root.Envelope.Body.DDD_DDD.E800 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //023
                    case "023000000":
                        root.Envelope.Body.DDD_DDD.E810 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //024
                    case "024000000":
                        root.Envelope.Body.DDD_DDD.E820 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //025
                    case "025000000":
                        root.Envelope.Body.DDD_DDD.E830 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //026
                    case "026000000":
                        root.Envelope.Body.DDD_DDD.E840 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //027
                    case "027000000":
                        root.Envelope.Body.DDD_DDD.E850 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //028
                    case "028000000":
                        root.Envelope.Body.DDD_DDD.E860 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //029
                    case "029000000":
                        root.Envelope.Body.DDD_DDD.E870 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //030
                    case "030000000":
                        root.Envelope.Body.DDD_DDD.E880 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    //031
                    case "031000000":
                        root.Envelope.Body.DDD_DDD.E890 = Quataza.Common.Helpers.CobolHelper.DecNOverpunchToDecimal(GetAmountFromLine(line), 2);
                        break;
                    default:
                        // Unlike unknown record types, which are skipped, an unknown key on a
                        // "010" line aborts with a plain Exception whose message ends with the
                        // nine-character key. Fields set by earlier lines stay in root.
                        throw new Exception("Neustrezna vrstica: " + line.Substring(20, 9));
                }
            }
        }

        /// <summary>
        /// Returns the 16 overpunched characters at 54 after String, which every caller then reads
        /// with two decimals; a "010" line shorter than 70 characters makes Substring throw here.
        /// </summary>
        private string GetAmountFromLine(string line) => AsciDeserializer.String(line.Substring(54, 16));
    }
}
