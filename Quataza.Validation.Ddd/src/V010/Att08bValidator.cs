/*
 * Checks attachment 08b and records each problem as a property error on the row or attachment
 * involved, without throwing. Any positive amount in rows N and N1 is flagged. When the expense
 * type is Item0, the E60 total must equal E675 of attachment 01d. Row N's dates must match the
 * return period. The shared period checks then run, followed by a loop over rows N5 to N that
 * checks the 2011 year limit, how relief is used, required dates and negative amounts.
 */
using Quataza.Classes.Ddd.V010;
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;

namespace Quataza.Validation.Ddd.V010
{
    internal class Att08bValidator : Validator
    {
        private const string _mustBeNull = "Polje mora biti prazno.";
        /// <summary>
        /// Attached to every column of rows N and N1 that holds a positive value; zero, negative or
        /// empty values pass this check.
        /// </summary>
        private const string _mustBeNull2011 = "Izpolnjujejo se le vrstice s podatki do leta 2011";
        private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

        public override void ValidateInternal()
        {
            var root = (Root)Root;

            var att = root.Envelope.Body.DDD_DDD.Att08b;
            var dddDdd = root.Envelope.Body.DDD_DDD;
            var att01d= dddDdd.Att01d;
            // Ko se polje 'N.E20' ne izpolni
            if (NullToZero(att.N.E20) > 0)
                att.N.AddPropertyError("E20", _mustBeNull2011);
            if (NullToZero(att.N.E30) > 0)
                att.N.AddPropertyError("E30", _mustBeNull2011);
            if (NullToZero(att.N.E40) > 0)
                att.N.AddPropertyError("E40", _mustBeNull2011);
            if (NullToZero(att.N.E50) > 0)
                att.N.AddPropertyError("E50", _mustBeNull2011);
            if (NullToZero(att.N.E60) > 0)
                att.N.AddPropertyError("E60", _mustBeNull2011);
            if (NullToZero(att.N.E70) > 0)
                att.N.AddPropertyError("E70", _mustBeNull2011);

            // Ko se polje 'N1.E20' ne izpolni
            if (NullToZero(att.N1.E20) > 0)
                att.N1.AddPropertyError("E20", _mustBeNull2011);
            if (NullToZero(att.N1.E30) > 0)
                att.N1.AddPropertyError("E30", _mustBeNull2011);
            if (NullToZero(att.N1.E40) > 0)
                att.N1.AddPropertyError("E40", _mustBeNull2011);
            if (NullToZero(att.N1.E50) > 0)
                att.N1.AddPropertyError("E50", _mustBeNull2011);
            if (NullToZero(att.N1.E60) > 0)
                att.N1.AddPropertyError("E60", _mustBeNull2011);
            if (NullToZero(att.N1.E70) > 0)
                att.N1.AddPropertyError("E70", _mustBeNull2011);

            // Both sides go through NullToZero, so an empty E60Sum matches an empty or zero E675.
            // The error lands on Att08b, which is the same object as att.
            if ((dddDdd.VrstaOdhodkov==DDD_DDD.VrstaOdhodkovEnum.Dejanski) && NullToZero(att.E60Sum)!=NullToZero(att01d.E675))
            {
                dddDdd.Att08b.AddPropertyError("E60Sum", "Skupni znesek  koriščenje davčne olajšave v dav. obd (kolona 6) mora biti enak polju 15.5 na osnovnem obrazcu.");
            }

            // OBDOBJE za vrstici "SKUPAJ" in "R"
            if (att.N.PeriodStart != null && att.N.PeriodEnd != null &&
                (att.N.PeriodStart != dddDdd.PeriodStart ||
                 att.N.PeriodEnd != dddDdd.PeriodEnd))
                att.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");

            // The loop below reads index - 1 as the preceding row, so this order, N5 first and N
            // last, is part of the logic.
            var periodData = new INPeriodRow[]
            {
                att.N5,
                att.N4,
                att.N3,
                att.N2,
                att.N1,
                att.N
            };

            // Shared checks for all six rows, with 2007 as the lowest year, a very large maximum
            // and the return's period end as the reference date. Findings go through
            // WarningForBackEndAndErrorForOther.
            NPeriodValidationHelper.ValidatePeriods(
                periods: periodData,
                errorType: WarningForBackEndAndErrorForOther,
                attachment: att,
                maxMonthsDiference: 99999,
                oldestYear:2007,
                periodEnd: dddDdd.PeriodEnd);


           for (var index = 0; index < periodData.Length; index++)
           {
               // The cast expects each element to be this attachment's row type, which holds for
               // the six rows placed in the array above.
               var period = (Att08b.PeriodAtt008bData)periodData[index];
               // A row whose start lies after 2011 is flagged whatever its amounts; a row with no
               // start date is skipped here.
               if ((period.PeriodStart!=null)&&(period.PeriodStart.Value.Year>2011)) period.AddPropertyError("PeriodStart", "Olajšavo je bilo možno uveljavljati le do konca koledarskega leta 2011.");
               if (dddDdd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
               {
                   // The first row has no predecessor and is skipped. Otherwise, use in a row is
                   // refused while the previous row still has a positive remainder; e.g. previous
                   // E70 40 and this E60 10 is an error, previous E70 0 is not.
                   if (index > 0)
                   {
                       var perioData2 = (Att08b.PeriodAtt008bData)periodData[index - 1];
                       if (NullToZero(perioData2.E70) > 0 && NullToZero(period.E60) > 0)
                           period.AddPropertyError("E60", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.");
                   }

                   // Use may not exceed what is available in the same row; with E50 30, an E60 of
                   // 31 is rejected.
                   if (NullToZero(period.E60) > NullToZero(period.E50))
                   {
                        period.AddPropertyError("E60", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5");
                   }
               }
               else
               {
                   // For any other expense type, any positive use of the relief is an error,
                   // whatever is available.
                   if (NullToZero(period.E60) > 0)
                   {
                       period.AddPropertyError("E60", "Olajšavo je možno koristiti le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.");
                   }
               }

               // E50 and E70 are not part of the trigger, because the calculator assigns them on
               // every row, even an empty one.
               if (period.PeriodStart == null
                   && (period.PeriodEnd != null || period.E20 != null || period.E30 != null || period.E40 != null || period.E60 != null))
               {
                   period.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
               }

               if ((period.PeriodEnd == null)
                    && (period.PeriodStart != null || period.E20 != null || period.E30 != null || period.E40 != null || period.E60 != null))
               {
                   period.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");
               }

               // Comparing an empty nullable value with 0 yields false, so empty fields never
               // trigger these negative-value errors.
               if (period.E20 < 0)
               {
                   period.AddPropertyError("E20", "Podatek ne sme biti negativen");
               }

               if (period.E40 < 0)
               {
                   period.AddPropertyError("E40", "Podatek ne sme biti negativen");
               }

               if (period.E50 < 0)
               {
                   period.AddPropertyError("E50", "Podatek ne sme biti negativen");
               }

               if (period.E60 < 0)
               {
                   period.AddPropertyError("E60", "Podatek ne sme biti negativen");
               }

               if (period.E70 < 0)
               {
                   period.AddPropertyError("E70", "Podatek ne sme biti negativen");
               }
           }
        }

    }
}
