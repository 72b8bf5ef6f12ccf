/*
 * Writes the investment appendix with application code "071" as fixed-width lines, in the same
 * shape as the grants appendix. There is one header line, up to six period lines and one totals
 * line. The period lines come from slots N5 down to N on the Att08a model. A slot gets a line only
 * when both of its dates are set, and the slot fixes its sequence number. The totals line takes
 * the precomputed Sum properties and writes zeros in place of its dates. Every line starts with
 * the same prefix of taxpayer identifier, tax year and document-type code.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V009
{
    /// <summary>
    /// The only member is a single Serialize method, and field positions follow purely from the
    /// order and width of the appends.
    /// </summary>
    class DddAtt08aAsciiSerializer : Serialization.Common.AsciSerializer
    {
        /// <summary>
        /// Output goes only to the writer, one WriteLine per record. The root must be this
        /// version's Root, PeriodEnd must be set, and Att08a and all six slots must be non-null,
        /// because each is dereferenced without a check.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            Root theRoot = (Root)root;
            DDD_DDD rootBody = theRoot.Envelope.Body.DDD_DDD;

            // All period and totals amounts below are read from this one Att08a instance.
            Att08a att08a = rootBody.Att08a;
            string edpTaxPayer = theRoot.GetEdpTaxPayer().Item;
            // The prefix is computed once and reused on every record. The tax year comes from the
            // end date of the report period, and "01" is constant.
            string recordIdentifier =
                edpTaxPayer +                               //Идентификационен №
                FixedLengthString(rootBody.PeriodEnd.Value.Year.ToString(), 4) + //Данъчна година
                "01";                                           //Вид документ

            string lineToWrite = "";
            lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
            // Code "071" identifies this appendix on every line. Part I "001" marks the header,
            // and "002" marks the period and totals lines.
            lineToWrite += "071";                                                           //Код на приложение
            lineToWrite += "001";                                                           //Код за избор на част I от приложение
            lineToWrite += "000";                                                           //Код за избор на част II от приложение
            lineToWrite += "000";                                                           //Код за избор на част III от приложение
            lineToWrite += "000";                                                           //Код за избор на част IV от приложение
            lineToWrite += "000";                                                           //Код за избор на част V от приложение
            lineToWrite += "000";                                                           //Код за избор на част VI от приложение
            lineToWrite += "000";                                                           //Код за избор на част VII от приложение
            // The version comes from the form description of this root, given a width of 5, and
            // appears only on the header line.
            lineToWrite += FixedLengthString(FormsLoader.GetFormDescription(theRoot).CobolVersion, 5);   //Версия на приложение в машинночетим вид
            //Univ – 071xxx0000xxx / Att08 / 2
            lineToWrite += Date(rootBody.PeriodStart);                                      //Начало на отчетен период
            lineToWrite += Date(rootBody.PeriodEnd);                                        //Край на отчетен период
            // Unlike the grants header, this header has just one blank two-character code and no
            // amount before its padding.
            lineToWrite += "  ";                                                            //Тип на подаденото заявление
            // Space padding closes the header line.
            lineToWrite += FixedLengthString(" ", 185);                                     //резрв
            writer.WriteLine(lineToWrite);


            // Both dates must be set for a slot to produce a line. A slot with one date, or none,
            // is skipped along with its amounts.
            if (att08a.N5.PeriodStart != null && att08a.N5.PeriodEnd != null)
            {
                lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
                lineToWrite += "071";                                                           //Код на приложение
                lineToWrite += "002";                                                           //Код за избор на част I от приложение
                // The sequence number is tied to the slot, not to the count of lines written: N5
                // is 001 through N at 006. A skipped slot leaves a gap, for example 001, 002, 004.
                lineToWrite += "001";                                                           //Пореден номер на субсидията
                // After the sequence number only five "000" groups follow, so the part-code area
                // stays at seven three-digit groups, like the header.
                lineToWrite += "000";                                                           //Код за избор на част II от приложение
                lineToWrite += "000";                                                           //Код за избор на част III от приложение
                lineToWrite += "000";                                                           //Код за избор на част IV от приложение
                lineToWrite += "000";                                                           //Код за избор на част V от приложение
                lineToWrite += "000";                                                           //Код за избор на част VII от приложение
                // Each line carries its slot's own dates, which the condition above ensures are
                // both set.
                lineToWrite += Date(att08a.N5.PeriodStart);                                     //PeriodStart
                lineToWrite += Date(att08a.N5.PeriodEnd);                                       //PeriodEnd
                // Seven amounts follow in the order E10 to E70. The totals line writes E10Sum to
                // E70Sum in the same order, so columns line up between period and totals lines.
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N5.E10, 14, 2);            //Общият размер на инвестицията – 1.8.1
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N5.E20, 14, 2);            //Стойност на завършената инвестиция – 1.8.2
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N5.E30, 14, 2);            //Стойност на незавършена инвестиция – 1.8.3
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N5.E40, 14, 2);            //Стойност на придобити дълготрайни активи за инвестиции в нематериални активи – 1.8.4
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N5.E50, 14, 2);            //Стойност на придобити дълготрайни активи за инвестиции в материални активи – 1.8.5
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N5.E60, 14, 2);            //"Стойност на придобитите срещу завършени инвестиции дълготрайни материални и нематериални активи, с които работодателят ЮЛ намалява печалбата си за съответната година/1.8.5.1"
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N5.E70, 14, 2);            //Застрахователна премия – 1.8.6
                // With seven amounts of 16 characters each, 7 × 16 + 80 = 192 characters follow
                // the dates, the same span as in the grants appendix. Changing the number of
                // amounts means changing this fill by the same width.
                lineToWrite += new string('0', 80);
                writer.WriteLine(lineToWrite);
            }


            // Same layout as the N5 block, reading slot N4 and writing sequence number 002.
            if (att08a.N4.PeriodStart != null && att08a.N4.PeriodEnd != null)
            {
                lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
                lineToWrite += "071";                                                           //Код на приложение
                lineToWrite += "002";                                                           //Код за избор на част I от приложение
                lineToWrite += "002";                                                           //Пореден номер на субсидията
                lineToWrite += "000";                                                           //Код за избор на част II от приложение
                lineToWrite += "000";                                                           //Код за избор на част III от приложение
                lineToWrite += "000";                                                           //Код за избор на част IV от приложение
                lineToWrite += "000";                                                           //Код за избор на част V от приложение
                lineToWrite += "000";                                                           //Код за избор на част VII от приложение
                lineToWrite += Date(att08a.N4.PeriodStart);                                     //PeriodStart
                lineToWrite += Date(att08a.N4.PeriodEnd);                                       //PeriodEnd
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N4.E10, 14, 2);            //Общият размер на инвестицията – 1.8.1
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N4.E20, 14, 2);            //Стойност на завършената инвестиция – 1.8.2
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N4.E30, 14, 2);            //Стойност на незавършена инвестиция – 1.8.3
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N4.E40, 14, 2);            //Стойност на придобити дълготрайни активи за инвестиции в нематериални активи – 1.8.4
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N4.E50, 14, 2);            //Стойност на придобити дълготрайни активи за инвестиции в материални активи – 1.8.5
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N4.E60, 14, 2);            //"Стойност на придобитите срещу завършени инвестиции дълготрайни материални и нематериални активи, с които работодателят ЮЛ намалява печалбата си за съответната година/1.8.5.1"
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N4.E70, 14, 2);            //Застрахователна премия – 1.8.6
                lineToWrite += new string('0', 80);
                writer.WriteLine(lineToWrite);
            }


            // Same layout, reading slot N3 and writing sequence number 003.
            if (att08a.N3.PeriodStart != null && att08a.N3.PeriodEnd != null)
            {
                lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
                lineToWrite += "071";                                                           //Код на приложение
                lineToWrite += "002";                                                           //Код за избор на част I от приложение
                lineToWrite += "003";                                                           //Пореден номер на субсидията
                lineToWrite += "000";                                                           //Код за избор на част II от приложение
                lineToWrite += "000";                                                           //Код за избор на част III от приложение
                lineToWrite += "000";                                                           //Код за избор на част IV от приложение
                lineToWrite += "000";                                                           //Код за избор на част V от приложение
                lineToWrite += "000";                                                           //Код за избор на част VII от приложение
                lineToWrite += Date(att08a.N3.PeriodStart);                                     //PeriodStart
                lineToWrite += Date(att08a.N3.PeriodEnd);                                       //PeriodEnd
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N3.E10, 14, 2);            //Общият размер на инвестицията – 1.8.1
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N3.E20, 14, 2);            //Стойност на завършената инвестиция – 1.8.2
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N3.E30, 14, 2);            //Стойност на незавършена инвестиция – 1.8.3
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N3.E40, 14, 2);            //Стойност на придобити дълготрайни активи за инвестиции в нематериални активи – 1.8.4
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N3.E50, 14, 2);            //Стойност на придобити дълготрайни активи за инвестиции в материални активи – 1.8.5
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N3.E60, 14, 2);            //"Стойност на придобитите срещу завършени инвестиции дълготрайни материални и нематериални активи, с които работодателят ЮЛ намалява печалбата си за съответната година/1.8.5.1"
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N3.E70, 14, 2);            //Застрахователна премия – 1.8.6
                lineToWrite += new string('0', 80);
                writer.WriteLine(lineToWrite);
            }


            // Same layout, reading slot N2 and writing sequence number 004.
            if (att08a.N2.PeriodStart != null && att08a.N2.PeriodEnd != null)
            {
                lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
                lineToWrite += "071";                                                           //Код на приложение
                lineToWrite += "002";                                                           //Код за избор на част I от приложение
                lineToWrite += "004";                                                           //Пореден номер на субсидията
                lineToWrite += "000";                                                           //Код за избор на част II от приложение
                lineToWrite += "000";                                                           //Код за избор на част III от приложение
                lineToWrite += "000";                                                           //Код за избор на част IV от приложение
                lineToWrite += "000";                                                           //Код за избор на част V от приложение
                lineToWrite += "000";                                                           //Код за избор на част VII от приложение
                lineToWrite += Date(att08a.N2.PeriodStart);                                     //PeriodStart
                lineToWrite += Date(att08a.N2.PeriodEnd);                                       //PeriodEnd
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N2.E10, 14, 2);            //Общият размер на инвестицията – 1.8.1
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N2.E20, 14, 2);            //Стойност на завършената инвестиция – 1.8.2
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N2.E30, 14, 2);            //Стойност на незавършена инвестиция – 1.8.3
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N2.E40, 14, 2);            //Стойност на придобити дълготрайни активи за инвестиции в нематериални активи – 1.8.4
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N2.E50, 14, 2);            //Стойност на придобити дълготрайни активи за инвестиции в материални активи – 1.8.5
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N2.E60, 14, 2);            //"Стойност на придобитите срещу завършени инвестиции дълготрайни материални и нематериални активи, с които работодателят ЮЛ намалява печалбата си за съответната година/1.8.5.1"
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N2.E70, 14, 2);            //Застрахователна премия – 1.8.6
                lineToWrite += new string('0', 80);
                writer.WriteLine(lineToWrite);
            }


            // Same layout, reading slot N1 and writing sequence number 005.
            if (att08a.N1.PeriodStart != null && att08a.N1.PeriodEnd != null)
            {
                lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
                lineToWrite += "071";                                                           //Код на приложение
                lineToWrite += "002";                                                           //Код за избор на част I от приложение
                lineToWrite += "005";                                                           //Пореден номер на субсидията
                lineToWrite += "000";                                                           //Код за избор на част II от приложение
                lineToWrite += "000";                                                           //Код за избор на част III от приложение
                lineToWrite += "000";                                                           //Код за избор на част IV от приложение
                lineToWrite += "000";                                                           //Код за избор на част V от приложение
                lineToWrite += "000";                                                           //Код за избор на част VII от приложение
                lineToWrite += Date(att08a.N1.PeriodStart);                                     //PeriodStart
                lineToWrite += Date(att08a.N1.PeriodEnd);                                       //PeriodEnd
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N1.E10, 14, 2);            //Общият размер на инвестицията – 1.8.1
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N1.E20, 14, 2);            //Стойност на завършената инвестиция – 1.8.2
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N1.E30, 14, 2);            //Стойност на незавършена инвестиция – 1.8.3
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N1.E40, 14, 2);            //Стойност на придобити дълготрайни активи за инвестиции в нематериални активи – 1.8.4
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N1.E50, 14, 2);            //Стойност на придобити дълготрайни активи за инвестиции в материални активи – 1.8.5
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N1.E60, 14, 2);            //"Стойност на придобитите срещу завършени инвестиции дълготрайни материални и нематериални активи, с които работодателят ЮЛ намалява печалбата си за съответната година/1.8.5.1"
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N1.E70, 14, 2);            //Застрахователна премия – 1.8.6
                lineToWrite += new string('0', 80);
                writer.WriteLine(lineToWrite);
            }

            // Slot N is written last, with sequence number 006.
            if (att08a.N.PeriodStart != null && att08a.N.PeriodEnd != null)
            {
                lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
                lineToWrite += "071";                                                           //Код на приложение
                lineToWrite += "002";                                                           //Код за избор на част I от приложение
                lineToWrite += "006";                                                           //Пореден номер на субсидията
                lineToWrite += "000";                                                           //Код за избор на част II от приложение
                lineToWrite += "000";                                                           //Код за избор на част III от приложение
                lineToWrite += "000";                                                           //Код за избор на част IV от приложение
                lineToWrite += "000";                                                           //Код за избор на част V от приложение
                lineToWrite += "000";                                                           //Код за избор на част VII от приложение
                lineToWrite += Date(att08a.N.PeriodStart);                                      //PeriodStart
                lineToWrite += Date(att08a.N.PeriodEnd);                                        //PeriodEnd
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N.E10, 14, 2);            //Общият размер на инвестицията – 1.8.1
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N.E20, 14, 2);            //Стойност на завършената инвестиция – 1.8.2
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N.E30, 14, 2);            //Стойност на незавършена инвестиция – 1.8.3
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N.E40, 14, 2);            //Стойност на придобити дълготрайни активи за инвестиции в нематериални активи – 1.8.4
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N.E50, 14, 2);            //Стойност на придобити дълготрайни активи за инвестиции в материални активи – 1.8.5
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N.E60, 14, 2);            //"Стойност на придобитите срещу завършени инвестиции дълготрайни материални и нематериални активи, с които работодателят ЮЛ намалява печалбата си за съответната година/1.8.5.1"
                lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.N.E70, 14, 2);            //Застрахователна премия – 1.8.6
                lineToWrite += new string('0', 80);
                writer.WriteLine(lineToWrite);
            }


            // The totals line is always written, even when no slot had both dates. Sequence number
            // 999 follows 001 to 006.
            lineToWrite = recordIdentifier;                                                     //Идентификационен № + Данъчна година + Вид документ
            lineToWrite += "071";                                                               //Код на приложение
            lineToWrite += "002";                                                               //Код за избор на част I от приложение
            lineToWrite += "999";                                                               //Пореден номер на субсидията
            lineToWrite += "000";                                                               //Код за избор на част II от приложение
            lineToWrite += "000";                                                               //Код за избор на част III от приложение
            lineToWrite += "000";                                                               //Код за избор на част IV от приложение
            lineToWrite += "000";                                                               //Код за избор на част V от приложение
            lineToWrite += "000";                                                               //Код за избор на част VII от приложение
            // The totals line has no period, so each date field is eight '0' characters.
            lineToWrite += new string('0', 8);                                                  //PeriodStart
            lineToWrite += new string('0', 8);                                                  //PeriodEnd

            // The totals come straight from the model's E..Sum properties. The period lines
            // written above are not summed here, so the totals do not depend on which slots passed
            // the date check.
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.E10Sum, 14, 2);               //Общият размер на инвестицията – 1.8.1
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.E20Sum, 14, 2);               //Стойност на завършената инвестиция – 1.8.2
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.E30Sum, 14, 2);               //Стойност на незавършена инвестиция – 1.8.3
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.E40Sum, 14, 2);               //Стойност на придобити дълготрайни активи за инвестиции в нематериални активи – 1.8.4
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.E50Sum, 14, 2);               //Стойност на придобити дълготрайни активи за инвестиции в материални активи – 1.8.5
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.E60Sum, 14, 2);               //"Стойност на придобитите срещу завършени инвестиции дълготрайни материални и нематериални активи, с които работодателят ЮЛ намалява печалбата си за съответната година/1.8.5.1"
            lineToWrite += CobolHelper.DecToDecNOverpunch(att08a.E70Sum, 14, 2);               //"Балансова стойност на обособената неамортизируема част от дълготрайни материални и нематериални активи, по които се начисляват амортизации при спазване изискванията на ЗКПО и които работодателят има намерение да придобие срещу инвестиция, която към 31 декември отчетната година е все още незавършена/1.8.5.2"
            // The same 80-character zero fill as on the period lines keeps the totals line the
            // same width, since it carries the same seven amounts.
            lineToWrite += new string('0', 80);
            writer.WriteLine(lineToWrite);
        }
    }
}
