using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Common.Interfaces;
using Quataza.Serialization.Common;

namespace Quataza.Serialization.Ddpo.V003
{
    internal class DdpoAtt12AsciiSerializer : AsciSerializer
    {
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // The cast fails if the root is not a V003 DDPO root.
            var ddpoRoot = (Quataza.Classes.Ddpo.V003.Root)root;
            var ddpo = ddpoRoot.Envelope.Body.DOD_DDPO;
            var att = ddpo.Att12;
                
            var edpIdPlusYearMonth = ddpoRoot.GetEdpTaxPayer().Item + FixedLengthInt(ddpo.EconomicZoneNo, 1) + Date(ddpo.PeriodEnd);
                 
            string line = edpIdPlusYearMonth;
            line += "012"; //вид на строка: запись 012

            // - Вид строка – 012 -  {0-3}      012
            // - Пореден номер на вид строки – 001 - 001
            // - Вид строка – 000 - 000
            // - Пореден номе на раздел – 000 - 000
            // - Пореден номер на приложение - 000 - 000
            // - Пореден номер на лист – 000 - 000
            // - Кодирана версия на образеца, база за които коректност да проверява входния файл - A7A4
            // - Начало на данъчен период – 20110201
            // - Край на данъчен период – 20110210
            // - Филлер

            line += "001"; // вид на строка: Пореден номер на вид строки
            line += "000"; // вид на строка: ?
            line += "000"; // вид на строка: ?
            line += "000"; // вид на строка: ?
            line += "000"; // вид на строка: ?
            line += "000"; // вид на строка: ?
            line += "000"; // вид на строка: ?
            line += FixedLengthString(FormsLoader.GetFormDescription(ddpoRoot).CobolVersion, 5); // вид на строка: Кодирана версия на образеца, база за която коректност да проверява входния файл.
            line += Date(ddpo.PeriodStart); // начало на данъчен период
            line += Date(ddpo.PeriodEnd); // край на данъчен период
            line += "  ";
            line += FixedLengthString(" ", 185); //185х  "  {235}185"
            writer.WriteLine(line);

            // Table A rows are numbered from 1. The "  A" marker keeps them distinct from Table B
            // rows, which restart numbering at 1.
            var bzrCode = 0;
            foreach (var r in att.TableA)
            {
                bzrCode++;

                // Each table row is written as two records with the same row number. The first
                // record (sub-line 001) holds only the E20 text. The second record (sub-line 002)
                // holds the codes, the date and the amounts.
                line = edpIdPlusYearMonth;
                line += "012"; //вид на строка: запись 012
                line += "002";
                line += "  A";
                line += FixedLengthInt(bzrCode, 3);

                line += "001"; // обединен в едно поле: пореден номер на вид строка + ?
                line += "000"; // обединен в едно поле: пореден номер на раздел + ?
                line += "000"; // обединен в едно поле: пореден номер на приложение + ?
                line += "000"; // обединен в едно поле: ?  + пореден номер на лист  

                // The text is padded or cut to 208 characters so that this record matches the
                // length of its companion record.
                line += FixedLengthString(r.E20, 208);//"             {81-8}A7{216}-40"                  
                writer.WriteLine(line);

                line = edpIdPlusYearMonth;
                line += "012"; //вид на строка: запись 012
                line += "002";
                line += "  A";
                line += FixedLengthInt(bzrCode, 3);

                line += "002";
                line += "000"; // одбединен в едно поле: вид на строка + пореден номе на раздел
                line += "000"; // одбединен в едно поле: пореден номер на приложение + пореден номер на лист 
                line += "000"; // обединен в едно поле: ? + ?

                line += FixedLengthString(r.E10, 12); //"{18-8}-20{38}A7 -25{64}5 "
                line += FixedLengthString(r.E30, 12);
                line += Enum(r.E40, 1); // Код 
                line += Date(r.E50); // Дата
                // E60 is scaled by 100 before being written with 2 decimals. If E60 is null, the
                // lifted multiplication stays null and null is passed on.
                line += CobolHelper.DecToDecNOverpunch(r.E60 * 100 ?? (decimal?)null, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(r.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(r.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(r.E90, 14, 2);
                // The zero filler is followed by 15 spaces. Both are needed to keep the record at
                // full width.
                line += new string('0', 112); // ФИЛЕР
                line += FixedLengthString(" ", 15);
                writer.WriteLine(line);
            }

            // Numbering restarts for Table B. Its records repeat the Table A layout with the "  B"
            // marker.
            bzrCode = 0;
            foreach (var r in att.TableB)
            {
                bzrCode++;

                line = edpIdPlusYearMonth;
                line += "012"; //вид на строка: запись 012
                line += "002";
                line += "  B";
                line += FixedLengthInt(bzrCode, 3);

                line += "001"; // обединен в едно поле: пореден номер на вид строка + ?
                line += "000"; // обединен в едно поле: пореден номер на раздел + ?
                line += "000"; // обединен в едно поле: пореден номер на приложение + ?
                line += "000"; // обединен в едно поле: ?  + пореден номер на лист  


                line += FixedLengthString(r.E20, 208);
                writer.WriteLine(line);

                line = edpIdPlusYearMonth;
                line += "012"; //вид на строка: запись 012
                line += "002";
                line += "  B";
                line += FixedLengthInt(bzrCode, 3);

                line += "002";
                line += "000"; // одбединен в едно поле: вид на строка + пореден номе на раздел
                line += "000"; // одбединен в едно поле: пореден номер на приложение + пореден номер на лист 
                line += "000"; // обединен в едно поле: ? + ?

                line += FixedLengthString(r.E10, 12);
                line += FixedLengthString(r.E30, 12);
                line += Enum(r.E40, 1);
                line += Date(r.E50);
                // This is the same ×100 scaling and null pass-through as for Table A's E60.
                line += CobolHelper.DecToDecNOverpunch(r.E60 * 100 ?? (decimal?)null, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(r.E70, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(r.E80, 14, 2);
                line += CobolHelper.DecToDecNOverpunch(r.E90, 14, 2);
                line += new string('0', 112); // ФИЛЕР
                line += FixedLengthString(" ", 15);
                writer.WriteLine(line);
            }
        }

    }
}
