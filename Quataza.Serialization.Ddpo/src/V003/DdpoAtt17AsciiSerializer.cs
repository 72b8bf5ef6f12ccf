using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Att17 = Quataza.Classes.Ddpo.V003.Att17;

namespace Quataza.Serialization.Ddpo.V003
{
    /// <summary>
    /// Writes annex 17: a header record, then one record per related person. There is no totals
    /// record.
    /// </summary>
    internal class DdpoAtt17AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddpoRoot = (Classes.Ddpo.V003.Root)root;
            var ddpo = ddpoRoot.Envelope.Body.DOD_DDPO;
            var att = ddpo.Att17;
                
            var edpIdPlusYearMonth = ddpoRoot.GetEdpTaxPayer().Item + FixedLengthInt(ddpo.EconomicZoneNo, 1) + Date(ddpo.PeriodEnd);
                
            string line = edpIdPlusYearMonth;
            line += "017"; //вид на строка: запись 017

            // - Вид строка – 017 -  {0-3}      017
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
                line += "017"; //вид на строка: запись 017
                line += "002";

                line += FixedLengthInt(rowCode, 3);

                line += "000"; // обединен в едно поле: вид на строка + пореден номер на раздел
                line += "000"; // обединен в едно поле: пореден номер на приложение + пореден номер на лист 
                line += "000"; // обединен в едно поле: ? + ?
                line += "000";
                line += "000";

                line += FixedLengthString(r.RelatedPersonName, 100);
                line += FixedLengthString(r.TaxNo, 20);
                // No country code is read for this annex. The three-digit country position is
                // always filled with "000".
                line += "000";

                // Only relations A to C exist here. The following four spaces fill the D to G
                // positions, so the no-adjustment flag sits where it does in annex 15.
                line += r.RelationA ? "A" : " ";
                line += r.RelationB ? "B" : " ";
                line += r.RelationC ? "C" : " ";
                line += " ";
                line += " ";
                line += " ";
                line += " ";
                // The no-adjustment flag is written in the same position as in annex 15.
                line += Bool1(r.NoAdjustment);
                line += FixedLengthString(" ", 13);

                line += CobolHelper.DecToDecNOverpunch(r.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(r.E20, 14, 2);
                // Only E10 and E20 carry amounts. The last two amount columns are always zero.
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                writer.WriteLine(line);
            }
        }
        public DdpoAtt17AsciiSerializer()
        {
        }
    }
}
