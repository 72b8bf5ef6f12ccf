/*
 * Computes and checks the venture capital annex. The calculator sums the acquisition, disposal and
 * loss columns over all rows into the annex totals. The validator compares those totals with lines
 * of the return and then checks each row. The validator reads SumE70 and SumE80, so it sees
 * current totals only if the calculator has run before it on the same root. Missing amounts count
 * as zero in both classes.
 */
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using System;

namespace Quataza.Validation.Ddpo.V007
{
    public class Att19Calculator : Calculator
    {
        protected override void CalculateInternal()
        {
            var root = (Quataza.Classes.Ddpo.V007.Root)this.Root;
            var aForm = root.Envelope.Body.DOD_DDPO.Att19;
            // The totals start at zero rather than null, so an empty table sets all three sums to
            // zero.
            var sumE40 = (decimal?)0;
            var sumE70 = (decimal?)0;
            var sumE80 = (decimal?)0;

            foreach (var row in aForm.Table)
            {
                // Skupaj Zneski pridobitve
                sumE40 = sumE40 + this.NullToZero(row.E40);
                // Skupaj Zneski odsvojitve
                sumE70 = sumE70 + this.NullToZero(row.E70);
                // Skupaj Zneski izgube
                sumE80 = sumE80 + this.NullToZero(row.E80);
            }
            
                // The totals are replaced, not added to, so running the calculator again gives the
                // same result.
                aForm.SumE40 = sumE40;
                aForm.SumE70 = sumE70;
                aForm.SumE80 = sumE80;
        }
    }

    class Att19Validator : Validator
    {
        public override void ValidateInternal()
        {
            var root = (Quataza.Classes.Ddpo.V007.Root)this.Root;
            var aForm = root.Envelope.Body.DOD_DDPO.Att19;
            var ddpo = root.Envelope.Body.DOD_DDPO;

            // The disposal total must match E83 whatever the expense method; the loss total is
            // compared with E550 only for standardised expenses.
            if (this.NullToZero(aForm.SumE70) != this.NullToZero(ddpo.E83))
            {
                aForm.AddPropertyError("SumE70", "Skupaj znesek dobička mora biti enak 2.7 obračuna");
            }
            // When both sides are null, NullToZero makes them equal, so no error is raised.
            if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == Quataza.Classes.Ddpo.V007.DOD_DDPO.VrstaOdhodkovEnum.Normirani && this.NullToZero(aForm.SumE80) != this.NullToZero(ddpo.E550))
            {
                aForm.AddPropertyError("SumE80", "Skupaj znesek izgube mora biti enak 6.36 obračuna");
            }
           
            foreach (var row in aForm.Table)
            {
                // E20
                if (row.E20 == null)
                {
                    row.AddPropertyError("E20", "Naziv družbe tveganega kapitala mora bit vpisan");
                }
                else
                {
                    // A name shorter than three characters is treated the same as a missing one.
                    if (row.E20.Length < 3)
                    {
                        // This uses the same message as the null case, so a short name and a
                        // missing name look alike to the user.
                        row.AddPropertyError("E20", "Naziv družbe tveganega kapitala mora bit vpisan");
                    }
                }

                // E30
                if (row.E30 == null)
                {
                    row.AddPropertyError("E30", "Potrebno je vpisati davčno številko");
                }
                else if (!Quataza.Validations.Common.NumberValidator.ValidateDS(row.E30))
                {
                    row.AddPropertyError("E30", "Davčna številka ni formalno pravilna (po modulu 11)");
                }

                var numberOfOccurences = 0;
                // The inner loop also counts the row itself, so a count above one means a
                // duplicate. Every row of a duplicate pair gets the error. Two rows with null tax
                // numbers and null dates also count as duplicates.
                foreach (var row2 in aForm.Table)
                {
                    if (row.E30 == row2.E30 && row.E50 == row2.E50 && row.E60 == row2.E60)
                    {
                        numberOfOccurences++;
                    }
                }
                if (numberOfOccurences > 1)
                {
                    row.AddPropertyError("E30", "V več vrsticah ne sme biti ista kombinacija Davčna številka/Datum odsvojitve/Datum pridobitve");
                }
                // E50
                if (row.E50 < new DateTime(2008, 1, 16))
                {
                    // A null acquisition date makes the lifted comparison false, so a missing E50
                    // gets no error here.
                    row.AddPropertyError("E50", "Datum pridobitve lastniškega deleža na podlagi naložbe v družbo TK ne sme biti starejši od 16.1.2008 (ko je bila vpisana v register družb TK prva družba)");
                }

                // E60
                if (row.E60 < ddpo.PeriodStart || row.E60 > ddpo.PeriodEnd)
                {
                    // Each comparison is false when E60 or that period bound is null, so only
                    // known bounds are checked. For example, a disposal one day after the period
                    // end fails.
                    row.AddPropertyError("E60", "Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo TK mora biti v obdobju obračuna");
                }
                if (row.E60 < row.E50)
                {
                    // Equal dates pass, and a null in either date gives no error.
                    row.AddPropertyError("E60", "Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo TK ne more biti pred datumom pridobitve");
                }

                // E70, E80 xor
                if (this.NullToZero(row.E70) > 0m && this.NullToZero(row.E80) > 0m)
                {
                    // Both fields get the message so that each one shows it. A zero or negative
                    // amount in one column alongside a positive amount in the other passes.
                    row.AddPropertyError("E70", "Ne moreta biti hkrati vpisana znesek dobička in znesek izgube");
                    row.AddPropertyError("E80", "Ne moreta biti hkrati vpisana znesek dobička in znesek izgube");
                }
            }
        }
    }
}
