/*
 * Turns the Att11 part of the return into fixed-width text lines and writes them one by one
 * through the writer. Every line starts with the same prefix, built once from the taxpayer id, the
 * year of PeriodEnd and "01", followed by the attachment code "010". A header line comes first.
 * Then, for each country, the code writes one A.1 and one A.2 line per deduction row, followed by
 * a country total pair. A grand total pair ends the output. The sequence counter is reset for each
 * country, so numbering restarts at 1 in every country block.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V006
{
    internal class DddAtt11AsciiSerializer:AsciSerializer
    {
        public void Serialize( Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root )
        {
            var doc = (Root)root;
            var ddd = doc.Envelope.Body.DDD_DDD;
            var att = ddd.Att11;
            var id = doc.GetEdpTaxPayer().Item;

            // This is the shared prefix for every line of the attachment. PeriodEnd.Value throws
            // if PeriodEnd is null, so the period end must be set. A period ending in 2023 puts
            // "2023" and then "01" after the id.
            var keyStart = id +FixedLengthString( ddd.PeriodEnd.Value.Year.ToString(), 4 ) +"01";
            string str;

            //Fejsor: 01
            str = keyStart;
            // The header line is marked by "001" after the code. The six "000" fields that follow
            // are constant, then come the form's Cobol version, both period dates and space
            // padding.
            str += "010"; // kód
            str += "001"; // fejsor
            str += "000"; // hatóság
            str += "000"; // adónem
            str += "000"; // számlaszám
            str += "000"; // eljárás
            str += "000"; // iratazonosító
            str += "000"; // sorszám
            str += FixedLengthString( FormsLoader.GetFormDescription( doc ).CobolVersion, 5 );
            str += Date(ddd.PeriodStart);
            str += Date( ddd.PeriodEnd );
            str += "  "; //EV
            str += FixedLengthString( " ", 185 );
            writer.WriteLine( str );

            //Ország
            int i;
            foreach ( var countryRowData in doc.Envelope.Body.DDD_DDD.Att11.CountryList )
            {
                // The counter numbers deductions within this country only. It is incremented
                // before use, so the first row gets 1.
                i = 0;
                //Mutatókulcs
                foreach ( var deducationRowData in countryRowData.DeducationList )
                {
                    i++;
                    str = keyStart;
                    str += "010"; // kód
                    str += "002"; // melléklet

                    // int.Parse throws on a null or non-numeric country code, which stops the
                    // whole attachment. Leading zeros are lost in parsing, so "036" and "36" give
                    // the same value.
                    str += FixedLengthInt( int.Parse( countryRowData.CountryCode ), 3 );
                    str += FixedLengthInt( i, 3 );

                    str += "001"; // A.1 sor
                    str += "000"; // hatóság
                    str += "000"; // adónem
                    str += "000"; // sorszám
                    // The A.1 line carries only the income type text. The country code and the
                    // sequence i tie it to the A.2 line written next with the same key.
                    str += FixedLengthString( deducationRowData.IncomeType, 208 );
                    writer.WriteLine( str );

                    str = keyStart;
                    str += "010"; // kód
                    str += "002"; // melléklet

                    str += FixedLengthInt( int.Parse( countryRowData.CountryCode ), 3 );
                    str += FixedLengthInt( i, 3 );

                    str += "002"; // A.2 sor
                    str += "000"; // hatóság
                    str += "000"; // adónem
                    str += "000"; // sorszám
                    // Both date fields are written as zero dates in every A.2 line of this
                    // attachment.
                    str += "00000000"; // BEV2DATT-TOL
                    str += "00000000"; // BEV2DATT-IG

                    // Ten amounts, E10 to E100 in order, are each written with the same 14 and 2
                    // arguments so the columns stay fixed. Two zero amounts then fill the
                    // remaining slots.
                    str += deducationRowData.E10.DecToDecNOverpunch(14,2);
                    str += deducationRowData.E20.DecToDecNOverpunch(14,2);
                    str += deducationRowData.E30.DecToDecNOverpunch(14,2);
                    str += deducationRowData.E40.DecToDecNOverpunch(14,2);
                    str += deducationRowData.E50.DecToDecNOverpunch(14,2);
                    str += deducationRowData.E60.DecToDecNOverpunch(14,2);
                    str += deducationRowData.E70.DecToDecNOverpunch(14,2);
                    str += deducationRowData.E80.DecToDecNOverpunch(14,2);
                    str += deducationRowData.E90.DecToDecNOverpunch(14,2);
                    str += deducationRowData.E100.DecToDecNOverpunch(14,2);
                    str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
                    str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );

                    writer.WriteLine( str );
                }
                str = keyStart;
                str += "010"; // kód
                str += "002"; // melléklet

                str += FixedLengthInt( int.Parse( countryRowData.CountryCode ), 3 );
                // The country total puts "999" in the sequence slot instead of a row number, and
                // its A.1 line is blank text.
                str += "999"; // össz

                str += "001"; // A.1 sor
                str += "000"; // hatóság
                str += "000"; // adónem
                str += "000"; // sorszám
                str += FixedLengthString( " ", 208 );
                writer.WriteLine( str );

                str = keyStart;
                str += "010"; // kód
                str += "002"; // melléklet

                str += FixedLengthInt( int.Parse( countryRowData.CountryCode ), 3 );
                str += "999"; // össz

                str += "002"; // A.2 sor
                str += "000"; // hatóság
                str += "000"; // adónem
                str += "000"; // sorszám
                str += "00000000"; // BEV2DATT-TOL
                str += "00000000"; // BEV2DATT-IG

                // Only four slots carry country sums: slot 1 gets E10Sum, and slots 7 to 9 get
                // E70Sum, E80Sum and E90Sum. The other eight slots are zero amounts.
                str += countryRowData.E10Sum.DecToDecNOverpunch( 14, 2 );
                str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
                str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
                str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
                str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
                str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
                str += countryRowData.E70Sum.DecToDecNOverpunch( 14, 2 );
                str += countryRowData.E80Sum.DecToDecNOverpunch( 14, 2 );
                str += countryRowData.E90Sum.DecToDecNOverpunch( 14, 2 );
                str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
                str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
                str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );

                writer.WriteLine( str );
            }

            //Összesen
            str = keyStart;
            str += "010"; // kód
            str += "002"; // melléklet

            // The grand total over all countries uses "999" in both the country slot and the
            // sequence slot. It is written even when CountryList is empty.
            str += "999"; // ÖSSZ országv
            str += "999"; // ÖSSZ egyéb

            str += "001"; // A.1 sor
            str += "000"; // hatóság
            str += "000"; // adónem
            str += "000"; // sorszám
            str += FixedLengthString( " ", 208 );
            writer.WriteLine( str );

            str = keyStart;
            str += "010"; // kód
            str += "002"; // melléklet

            str += "999"; // ÖSSZ
            str += "999"; // ÖSSZ

            str += "002"; // A.2 sor
            str += "000"; // hatóság
            str += "000"; // adónem
            str += "000"; // sorszám
            str += "00000000"; // BEV2DATT-TOL
            str += "00000000"; // BEV2DATT-IG

            str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
            str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
            str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
            str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
            str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
            str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
            str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
            str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
            // Only slots 9 and 10 take attachment-wide sums, E90Sum and E100Sum from Att11. The
            // other ten slots are zero amounts.
            str += att.E90Sum.DecToDecNOverpunch( 14, 2 );
            str += att.E100Sum.DecToDecNOverpunch( 14, 2 );
            str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
            str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );

            writer.WriteLine( str );
        }

    }
}
