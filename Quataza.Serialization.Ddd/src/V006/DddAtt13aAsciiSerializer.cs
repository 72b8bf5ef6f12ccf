/*
 * Writes the Att13a attachment as fixed-width lines under code "131", with no header line. First
 * comes one "001" line per TableA person, numbered from 1. Then six "002" lines hold single values
 * from TableB, and a "999" total line comes last. Every line starts with the same prefix of
 * taxpayer id, PeriodEnd year and "01". Both TableA and TableB are read directly, so both must be
 * present.
 */
using System;
using System.Linq;
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V006
{
    internal class DddAtt13aAsciiSerializer:AsciSerializer
    {
        public void Serialize( Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root )
        {
            var doc = ( Root )root;
            var ddd = doc.Envelope.Body.DDD_DDD;
            var att = ddd.Att13a;
            var id = doc.GetEdpTaxPayer().Item;

            string str = "";

            var keyStart = id + FixedLengthString( ddd.PeriodEnd.Value.Year.ToString(), 4 ) + "01";

            //Listázása
            var i = 0;
            // An empty TableA writes no list lines, and the total line then reports a count of
            // zero.
            foreach ( var row in att.TableA )
            {
              
                i++;
                //Mutatókulcs
                str = keyStart;
                str += "131"; // kód
                str += "001"; // melléklet

                str += FixedLengthInt( i,3 );

                str += new string( '0', 15 ); //EV

                str += FixedLengthString( row.NameSurname, 50 );

                // The birth year is always written as "0000" here. Only the name and the tax
                // number come from the row, and the remaining code fields are fixed zeros.
                str += "0000"; // születési év
                str += FixedLengthString( row.TaxNo, 8 );

                str += "  "; //EV
                str += "00";
                str += "00";
                str += "00";
                str += FixedLengthString(" ",138); //EV

                writer.WriteLine( str );
         
            }

            //Fog10
            keyStart = id + FixedLengthString( ddd.PeriodEnd.Value.Year.ToString(), 4 ) + "01";
            str = keyStart;
            str += "131"; // kód
            str += "002"; // melléklet

            // The six TableB lines are told apart by the two 3-digit fields after "002": (001,000)
            // is E10, (001,001) is E20, (001,002) is E30, (002,000) is E40, (003,000) is E50 and
            // (004,000) is AverageDegree.
            str += "001"; // fog10
            str += "000"; // HATÓSÁG
            str += new string( '0', 12 ); //EV
            str += "00000000"; //IDTOL
            str += "00000000"; //IDIG

            // Each TableB line holds one amount written with 14 and 2, followed by 176 zero
            // characters for the unused slots.
            str += att.TableB.E10.DecToDecNOverpunch( 14, 2 );
            str += new string( '0', 176 );

            writer.WriteLine( str );

            //Fog20
            str = keyStart;
            str += "131"; // kód
            str += "002"; // melléklet

            str += "001"; // fog10
            str += "001"; // HATÓSÁG
            str += new string( '0', 12 ); //EV
            str += "00000000"; //IDTOL
            str += "00000000"; //IDIG

            str += att.TableB.E20.DecToDecNOverpunch( 14, 2 );
            str += new string( '0', 176 );

            writer.WriteLine( str );

            //Fog30
            str = keyStart;
            str += "131"; // kód
            str += "002"; // melléklet

            str += "001"; // fog10
            str += "002"; // HATÓSÁG
            str += new string( '0', 12 ); //EV
            str += "00000000"; //IDTOL
            str += "00000000"; //IDIG

            str += att.TableB.E30.DecToDecNOverpunch( 14, 2 );
            str += new string( '0', 176 );

            writer.WriteLine( str );

            //Fog40
            str = keyStart;
            str += "131"; // kód
            str += "002"; // melléklet

            str += "002"; // fog10
            str += "000"; // HATÓSÁG
            str += new string( '0', 12 ); //EV
            str += "00000000"; //IDTOL
            str += "00000000"; //IDIG

            str += att.TableB.E40.DecToDecNOverpunch( 14, 2 );
            str += new string( '0', 176 );

            writer.WriteLine( str );

            //Fog50
            str = keyStart;
            str += "131"; // kód
            str += "002"; // melléklet

            str += "003"; // fog10
            str += "000"; // HATÓSÁG
            str += new string( '0', 12 ); //EV
            str += "00000000"; //IDTOL
            str += "00000000"; //IDIG

            str += att.TableB.E50.DecToDecNOverpunch( 14, 2 );
            str += new string( '0', 176 );

            writer.WriteLine( str );

            str = keyStart;
            str += "131"; // kód
            str += "002"; // melléklet
            str += "004"; // fog10
            str += "000"; // HATÓSÁG
            str += new string( '0', 12 ); //EV
            str += "00000000"; //IDTOL
            str += "00000000"; //IDIG

            // AverageDegree goes through the same amount formatting as the money values, under the
            // selector pair (004,000).
            str += att.TableB.AverageDegree.DecToDecNOverpunch( 14, 2 );
            str += new string( '0', 176 );

            writer.WriteLine( str );

            //Összesen
            str = keyStart;
            str += "131"; // kód
            // The total line puts "999" where the other lines put "001" or "002", and 18 zeros
            // cover the selector fields.
            str += "999"; // melléklet

            str += new string( '0', 18 ); // EV
            str += "00000000"; //IDTOL
            str += "00000000"; //IDIG

            // The person count is converted to decimal and written as an amount, so three TableA
            // rows give 3. The second value repeats TableB.E20.
            str += CobolHelper.DecToDecNOverpunch( Convert.ToDecimal( att.TableA.Count ), 14, 2 );
            str += att.TableB.E20.DecToDecNOverpunch( 14, 2 );
            str += new string( '0', 160 );

            writer.WriteLine( str );
        }

    }
}
