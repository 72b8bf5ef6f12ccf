/*
 * Builds the fixed-width records for one attachment from the form's Att08b and Att08b1 data and
 * writes each record with one WriteLine. Every record starts with the same key: the taxpayer id,
 * the year of PeriodEnd as four characters, then "01". Code fields follow the key and tell the
 * record kinds apart. The order is fixed: a header, up to six yearly rows from N5 down to N, a sum
 * row that is always written, and a last row whose tax amount is computed here from that year's
 * tax brackets. NullToZero treats missing amounts as zero only where the code adds or computes
 * with them.
 */
using System;
using System.Collections.Generic;

namespace Quataza.Serialization.Ddd.V006
{
    using System;
    using Common;
    using Quataza.Classes.Ddd.V006;
    using Quataza.Common;
    using Quataza.Common.Helpers;
    using Quataza.Common.Interfaces;
    using Quataza.Serialization.Common;

    /// <summary>
    /// The ddd att08b ascii serializer.
    /// </summary>
    class DddAtt08bAsciiSerializer : AsciSerializer
    {
        ///<summary>
        /// Serialize
        /// </summary> 
        /// <param name="writer">
        /// The writer.
        /// </param>
        /// <param name="root">
        /// The tax form.
        /// </param>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // local objects
            Root typedRoot = (Root)root;
            
            DDD_DDD dddDdd = typedRoot.Envelope.Body.DDD_DDD;
            Att08b att8b = dddDdd.Att08b;

            string idZavezanca = typedRoot.GetEdpTaxPayer().Item;

            // Shared record key, prefixed to every record. PeriodEnd must be set, because .Value
            // on an empty nullable throws InvalidOperationException before any record is written.
            string keyStart = idZavezanca + FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";
            
            string vrsta;

            // header
            vrsta = keyStart;
            // The header carries the form's CobolVersion, the attachment period and a relief code.
            // The later records repeat the same block of three-character codes after the key.
            vrsta += "072"; // sifra sheme odbitkov
            vrsta += "001"; // tip zapisa    
            vrsta += "000"; // sifra zapisa
            vrsta += "000"; // zaporedna stevilka
            vrsta += "000"; // zaporedna stevilka
            vrsta += "000"; // zaporedna stevilka
            vrsta += "000"; // zaporedna stevilka
            vrsta += "000"; // zaporedna stevilka
            vrsta += FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5);
            vrsta += Date(dddDdd.PeriodStart);
            vrsta += Date(dddDdd.PeriodEnd);
            vrsta += "  "; // koda vrste izvajalca

            // ReliefType maps to the code 10, 20 or 0, written in the amount format. Any other
            // value throws ApplicationException here, before WriteLine, so no record of this
            // attachment reaches the writer.
            if (att8b.ReliefType == Att08b.ReliefTypeEnum.Relief10)
                vrsta += CobolHelper.DecToDecNOverpunch(10, 14, 2);
            else if (att8b.ReliefType == Att08b.ReliefTypeEnum.Relief20)
                vrsta += CobolHelper.DecToDecNOverpunch(20, 14, 2);
            else if (att8b.ReliefType == Att08b.ReliefTypeEnum.Relief0)
                vrsta += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            else
                throw new ApplicationException("Nepravilen zapis \"Att08b.ReliefTypeEnum\"");

            vrsta += FixedLengthString(" ", 169);
            writer.WriteLine(vrsta);
            
            // A row - odbitki za leto
            if ((att8b.N5.PeriodStart!=null) && (att8b.N5.PeriodEnd!=null))
            {
                // A yearly row is written only when both of its period dates are set. If either
                // date is missing, the whole row is skipped rather than written with blanks. Rows
                // go out in the order N5, N4, N3, N2, N1, N with row codes 001 to 006.
                vrsta = keyStart;
                vrsta += "072";
                vrsta += "002";
                vrsta += "001"; // A
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += Date(att8b.N5.PeriodStart);
                vrsta += Date(att8b.N5.PeriodEnd);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N5.E10, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N5.E20, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N5.E30, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N5.E40, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N5.E50, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N5.E60, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N5.E70, 14, 2);
                // Seven amounts, E10 to E70, follow the two dates. The zero filler completes the
                // record and has to shrink if an amount is added.
                vrsta += new string('0', 80);
                writer.WriteLine(vrsta);
            }

            if ((att8b.N4.PeriodStart!=null) && (att8b.N4.PeriodEnd!=null))
            {
                vrsta = keyStart;
                vrsta += "072";
                vrsta += "002";
                vrsta += "002"; // A
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += Date(att8b.N4.PeriodStart);
                vrsta += Date(att8b.N4.PeriodEnd);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N4.E10, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N4.E20, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N4.E30, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N4.E40, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N4.E50, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N4.E60, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N4.E70, 14, 2);
                vrsta += new string('0', 80);
                writer.WriteLine(vrsta);
            }

            if ((att8b.N3.PeriodStart!=null) && (att8b.N3.PeriodEnd!=null))
            {
                vrsta = keyStart;
                vrsta += "072";
                vrsta += "002";
                vrsta += "003"; // A
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += Date(att8b.N3.PeriodStart);
                vrsta += Date(att8b.N3.PeriodEnd);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N3.E10, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N3.E20, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N3.E30, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N3.E40, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N3.E50, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N3.E60, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N3.E70, 14, 2);
                vrsta += new string('0', 80);
                writer.WriteLine(vrsta);
            }
           
            if ((att8b.N2.PeriodStart!=null) && (att8b.N2.PeriodEnd!=null))
            {
                vrsta = keyStart;
                vrsta += "072";
                vrsta += "002";
                vrsta += "004"; // A
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += "000"; // zaporedna stevilka
                vrsta += Date(att8b.N2.PeriodStart);
                vrsta += Date(att8b.N2.PeriodEnd);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N2.E10, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N2.E20, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N2.E30, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N2.E40, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N2.E50, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N2.E60, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N2.E70, 14, 2);
                vrsta += new string('0', 80);
                writer.WriteLine(vrsta);
            }
            
            // Same layout as the rows above. Only the source period and the row code change.
            if ((att8b.N1.PeriodStart!=null) && (att8b.N1.PeriodEnd!=null))
            {
                vrsta = keyStart;
                vrsta += "072";
                vrsta += "002";
                vrsta += "005"; 
                vrsta += "000"; 
                vrsta += "000"; 
                vrsta += "000"; 
                vrsta += "000"; 
                vrsta += "000"; 
                vrsta += Date(att8b.N1.PeriodStart);
                vrsta += Date(att8b.N1.PeriodEnd);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N1.E10, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N1.E20, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N1.E30, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N1.E40, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N1.E50, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N1.E60, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N1.E70, 14, 2);
                vrsta += new string('0', 80);
                writer.WriteLine(vrsta);
            }
            
            if ((att8b.N.PeriodStart!=null) && (att8b.N.PeriodEnd!=null))
            {
                vrsta = keyStart;
                vrsta += "072";
                vrsta += "002";
                // Codes are fixed by position in the sequence, so a skipped period leaves a gap in
                // the codes instead of renumbering the rows after it.
                vrsta += "006"; 
                vrsta += "000"; 
                vrsta += "000"; 
                vrsta += "000"; 
                vrsta += "000"; 
                vrsta += "000"; 
                vrsta += Date(att8b.N.PeriodStart);
                vrsta += Date(att8b.N.PeriodEnd);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N.E10, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N.E20, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N.E30, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N.E40, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N.E50, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N.E60, 14, 2);
                vrsta += CobolHelper.DecToDecNOverpunch(att8b.N.E70, 14, 2);
                vrsta += new string('0', 80);
                writer.WriteLine(vrsta);
            }
            
            // sum
            vrsta = keyStart;
            // The sum row is written even when every yearly row was skipped. Code 999 marks it,
            // and zeros fill the positions where yearly rows carry their dates. Its amounts come
            // from the E..Sum properties, not from adding up the rows written above.
            vrsta += "072";
            vrsta += "002";
            vrsta += "999"; 
            vrsta += "000"; 
            vrsta += "000"; 
            vrsta += "000"; 
            vrsta += "000"; 
            vrsta += "000"; 
            vrsta += new string('0', 8);
            vrsta += new string('0', 8);
            vrsta += CobolHelper.DecToDecNOverpunch(att8b.E10Sum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att8b.E20Sum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att8b.E30Sum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att8b.E40Sum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att8b.E50Sum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att8b.E60Sum, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(att8b.E70Sum, 14, 2);
            vrsta += new string('0', 80);
            writer.WriteLine(vrsta);
            
            // B row - oproscenost od davka za leto
            Att08b1 bData = typedRoot.Envelope.Body.DDD_DDD.Att08b1;
            // The last row has 999 in the record-type position instead of 002. Its date comes from
            // the metadata's FirstReceivedOn, not from the period.
            vrsta = keyStart;
            vrsta += "072";
            vrsta += "999"; 
            vrsta += "000"; 
            vrsta += "000"; 
            vrsta += "000"; 
            vrsta += "000"; 
            vrsta += "000"; 
            vrsta += "000"; 
            vrsta += Date(typedRoot.MetaData.FirstReceivedOn);
            // The relief code again, this time in a narrower 3,2 amount format. The header has
            // already thrown for any unknown ReliefType, so this else branch only ever sees
            // Nepriznani and writes 0.
            if (att8b.ReliefType == Att08b.ReliefTypeEnum.Relief10)
                vrsta += CobolHelper.DecToDecNOverpunch(10, 3, 2);
            else if (att8b.ReliefType == Att08b.ReliefTypeEnum.Relief20)
                vrsta += CobolHelper.DecToDecNOverpunch(20, 3, 2);
            else
                vrsta += CobolHelper.DecToDecNOverpunch(0, 3, 2);

            vrsta += CobolHelper.DecToDecNOverpunch(dddDdd.E675, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(dddDdd.E770, 14, 2);
            vrsta += CobolHelper.DecToDecNOverpunch(dddDdd.E780, 14, 2);
            // Adds TableAllSum over every Att08b1 row, counting null as zero. An empty list writes
            // 0.
            decimal tabelSum=0;
            foreach (Att08b1.RowData rowData in bData.List)
                tabelSum += this.NullToZero(rowData.TableAllSum);

            vrsta += CobolHelper.DecToDecNOverpunch(tabelSum, 14, 2);
            
           
            // Brackets are looked up by the year of PeriodEnd, the same year used in the key.
            Quataza.Common.Registers.TaxClasses taxClasses = Quataza.Common.Registers.TaxLoader.GetTaxClassesByYear(dddDdd.PeriodEnd.Value.Year);
            // The tax base is E770 plus E675, with nulls counted as zero.
            decimal d70PlusE770 = NullToZero(dddDdd.E770) + NullToZero(dddDdd.E675);
            decimal pravDavek=0;
            // Each bracket whose TaxAbove is below the base overwrites pravDavek, so the last
            // qualifying bracket in list order decides the result. That is the top bracket only
            // when TaxBases is ordered by ascending TaxAbove. A base of zero or less matches no
            // bracket, and the tax stays 0.
            foreach (Quataza.Common.Registers.TaxBase taxBase in taxClasses.TaxBases)
            {
                if (d70PlusE770 > taxBase.TaxAbove)
                {
                    if (taxBase.TaxAbove == 0)
                    {
                        // A bracket that starts at zero applies its rate to the whole base, with
                        // no fixed part.
                        pravDavek = (d70PlusE770 * taxBase.TaxRate)/100;
                        
                    }
                    else
                    {
                        // Above the first bracket, the tax is that bracket's fixed IncomeTax plus
                        // the rate on the excess. Example with brackets (0, 16%) and (8000,
                        // IncomeTax 1280, 27%) and a base of 10000: the first bracket gives 1600,
                        // then the second overwrites it with 1280 + 2000 × 27 / 100 = 1820.
                        pravDavek = taxBase.IncomeTax + (((d70PlusE770-taxBase.TaxAbove) * taxBase.TaxRate)/100);
                    }


                }


            }

            // Rounded with EURRoundUp before it is written and before the subtraction below, so
            // both fields use the same rounded value.
            pravDavek = Quataza.Common.Helpers.CurrencyHelper.EURRoundUp(pravDavek);

            vrsta += CobolHelper.DecToDecNOverpunch(pravDavek, 14, 2);

            // The computed tax minus E780, with null counted as zero. It is negative when E780 is
            // larger than the computed tax, and the overpunch encoding carries the sign.
            decimal oproscenost = pravDavek - this.NullToZero(dddDdd.E780);


            vrsta += CobolHelper.DecToDecNOverpunch(oproscenost, 14, 2);
            vrsta += AsciSerializer.FixedLengthString(" ", 99);
            
            writer.WriteLine(vrsta);
        }

        /// <summary>
        /// Turns a missing amount into zero so it can take part in sums and in the tax computation.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (dec == null)
                return 0;
            return (decimal)dec;
        }
    }
}
