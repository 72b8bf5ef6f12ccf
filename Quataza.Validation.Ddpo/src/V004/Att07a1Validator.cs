/*
 * Validates the Att07a1 forms against each other and against attachment 7a. Every run adds one
 * non-critical object error to Att07a1. A critical error is added when the EnclosedAtt07a flag is
 * false. In one pass over the forms, the code totals their TableAllSum values and checks each
 * project title for presence, length and uniqueness. Outside BackEnd mode it also rejects any
 * StatementTabele flag that is set. Finally, 20% of the total, rounded with
 * CurrencyHelper.EURRoundUp, must equal E10 in row N of Att07a.
 */
using Quataza.Classes.Ddpo.V004;
using Quataza.Classes.Common;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Helpers;
namespace Quataza.Validation.Ddpo.V004
{
    internal class Att07a1Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Root) base.Root;
            var att07A = root.Envelope.Body.DOD_DDPO.Att07a;
            var att07A1 = root.Envelope.Body.DOD_DDPO.Att07a1;
            var body = root.Envelope.Body.DOD_DDPO;
             
            // Running total of TableAllSum over every form. A null TableAllSum counts as zero.
            decimal sum = 0.0m;

            // This is added on every validation, whatever the data, so it always shows as a
            // non-critical notice.
            att07A1.AddObjectError("Olajšave za vlaganja v R&R ne morete uveljavljati za tisti del vlaganj v R&R, ki so financirana iz sredstev proračuna RS oz. proračuna EU, če imajo ta sredstva naravo nepovratnih sredstev", ErrorType.NonCritical);

            if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a == false)
                att07A1.AddObjectError("Priloga Pravilnik je lahko oddana le, če je oddana tudi priloga 7a", ErrorType.Critical);

            foreach (var row in att07A1.List)
            {
                sum += NullToZero(row.TableAllSum);

                #region Title
                // A title that is null or shorter than three characters fails here, and such a
                // title skips the duplicate check.
                if (row.Title == null ||
                    row.Title.Length < 3)
                {
                    row.AddPropertyError("Title", "Ime projekta mora biti vpisano", WarningForBackEndAndErrorForOther);
                }
                else
                {
                    // Each form is compared with every other form by exact, case-sensitive string
                    // equality. Both forms of a duplicate pair get an error. A title shared by
                    // three forms gives each of them two errors.
                    foreach (var item in att07A1.List)
                    {
                        if (!ReferenceEquals(row, item) && row.Title == item.Title)
                        {
                          row.AddPropertyError("Title", "Imena projektov na različnih obrazcih morajo biti različna", WarningForBackEndAndErrorForOther);
                        }
                    }
                }
                #endregion

                #region StatementTabele10-80
                // In BackEnd mode the flags may be set. In every other mode, each set flag adds
                // its own critical error.
                if (ValidationMode != ValidationMode.BackEnd)
                {
                    if (row.StatementTabele10)
                        row.AddPropertyError("StatementTabele10", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
                    if (row.StatementTabele20)
                        row.AddPropertyError("StatementTabele20", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
                    if (row.StatementTabele30)
                        row.AddPropertyError("StatementTabele30", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
                    if (row.StatementTabele40)
                        row.AddPropertyError("StatementTabele40", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
                    if (row.StatementTabele50)
                        row.AddPropertyError("StatementTabele50", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
                    if (row.StatementTabele60)
                        row.AddPropertyError("StatementTabele60", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
                    if (row.StatementTabele70)
                        row.AddPropertyError("StatementTabele70", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
                    if (row.StatementTabele80)
                        row.AddPropertyError("StatementTabele80", "Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
                }
                #endregion
            }

            // Multiplying before dividing keeps full decimal precision. A total of 1000 gives 200,
            // which is then rounded. With no forms, the expected value is the rounded result of
            // zero.
            sum = sum * 20 / 100;
            sum = CurrencyHelper.EURRoundUp(sum);
            if (sum != att07A.N.E10)
                att07A.N.AddPropertyError("E10", "Podatek v koloni 2 vrstice N priloge 7a mora biti enak 20% skupnega zneska iz dodatnega obrazca", WarningForBackEndAndErrorForOther);
        }
    }
}
