/*
 * Checks attachment 12 against the main return and attachment 11. The total E30Sum must equal E800
 * of the main-return form that matches the expense kind: Att01d when expenses are set by rule,
 * Att01n otherwise. Each table row must then have both dates, with the start not after the end. No
 * row may repeat or overlap another row's period. Each row must match either the return's own
 * period or a correction period in attachment 11. Findings are added as errors on the row or
 * attachment, so every check runs to the end instead of stopping at the first failure.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes;
using Quataza.Classes.Ddd.V007;
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V010;
namespace Quataza.Validation.Ddd.V010
{
    class Att12Validator:Validator
    {
        public override void ValidateInternal()
        {
            Quataza.Classes.Ddd.V010.Root body = (Quataza.Classes.Ddd.V010.Root)this.Root;
            
            //DEKLARIRANJE SPREMENLJIVK
            Classes.Ddd.V010.Att12 att12 = body.Envelope.Body.DDD_DDD.Att12;
            Classes.Ddd.V010.Att11 att11 = body.Envelope.Body.DDD_DDD.Att11;
            Classes.Ddd.V010.DDD_DDD ddd_ddd = body.Envelope.Body.DDD_DDD;
            Classes.Ddd.V010.Att01d att01d = ddd_ddd.Att01d;
            Classes.Ddd.V010.Att01n att01n = ddd_ddd.Att01n;
            //VREDNOST 30 ZA PRILOGO 12 MORA BITI ENAK 22 V OBRACUNU Velja za oba prejšna obrazca!!!
            if (ddd_ddd.VrstaOdhodkov == Classes.Ddd.V010.DDD_DDD.VrstaOdhodkovEnum.Dejanski )
            {
                // NullToZero treats a missing amount as zero, so an empty E800 and an empty E30Sum
                // count as equal and raise nothing.
                if (base.NullToZero(att01d.E800) != base.NullToZero(att12.E30Sum))
                {
                    att12.AddPropertyError("E30Sum", "Podatek v 22 obračuna mora biti enak znesku Skupaj povečanje davka priloge 12");
                }
            }
            else
            {
                if (base.NullToZero(att01n.E800) != base.NullToZero(att12.E30Sum))
                {
                    att12.AddPropertyError("E30Sum", "Podatek v 22 obračuna mora biti enak znesku Skupaj povečanje davka priloge 12");
                }
            }
            bool ret;
            //OBVEZNA IZPOLNITVE DATUMOV VRSTICE
            foreach (Classes.Ddd.V010.Att12.RowData row in att12.Table)
            {
                if (row.PeriodStart == null)
                {
                    row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan");
                }
                if (row.PeriodEnd == null)
                {
                    row.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan");
                }
                //ZACETNI DATUM NE SME BITI VECJI OD KONCNEGA
                if (row.PeriodStart > row.PeriodEnd)
                {
                    row.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja");
                }
                //OBDOBJA ISTE VRSTICE SE NE SMEJO PREKRIVATI
                foreach (Classes.Ddd.V010.Att12.RowData innerrow in att12.Table)
                {
                    // This skips comparing a row with itself. Every pair is visited from both
                    // sides, so both rows of a clash get the error.
                    if (row != innerrow)
                    {
                        //ENAKI IN ISTI

                        if (row.PeriodStart == innerrow.PeriodStart && row.PeriodEnd == innerrow.PeriodEnd)
                        {
                            row.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat");
                            row.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat");
                            // The break leaves the inner loop at the first exact duplicate, so
                            // this row is not checked for overlaps against any rows after it.
                            break;
                        }
                        //drugo se ne sme zgoditi: 1. zacetek je pred koncem 2m 2. konec je pred zacetkom 2m
                        if (
                            row.PeriodStart == null || row.PeriodEnd == null || innerrow.PeriodStart == null || innerrow.PeriodEnd == null ||
                            (row.PeriodStart > innerrow.PeriodEnd) || (row.PeriodEnd < innerrow.PeriodStart))
                        {
                            continue;
                        }
                        row.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati");
                        row.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati");

                    }
                }
                //OBVEZNI ISTI DATUMI V PRILOGI 11 - IZJEMA IMAM OBDOBJE V PRILOGI 11 ENAKO K4 OBČŠ
                if (row.PeriodStart == ddd_ddd.PeriodStart && row.PeriodEnd == ddd_ddd.PeriodEnd)
                {
                    continue;
                }
                // ret records whether any correction row has the same start and end. The loop
                // keeps going after a hit, which does not change the outcome.
                ret = false;
                foreach (Classes.Ddd.V010.Att11.CorrectionsRowData innerrow in att11.Corrections)
                {
                    if ((row.PeriodStart == innerrow.PeriodStart) && (row.PeriodEnd == innerrow.PeriodEnd))
                    {
                        ret = true;
                    }
                }
                // Only exact matches count, so a row lying inside a correction period without
                // equalling it is still flagged.
                if (!ret)
                {
                    row.AddPropertyError("PeriodStart", "Vrstica nima ustrezne priloge 11");
                }
                
            }
        }
        
    }
}
