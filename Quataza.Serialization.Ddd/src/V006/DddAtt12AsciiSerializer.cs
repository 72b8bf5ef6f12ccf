/*
 * Writes the Att12 period table as fixed-width lines with attachment code "011": a header line,
 * one line per table row numbered from 1, and a closing total line. Every line starts with the
 * prefix of taxpayer id, PeriodEnd year and "01".
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V006
{
    internal class DddAtt12AsciiSerializer:AsciSerializer
    {
        public void Serialize( Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root )
        {
            var doc = ( Root )root;
            var ddd = doc.Envelope.Body.DDD_DDD;
            var att = ddd.Att12;
            var id = doc.GetEdpTaxPayer().Item;
          
            var keyStart = id +FixedLengthString( ddd.PeriodEnd.Value.Year.ToString(), 4 ) +"01";
            string str;

            //Fejsor: 01
            str = keyStart;
            str += "011"; // kód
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

            var i = 0;
            foreach ( var row in ddd.Att12.Table )
            {
                i++;
                //Mutatókulcs
                str = keyStart;
                str += "011"; // kód
                str += "002"; // melléklet

                // The row number i sits in the same slot that the total line fills with "999".
                // Five fixed "000" fields follow it, so detail lines and the total line share one
                // layout.
                str += FixedLengthInt( i, 3 );

                str += "000"; // hatóság
                str += "000"; // adónem
                str += "000"; // sorszám
                str += "000"; // sorszám
                str += "000";

                // Each row carries its own period dates, unlike the total line, which writes zero
                // dates.
                str += Date(row.PeriodStart);
                str += Date( row.PeriodEnd );

                str += row.E10.DecToDecNOverpunch( 14, 2 );
                str += row.E20.DecToDecNOverpunch( 14, 2 );
                str += row.E30.DecToDecNOverpunch( 14, 2 );
                // 144 zero characters fill the unused columns after the three amounts.
                str += new string( '0', 144);
                writer.WriteLine( str );
            }

            //Összesen
            str = keyStart;
            str += "011"; // kód
            str += "002"; // melléklet

            str += "999"; // ÖSSZ
            str += "000";
            str += "000";
            str += "000";
            str += "000";
            str += "000";

            str += "00000000"; // BEV2DATT-TOL
            str += "00000000"; // BEV2DATT-IG

            str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
            str += CobolHelper.DecToDecNOverpunch( 0.0m, 14, 2 );
            // Only the third amount slot carries a sum, Att12.E30Sum, and the first two are zero
            // amounts. With an empty table, this line still follows the header directly.
            str += att.E30Sum.DecToDecNOverpunch( 14, 2 );
            str += new string( '0', 144 );

            writer.WriteLine( str );
        }

    }
}
