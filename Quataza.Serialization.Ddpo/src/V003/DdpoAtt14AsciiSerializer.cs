using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;
using Att14 = Quataza.Classes.Ddpo.V003.Att14;

namespace Quataza.Serialization.Ddpo.V003
{
    /// <summary>
    /// Writes annex 14: a header record, then one record per supplier. There is no totals record.
    /// </summary>
    internal class DdpoAtt14AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddpoRoot = (Classes.Ddpo.V003.Root)root;
            var ddpo = ddpoRoot.Envelope.Body.DOD_DDPO;
            var att = ddpo.Att14;
                
            var edpIdPlusYearMonth = ddpoRoot.GetEdpTaxPayer().Item + FixedLengthInt(ddpo.EconomicZoneNo, 1) + Date(ddpo.PeriodEnd);
                
            string line = edpIdPlusYearMonth;
            line += "014"; //вид на строка: запись 014

            // - Вид строка – 014 -  {0-3}      014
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
                line += "014"; //вид на строка: запись 014
                line += "002";

                line += FixedLengthInt(rowCode, 3);

                line += "000"; // обединен в едно поле: вид на строка + пореден номер на раздел
                line += "000"; // обединен в едно поле: пореден номер на приложение + пореден номер на лист 
                line += "000"; // обединен в едно поле: ? + ?
                line += "000";
                line += "000";

                // The name is fixed at 100 characters and the tax number at 20. Longer values are
                // cut to fit and shorter ones are padded.
                line += FixedLengthString(r.SupplierName, 100);
                line += FixedLengthString(r.TaxNo, 20);
                // int.Parse throws if CountryCode is null, empty or not numeric. Parsing and
                // rewriting it gives a zero-padded three-digit code, for example "40" becomes
                // "040".
                line += FixedLengthInt(int.Parse(r.CountryCode), 3);
                // These blanks fill the slots that annexes 15 to 17 use for relation flags and the
                // no-adjustment marker, so all four layouts line up.
                line += FixedLengthString(" ", 7);
                line += " ";
                line += FixedLengthString(" ", 13);

                line += CobolHelper.DecToDecNOverpunch(r.E10, 14, 2);
                // Only E10 carries an amount. The other three amount columns are written as zero.
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
                writer.WriteLine(line);
            }
        }
        public DdpoAtt14AsciiSerializer()
        {
        }
    }
}
