using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Common.Util;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V003
{
    /// <summary>
    /// Writes annex 13. For built-in types, rows are numbered by their enum value. Rows of type
    /// Other get numbers counting up from 8. A fixed 999 totals pair follows the rows.
    /// </summary>
    internal class DdpoAtt13AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            var ddpoRoot = (Quataza.Classes.Ddpo.V003.Root)root;
            var ddpo = ddpoRoot.Envelope.Body.DOD_DDPO;
            var att = ddpo.Att13;
                
            var edpIdPlusYearMonth = ddpoRoot.GetEdpTaxPayer().Item + FixedLengthInt(ddpo.EconomicZoneNo, 1) + Date(ddpo.PeriodEnd);
                 
            string line = edpIdPlusYearMonth;
            line += "013"; // вид на строка: запись 013

            // - Вид строка – 013 -  {0-3}      013
            // - Пореден номер на вид строки – 001 - 001
            // - Вид строка – 000 - 000
            // - Пореден номе на раздел – 000 - 000
            // - Пореден номер на приложение - 000 - 000
            // - Пореден номер на лист – 000 - 000
            // - Кодирана версия на образеца, база за които коректност да проверява входния файл - A7A4
            // - Начало на данъчен период – 20110201
            // - Край на данъчен период – 20110210
            // - Филлер

            line += "001";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += "000";
            line += FixedLengthString(FormsLoader.GetFormDescription(ddpoRoot).CobolVersion, 5); // вид на строка: Кодирана версия на образеца, база за която коректност да проверява входния файл.
            line += Date(ddpo.PeriodStart); // начало на данъчен период
            line += Date(ddpo.PeriodEnd); // край на данъчен период
            line += "  ";
            line += FixedLengthString(" ", 185); //185х  "  {235}185"
            writer.WriteLine(line);

            // The counter starts at 7, so the first Other row gets number 8, the next 9, and so
            // on. This keeps them after the built-in type numbers.
            var j = 7; // за номерация на пореден номер на вид на строка
            foreach (var r in att.Table)
            {
                // For Other rows, this call also advances j. The order of Other rows in the table
                // therefore fixes their numbers.
                var i = GetTypeNumber(r.Type, ref j);

                line = edpIdPlusYearMonth;
                line += "013";
                line += "002";

                line += FixedLengthInt(i, 3);

                line += "001"; // обединен в едно поле: пореден номер на вид строка + ?
                line += "000";
                line += "000"; // обединен в едно поле: пореден номер на раздел + ?
                line += "000"; // обединен в едно поле: пореден номер на приложение + ?
                line += "000"; // обединен в едно поле: ?  + пореден номер на лист  

                // Other rows carry their own free-text description. All other types write the
                // description attached to the enum value.
                if (r.Type == Att13.TypeEnum.CustomType )
                {
                    line += FixedLengthString(r.TypeDescription, 208);
                }
                else
                {
                    line += FixedLengthString(EnumUtil.GetDescription(r.Type), 208);
                }

                // Each row is written as two records: a 001 text line and a 002 amounts line.
                writer.WriteLine(line);
                line = edpIdPlusYearMonth;
                line += "013"; // вид на строка: запись 013
                line += "002";
                line += FixedLengthInt(i, 3);

                line += "002";
                line += "000"; // обединен в едно поле: вид на строка + пореден номе на раздел
                line += "000"; // обединен в едно поле: пореден номер на приложение + пореден номер на лист 
                line += "000"; // обединен в едно поле: ? + ?
                line += "000";

                // Two eight-character zero fields stand where dates would go. This row type sends
                // no dates.
                line += new string('0', 8); //"           {37-8}    SHIFT20{ 55-8}SHIFT20"
                line += new string('0', 8);
                line += CobolHelper.DecToDecNOverpunch(r.E10, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(r.E20, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(r.E30, 14, 2);

                line += CobolHelper.DecToDecNOverpunch(r.E40, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(r.E50, 14, 2);
                line += new string('0', 112); // ФИЛЕР
                writer.WriteLine(line);
            }


            // Both totals records have the same width as the row records. The text line is blank
            // because totals have no description.
            var defLen = 208;

            line = edpIdPlusYearMonth;
            line += "013";
            line += "002";
            line += "999";
            line += "001";
            line += "000"; // обединен в едно поле: пореден номер на вид строка + ?
            line += "000"; // обединен в едно поле: пореден номер на раздел + ?
            line += "000"; // обединен в едно поле: пореден номер на приложение + ?
            line += "000"; // обединен в едно поле: ?  + пореден номер на лист  
            line += FixedLengthString(" ", defLen);
            writer.WriteLine(line);
            line = edpIdPlusYearMonth;
            line += "013";
            line += "002";
            line += "999";
            line += "002";

            line += "000"; // обединен в едно поле: вид на строка + пореден номер на раздел
            line += "000"; // обединен в едно поле: пореден номер на приложение + пореден номер на лист 
            line += "000"; // обединен в едно поле: ? + ?
            line += "000";
            line += new string('0', 8); //"           {37-8}    SHIFT20{ 55-8}SHIFT20"
            line += new string('0', 8);
            // The first amount column has no total and is written as zero. The remaining four
            // columns use the annex sums.
            line += CobolHelper.DecToDecNOverpunch(0, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E20Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E30Sum, 14, 2);

            line += CobolHelper.DecToDecNOverpunch(att.E40Sum, 14, 2);
            line += CobolHelper.DecToDecNOverpunch(att.E50Sum, 14, 2);
            line += new string('0', 112); // ФИЛЕР
            writer.WriteLine(line);
        }

        /// <summary>
        /// Returns the row number for a type. Calling it with Other has a side effect: it
        /// increments the shared counter before returning it.
        /// </summary>
        private int GetTypeNumber(Att13.TypeEnum type, ref int customTypeNo)
        {
            if (type == Att13.TypeEnum.CustomType)
            {
                customTypeNo++;
                return customTypeNo;
            }
            else
            {
                return (int)type;
            }
        }
    }
}
