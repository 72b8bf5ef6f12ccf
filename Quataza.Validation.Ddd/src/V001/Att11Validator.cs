/*
 * Cross-checks the table rows of attachment 11 against the main form and attachment 10. It first
 * compares the main form's E800 with the attachment's E30Sum. It then walks every row and requires
 * both dates, a start not after the end, and no duplicate or overlapping period among the rows. A
 * row whose period differs from the main form's must also have a matching correction row in
 * attachment 10. Each error is put on the property or row it concerns.
 */
using Quataza.Classes.Ddd.V001;
using Quataza.Common;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V001
{
    class Att11Validator : Validator
    {
        public override void ValidateInternal()
        {
            var r = (Root)this.Root;

            var att = r.Envelope.Body.DDD_DDD.Att11;
            var att10 = r.Envelope.Body.DDD_DDD.Att10;
            var ddd = r.Envelope.Body.DDD_DDD;

            //Preveri ali se stolpec 3 priloge 11 = E800 osnovnega obrazca
            if (NullToZero(ddd.E800) != NullToZero(att.E30Sum))
            {
                att.AddPropertyError("E30Sum", "Podatek v 19 obračuna mora biti enak znesku Skupaj povečanje davka priloge 11", WarningForBackEndAndErrorForOther);
            }

            //Obdobja med rubrikama 1 in 2 iz tabele prilog 10 in 11 se ne smejo prekrivati (lahko se sovpadajo)
            foreach (Att11.RowData rd in att.Table)
            {
                //Obdobje OD in DO je obvezno
                if (rd.PeriodStart == null)
                {
                    rd.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan");
                }

                if (rd.PeriodEnd == null)
                {
                    rd.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan");
                }

                //Datum OD ne sme biti večji kot ddatum DO
                if (rd.PeriodStart > rd.PeriodEnd)
                {
                    rd.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja", WarningForBackEndAndErrorForOther);
                }

                //Obdobje oz. posamezna vnosna vrsta se ne sme ponoviti
                foreach (Att11.RowData rdOuter in att.Table)
                {
                    if (rd != rdOuter)
                    {
                        if (rd.PeriodStart == rdOuter.PeriodStart && rd.PeriodEnd == rdOuter.PeriodEnd)
                        {
                            rd.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
                            rd.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat", WarningForBackEndAndErrorForOther);
                            break;
                        }

                        // Two periods count as overlapping unless one starts after the other ends,
                        // so a row ending on the same day another row starts is reported.
                        if (rd.PeriodStart != null && rd.PeriodEnd != null && rdOuter.PeriodStart != null && rdOuter.PeriodEnd != null
                            && !(rd.PeriodStart > rdOuter.PeriodEnd || rd.PeriodEnd < rdOuter.PeriodStart))
                        {
                            rd.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
                            rd.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati", WarningForBackEndAndErrorForOther);
                            break;
                        }
                    }
                }

                //Obdobje na vrstici mora obstajati tudi v Prilogi 10
                if (rd.PeriodStart != ddd.PeriodStart || rd.PeriodEnd != ddd.PeriodEnd)
                {
                    var needToAdd = false;
                    // needToAdd becomes true only when a correction row has both the same start
                    // and the same end; a partial overlap does not count.
                    foreach (Att10.CorrectionsRowData attRow in att10.Corrections)
                    {
                        if (rd.PeriodStart == attRow.PeriodStart && rd.PeriodEnd == attRow.PeriodEnd)
                        {
                            needToAdd = true;
                        }
                    }
                    if (!needToAdd)
                    {
                        rd.AddObjectError("Vrstica nima ustrezne priloge 10", WarningForBackEndAndErrorForOther);
                    }
                }
            }
        }
    }
}
