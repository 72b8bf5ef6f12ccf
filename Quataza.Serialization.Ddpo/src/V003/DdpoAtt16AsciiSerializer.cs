using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Att16 = Quataza.Classes.Ddpo.V003.Att16;

namespace Quataza.Serialization.Ddpo.V003
{
    /// <summary>
    /// Writes annex 16: a header record, then one record per related person. There is no totals
    /// record.
    /// </summary>
    internal class DdpoAtt16AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddpoRoot = (Classes.Ddpo.V003.Root)root;
            var ddpo = ddpoRoot.Envelope.Body.DOD_DDPO;
            var att = ddpo.Att16;
                
            var edpIdPlusYearMonth = ddpoRoot.GetEdpTaxPayer().Item + FixedLengthInt(ddpo.EconomicZoneNo, 1) + Date(ddpo.PeriodEnd);
                
            string line = edpIdPlusYearMonth;
            line += "016"; //вид на строка: запись 016

            // - Вид строка – 016 -  {0-3}      016
            // - Пореден номер на вид строки – 001 - 001
            // - Вид строка – 000 - 000
            // - Пореден номе на раздел – 000 - 000
            // - Пореден номер на приложение - 000 - 000
            // - Пореден номер на лист – 000 - 000
            // - Кодирана версия на образеца, база за които коректност да проверява входния файл - A7A4
            // - Начало на данъчен период – 20110201
            // - Край на данъчен период – 20110210
            // - Филлер

            line += "001"; // обединен в едно поле: Пореден номер на вид строки
            line += "000"; // обединен в едно поле: Пореден номе на раздел
            line += "000"; // обединен в едно поле: Пореден номер на приложение
            line += "000"; // обединен в едно поле: Пореден номер на лист 
            line += "000"; // обединен в едно поле: ?
            line += "000"; // обединен в едно поле: ?
            line += "000"; // обединен в едно поле: ?
            line += FixedLengthString(FormsLoader.GetFormDescription(ddpoRoot).CobolVersion, 5); // вид на строка: Кодирана версия на образеца.
            line += Date(ddpo.PeriodStart); // начало на данъчен период
            line += Date(ddpo.PeriodEnd); // край на данъчен период
            line += "  ";
            line += FixedLengthString(" ", 185); //185х  "  {235}185"
            writer.WriteLine(line);

            // Rows are numbered from 1 in table order, written as three digits.
            int rowCode = 0;
            foreach (var r in att.Table)
            {
                rowCode++;
                line = edpIdPlusYearMonth;
                line += "016"; //вид на строка: запись 016
                line += "002";

                line += FixedLengthInt(rowCode, 3);

                line += "000"; // обединен в едно поле: вид на строка + пореден номер на раздел
                line += "000"; // обединен в едно поле: пореден номер на приложение + пореден номер на лист 
                line += "000"; // обединен в едно поле: ? + ?
                line += "000";
                line += "000";

                line += FixedLengthString(r.RelatedPersonName, 100);
                line += FixedLengthString(r.TaxNo, 20);
                // int.Parse throws if CountryCode is null, empty or not numeric. The code is
                // rewritten as three zero-padded digits.
                line += FixedLengthInt(int.Parse(r.CountryCode), 3);

                // Only relations A to D exist here.
                line += r.RelationA ? "A" : " ";
                line += r.RelationB ? "B" : " ";
                line += r.RelationC ? "C" : " ";
                line += r.RelationD ? "D" : " ";
                // These four spaces fill the E to G relation positions and the no-adjustment
                // position used by annex 15, keeping the same layout.
                line += " ";
                line += " ";
                line += " ";
                line += " ";
                line += FixedLengthString(" ", 13);

                line += CobolHelper.DecToDecNOverpunch(r.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(r.E20, 14, 2);
                // Only E10 and E20 carry amounts. The last two amount columns are always zero.
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                writer.WriteLine(line);
            }
        }
        public DdpoAtt16AsciiSerializer()
        {
        }
    }
}
