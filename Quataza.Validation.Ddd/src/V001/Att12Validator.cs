/*
 * Checks that the row 1 and row 2 amounts of attachment 12, summed over tables A and B, do not
 * exceed the matching main-form amounts. The E10 sum is compared with E10 and E130, and the E20
 * sum with E140 and E500. Every failed check puts the same error on both tables, so the field is
 * flagged in each table.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V001
{
    class Att12Validator : Validator
    {
        public override void ValidateInternal()
        {
            var r = (Root)this.Root;
            var att = r.Envelope.Body.DDD_DDD.Att12;
            var ddd = r.Envelope.Body.DDD_DDD;

            // Nulls count as zero and equality passes. With E10 at 1000 and table values of 600
            // and 500, the sum is 1100 and the error is raised, while 400 and 600 pass.
            if (NullToZero(ddd.E10) < NullToZero(att.TableA.E10) + NullToZero(att.TableB.E10))
            {
                att.TableA.AddPropertyError("E10", "Vsota zap.1 iz tabele A in zap.1 iz tabele B ne sme biti večja od vrednosti v zap.1 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
                att.TableB.AddPropertyError("E10", "Vsota zap.1 iz tabele A in zap.1 iz tabele B ne sme biti večja od vrednosti v zap.1 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
            }

            // E130 and E500 are fields that DddCalculator fills from other rows, so these two
            // checks compare against derived totals rather than single entered rows.
            if (NullToZero(ddd.E130) < NullToZero(att.TableA.E10) + NullToZero(att.TableB.E10))
            {
                att.TableA.AddPropertyError("E10", "Vsota zap.1 iz tabele A in zap.1 iz tabele B ne sme biti večja od vrednosti v zap.4 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
                att.TableB.AddPropertyError("E10", "Vsota zap.1 iz tabele A in zap.1 iz tabele B ne sme biti večja od vrednosti v zap.4 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
            }

            // The same pair of checks for row 2: E140 and E500 must each be at least the combined
            // E20 of both tables.
            if (NullToZero(ddd.E140) < NullToZero(att.TableA.E20) + NullToZero(att.TableB.E20))
            {
                att.TableA.AddPropertyError("E20", "Vsota zap.2 iz tabele A in zap.2 iz tabele B ne sme biti večja od vrednosti v zap.5 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
                att.TableB.AddPropertyError("E20", "Vsota zap.2 iz tabele A in zap.2 iz tabele B ne sme biti večja od vrednosti v zap.5 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
            }

            if (NullToZero(ddd.E500) < NullToZero(att.TableA.E20) + NullToZero(att.TableB.E20))
            {
                att.TableA.AddPropertyError("E20", "Vsota zap.2 iz tabele A in zap.2 iz tabele B ne sme biti večja od vrednosti v zap.8 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
                att.TableB.AddPropertyError("E20", "Vsota zap.2 iz tabele A in zap.2 iz tabele B ne sme biti večja od vrednosti v zap.8 na osnovnem obrazcu", WarningForBackEndAndErrorForOther);
            }
            //Vsota zap.1 iz tabele A + vsota zap.1 iz tabele B ne sme biti večja od vsote 1. krat vnesene v obrazec davčnega obračuna in na obrazec nadomestila
            //Vsota zap.2 iz tabele A + vsota zap.2 iz tabele B ne sme biti večja od vsote 2. krat vnesene v obrazec davčnega obračuna in na obrazec nadomestila
        }
    }
}
