/*
 * Builds the fixed-width text records for a V005 DDD return and passes each finished line to an
 * IAsciiStringWriter in a set order. Serialize casts the root to Root, takes the DDD_DDD form from
 * its envelope body and builds one taxpayer-and-year prefix that starts every form record. Each
 * record is a local string grown field by field: the prefix, a block and document number, sheet
 * and transaction counters, then form data and filler blanks or zeros. Some records are written
 * only when a flag is set or once per list entry. The amount records come from
 * WritePropertyCobolPodZneski calls that receive the same writer, prefix and form.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Quataza.Classes.Ddd.V005;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V005
{
    /// <summary>
    /// Only the field helpers of AsciSerializer are used here, and Serialize keeps no state between
    /// calls because all its working values are locals.
    /// </summary>
    class DddDocumentAsciiSerializer:AsciSerializer
    {
        /// <summary>
        /// root must be a V005 Root, or the cast below throws InvalidCastException. Each WriteLine
        /// call emits one record, so moving a block moves its records in the output. An exception
        /// part-way through leaves the earlier records already handed to writer.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root r = (Root)root;
            // Envelope, Body and DDD_DDD are dereferenced without checks, so a missing level
            // throws NullReferenceException.
            DDD_DDD form = r.Envelope.Body.DDD_DDD;
            // Every form record starts with this prefix: the EDP taxpayer item, the year of
            // PeriodEnd as four characters, then a fixed 01. For a period ending in 2023 the
            // prefix ends in 202301. PeriodEnd.Value throws InvalidOperationException when
            // PeriodEnd has no value, so a return without an end date cannot be serialized.
            string TaxPayerPeriod = r.GetEdpTaxPayer().Item + FixedLengthString(form.PeriodEnd.Value.Year.ToString(), 4) + "01";

            // s is reused for every record. Each block starts by assigning the prefix, which
            // discards the text of the previous record.
            string s;
            #region Glava obrazca

            // The header record is document 001. It holds the two period dates, the CobolVersion
            // of the form description found for r, the origin code, the creator, several dates,
            // zero-filled blocks and the currency.
            s = "";
            s = TaxPayerPeriod;
            // The nine three-digit fields after the prefix begin every form record: block 001, a
            // document number that tells record kinds apart, then counters that stay 000 except
            // where a record repeats, as in the activity lists.
            s += "001"; // 005 Blok
            s += "001"; // 009 Stevilka dokumenta
            s += "000"; // 012 Zaporedna stevilka glave obrazca
            s += "000"; // 015 Zaporedna stevilka sheeta   
            s += "000"; // 018 Stevilka sheeta 
            s += "000";  // 021 Zaporedna stevilka transakcije
            s += "000";  // 024 Stevilka transakcije 
            s += "000";  // 027  
            s += Date(form.PeriodStart);  // 027    
            s += Date(form.PeriodEnd);  //035 Datum do    
            // CobolVersion is looked up through FormsLoader for this root on each call, so it
            // follows the form description found for r and not any value set in this class.
            s += FixedLengthString(FormsLoader.GetFormDescription(r).CobolVersion,5);
            s += Origin(r.MetaData.CreationOrgin); // 040
            s += "0"; // 041
            // A blank in this column marks a normal return; the cancellation header writes S in
            // its place.
            s += " "; // 043
            s += FixedLengthString(" ", 30);  // 044
            // CreatedBy is given a width of 2.
            s += FixedLengthString(r.MetaData.CreatedBy, 2);  // 074  
            // Today's date is read at serialization time, so serializing the same root on two
            // different days gives two different header lines.
            s += Date(DateTime.Today); // 076
            // FirstReceivedOn here and ReceivedOn further on both come from MetaData, so the two
            // received dates can differ.
            s += Date(r.MetaData.FirstReceivedOn); // 084
            // Five zero-filled eight-character blocks stand in for columns with no value, and EUR
            // then fixes the currency.
            s += "00000000"; // 092
            s += "00000000"; // 100
        s += "00000000"; // 108
            s += "00000000"; // 116
            s += "00000000"; // 124
            s += "EUR"; // 127
            s += FixedLengthString(form.TypeOfDocument,10); // 130
            s += Date(r.MetaData.ReceivedOn); // 140
            // 75 blanks close the header record.
            s += FixedLengthString(" ", 75); // 149

            writer.WriteLine(s);

            #endregion

            #region Osnovni podatki Zavezanca in opise naselitve COBOL P1OS4, P1OS5

            // The taxpayer record is document 002 and is always written. Missing identifiers are
            // replaced by zeros or a default instead of being skipped, so every later field keeps
            // its column.
            s = TaxPayerPeriod;
            s += "001";  // 005 Blok
            s += "002";  // 009 Stevilka dokumenta
            s += "000";  // 012 Zaporedna stevilka glave obrazca
            s += "000";  // 015 Zaporedna stevilka sheeta   
            s += "000";  // 018 Stevilka sheeta 
            //HEADER END
            s += "000";  // 021 Zaporedna stevilka transakcije
            s += "000";  // 024 Stevilka transakcije   
            s += "000";  // 027
            if (r.Envelope.Header.taxpayer.maticnaStevilka == null)
                s += "0000000"; // 037
            else
                s += FixedLengthString(r.Envelope.Header.taxpayer.maticnaStevilka, 7); // 037
            // ActivityCode and AccountingType come from the form, not from the envelope header,
            // and Enum writes AccountingType in one character.
            s += FixedLengthString(form.TaxSubjectExt.ActivityCode, 5); // 042
            s += Enum(form.AccountingType, 1); // 045
            // Only true writes 1; any other value writes 0.
            if(r.Envelope.Header.taxpayer.resident == true)
                s += "1"; // 046
            else
                s += "0"; // 046
            // A missing countryID falls back to the constant 705 instead of blanks.
            if (r.Envelope.Header.taxpayer.countryID == null)
                s += "705"; // 049
            else
                s += FixedLengthString(r.Envelope.Header.taxpayer.countryID, 3); // 049
            //===================type of social security
            if (form.SocialSecurityType1)
            {
                // One digit names the social security type. The first set flag among
                // SocialSecurityType1 to 3 wins, so a form with Type2 and Type3 both set writes 2.
                s += "1";
            }
            else
            {
                if (form.SocialSecurityType2)
                {
                    s += "2";
                }
                else
                {
                    if (form.SocialSecurityType3)
                    {
                        s += "3";
                    }
                    else
                    {
                        // 4 is written whenever none of the first three flags is set, whatever
                        // SocialSecurityType4 holds.
                        s += "4";
                    }
                }
            }
            //==============================
            s += FixedLengthString(form.SocialSecurityType3Country, 3); // 051
            // The four flags are also written one by one after the country. A form with several
            // flags set therefore keeps all of them, even though the single digit above shows only
            // one.
            s += Bool1(form.SocialSecurityType1); // 054
            s += Bool1(form.SocialSecurityType2); // 055
            s += Bool1(form.SocialSecurityType3); // 056
            s += Bool1(form.SocialSecurityType4); // 057
            // Only types 1 and 3 carry an amount. Both are converted by
            // CobolHelper.DecToDecNOverpunch with the same 14 and 2 arguments used for every
            // amount in this file.
            s += CobolHelper.DecToDecNOverpunch(form.SocialSecurityType1Amount, 14, 2); // 058
            s += CobolHelper.DecToDecNOverpunch(form.SocialSecurityType3Amount, 14, 2); // 072
            s += Bool1(form.BenefitType1); // 086
            s += Bool1(form.BenefitType2); // 087
            s += Bool1(form.BenefitType3); // 088
            s += Bool1(form.StatementSendToDradetro); // 089
            // A single blank holds this column; no form value is written here.
            s += " ";  // 090 Ali se pogodba izvzema
            s += Bool1(form.BenefitType4);  // 091
            // A missing RegistrationNumber becomes seven zeros, like the identifier near the start
            // of this record.
            if (form.TaxSubjectExt.RegistrationNumber == null)
                s += "0000000"; // 092
            else
                s += FixedLengthString(form.TaxSubjectExt.RegistrationNumber, 7); // 092
            // TaxSubjectExt.Resident follows as 1 or 0.
            if (form.TaxSubjectExt.Resident)
                s += "1";
            else
                s += "0";

            // 137 blanks pad the end of the taxpayer record.
            s += FixedLengthString(" ", 137); // 097

            writer.WriteLine(s);
            #endregion

            #region COBOL P2DS1viii Opomba k točki 2 - poklic

            // Each of the three note records below is written only when its benefit flag is true;
            // BenefitType3 has no note record. All three share one layout: occupation and evidence
            // texts of 75 characters each, followed by 58 blanks.
            if (form.BenefitType1 == true)
            {
                s = TaxPayerPeriod;
                s += "001";  // 005 Blok
                // Document numbers 003, 004 and 005 are the only thing that tells the three note
                // records apart, because their data layout is identical.
                s += "003";  // 009 Stevilka dokumenta
                s += "000";  // 012 Zaporedna stevilka glave obrazca
                s += "000";  // 015 Zaporedna stevilka sheeta   
                s += "000";  // 018 Stevilka sheeta 
                //HEADER END
                s += "000";  // 021 Zaporedna stevilka transakcije
                s += "000";  // 024 Stevilka transakcije
                s += "000";  // 027 

                s += FixedLengthString(form.BenefitType1Occupation, 75); //033
                s += FixedLengthString(form.BenefitType1Evidence, 75); //108
                s += FixedLengthString(" ", 58); //183

                writer.WriteLine(s);
            }
            #endregion

            #region COBOL P2DS1ix Opomba k točki 2 - naziv

            if (form.BenefitType2 == true)
            {
                s = TaxPayerPeriod;
                s += "001";  // 005 Blok
                s += "004";  // 009 Stevilka dokumenta
                s += "000";  // 012 Zaporedna stevilka glave obrazca
                s += "000";  // 015 Zaporedna stevilka sheeta   
                s += "000";  // 018 Stevilka sheeta 
                //HEADER END
                s += "000";  // 021 Zaporedna stevilka transakcije
                s += "000";  // 024 Stevilka transakcije
                s += "000";  // 027 

                s += FixedLengthString(form.BenefitType2Occupation, 75); //033
                s += FixedLengthString(form.BenefitType2Evidence, 75); //108
                s += FixedLengthString(" ", 58); //183

                writer.WriteLine(s);
            }
            #endregion

            #region COBOL P2DS1vv Opomba k točki 3 - poklic

            if (form.BenefitType4 == true)
            {
                s = TaxPayerPeriod;
                s += "001";  // 005 Blok
                s += "005";  // 009 Stevilka dokumenta
                s += "000";  // 012 Zaporedna stevilka glave obrazca
                s += "000";  // 015 Zaporedna stevilka sheeta   
                s += "000";  // 018 Stevilka sheeta 
                //HEADER END
                s += "000";  // 021 Zaporedna stevilka transakcije
                s += "000";  // 024 Stevilka transakcije
                s += "000";  // 027 

                s += FixedLengthString(form.BenefitType4Occupation, 75); //033
                s += FixedLengthString(form.BenefitType4Evidence, 75); //108
                s += FixedLengthString(" ", 58); //183

                writer.WriteLine(s);
            }
            #endregion

            #region COBOL P21O6v Aktivnost - SLO

            // One record is written for each domestic activity, all with document 006 and header
            // number 001. seq counts entries from 1 and is written by FixedLengthInt into the next
            // three-digit field, so the third entry carries 003.
            if (form.ActivitySlo.Count > 0)
            {
                int seq = 0;
                foreach (var item in form.ActivitySlo)
                {
                    seq++;

                    s = TaxPayerPeriod;
                    s += "001";  // 005 Blok
                    s += "006";  // 009 Stevilka dokumenta
                    s += "001";  // 012 Zaporedna stevilka glave obrazca
                    s += FixedLengthInt(seq, 3);  // 015 
                    s += "000";  // 018 
                    //HEADER END
                    s += "000";  // 021 Zaporedna stevilka transakcije
                    s += "000";  // 024 Stevilka transakcije
                    s += "000";  // 027 
                    // A missing registration number becomes seven zeros.
                    if (item.RegistrationNumber == null)
                        s += "0000000"; // 033
                    else
                        s += FixedLengthString(item.RegistrationNumber, 7);
                    s += FixedLengthString(item.ActivityCode, 5); //040
                    s += FixedLengthString(item.CommunityCode, 4); // 045
                    s += FixedLengthString(item.AddressSlo, 192); // 049

                    writer.WriteLine(s);
                }
            }
            #endregion

            #region COBOL P21O6v Aktivnost - TUJA

            // Foreign activities reuse document 006 with header number 002. seq starts again at 1
            // because it is declared afresh in this block, so the second foreign entry carries 002
            // in both fields.
            if (form.ActivityForeign.Count > 0)
            {
                int seq = 0;
                foreach (var item in form.ActivityForeign)
                {
                    seq++;

                    s = TaxPayerPeriod;
                    s += "001";  // 005 Blok
                    s += "006";  // 009 Stevilka dokumenta
                    s += "002";  // 012 Zaporedna stevilka glave obrazca
                    s += FixedLengthInt(seq, 3);  // 015 
                    s += "000";  // 018 
                    //HEADER END
                    s += "000";  // 021 Zaporedna stevilka transakcije
                    s += "000";  // 024 Stevilka transakcije
                    s += "000";  // 027 
                    // The foreign record has no registration number. Country, activity code and a
                    // 200-character address follow the header instead.
                    s += FixedLengthString(item.Country, 3); // 033
                    s += FixedLengthString(item.ActivityCode, 5); // 036 
                    s += FixedLengthString(item.AddressForeign, 200); // 041 

                    writer.WriteLine(s);
                }
            }
            #endregion

            #region COBOL P1OS4v Opomba, Generated data (Selve)

            // Record 009 is always written and carries the DocID (30 wide) and the RowGuid (100
            // wide) from MetaData. Either value, when missing, becomes blanks of the same width,
            // so the 78 blanks that follow still start at the same column.
            s = TaxPayerPeriod;
            s += "001";  // 005 Blok
            s += "009";  // 009 Stevilka dokumenta
            s += "000";  // 012 Zaporedna stevilka glave obrazca
            s += "000";  // 015 Zaporedna stevilka sheeta   
            s += "000";  // 018 Stevilka sheeta 
            //HEADER END
            s += "000";  // 021 Zaporedna stevilka transakcije
            s += "000";  // 024 Stevilka transakcije
            s += "000";  // 027 
            if (r.MetaData.DocID == null)
                s += FixedLengthString(" ", 30); // 033
            else
                s += FixedLengthString(r.MetaData.DocID, 30); // 033
            if (r.MetaData.RowGuid==null)
                s += FixedLengthString(" ", 100); // 033
            else
                s += FixedLengthString(r.MetaData.RowGuid, 100); // 033
            // 78 blanks close record 009.
            s += FixedLengthString(" ", 78); // 066
            writer.WriteLine(s);

            #endregion

            #region COBOL V10ITsp - naplačana nadomestila - N-T

            // E10
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E10", 3, form);
            // E20
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E20", 3, form);
            // E30
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E30", 3, form);
            // E40
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E40", 3, form);
            // E50
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E50", 3, form);
            // E60
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E60", 3, form);
            // E70
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E70", 3, form);
            // E75
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E75", 3, form);
            // E80
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E80", 3, form);
            // E83
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E83", 3, form);
            // E90
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E90", 3, form);
            // E100
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E100", 3, form);
            // E110
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E110", 3, form);
            // E115
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E115", 3, form);
            // E125
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E125", 3, form);
            // E127
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E127", 3, form);
            // E130
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E130", 3, form);
            // E140
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E140", 3, form);
            // E150
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E150", 3, form);
            // E160
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E160", 3, form);
            // E170
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E170", 3, form);
            // E180
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E180", 3, form);
            // E193
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E193", 3, form);
            // E196
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E196", 3, form);
            // E200
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E200", 3, form);
            // E210
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E210", 3, form);
            // E220
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E220", 3, form);
            // E240
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E240", 3, form);
            // E250
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E250", 3, form);
            // E260
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E260", 3, form);
            // E270
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E270", 3, form);
            // E280
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E280", 3, form);
            // E290
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E290", 3, form);

            // E300
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E300", 3, form);
            // E310
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E310", 3, form);
            // E320
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E320", 3, form);
            // E330
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E330", 3, form);
            // E350
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E350", 3, form);
            // E370
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E370", 3, form);
            // E380
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E380", 3, form);
            // E385
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E385", 3, form);
            // E395
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E395", 3, form);
            // E400
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E400", 3, form);
            // E410
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E410", 3, form);
            // E420
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E420", 3, form);
            // E422
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E422", 3, form);
            // E424
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E424", 3, form);
            // E426
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E426", 3, form);
            // E430
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E430", 3, form);
            // E440
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E440", 3, form);
            // E450
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E450", 3, form);
            // E455
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E455", 3, form);
            // E480
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E480", 3, form);
            // E470
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E470", 3, form);
            // E490
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E490", 3, form);
            // E493
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E493", 3, form);
            // E496
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E496", 3, form);

            // E500
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E500", 3, form);
            // E510
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E510", 3, form);
            // E520
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E520", 3, form);
            // E530
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E530", 3, form);
            // E540
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E540", 3, form);
            // E550
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E550", 3, form);
            // E560
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E560", 3, form);
            // E570
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E570", 3, form);
            // E580
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E580", 3, form);
            // E583
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E583", 3, form);
            // E590
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E590", 3, form);
            // E600
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E600", 3, form);
            // E610
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E610", 3, form);
            // E620
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E620", 3, form);
            // E626
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E626", 3, form);
            // E630
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E630", 3, form);
            // E640
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E640", 3, form);
            // E650
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E650", 3, form);
            // E655
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E655", 3, form);
            // E660
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E660", 3, form);
            // E663
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E663", 3, form);
            // E666
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E666", 3, form);
            // E675
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E675", 3, form);
            // E700
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E700", 3, form);
            // E710
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E710", 3, form);
            // E720
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E720", 3, form);
            // E730
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E730", 3, form);
            // E740
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E740", 3, form);
            // E745
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E745", 3, form);
            // E750
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E750", 3, form);
            // E760
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E760", 3, form);
            // E763
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E763", 3, form);
            // E766
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E766", 3, form);

            // E768
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E768", 3, form);
            // E770
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E770", 3, form);
            // E780
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E780", 3, form);

            #endregion

            #region COBOL V37CPveb - Napovedana akontacija za leto E20 in E40

            // These eight records sit between the two runs of WritePropertyCobolPodZneski calls,
            // and their place in the output depends on this position in the method.
            // AdvanceIncomeTax must hold at least two entries, because indexes 0 and 1 are read
            // without a check. A shorter list throws after the earlier records have already been
            // handed to writer.
            s = TaxPayerPeriod;
            s += "001";  // 005 Blok
            s += "010";  // 009 Stevilka dokumenta
            // Read in groups of three, the constant is 020, then 001 or 002, which is the
            // AdvanceIncomeTax index plus one, then 001 to 004, matching E10 to E40, then zeros.
            // Each of the other seven records follows the same scheme.
            s += "020001001000000000"; // 012
            s += new string('0', 16); // za N-T  (to so valute), holes in COBOLu
            // The amount comes after the 16 zeros and uses the same conversion as every other
            // amount.
            s += CobolHelper.DecToDecNOverpunch(form.AdvanceIncomeTax[0].E10, 14, 2); // 048

            writer.WriteLine(s);

            s = TaxPayerPeriod;
            s += "001";  // 005 Blok
            s += "010";  // 009 Stevilka dokumenta
            s += "020001002000000000"; // 012
            s += new string('0', 16); // za N-T  (to so valute), holes in COBOLu
            s += CobolHelper.DecToDecNOverpunch(form.AdvanceIncomeTax[0].E20, 14, 2); // 048

            writer.WriteLine(s);

            s = TaxPayerPeriod;
            s += "001";  // 005 Blok
            s += "010";  // 009 Stevilka dokumenta
            s += "020001003000000000"; // 012
            s += new string('0', 16); // za N-T  (to so valute), holes in COBOLu
            s += CobolHelper.DecToDecNOverpunch(form.AdvanceIncomeTax[0].E30, 14, 2); // 048

            writer.WriteLine(s);

            s = TaxPayerPeriod;
            s += "001";  // 005 Blok
            s += "010";  // 009 Stevilka dokumenta
            s += "020001004000000000"; // 012
            s += new string('0', 16); // za N-T  (to so valute), holes in COBOLu
            s += CobolHelper.DecToDecNOverpunch(form.AdvanceIncomeTax[0].E40, 14, 2); // 048

            writer.WriteLine(s);

            // From here on the second AdvanceIncomeTax entry supplies the same four fields, E10 to
            // E40.
            s = TaxPayerPeriod;
            s += "001";  // 005 Blok
            s += "010";  // 009 Stevilka dokumenta
            s += "020002001000000000"; // 012
            s += new string('0', 16); // za N-T  (to so valute), holes in COBOLu
            s += CobolHelper.DecToDecNOverpunch(form.AdvanceIncomeTax[1].E10, 14, 2); // 048

            writer.WriteLine(s);

            s = TaxPayerPeriod;
            s += "001";  // 005 Blok
            s += "010";  // 009 Stevilka dokumenta
            s += "020002002000000000"; // 012
            s += new string('0', 16); // za N-T  (to so valute), holes in COBOLu
            s += CobolHelper.DecToDecNOverpunch(form.AdvanceIncomeTax[1].E20, 14, 2); // 048

            writer.WriteLine(s);

            s = TaxPayerPeriod;
            s += "001";  // 005 Blok
            s += "010";  // 009 Stevilka dokumenta
            s += "020002003000000000"; // 012
            s += new string('0', 16); // za N-T  (to so valute), holes in COBOLu
            s += CobolHelper.DecToDecNOverpunch(form.AdvanceIncomeTax[1].E30, 14, 2); // 048

            writer.WriteLine(s);

            s = TaxPayerPeriod;
            s += "001";  // 005 Blok
            s += "010";  // 009 Stevilka dokumenta
            s += "020002004000000000"; // 012
            s += new string('0', 16); // za N-T  (to so valute), holes in COBOLu
            s += CobolHelper.DecToDecNOverpunch(form.AdvanceIncomeTax[1].E40, 14, 2); // 048

            // This is the last advance record. The amount calls that follow pass the same 001010
            // and 3 arguments as the run before the advance block, so the E790 to E890 records
            // come after the advance records in the output.
            writer.WriteLine(s);

            #endregion

            #region COBOL V10ITsp - naplačana nadomestila - V-476

            // E790
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E790", 3, form);
            // E800
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E800", 3, form);
            // E810
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E810", 3, form);
            // E820
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E820", 3, form);
            // E830
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E830", 3, form);
            // E840
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E840", 3, form);
            // E850
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E850", 3, form);
            // E860
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E860", 3, form);
            // E870
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E870", 3, form);
            // E880
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E880", 3, form);
            // E890
            WritePropertyCobolPodZneski(writer, TaxPayerPeriod, "001010", "E890", 3, form);

            #endregion
        }
    }
}
