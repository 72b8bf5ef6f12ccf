/*
 * Writes one attachment of the annual return as fixed-width text lines through IAsciiStringWriter,
 * and every line starts with the same key built from the taxpayer item and the year. Serialize
 * emits records in a set order: a header record, up to six period income records, an
 * always-present totals record, and a closing record. The closing record also computes a bracketed
 * tax from two income amounts in Att01d and writes its difference to the amount declared there.
 * NullToZero lets those optional amounts take part in the arithmetic as zero. No state is kept
 * between calls, so each call produces a complete, independent set of records.
 */
using System;
using Quataza.Classes.Ddd.V008;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Common;
using Quataza.Common.Registers;

namespace Quataza.Serialization.Ddd.V008
{
    /// <summary>
    /// Holds no fields; its padding, date and amount formatting comes from the inherited
    /// AsciSerializer helpers and from CobolHelper.
    /// </summary>
    class DddAtt08bAsciiSerializer : AsciSerializer
    {

        #region ISerializer Members

        /// <summary>
        /// Casts root to Root without a check, so any other IRoot implementation throws
        /// InvalidCastException. Period rows are read from Att08b, while the closing record reads
        /// Att01d and the return's metadata.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root typedRoot = (Root)root;
            var dddDdd = typedRoot.Envelope.Body.DDD_DDD;
            var att01d = dddDdd.Att01d;
            var att08b = dddDdd.Att08b;
            var edp = typedRoot.GetEdpTaxPayer().Item;


            // Key shared by every record: the taxpayer item, the year of PeriodEnd fitted to 4
            // characters by FixedLengthString, and the constant "01". PeriodEnd.Value throws if
            // PeriodEnd is null, so the return needs an end date before anything is written.
            string start = typedRoot.GetEdpTaxPayer().Item + AsciSerializer.FixedLengthString(dddDdd.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";
            //Header
            line = start;
            line += "072"; //FIELD 05 Sifra razmjene podataka
            line += "001"; //FIELD 06 Redni broj zapisa
            line += "000"; //FIELD 07 Identifikator
            line += "000"; //FIELD 08 Oznaka zahtjeva
            line += "000"; //FIELD 09 Redni broj primitka
            line += "000"; //FIELD 09 Sifra oslobodjenja placanja
            line += "000"; //FIELD 11 Spol
            line += "000"; //FIELD 12 Oznaka za razdoblje specifikacije
            line += AsciSerializer.FixedLengthString(FormsLoader.GetFormDescription(typedRoot).CobolVersion, 5); //FIELD 13 verzija forme, 2012
            line += AsciSerializer.Date(dddDdd.PeriodStart);//FIELD 14 Datum pocetka razdoblja specifikacije
            line += AsciSerializer.Date(dddDdd.PeriodEnd);//FIELD 15 Datum zavrsetka razdoblja specifikacije
            line += "  ";                          //FIELD 16
            line += CobolHelper.DecToDecNOverpunch(0m, 14, 2);//FIELD 17
            line += AsciSerializer.FixedLengthString(" ", 169);
            writer.WriteLine(line);


            //--------------------------------------------
            if (att08b.N5.PeriodStart != null && att08b.N5.PeriodEnd != null)
            {
                // Period records are written from N5 down to N, with field 07 running 001 to 006
                // in that order. A period is skipped when either of its dates is null, so the
                // written codes can have gaps, but each code always belongs to the same period.
                line = start;
                line += "072";//FIELD 05 Sifra razmjene podataka
                line += "002";//FIELD 06 Redni broj zapisa
                line += "001";//FIELD 07 Brojcana oznaka vrste primitka
                line += "000";//FIELD 08 Oznaka zahtjeva
                line += "000";//FIELD 09 Redni broj primitka
                line += "000";//FIELD 09 Sifra oslobodjenja placanja
                line += "000";//FIELD 11 Spol
                line += "000"; //FIELD 12 Oznaka za vrstu dohotka

                line += AsciSerializer.Date(att08b.N5.PeriodStart); //FIELD 13 Datum pocetka razdoblja za koje se specifikacija podnosi
                line += AsciSerializer.Date(att08b.N5.PeriodEnd); //FIELD 14 Datum zavrsetka razdoblja za koje se specifikacija podnosi
                // Six amounts, E20 through E70, are written in a fixed order that the totals
                // record repeats column for column.
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N5.E70, 14, 2);

                // Zero filler after the amounts. With 16-character amount fields, six amounts plus
                // 96 zeros give 192 characters, the same width as the two dates plus 192 zeros
                // used in other layouts. Adding or removing an amount therefore means changing
                // this filler.
                line += new String('0', 96);

                writer.WriteLine(line);
            }
            if (att08b.N4.PeriodStart != null && att08b.N4.PeriodEnd != null)
            {
                // Same layout as the N5 record; only the source period and field 07 value 002
                // differ.
                line = start;
                line += "072";//FIELD 05 Sifra razmjene podataka
                line += "002";//FIELD 06 Redni broj zapisa
                line += "002";//FIELD 07 Brojcana oznaka vrste primitka
                line += "000";//FIELD 08 Oznaka zahtjeva
                line += "000";//FIELD 09 Redni broj primitka
                line += "000";//FIELD 09
                line += "000";//FIELD 11 Spol
                line += "000"; //FIELD 12 Oznaka za vrstu dohotka

                line += AsciSerializer.Date(att08b.N4.PeriodStart); //FIELD 13 Datum pocetka razdoblja za koje se specifikacija podnosi
                line += AsciSerializer.Date(att08b.N4.PeriodEnd); //FIELD 14 Datum zavrsetka razdoblja za koje se specifikacija podnosi
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N4.E70, 14, 2);

                line += new String('0', 96);
                writer.WriteLine(line);
            }
            if (att08b.N3.PeriodStart != null && att08b.N3.PeriodEnd != null)
            {
                // Code 003, taken from N3, in the identical layout.
                line = start;
                line += "072";//FIELD 05 Sifra razmjene podataka
                line += "002";//FIELD 06 Redni broj zapisa
                line += "003";//FIELD 07 Brojcana oznaka vrste primitka
                line += "000";//FIELD 08 Oznaka zahtjeva
                line += "000";//FIELD 09 Redni broj primitka
                line += "000";//FIELD 09
                line += "000";//FIELD 11 Spol
                line += "000"; //FIELD 12 Oznaka za vrstu dohotka
                line += AsciSerializer.Date(att08b.N3.PeriodStart); //FIELD 13 Datum pocetka razdoblja za koje se specifikacija podnosi
                line += AsciSerializer.Date(att08b.N3.PeriodEnd); //FIELD 14 Datum zavrsetka razdoblja za koje se specifikacija podnosi
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N3.E70, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }
            if (att08b.N2.PeriodStart != null && att08b.N2.PeriodEnd != null)
            {
                // Code 004, taken from N2.
                line = start;
                line += "072";//FIELD 05 Sifra razmjene podataka
                line += "002";//FIELD 06 Redni broj zapisa
                line += "004";//FIELD 07 Brojcana oznaka vrste primitka
                line += "000";//FIELD 08 Oznaka zahtjeva
                line += "000";//FIELD 09 Redni broj primitka
                line += "000";//FIELD 09
                line += "000";//FIELD 11 Spol
                line += "000"; //FIELD 12 Oznaka za vrstu dohotka
                line += AsciSerializer.Date(att08b.N2.PeriodStart); //FIELD 13 Datum pocetka razdoblja za koje se specifikacija podnosi
                line += AsciSerializer.Date(att08b.N2.PeriodEnd); //FIELD 14 Datum zavrsetka razdoblja za koje se specifikacija podnosi
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N2.E70, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }
            if (att08b.N1.PeriodStart != null && att08b.N1.PeriodEnd != null)
            {
                // Code 005, taken from N1.
                line = start;
                line += "072";//FIELD 05 Sifra razmjene podataka
                line += "002";//FIELD 06 Redni broj zapisa
                line += "005";//FIELD 07 Brojcana oznaka vrste primitka
                line += "000";//FIELD 08 Oznaka zahtjeva
                line += "000";//FIELD 09 Redni broj primitka
                line += "000";//FIELD 09
                line += "000";//FIELD 11 Spol
                line += "000"; //FIELD 12 Oznaka za vrstu dohotka
                line += AsciSerializer.Date(att08b.N1.PeriodStart); //FIELD 13 Datum pocetka razdoblja za koje se specifikacija podnosi
                line += AsciSerializer.Date(att08b.N1.PeriodEnd); //FIELD 14 Datum zavrsetka razdoblja za koje se specifikacija podnosi
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N1.E70, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }
            if (att08b.N.PeriodStart != null && att08b.N.PeriodEnd != null)
            {
                // Last period record, code 006, taken from N.
                line = start;
                line += "072";//FIELD 05 Sifra razmjene podataka
                line += "002";//FIELD 06 Redni broj zapisa
                line += "006";//FIELD 07 Brojcana oznaka vrste primitka
                line += "000";//FIELD 08 Oznaka zahtjeva
                line += "000";//FIELD 09 Redni broj primitka
                line += "000";//FIELD 09
                line += "000";//FIELD 11 Spol
                line += "000"; //FIELD 12 Oznaka za vrstu dohotka
                line += AsciSerializer.Date(att08b.N.PeriodStart); //FIELD 13 Datum pocetka razdoblja za koje se specifikacija podnosi
                line += AsciSerializer.Date(att08b.N.PeriodEnd); //FIELD 14 Datum zavrsetka razdoblja za koje se specifikacija podnosi
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E30, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E50, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E60, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.N.E70, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);
            }
            {
                // Totals record, written unconditionally even when every period was skipped; field
                // 07 value 999 marks it. The six sums come from the E20Sum to E70Sum properties of
                // Att08b and are not added up from the rows written above.
                line = start;
                line += "072";//FIELD 05 Sifra razmjene podataka
                line += "002";//FIELD 06 Redni broj zapisa
                line += "999";//FIELD 07 Brojcana oznaka vrste primitka
                line += "000";//FIELD 08 Oznaka zahtjeva
                line += "000";//FIELD 09 Redni broj primitka
                line += "000";//FIELD 09
                line += "000";//FIELD 11 Spol
                line += "000"; //FIELD 12 Oznaka za vrstu dohotka
                // Zeros fill the two 8-character date positions, so the amounts that follow line
                // up with the period records.
                line += new String('0', 8);
                line += new String('0', 8);
                line += CobolHelper.DecToDecNOverpunch(att08b.E20Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.E30Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.E40Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.E50Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.E60Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att08b.E70Sum, 14, 2);
                line += new String('0', 96);
                writer.WriteLine(line);

                // Closing record with record number 999, which ends the attachment and mixes
                // values from Att01d with a tax figure computed here.
                line = start;
                line += "072";//FIELD 05 Sifra razmjene podataka
                line += "999";//FIELD 06 Redni broj zapisa
                line += "000";//FIELD 07 Brojcana oznaka vrste primitka
                line += "000";//FIELD 08 Oznaka zahtjeva
                line += "000";//FIELD 09 Redni broj primitka
                line += "000";//FIELD 09
                line += "000";//FIELD 11 Spol
                line += "000"; //FIELD 12 Oznaka za vrstu dohotka

                // Writes MetaData.FirstReceivedOn in the first date position.
                line += AsciSerializer.Date(typedRoot.MetaData.FirstReceivedOn); //FIELD 13 Datum pocetka razdoblja za koje se specifikacija podnosi
                // Formatted with 3 and 2 rather than the 14 and 2 used for money fields, so this
                // zero does not follow the money-field layout.
                line += CobolHelper.DecToDecNOverpunch(0m, 3, 2);
                // E675, E770 and E780 are written as given. E780 is used again below as the
                // declared amount that the computed tax is compared with.
                line += CobolHelper.DecToDecNOverpunch(att01d.E675, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att01d.E770, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(att01d.E780, 14, 2);

                // iznos is assigned zero and never changed, so this field is always a formatted
                // zero.
                decimal iznos = 0m;
                line += CobolHelper.DecToDecNOverpunch(iznos, 14, 2);

                // Brackets are looked up by the year of PeriodEnd, the same year used in the
                // record key.
                TaxClasses tc = TaxLoader.GetTaxClassesByYear(dddDdd.PeriodEnd.Value.Year);


                // The tax base is E770 plus E675. NullToZero makes a missing amount count as zero,
                // because lifted decimal? addition would otherwise produce null.
                decimal baseForTaxCalculation = NullToZero(att01d.E770) + NullToZero(att01d.E675);
                decimal propertyTax = 0;
                // Every bracket whose TaxAbove is below the base overwrites propertyTax, so the
                // result comes from the last qualifying bracket in TaxBases order. Example with
                // brackets {TaxAbove 0, rate 10} then {TaxAbove 40000, IncomeTax 4000, rate 15}
                // and a base of 50000: the first gives 5000, the second gives 4000 + 10000 × 15 /
                // 100 = 5500, and 5500 is kept.
                foreach (var tb in tc.TaxBases)
                {
                    // The comparison is strict. A base of 0 or below matches no bracket and the
                    // tax stays 0. A base exactly equal to a bracket's TaxAbove is taxed by the
                    // bracket before it.
                    if (baseForTaxCalculation > tb.TaxAbove)
                    {
                        if (tb.TaxAbove == 0)
                        {
                            // A bracket starting at 0 applies its rate to the whole base. TaxRate
                            // is a percentage, hence the division by 100.
                            propertyTax = baseForTaxCalculation * tb.TaxRate / 100m;
                        }
                        else
                        {
                            // Higher brackets add the rate on the part above TaxAbove to that
                            // bracket's fixed IncomeTax.
                            propertyTax = tb.IncomeTax + (baseForTaxCalculation - tb.TaxAbove) * tb.TaxRate / 100m;
                        }
                    }
                }
                // Rounding happens once, before both the output and the difference, so the written
                // tax and the written difference agree.
                decimal propertyTaxRounded = CurrencyHelper.EURRoundUp(propertyTax);


                line += CobolHelper.DecToDecNOverpunch(propertyTaxRounded, 14, 2);

                // Computed tax minus declared E780, with null counted as zero. For example, 5500 −
                // 5200 = 300; a declared amount above the computed tax gives a negative value,
                // which the overpunch formatting carries as a sign.
                decimal diff = propertyTaxRounded - NullToZero(att01d.E780);

                line += CobolHelper.DecToDecNOverpunch(diff, 14, 2);

                line += AsciSerializer.FixedLengthString(" ", 99);
                writer.WriteLine(line);

                
            }


        }

        /// <summary>
        /// Returns 0 for null and the wrapped value otherwise. Used only for the tax arithmetic;
        /// the amounts written directly are passed through unchanged.
        /// </summary>
        private decimal NullToZero(decimal? dec)
        {
            if (dec == null)
                return 0;
            return dec.Value;
        }

        #endregion
    }
}
