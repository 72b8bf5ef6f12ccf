/*
 * Checks the tax-increase attachment against the return and against attachment 11. The total
 * E30Sum must equal E800 from either Att01d or Att01n, depending on the expense kind. Each table
 * row needs an ordered period that does not repeat or overlap another row's period. Any row whose
 * period differs from the return's own period must have an attachment 11 correction row with
 * exactly the same start and end dates. Every problem is recorded as an error on the attachment or
 * the row, and no failed check stops the checks that follow.
 */
using Quataza.Classes.Common;
using Quataza.Classes.Ddd.V008;
using Quataza.Common;
using Quataza.Validation.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddd.V008
{
	internal class Att12Validator : Validator
	{
		public override void ValidateInternal()
		{
			Root root = (Root)Root;
			Att12 attachment = root.Envelope.Body.DDD_DDD.Att12;
		    Att11 att11 = root.Envelope.Body.DDD_DDD.Att11;
            DDD_DDD ddd = root.Envelope.Body.DDD_DDD;

		    Att01d att01d = ddd.Att01d;
            Att01n att01n = ddd.Att01n;

		    // IZ_OBRACUNA takes the tax from Att01d, and every other expense kind takes it from
		    // Att01n; NullToZero makes a missing amount compare as zero.
		    if (ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski)
		    {
		        if (NullToZero(att01d.E800) != NullToZero(attachment.E30Sum))
                    attachment.AddPropertyError("E30Sum", "Podatek v 22 obračuna mora biti enak znesku Skupaj povečanje davka priloge 12");
		    }
		    else
		    {
                if (NullToZero(att01n.E800) != NullToZero(attachment.E30Sum))
                    attachment.AddPropertyError("E30Sum", "Podatek v 22 obračuna mora biti enak znesku Skupaj povečanje davka priloge 12");
		    }

		    foreach (Att12.RowData w in attachment.Table)
            {
                if (w.PeriodStart == null)
                    w.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici mora biti vpisan");
                if (w.PeriodEnd == null)
                    w.AddPropertyError("PeriodEnd", "Datum DO obdobja v vrstici mora biti vpisan");

                // A lifted nullable comparison is false when either date is missing, so a row with
                // a missing date gets only the "must be entered" errors above.
                if (w.PeriodStart > w.PeriodEnd)
                    w.AddPropertyError("PeriodStart", "Datum OD obdobja v vrstici ne sme biti večji kot datum DO obdobja");

                foreach (Att12.RowData q in attachment.Table)
                {
                    if (w != q)
                    {
                        // Every other row is compared, so an equal or overlapping pair reports the
                        // error on both rows; after an exact duplicate, break skips the remaining
                        // rows for w.
                        if (w.PeriodStart == q.PeriodStart && w.PeriodEnd == q.PeriodEnd)
                        {
                            w.AddPropertyError("PeriodStart", "Eno obdobje je lahko vpisano samo enkrat");
                            w.AddPropertyError("PeriodEnd", "Eno obdobje je lahko vpisano samo enkrat");
                            break;
                        }
                        // Periods are inclusive at both ends: 1.1–31.3 and 31.3–30.6 overlap
                        // because neither start falls after the other period's end.
                        if (w.PeriodStart == null || w.PeriodEnd == null || q.PeriodStart == null || q.PeriodEnd == null) continue;
                        if (w.PeriodStart > q.PeriodEnd) continue;
                        if (w.PeriodEnd < q.PeriodStart) continue;
                        w.AddPropertyError("PeriodStart", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati");
                        w.AddPropertyError("PeriodEnd", "Obdobja iz različnih vrstic tabele se ne smejo prekrivati");
                    }
                } // end obdobje iz drugih vrstic

                // A row covering exactly the return's own period needs no matching attachment 11
                // row.
                if (w.PeriodStart == ddd.PeriodStart && w.PeriodEnd == ddd.PeriodEnd) continue;

                bool test = false;
                // dodatna kontrola priloge 11
                foreach (Att11.CorrectionsRowData q in att11.Corrections)
                {
                    if (w.PeriodStart != q.PeriodStart)
                        continue;
                    if (w.PeriodEnd != q.PeriodEnd)
                        continue;
                    test = true;
                }
                // test becomes true if at least one correction row matches both dates.
                if (!test)
                {
                    w.AddPropertyError("PeriodStart", "Vrstica nima ustrezne priloge 11");
                }
            }
		}
	}
}
