using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V003
{
    internal class DdpoAtt11AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddpoRoot = (Quataza.Classes.Ddpo.V003.Root)root;
            var ddpo = ddpoRoot.Envelope.Body.DOD_DDPO;
            var att = ddpo.Att11;
                
            // Every record of this annex starts with this prefix, so it is built once here and
            // reused. It is the payer identifier, one digit of the economic zone number, and the
            // period end date.
            var edpIdPlusYearMonth = ddpoRoot.GetEdpTaxPayer().Item + FixedLengthInt(ddpo.EconomicZoneNo, 1) + Date(ddpo.PeriodEnd);

            
            string line = edpIdPlusYearMonth;
            line += "011"; //вид строки запись 011

            // - Вид строки – 011
            // - Пореден номер на вид строки – 001
            // - Вид строка – 001
            // - Пореден номе на раздел – 000
            // - Пореден номер на приложение - 000
            // - Пореден номер на лист – 000
            // - Кодирана версия на образеца, база за които коректност да проверява входния файл - A7A4
            // - Начало на данъчен период – 20110201
            // - Край на данъчен период – 20110210
            // - Филлер

            line += "001"; // вид на строка: вид строка
            line += "000"; // вид на строка: пореден номер на вид строка
            line += "000"; // вид на строка: пореден номе на раздел 
            line += "000"; // вид на строка: пореден номер на приложение 
            line += "000"; // вид на строка: пореден номер на лист 
            line += "000"; // вид на строка: ?
            line += "000"; // вид на строка: ?
            line += FixedLengthString(FormsLoader.GetFormDescription(ddpoRoot).CobolVersion, 5); // вид на строка: Кодирана версия на образеца, база за която коректност да проверява входния файл.
            line += Date(ddpo.PeriodStart); // начало на данъчен период
            line += Date(ddpo.PeriodEnd); // край на данъчен период
            line += "  ";
            // Pads the header to the same fixed width as the row records. Changing 185 shifts
            // every position the reader expects.
            line += FixedLengthString(" ", 185); //185х  "  {235}185"
            writer.WriteLine(line);

            // The row sequence number starts at 1 for the first table row and is written as three
            // digits. It is only unique while there are fewer than 999 rows.
            var bzrCode = 0;
            foreach (var r in ddpo.Att11.Table)
            {
                bzrCode++;

                // Each row record rebuilds the shared prefix, because line still holds the previous
                // record.
                line = edpIdPlusYearMonth + "011";
                line += "002";
                line += FixedLengthInt(bzrCode, 3);

                line += "000"; // вид на строка: Пореден номе на раздел
                line += "000"; // вид на строка: Пореден номер на приложение
                line += "000"; // вид на строка: Пореден номер на лист 
                line += "000"; // вид на строка: ?
                line += "000"; // вид на строка: ?

                // - Начало на данъчен период
                line += Date(r.PeriodStart);
                // - Край на данъчен период
                line += Date(r.PeriodEnd);

                // - Облагаема доставка          
                line += CobolHelper.DecToDecNOverpunch(r.E10, 14, 2);
                // - Облагаема доставка получател
                line += CobolHelper.DecToDecNOverpunch(r.E20, 14, 2);
                // - ДДС дължим при промяна на цената
                line += CobolHelper.DecToDecNOverpunch(r.E30, 14, 2);
                // - Филлер
                line += new string('0', 144);

                writer.WriteLine(line);
            }


            line = edpIdPlusYearMonth;
            line += "011";
            line += "002";
            // Row number 999 marks the totals record, so it cannot clash with an ordinary row
            // number.
            line += "999";
         
            line += "000"; // вид на строка: Пореден номе на раздел
            line += "000"; // вид на строка: Пореден номер на приложение
            line += "000"; // вид на строка: Пореден номер на лист 
            line += "000"; // вид на строка: ?
            line += "000"; // вид на строка: ?
            // - Начало на данъчен период
            line += "00000000";
            // - Край на данъчен период
            line += "00000000";

            // - Облагаема доставка          
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            // - Облагаема доставка получател
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            // - ДДС дължим при промяна на цената
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);
            // - Филлер
            line += new string('0', 144);

            writer.WriteLine(line);
        }

    }
}
