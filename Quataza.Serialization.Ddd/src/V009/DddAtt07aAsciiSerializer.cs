/*
 * Writes the grants appendix as fixed-width text lines through the supplied writer, always in the
 * same order: one header line, then up to six period lines, then one totals line. Every line
 * begins with the same prefix, built once from the taxpayer identifier, the tax year and a
 * document-type code, and reused for each record. The period lines come from six slots on the
 * appendix model, N5 down to N. A slot gets a line only when both of its dates are set, and the
 * slot it comes from fixes its three-digit sequence number. The totals line reads the precomputed
 * Sum properties and writes zeros in place of its dates.
 */
using Quataza.Classes.Ddd.V009;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common;

namespace Quataza.Serialization.Ddd.V009
{
    /// <summary>
    /// Holds one Serialize method that builds every record by appending fixed strings and helper
    /// output to a single string, so each field's position depends only on the order and width of
    /// what is appended before it.
    /// </summary>
    class DddAtt07aAsciiSerializer : Serialization.Common.AsciSerializer
    {
        
        /// <summary>
        /// Builds and writes all records in a single pass with no return value; the only output is
        /// the writer's lines. The method requires the root body, its Att07a model and all six
        /// period slots to be present, because every one of them is dereferenced with no null
        /// check. Reading PeriodEnd.Value also needs the report's end date to be set before any
        /// line is written.
        /// </summary>
        public void Serialize(IAsciiStringWriter writer, IRoot root)
        {
            // This explicit cast throws InvalidCastException when the IRoot passed in is not this
            // version's Root, so the serializer only works with the V009 model.
            Root theRoot = (Root)root;
            DDD_DDD rootBody = theRoot.Envelope.Body.DDD_DDD;

            // Every later record reads from this one Att07a instance, so the header amount, the
            // period amounts and the totals all come from the same model.
            Att07a att07a = rootBody.Att07a;
            // The identifier is concatenated as-is with no width helper applied. Whatever length
            // it has shifts every later field in every line by the same amount.
            string edpTaxPayer = theRoot.GetEdpTaxPayer().Item;
            // The tax year is taken from the report's end date, not its start. A period that
            // begins in one year and ends in the next is therefore filed under the later year. The
            // trailing "01" is fixed, so every record of this appendix carries the same
            // document-type code.
            string recordIdentifier =
                edpTaxPayer +                               //Идентификационен №
                FixedLengthString(rootBody.PeriodEnd.Value.Year.ToString(), 4) + //Данъчна година
                "01";                                           //Вид документ

            // The single buffer is reassigned from recordIdentifier at the start of each record,
            // so no text carries over from a previous line.
            string lineToWrite = "";
            lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
            // The application code "061" is repeated on every line of this appendix. Part I's code
            // separates the record kinds: "001" marks the single header, and "002" marks both the
            // period lines and the totals line.
            lineToWrite += "061";                                                           //Код на приложение
            lineToWrite += "001";                                                           //Код за избор на част I от приложение
            lineToWrite += "000";                                                           //Код за избор на част II от приложение
            lineToWrite += "000";                                                           //Код за избор на част III от приложение
            lineToWrite += "000";                                                           //Код за избор на част IV от приложение
            lineToWrite += "000";                                                           //Код за избор на част V от приложение
            lineToWrite += "000";                                                           //Код за избор на част VI от приложение
            lineToWrite += "000";                                                           //Код за избор на част VII от приложение
            // The version is looked up from the form description of this root at serialization
            // time and given a width of 5. Only the header line carries it; the period and totals
            // lines go straight from the part codes to their dates.
            lineToWrite += FixedLengthString(FormsLoader.GetFormDescription(theRoot).CobolVersion, 5);   //Версия на приложение в машинночетим вид

            // The header uses the whole report's period from rootBody, whereas each period line
            // uses the dates of its own slot.
            lineToWrite += Date(rootBody.PeriodStart);                                      //Начало на отчетен период
            lineToWrite += Date(rootBody.PeriodEnd);                                        //Край на отчетен период
            // Both two-character codes are always written as blanks. Nothing in the model feeds
            // them.
            lineToWrite += "  ";                                                            //Тип на подаденото заявление
            lineToWrite += "  ";                                                            //Причина за подаването му
            // The header carries only E00. It is formatted with the same helper and the same 14, 2
            // arguments as every other amount in this method, so all amount fields share one
            // layout.
            lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.E00, 14, 2);               //Сума на глава първа от годишния отчет за дейността 1.7.1 – 1.7.6
            // Space padding closes the header. The period and totals lines instead end in '0'
            // characters.
            lineToWrite += FixedLengthString(" ", 167);                                     //резрв

            // The header is written unconditionally and first, before any slot is examined, so
            // even an appendix with no filled periods yields a header and a totals line.
            writer.WriteLine(lineToWrite);


            // A slot is written only when both its start and end dates are set. A slot with just
            // one date is dropped entirely, amounts included. The six blocks below are identical
            // apart from the slot they read and the sequence number they write.
            if (att07a.N5.PeriodStart != null && att07a.N5.PeriodEnd != null)
            {
                lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
                lineToWrite += "061";                                                           //Код на приложение
                lineToWrite += "002";                                                           //Код за избор на част I от приложение
                // The sequence number is fixed per slot, not counted: N5 is 001, N4 002, N3 003,
                // N2 004, N1 005 and N 006. If N4 has no dates, the output jumps from 001 to 003
                // with no renumbering, so a receiver can tell which slot each line came from.
                lineToWrite += "001";                                                           //Пореден номер на субсидията
                // Because the sequence number occupies a three-digit slot, only five "000" groups
                // follow here, not six as in the header. Part I, the sequence number and these
                // five still make seven three-digit groups, matching the header's seven.
                lineToWrite += "000";                                                           //Код за избор на част II от приложение
                lineToWrite += "000";                                                           //Код за избор на част III от приложение
                lineToWrite += "000";                                                           //Код за избор на част IV от приложение
                lineToWrite += "000";                                                           //Код за избор на част V от приложение
                lineToWrite += "000";                                                           //Код за избор на част VII от приложение
                // Slot dates are passed straight to the inherited Date helper. The null check
                // above guarantees both have values here.
                lineToWrite += Date(att07a.N5.PeriodStart);                                     //PeriodStart
                lineToWrite += Date(att07a.N5.PeriodEnd);                                       //PeriodEnd
                // Eight amounts follow in the order E20, E30, E40, E60, E70, E80, E90, E100. The
                // totals line writes the matching Sum properties in the same order, so a column in
                // a period line lines up with the same column in the totals.
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N5.E20, 14, 2);            //Изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.2
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N5.E30, 14, 2);            //Приходи от лихви и дивиденти за безвъзмездни средства по Закона за държавния бюджет на Република България за съответната година при условията и по реда на чл.110 от ЗКПО – 1.7.3
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N5.E40, 14, 2);            //Изразходвани средства по приложение № 1 от правилника за неговото прилагане (ПУДООСДП)
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N5.E60, 14, 2);            //Конверсионни разлики за изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.4
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N5.E70, 14, 2);            //Конверсионни разлики за получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.5
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N5.E80, 14, 2);            //Конверсионни разлики за приходите от лихви и дивиденти по т. 1.7.3 – 1.7.6
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N5.E90, 14, 2);            //Получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО                                                            
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N5.E100, 14, 2);           //Преведена сума към приход на държавния бюджет съгласно чл. 110 от ЗКПО
                // The zero fill closes the record after the eight amounts. If each amount takes 16
                // characters (14 + 2), this gives 8 × 16 + 64 = 192 characters after the dates.
                // Adding or removing an amount here requires changing this count by the amount's
                // width to keep that span fixed.
                lineToWrite += new string('0', 64);
                writer.WriteLine(lineToWrite);
            }


            // Same layout as the N5 block, reading slot N4 and writing sequence number 002.
            if (att07a.N4.PeriodStart != null && att07a.N4.PeriodEnd != null)
            {
                lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
                lineToWrite += "061";                                                           //Код на приложение
                lineToWrite += "002";                                                           //Код за избор на част I от приложение
                lineToWrite += "002";                                                           //Пореден номер на субсидията
                lineToWrite += "000";                                                           //Код за избор на част II от приложение
                lineToWrite += "000";                                                           //Код за избор на част III от приложение
                lineToWrite += "000";                                                           //Код за избор на част IV от приложение
                lineToWrite += "000";                                                           //Код за избор на част V от приложение
                lineToWrite += "000";                                                           //Код за избор на част VII от приложение
                lineToWrite += Date(att07a.N4.PeriodStart);                                     //PeriodStart
                lineToWrite += Date(att07a.N4.PeriodEnd);                                       //PeriodEnd
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N4.E20, 14, 2);            //Изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.2
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N4.E30, 14, 2);            //Приходи от лихви и дивиденти за безвъзмездни средства по Закона за държавния бюджет на Република България за съответната година при условията и по реда на чл.110 от ЗКПО – 1.7.3
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N4.E40, 14, 2);            //Изразходвани средства по приложение № 1 от правилника за неговото прилагане (ПУДООСДП)
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N4.E60, 14, 2);            //Конверсионни разлики за изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.4
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N4.E70, 14, 2);            //Конверсионни разлики за получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.5
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N4.E80, 14, 2);            //Конверсионни разлики за приходите от лихви и дивиденти по т. 1.7.3 – 1.7.6
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N4.E90, 14, 2);            //Получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО                                                            
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N4.E100, 14, 2);           //Преведена сума към приход на държавния бюджет съгласно чл. 110 от ЗКПО
                lineToWrite += new string('0', 64);
                writer.WriteLine(lineToWrite);
            }


            // Same layout, reading slot N3 and writing sequence number 003.
            if (att07a.N3.PeriodStart != null && att07a.N3.PeriodEnd != null)
            {
                lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
                lineToWrite += "061";                                                           //Код на приложение
                lineToWrite += "002";                                                           //Код за избор на част I от приложение
                lineToWrite += "003";                                                           //Пореден номер на субсидията
                lineToWrite += "000";                                                           //Код за избор на част II от приложение
                lineToWrite += "000";                                                           //Код за избор на част III от приложение
                lineToWrite += "000";                                                           //Код за избор на част IV от приложение
                lineToWrite += "000";                                                           //Код за избор на част V от приложение
                lineToWrite += "000";                                                           //Код за избор на част VII от приложение
                lineToWrite += Date(att07a.N3.PeriodStart);                                     //PeriodStart
                lineToWrite += Date(att07a.N3.PeriodEnd);                                       //PeriodEnd
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N3.E20, 14, 2);            //Изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.2
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N3.E30, 14, 2);            //Приходи от лихви и дивиденти за безвъзмездни средства по Закона за държавния бюджет на Република България за съответната година при условията и по реда на чл.110 от ЗКПО – 1.7.3
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N3.E40, 14, 2);            //Изразходвани средства по приложение № 1 от правилника за неговото прилагане (ПУДООСДП)
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N3.E60, 14, 2);            //Конверсионни разлики за изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.4
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N3.E70, 14, 2);            //Конверсионни разлики за получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.5
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N3.E80, 14, 2);            //Конверсионни разлики за приходите от лихви и дивиденти по т. 1.7.3 – 1.7.6
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N3.E90, 14, 2);            //Получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО                                                            
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N3.E100, 14, 2);           //Преведена сума към приход на държавния бюджет съгласно чл. 110 от ЗКПО
                lineToWrite += new string('0', 64);
                writer.WriteLine(lineToWrite);
            }


            // Same layout, reading slot N2 and writing sequence number 004.
            if (att07a.N2.PeriodStart != null && att07a.N2.PeriodEnd != null)
            {
                lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
                lineToWrite += "061";                                                           //Код на приложение
                lineToWrite += "002";                                                           //Код за избор на част I от приложение
                lineToWrite += "004";                                                           //Пореден номер на субсидията
                lineToWrite += "000";                                                           //Код за избор на част II от приложение
                lineToWrite += "000";                                                           //Код за избор на част III от приложение
                lineToWrite += "000";                                                           //Код за избор на част IV от приложение
                lineToWrite += "000";                                                           //Код за избор на част V от приложение
                lineToWrite += "000";                                                           //Код за избор на част VII от приложение
                lineToWrite += Date(att07a.N2.PeriodStart);                                     //PeriodStart
                lineToWrite += Date(att07a.N2.PeriodEnd);                                       //PeriodEnd
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N2.E20, 14, 2);            //Изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.2
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N2.E30, 14, 2);            //Приходи от лихви и дивиденти за безвъзмездни средства по Закона за държавния бюджет на Република България за съответната година при условията и по реда на чл.110 от ЗКПО – 1.7.3
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N2.E40, 14, 2);            //Изразходвани средства по приложение № 1 от правилника за неговото прилагане (ПУДООСДП)
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N2.E60, 14, 2);            //Конверсионни разлики за изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.4
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N2.E70, 14, 2);            //Конверсионни разлики за получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.5
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N2.E80, 14, 2);            //Конверсионни разлики за приходите от лихви и дивиденти по т. 1.7.3 – 1.7.6
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N2.E90, 14, 2);            //Получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО                                                            
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N2.E100, 14, 2);           //Преведена сума към приход на държавния бюджет съгласно чл. 110 от ЗКПО
                lineToWrite += new string('0', 64);
                writer.WriteLine(lineToWrite);
            }


            // Same layout, reading slot N1 and writing sequence number 005.
            if (att07a.N1.PeriodStart != null && att07a.N1.PeriodEnd != null)
            {
                lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
                lineToWrite += "061";                                                           //Код на приложение
                lineToWrite += "002";                                                           //Код за избор на част I от приложение
                lineToWrite += "005";                                                           //Пореден номер на субсидията
                lineToWrite += "000";                                                           //Код за избор на част II от приложение
                lineToWrite += "000";                                                           //Код за избор на част III от приложение
                lineToWrite += "000";                                                           //Код за избор на част IV от приложение
                lineToWrite += "000";                                                           //Код за избор на част V от приложение
                lineToWrite += "000";                                                           //Код за избор на част VII от приложение
                lineToWrite += Date(att07a.N1.PeriodStart);                                     //PeriodStart
                lineToWrite += Date(att07a.N1.PeriodEnd);                                       //PeriodEnd
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N1.E20, 14, 2);            //Изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.2
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N1.E30, 14, 2);            //Приходи от лихви и дивиденти за безвъзмездни средства по Закона за държавния бюджет на Република България за съответната година при условията и по реда на чл.110 от ЗКПО – 1.7.3
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N1.E40, 14, 2);            //Изразходвани средства по приложение № 1 от правилника за неговото прилагане (ПУДООСДП)
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N1.E60, 14, 2);            //Конверсионни разлики за изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.4
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N1.E70, 14, 2);            //Конверсионни разлики за получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.5
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N1.E80, 14, 2);            //Конверсионни разлики за приходите от лихви и дивиденти по т. 1.7.3 – 1.7.6
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N1.E90, 14, 2);            //Получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО                                                            
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N1.E100, 14, 2);           //Преведена сума към приход на държавния бюджет съгласно чл. 110 от ЗКПО
                lineToWrite += new string('0', 64);
                writer.WriteLine(lineToWrite);
            }


            // Slot N is written last with sequence number 006, after all the other slots that have
            // both dates.
            if (att07a.N.PeriodStart != null && att07a.N.PeriodEnd != null)
            {
                lineToWrite = recordIdentifier;                                                 //Идентификационен № + Данъчна година + Вид документ
                lineToWrite += "061";                                                           //Код на приложение
                lineToWrite += "002";                                                           //Код за избор на част I от приложение
                lineToWrite += "006";                                                           //Пореден номер на субсидията
                lineToWrite += "000";                                                           //Код за избор на част II от приложение
                lineToWrite += "000";                                                           //Код за избор на част III от приложение
                lineToWrite += "000";                                                           //Код за избор на част IV от приложение
                lineToWrite += "000";                                                           //Код за избор на част V от приложение
                lineToWrite += "000";                                                           //Код за избор на част VII от приложение
                lineToWrite += Date(att07a.N.PeriodStart);                                      //PeriodStart
                lineToWrite += Date(att07a.N.PeriodEnd);                                        //PeriodEnd
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N.E20, 14, 2);             //Изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.2
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N.E30, 14, 2);             //Приходи от лихви и дивиденти за безвъзмездни средства по Закона за държавния бюджет на Република България за съответната година при условията и по реда на чл.110 от ЗКПО – 1.7.3
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N.E40, 14, 2);             //Изразходвани средства по приложение № 1 от правилника за неговото прилагане (ПУДООСДП)
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N.E60, 14, 2);             //Конверсионни разлики за изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.4
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N.E70, 14, 2);             //Конверсионни разлики за получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.5
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N.E80, 14, 2);             //Конверсионни разлики за приходите от лихви и дивиденти по т. 1.7.3 – 1.7.6
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N.E90, 14, 2);             //Получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО                                                            
                lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.N.E100, 14, 2);            //Преведена сума към приход на държавния бюджет съгласно чл. 110 от ЗКПО
                lineToWrite += new string('0', 64);
                writer.WriteLine(lineToWrite);
            }


            // The totals line is written unconditionally after the period lines. It uses part I
            // "002" like them, but with sequence number 999, which places it after 001 to 006 in
            // any ordering by that field.
            lineToWrite = recordIdentifier;                                                     //Идентификационен № + Данъчна година + Вид документ
            lineToWrite += "061";                                                               //Код на приложение
            lineToWrite += "002";                                                               //Код за избор на част I от приложение
            lineToWrite += "999";                                                               //Пореден номер на субсидията
            lineToWrite += "000";                                                               //Код за избор на част II от приложение
            lineToWrite += "000";                                                               //Код за избор на част III от приложение
            lineToWrite += "000";                                                               //Код за избор на част IV от приложение
            lineToWrite += "000";                                                               //Код за избор на част V от приложение
            lineToWrite += "000";                                                               //Код за избор на част VII от приложение
            // The totals line has no period of its own, so each of its date fields is eight '0'
            // characters.
            lineToWrite += new string('0', 8);													//PeriodStart
            lineToWrite += new string('0', 8);                                                  //PeriodEnd
            // The totals come from the model's E..Sum properties exactly as they stand. This
            // method does not add up the period lines it wrote, so the totals do not depend on
            // which slots passed the date check.
            lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.E20Sum, 14, 2);               //Изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.2
            lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.E30Sum, 14, 2);               //Приходи от лихви и дивиденти за безвъзмездни средства по Закона за държавния бюджет на Република България за съответната година при условията и по реда на чл.110 от ЗКПО – 1.7.3
            lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.E40Sum, 14, 2);               //Изразходвани средства по приложение № 1 от правилника за неговото прилагане (ПУДООСДП)
            lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.E60Sum, 14, 2);               //Конверсионни разлики за изразходвани средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.4
            lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.E70Sum, 14, 2);               //Конверсионни разлики за получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО – 1.7.5
            lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.E80Sum, 14, 2);               //Конверсионни разлики за приходите от лихви и дивиденти по т. 1.7.3 – 1.7.6
            lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.E90Sum, 14, 2);               //Получени средства по параграф 7 (по Националния план за борба срещу COVID-19), 26, 55, 65, 81 и 82 от ЗКПО                                                            
            lineToWrite += CobolHelper.DecToDecNOverpunch(att07a.E100Sum, 14, 2);              //Преведена сума към приход на държавния бюджет съгласно чл. 110 от ЗКПО
            // The totals line uses the same 64-character zero fill as the period lines because it
            // carries the same eight amounts.
            lineToWrite += new string('0', 64);
            writer.WriteLine(lineToWrite);
        }
    }
}
