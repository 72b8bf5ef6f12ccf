/*
 * Writes the investment-project appendix with application code "711" as exactly two fixed-width
 * lines, always both and in order. The first line holds the report period and the number of
 * projects. The second holds nine amounts taken from Table1, Table2 and the appendix itself. Both
 * lines start with the shared prefix of taxpayer identifier, tax year and document-type code.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V009
{
    class DddAtt08a1AsciiSerializer : Serialization.Common.AsciSerializer
    {
        /// <summary>
        /// This method performs the same Root cast as the other serializers in this document and
        /// needs the same preconditions: PeriodEnd must be set, and Att08a1 together with its
        /// Table1 and Table2 must be non-null.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root theRoot = (Root)root;
            DDD_DDD rootBody = theRoot.Envelope.Body.DDD_DDD;

            // URI = Att08 / Att08a1
            Att08a1 att08a1 = theRoot.Envelope.Body.DDD_DDD.Att08a1;

            string edpTaxPayer = theRoot.GetEdpTaxPayer().Item;
            string recordIdentifier =
                edpTaxPayer +                               //Идентификационен №
                FixedLengthString(rootBody.PeriodEnd.Value.Year.ToString(), 4) + //Данъчна година
                "01";                                           //Вид документ

            string lineToWrite = "";
            lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
            lineToWrite += "711";                                                           //Код на приложение
            lineToWrite += "001";                                                           //Код за избор на част I от приложение
            lineToWrite += "000";                                                           //Код за избор на част II от приложение
            lineToWrite += "000";                                                           //Код за избор на част III от приложение
            lineToWrite += "000";                                                           //Код за избор на част IV от приложение
            lineToWrite += "000";                                                           //Код за избор на част V от приложение
            lineToWrite += "000";                                                           //Код за избор на част VI от приложение
            lineToWrite += "000";                                                           //Код за избор на част VII от приложение
            lineToWrite += FixedLengthString(FormsLoader.GetFormDescription(theRoot).CobolVersion, 5);   //Версия на приложение в машинночетим вид
            //Univ – 071xxx0000xxx / Att08 / 2
            lineToWrite += Date(rootBody.PeriodStart);                                      //Начало на отчетен период
            lineToWrite += Date(rootBody.PeriodEnd);                                        //Край на отчетен период
            lineToWrite += "  ";                                                            //Тип на подаденото заявление
            // The project count is written through FixedLengthInt with width 12, the only integer
            // field among these appendices. The other numeric fields in this document are all
            // amounts.
            lineToWrite += FixedLengthInt(att08a1.NumberoOfProjects, 12);                   //Брой проекти
            // Space padding closes the header line.
            lineToWrite += FixedLengthString(" ", 173);                                     //резрв
            writer.WriteLine(lineToWrite);

            // This line is always written, with part I "002" and no sequence number. Its part-code
            // area is therefore seven three-digit groups, the same as the header's.
            lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
            lineToWrite += "711";                                                           //Код на приложение
            lineToWrite += "002";                                                           //Код за избор на част I от приложение
            lineToWrite += "000";                                                           //Код за избор на част II от приложение
            lineToWrite += "000";                                                           //Код за избор на част III от приложение
            lineToWrite += "000";                                                           //Код за избор на част IV от приложение
            lineToWrite += "000";                                                           //Код за избор на част V от приложение
            lineToWrite += "000";                                                           //Код за избор на част VI от приложение
            lineToWrite += "000";                                                           //Код за избор на част VII от приложение
            // There are no period dates for this line, so each date field is eight '0' characters.
            lineToWrite += new string('0', 8);                                              //PeriodStart
            lineToWrite += new string('0', 8);                                              //PeriodEnd
            //Att08A1
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a1.Table1.E10, 14, 2);       //1.Общ размер на инвестицията
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a1.Table1.E20, 14, 2);       //1.1 Стойност на завършената инвестиция
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a1.Table1.E30, 14, 2);       //1.2 Стойност на незавършената инвестиция
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a1.Table1.E40, 14, 2);       //1.3 Стойност на придобити дълготрайни активи за инвестиции в нематериални активи
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a1.Table1.E50, 14, 2);       //1.4 Стойност на придобити дълготрайни активи за инвестиции в материални активи
            // Table2 contributes E60 to E80 right after Table1's five amounts, and E90 comes from
            // Att08a1 itself, giving nine amounts in all.
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a1.Table2.E60, 14, 2);
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a1.Table2.E70, 14, 2);
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a1.Table2.E80, 14, 2);
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a1.E90, 14, 2);
            // If each amount is 16 characters, 9 × 16 + 48 = 192 characters after the dates. That
            // is the same span the period lines of the other appendices fill, so any change to the
            // number of amounts must change this fill count too.
            lineToWrite += new string('0', 48);
            writer.WriteLine(lineToWrite);
        }
    }
}
