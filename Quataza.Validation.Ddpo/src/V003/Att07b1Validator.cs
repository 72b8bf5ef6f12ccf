/*
 * Checks the Att07b1 forms against each other and against Att07b and Att07a1. It adds a fixed
 * NonCritical notice, requires Att07b to be enclosed, limits the number of forms to the Att07a1
 * count and checks project titles. It also totals every row's TableAllSum, takes 10% or 20% of it
 * according to Att07b's ReliefType, rounds the result and compares it with Att07b row N field E10.
 * TableAllSum is read as stored, so the comparison reflects the tables only once Att07b1Calculator
 * has filled it.
 */
using System;
using System.Collections.Generic;

using Quataza.Classes.Ddpo.V003;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
    class Att07b1Validator : Validator
    {
        public override void ValidateInternal()
        {
            Root root = (Root)this.Root;
            Att07b form = root.Envelope.Body.DOD_DDPO.Att07b;
            Att07b1 form1 = root.Envelope.Body.DOD_DDPO.Att07b1;
            Quataza.Classes.Ddpo.V003.DOD_DDPO formBase = root.Envelope.Body.DOD_DDPO;

            decimal totalSumb = 0;
            // Added on every run regardless of the data, with the NonCritical type.
            form1.AddObjectError("Zavezanec mora za vsak raziskovalno-razvojni projekt ali program, za katerega je izpolnil podatke v obrazec(-ce) Priloga Uredba, priložiti še Prilogo(-e) 3 po Uredbi, torej dodatne Podatke o raziskovalno-razvojnem projektu ali programu, izpolnjene v skladu z metodologijo iz Priloge 4 Uredbe", ErrorType.NonCritical);

            if (!root.Envelope.Body.DOD_DDPO.EnclosedAtt07b)
                form1.AddObjectError("Priloga Uredba je lahko oddana le, če je oddana tudi priloga 7b");

            // Example: three Att07b1 forms against two Att07a1 forms raise this error, while equal
            // counts pass.
            if (form1.List.Count > root.Envelope.Body.DOD_DDPO.Att07a1.List.Count)
                form1.AddObjectError("V prilogi Uredba ne sme biti izpolnjenih več obrazcev kot v prilogi Pravilnik");

            foreach (Att07b1.RowData row in form1.List)
            {
                totalSumb = totalSumb + this.NullToZero(row.TableAllSum);

                // A title that is null or shorter than three characters is flagged; only titles
                // that pass go on to the duplicate check.
                if ((row.Title == null) || (row.Title.Length < 3))
                    row.AddPropertyError("Title", "Ime projekta mora biti vpisano", this.WarningForBackEndAndErrorForOther);
                else
                {
                    foreach (Att07b1.RowData row1 in form1.List)
                    {
                        // The object casts force a reference comparison, so a row skips only
                        // itself. One error is added for each other row with the same title, so
                        // three rows sharing a title get two errors each.
                        if ((object)row != (object)row1 && row.Title == row1.Title)
                        {
                            row.AddPropertyError("Title", "Imena projektov na različnih obrazcih morajo biti različna", this.WarningForBackEndAndErrorForOther);
                        }
                    }
                }

            }

            // Stays 0 when ReliefType is neither Relief10 nor Relief20, which makes the expected
            // E10 zero.
            decimal EURSum = 0;

            if (form.ReliefType == Quataza.Classes.Ddpo.V003.Att07b.ReliefTypeEnum.Relief10)
                EURSum = Convert.ToDecimal(10);

            if (form.ReliefType == Quataza.Classes.Ddpo.V003.Att07b.ReliefTypeEnum.Relief20)
                EURSum = Convert.ToDecimal(20);

            // Example: TableAllSum values 1000 and 500 with Relief20 give 1500 × 0.20 = 300 before
            // EURRoundUp.
            totalSumb = totalSumb*(EURSum/100);
            totalSumb = CurrencyHelper.EURRoundUp(totalSumb);

            // Exact decimal comparison after rounding; the error is attached to Att07b row N, not
            // to Att07b1, and its message shows the percentage used.
            if (totalSumb != form.N.E10)
                form.N.AddPropertyError("E10", string.Format("Podatek v koloni 2 vrstice N priloge 7b mora biti enak {0}% skupnega zneska iz dodatnega obrazca", EURSum), this.WarningForBackEndAndErrorForOther);

        }
    }
}
