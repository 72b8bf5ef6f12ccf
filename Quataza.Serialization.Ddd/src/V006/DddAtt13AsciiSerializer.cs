/*
 * Writes one fixed-width line per Att13 table row under code "012", numbered from 1, holding the
 * name, birth year, tax number, relationship code and support months. No header or total line is
 * produced, and an empty table writes nothing.
 */
using Quataza.Classes.Ddd.V006;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddd.V006
{
    internal class DddAtt13AsciiSerializer:AsciSerializer
    {
        public void Serialize( Quataza.Common.Interfaces.IAsciiStringWriter writer, Quataza.Common.Interfaces.IRoot root )
        {
            var doc = ( Root )root;
            var ddd = doc.Envelope.Body.DDD_DDD;
            var att = ddd.Att13;
            var id = doc.GetEdpTaxPayer().Item;
          
            string str = "";

            var keyStart = id + FixedLengthString( ddd.PeriodEnd.Value.Year.ToString(), 4 ) + "01";
            
            //Listázása
            var i = 0;
            foreach ( var row in att.Table )
            {
                i++;
                //Mutatókulcs
                str = keyStart;
                str += "012"; // kód

                // No second code field follows "012" here, so the row number comes right after it.
                str += FixedLengthInt( i,3 );

                str += new string( '0', 18 ); //EV

                str += FixedLengthString( row.NameSurname, 50 );

                str += FixedLengthInt( row.YearOfBirth, 4 ); // születési év
                str += FixedLengthString( row.TaxNo, 8 );

                str += EnumL(row.FamilyRelationship, 2 );

                // The count of support months includes both ends: from month 3 to month 7 gives 7
                // - 3 + 1 = 5, and a single month (from 4 to 4) gives 1.
                var i1 = row.SupportToMonth - row.SupportFromMonth + 1;
                str += FixedLengthInt( i1, 2 );
                str += FixedLengthInt( row.SupportFromMonth ,2 );
                str += FixedLengthInt( row.SupportToMonth , 2 );

                str += FixedLengthString( " ", 138 ); //EV

                writer.WriteLine( str );

            }
        }

    }
}
