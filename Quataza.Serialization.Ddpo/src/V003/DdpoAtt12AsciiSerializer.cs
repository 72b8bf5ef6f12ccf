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
                 
            string brz = edpIdPlusYearMonth;
            brz += "012"; //вид на строка: запись 012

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

            brz += "001"; // вид на строка: Пореден номер на вид строки
            brz += "000"; // вид на строка: ?
            brz += "000"; // вид на строка: ?
            brz += "000"; // вид на строка: ?
            brz += "000"; // вид на строка: ?
            brz += "000"; // вид на строка: ?
            brz += "000"; // вид на строка: ?
            brz += FixedLengthString(FormsLoader.GetFormDescription(ddpoRoot).CobolVersion, 5); // вид на строка: Кодирана версия на образеца, база за която коректност да проверява входния файл.
            brz += Date(ddpo.PeriodStart); // начало на данъчен период
            brz += Date(ddpo.PeriodEnd); // край на данъчен период
            brz += "  ";
            brz += FixedLengthString(" ", 185); //185х  "  {235}185"
            writer.WriteLine(brz);

            // Table A rows are numbered from 1. The "  A" marker keeps them distinct from Table B
            // rows, which restart numbering at 1.
            var bzrCode = 0;
            foreach (var r in att.TableA)
            {
                bzrCode++;

                // Each table row is written as two records with the same row number. The first
                // record (sub-line 001) holds only the E20 text. The second record (sub-line 002)
                // holds the codes, the date and the amounts.
                brz = edpIdPlusYearMonth;
                brz += "012"; //вид на строка: запись 012
                brz += "002";
                brz += "  A";
                brz += FixedLengthInt(bzrCode, 3);

                brz += "001"; // обединен в едно поле: пореден номер на вид строка + ?
                brz += "000"; // обединен в едно поле: пореден номер на раздел + ?
                brz += "000"; // обединен в едно поле: пореден номер на приложение + ?
                brz += "000"; // обединен в едно поле: ?  + пореден номер на лист  

                // The text is padded or cut to 208 characters so that this record matches the
                // length of its companion record.
                brz += FixedLengthString(r.E20, 208);//"             {81-8}A7{216}-40"                  
                writer.WriteLine(brz);

                brz = edpIdPlusYearMonth;
                brz += "012"; //вид на строка: запись 012
                brz += "002";
                brz += "  A";
                brz += FixedLengthInt(bzrCode, 3);

                brz += "002";
                brz += "000"; // одбединен в едно поле: вид на строка + пореден номе на раздел
                brz += "000"; // одбединен в едно поле: пореден номер на приложение + пореден номер на лист 
                brz += "000"; // обединен в едно поле: ? + ?

                brz += FixedLengthString(r.E10, 12); //"{18-8}-20{38}A7 -25{64}5 "
                brz += FixedLengthString(r.E30, 12);
                brz += Enum(r.E40, 1); // Код 
                brz += Date(r.E50); // Дата
                // E60 is scaled by 100 before being written with 2 decimals. If E60 is null, the
                // lifted multiplication stays null and null is passed on.
                brz += CobolHelper.DecToDecNOverpunch(r.E60 * 100 ?? (decimal?)null, 14, 2);
                brz += CobolHelper.DecToDecNOverpunch(r.E70, 14, 2);
                brz += CobolHelper.DecToDecNOverpunch(r.E80, 14, 2);
                brz += CobolHelper.DecToDecNOverpunch(r.E90, 14, 2);
                // The zero filler is followed by 15 spaces. Both are needed to keep the record at
                // full width.
                brz += new string('0', 112); // ФИЛЕР
                brz += FixedLengthString(" ", 15);
                writer.WriteLine(brz);
            }

            // Numbering restarts for Table B. Its records repeat the Table A layout with the "  B"
            // marker.
            bzrCode = 0;
            foreach (var r in att.TableB)
            {
                bzrCode++;

                brz = edpIdPlusYearMonth;
                brz += "012"; //вид на строка: запись 012
                brz += "002";
                brz += "  B";
                brz += FixedLengthInt(bzrCode, 3);

                brz += "001"; // обединен в едно поле: пореден номер на вид строка + ?
                brz += "000"; // обединен в едно поле: пореден номер на раздел + ?
                brz += "000"; // обединен в едно поле: пореден номер на приложение + ?
                brz += "000"; // обединен в едно поле: ?  + пореден номер на лист  


                brz += FixedLengthString(r.E20, 208);
                writer.WriteLine(brz);

                brz = edpIdPlusYearMonth;
                brz += "012"; //вид на строка: запись 012
                brz += "002";
                brz += "  B";
                brz += FixedLengthInt(bzrCode, 3);

                brz += "002";
                brz += "000"; // одбединен в едно поле: вид на строка + пореден номе на раздел
                brz += "000"; // одбединен в едно поле: пореден номер на приложение + пореден номер на лист 
                brz += "000"; // обединен в едно поле: ? + ?

                brz += FixedLengthString(r.E10, 12);
                brz += FixedLengthString(r.E30, 12);
                brz += Enum(r.E40, 1);
                brz += Date(r.E50);
                // This is the same ×100 scaling and null pass-through as for Table A's E60.
                brz += CobolHelper.DecToDecNOverpunch(r.E60 * 100 ?? (decimal?)null, 14, 2);
                brz += CobolHelper.DecToDecNOverpunch(r.E70, 14, 2);
                brz += CobolHelper.DecToDecNOverpunch(r.E80, 14, 2);
                brz += CobolHelper.DecToDecNOverpunch(r.E90, 14, 2);
                brz += new string('0', 112); // ФИЛЕР
                brz += FixedLengthString(" ", 15);
                writer.WriteLine(brz);
            }
        }

    }
}
