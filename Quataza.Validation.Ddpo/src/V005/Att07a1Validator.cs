/*
 * Checks the Att07a1 rows and ties their grand total to field E10 of row N in Att07a. It adds
 * object-level errors, checks each row's title for presence and uniqueness, and rejects set
 * statement flags outside back-end mode. While looping it sums TableAllSum over all rows. That sum
 * and its 20% and 40% parts are rounded and compared with E10 under a rule chosen by the years of
 * PeriodStart and PeriodEnd. Results are recorded on the model objects through AddObjectError and
 * AddPropertyError, and nothing is returned.
 */
using System.Collections.Generic;
using Quataza.Classes;
using Quataza.Classes.Ddpo.V005;
using Quataza.Validations.Common;
using Quataza.Classes.Common;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Ddpo.V005
{
    class Att07a1Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)Root;
            Att07a att07a = root.Envelope.Body.DOD_DDPO.Att07a;
            Att07a1 att07a1 = root.Envelope.Body.DOD_DDPO.Att07a1;
            DOD_DDPO DODDDPO = root.Envelope.Body.DOD_DDPO;
            decimal Amount = 0;
            // This non-critical error is added on every run, whatever the data, so it always
            // appears alongside any other results.
            att07a1.AddObjectError("Olajšave za vlaganja v R&R ne morete uveljavljati za tisti del vlaganj v R&R, ki so financirana iz sredstev proračuna RS oz. proračuna EU, če imajo ta sredstva naravo nepovratnih sredstev", Quataza.Common.ErrorType.NonCritical);
            // Att07a1 gets a critical error whenever DOD_DDPO reports that Att07a is not enclosed.
            if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07a) att07a1.AddObjectError("Priloga Pravilnik je lahko oddana le, če je oddana tudi priloga 7a", Quataza.Common.ErrorType.Critical);
            foreach (Att07a1.RowData row in att07a1.List)
            {
                // Null totals count as zero; TableAllSum is the value Att07a1Calculator stores, so
                // this total reflects the last calculation.
                Amount = Amount + NullToZero(row.TableAllSum);
                // A title that is null or shorter than three characters fails here, and only
                // longer titles go on to the duplicate check.
                if (row.Title == null || row.Title.Length < 3) row.AddPropertyError("Title", "Ime projekta mora biti vpisano", WarningForBackEndAndErrorForOther);
                else
                {
                    // Each row is compared with every row, using reference equality to skip itself
                    // and exact, case-sensitive string equality for the title; an error is added
                    // once per matching row, so three rows sharing a title each get two errors.
                    foreach (Att07a1.RowData row1 in att07a1.List)
                    {
                        if (!(row == row1) && row.Title == row1.Title)
                        {
                            row.AddPropertyError("Title", "Imena projektov na različnih obrazcih morajo biti različna", WarningForBackEndAndErrorForOther);
                        }
                    }
                }
                // In back-end mode the statement flags are allowed; in any other mode each set
                // flag gives its own critical error on that property.
                if (ValidationMode != ValidationMode.BackEnd)
                {
                    if (row.StatementTabele10) row.AddPropertyError("StatementTabele10", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", Quataza.Common.ErrorType.Critical);
                    if (row.StatementTabele20) row.AddPropertyError("StatementTabele20", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", Quataza.Common.ErrorType.Critical);
                    if (row.StatementTabele30) row.AddPropertyError("StatementTabele30", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", Quataza.Common.ErrorType.Critical);
                    if (row.StatementTabele40) row.AddPropertyError("StatementTabele40", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", Quataza.Common.ErrorType.Critical);
                    if (row.StatementTabele50) row.AddPropertyError("StatementTabele50", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", Quataza.Common.ErrorType.Critical);
                    if (row.StatementTabele60) row.AddPropertyError("StatementTabele60", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", Quataza.Common.ErrorType.Critical);
                    if (row.StatementTabele70) row.AddPropertyError("StatementTabele70", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", Quataza.Common.ErrorType.Critical);
                    if (row.StatementTabele80) row.AddPropertyError("StatementTabele80", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", Quataza.Common.ErrorType.Critical);
                }
            }

            // The percentages are taken from the unrounded total and each result is rounded
            // separately, for example a total of 1234.50 gives 493.80 at 40% and 246.90 at 20%.
            decimal amount40Percent = Amount * 40 / 100;
            decimal amount20Percent = Amount * 20 / 100;
            Amount = CurrencyHelper.EURRoundUp(Amount);
            amount20Percent = CurrencyHelper.EURRoundUp(amount20Percent);
            amount40Percent = CurrencyHelper.EURRoundUp(amount40Percent);
            // Traced case by case: a period ending by 2009 needs E10 equal to the 20% part; one
            // ending in 2010 or 2011 and starting in 2010 or later needs the 40% part; one
            // starting before 2010 and ending in 2010 or 2011 needs E10 between the two parts; a
            // start in 2011 with an end in 2012 falls to the last check below.
            if (DODDDPO.PeriodEnd.Value.Year<2012)
            {
                if (DODDDPO.PeriodEnd.Value.Year <= 2009)
                {
                    if (amount20Percent != att07a.N.E10)
                    {
                        att07a.N.AddPropertyError("E10", "Za obračune do 2009 mora biti podatek v koloni 2 vrstice N priloge 7a enak 20% skupnega zneska iz dodatnega obrazca", WarningForBackEndAndErrorForOther);
                    }
                }
                else if (DODDDPO.PeriodStart.Value.Year >= 2010)
                {
                    if (amount40Percent != att07a.N.E10)
                    {
                        att07a.N.AddPropertyError("E10", "Za obračune od 2010 dalje mora biti podatek v koloni 2 vrstice N priloge 7a enak 40% skupnega zneska iz dodatnega obrazca", WarningForBackEndAndErrorForOther);
                    }
                }
                else if (att07a.N.E10 < amount20Percent || att07a.N.E10 > amount40Percent) att07a.N.AddPropertyError("E10", "Za obračune za poslovno leto 2009/2010 mora biti podatek v koloni 2 vrstice N priloge 7a med 20 in 40% skupnega zneska iz dodatnega obrazca", WarningForBackEndAndErrorForOther);
            }
            // From a 2012 start onward E10 must equal the rounded full total, that is 100%.
            if (DODDDPO.PeriodStart.Value.Year > 2011)
            {
                if (Amount != att07a.N.E10) att07a.N.AddPropertyError("E10", "Za obračune od leta 2012 dalje mora biti podatek v koloni 2 vrstice N priloge 7a enak skupnemu znesku iz dodatnega obrazca", WarningForBackEndAndErrorForOther);
            }
            // Both bounds are inclusive, so an E10 equal to the rounded 40% part or to the rounded
            // total passes.
            if (DODDDPO.PeriodStart.Value.Year == 2011 && DODDDPO.PeriodEnd.Value.Year == 2012 && (att07a.N.E10 < amount40Percent || att07a.N.E10 > Amount)) att07a.N.AddPropertyError("E10", "Za obračune za poslovno leto 2011/2012 mora biti podatek v koloni 2 vrstice N priloge 7a med 40 in 100% skupnega zneska iz dodatnega obrazca", WarningForBackEndAndErrorForOther);
        }
    }
}
