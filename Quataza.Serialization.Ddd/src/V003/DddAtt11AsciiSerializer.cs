/*
 * Writes the fixed-width records for form 010, which lists deductions by country. It writes a
 * header, then for each country two records per deduction and a two-record country total, and
 * finally a two-record grand total. Every record starts with a key built from the taxpayer's EDP
 * item, the year of PeriodEnd and "01". The two records of a pair share a country code and item
 * number and differ in the row code that follows: row 001 carries the income-type text, and row
 * 002 the dates and twelve amounts. Country totals put 999 in the item number, and the grand total
 * puts 999 in both the country and the item number.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V003;
using Quataza.Serialization.Common;
using Quataza.Common.Helpers;
using Quataza.Classes.Ddd;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V003
{
    internal class DddAtt11AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var doc = (Root)root;
            var data = doc.Envelope.Body.DDD_DDD;
            var att11 = data.Att11;

            var edp = doc.GetEdpTaxPayer().Item;
            // PeriodEnd must have a value, because its year is read through .Value.
            var keyStart = doc.GetEdpTaxPayer().Item + FixedLengthString(data.PeriodEnd.Value.Year.ToString(), 4) + "01";

            string line = "";
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "010";   //Broj obrasca
            line += "001";   //Šifra izvješća
            line += "000";   //Veza New
            line += "000";   //Veza Prev
            line += "000";   //Veza Size
            line += "000";   //Device (???)
            line += "000";
            line += "000";   //Cobol version (stare OS-ove dodajemo na zadnje mjesto)
            line += FixedLengthString(Quataza.Common.FormsLoader.GetFormDescription(doc).CobolVersion, 5);  //Cobol version
            line += Date(data.PeriodStart);
            line += Date(data.PeriodEnd);
            line += "  ";
            line += FixedLengthString(" ", 185);
            writer.WriteLine(line);

            // Countries are written in list order. The deduction number restarts at 1 for each
            // country, so numbers repeat across countries and only the country code tells them
            // apart.
            foreach (var country in doc.Envelope.Body.DDD_DDD.Att11.CountryList)
            {
                int index = 0;

                foreach (var deducation in country.DeducationList)
                {
                    index++;

                    line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
                    line += "010";   //Broj obrasca
                    line += "002";  //Šifra izvješća
                    // CountryCode must be numeric text. int.Parse throws FormatException on other
                    // text and ArgumentNullException on null, which stops the write partway
                    // through.
                    line += FixedLengthInt(int.Parse(country.CountryCode), 3);

                    line += FixedLengthInt(index, 3);
                    line += "001";
                    line += "000";
                    line += "000";
                    line += "000";

                    // IncomeType fills the 208 characters that row 002 spends on two dates and
                    // twelve 16-character amounts: 8 + 8 + 192 = 208.
                    line += FixedLengthString(deducation.IncomeType, 208);

                    writer.WriteLine(line);

                    line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
                    line += "010";   //Broj obrasca
                    line += "002";  //Šifra izvješća
                    line += FixedLengthInt(int.Parse(country.CountryCode), 3);

                    line += FixedLengthInt(index, 3);
                    line += "002";
                    line += "000";
                    line += "000";
                    line += "000";
                    line += "00000000"; //Datum P
                    line += "00000000"; //Datum K  

                    // E10 to E100 are the deduction's ten amounts, and the two slots after them
                    // are always zero.
                    line += CobolHelper.DecToDecNOverpunch(deducation.E10, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deducation.E20, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deducation.E30, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deducation.E40, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deducation.E50, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deducation.E60, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deducation.E70, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deducation.E80, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deducation.E90, 14, 2);
                    line += CobolHelper.DecToDecNOverpunch(deducation.E100, 14, 2);

                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E110 - OBAVEZA – 10
                    line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E120 - OBAVEZA – 20

                    writer.WriteLine(line);
                }
                
                // The country total is written even for a country with no deductions. Its row 001
                // is blank where the income type would be.
                line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
                line += "010";   //Broj obrasca
                line += "002";  //Šifra izvješća
                line += FixedLengthInt(int.Parse(country.CountryCode), 3);
                line += "999";
                line += "001";
                line += "000";
                line += "000";
                line += "000";
                line += FixedLengthString(" ",208); 

                writer.WriteLine(line);

                line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
                line += "010";   //Broj obrasca
                line += "002";  //Šifra izvješća
                line += FixedLengthInt(int.Parse(country.CountryCode), 3);
                line += "999";
                line += "002";
                line += "000";
                line += "000";
                line += "000";
                line += "00000000"; //Datum P
                line += "00000000"; //Datum K  

                // Only E10Sum, E70Sum, E80Sum and E90Sum come from the country, in the first,
                // seventh, eighth and ninth slots. The other eight slots are zero.
                line += CobolHelper.DecToDecNOverpunch(country.E10Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.E70Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.E80Sum, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(country.E90Sum, 14, 2);

                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E110 - OBAVEZA – 10
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E120 - OBAVEZA – 20
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //APSOLUTNA OLAKŠICA

                writer.WriteLine(line);

            } //End of country

            //End of Edp
            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "010";   //Broj obrasca
            line += "002";  //Šifra izvješća
            line += "999";
            line += "999";
            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(" ",208);

            writer.WriteLine(line);

            line = keyStart; //EDP poreznog obveznika + godina + 01 (obračun)
            line += "010";   //Broj obrasca
            line += "002";  //Šifra izvješća
            line += "999";
            line += "999";
            line += "002";
            line += "000";
            line += "000";
            line += "000";
            line += "00000000"; //Datum P
            line += "00000000"; //Datum K  

            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            // Only att11's E90Sum and E100Sum are filled, in the ninth and tenth slots; the other
            // ten amounts are zero.
            line += CobolHelper.DecToDecNOverpunch(att11.E90Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att11.E100Sum, 14, 2);

            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E110 - OBAVEZA – 10
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2); //E120 - OBAVEZA – 20

            writer.WriteLine(line);
        }
    }
}
