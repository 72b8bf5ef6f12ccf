/*
 * Checks a return against the same taxpayer's already sent returns in the same economic zone.
 * ValidateInternal fetches the sent documents once and scans them twice: for a return ending in
 * 2006 when this one ends in 2007 or 2008, and for the return ending on the day before this period
 * starts. Each match's PreviousPeriodsData goes to ValidatePeriod2006 or ValidatePrevPeriod. These
 * only add critical property errors to the form or its rows and change no values. A missing period
 * start or end stops all checks.
 */
using Quataza.Classes.Ddpo.V003; using Quataza.Common; using Quataza.Common.Interfaces; using Quataza.Validations.Common; using System.Linq; 
namespace Quataza.Validation.Ddpo.V003 {
	/// <summary>
	/// ValidateInternal casts Root to the V003 Root without a check, so it throws
	/// InvalidCastException for any other root type.
	/// </summary>
	class PreviousPeriodValidator : Validator{
		/// <summary>
		/// Compares carried-over values with the taxpayer's already sent returns in the same
		/// economic zone.
		/// </summary>
		public override void ValidateInternal() {
			// Returns ending in 2007 or 2008 are also checked against the return for 2006.
			DOD_DDPO ddpo = ((Root)Root).Envelope.Body.DOD_DDPO; if (!ddpo.PeriodStart.HasValue || !ddpo.PeriodEnd.HasValue) return; IRoot[] sentDocs = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item); if (ddpo.PeriodEnd.Value.Year == 2007 || ddpo.PeriodEnd.Value.Year == 2008) {
				// Sent returns are matched on the year of their period end only. If none matches,
				// prevPer2006Data stays null and the 2006 check is skipped.
				PreviousPeriodsData prevPer2006Data = null; foreach (IRoot sentRoot in sentDocs) {
					// If several matching returns exist, the last one in sentDocs wins.
					if (sentRoot.GetPeriodEnd().Year == 2006 && sentRoot.GetEconomicZone() == Root.GetEconomicZone()) {
                        prevPer2006Data = sentRoot.GetPreviousPeriodsData();
					}
				} if (prevPer2006Data != null) {
					// The 2006 check and the previous-period check below are independent, and both
					// can add errors to the same return.
					ValidatePeriod2006(ddpo, prevPer2006Data);
				}
			} System.DateTime prevPer = ddpo.PeriodStart.Value.AddDays(-1); PreviousPeriodsData prevPerData = null; foreach (IRoot sentRoot in sentDocs) {
				// prevPer is one day before this period's start, so a return starting 1 Jan 2008
				// looks for one ending 31 Dec 2007. The DateTime values are compared as a whole,
				// time of day included.
				if (sentRoot.GetPeriodEnd() == prevPer && sentRoot.GetEconomicZone() == Root.GetEconomicZone()) {
                    // A later match overwrites an earlier one, as in the 2006 search.
                    prevPerData = sentRoot.GetPreviousPeriodsData();
				}
			} if (prevPerData != null) {
				// A first return, or one with a gap after the last sent period, finds no match and
				// gets no carry-over errors.
				ValidatePrevPeriod(ddpo, prevPerData);
			}
		} private void ValidatePeriod2006(DOD_DDPO ddpo, PreviousPeriodsData per2006Data) {
            // A null 2006 amount means neither cap applies.
            if (per2006Data.att3aPppi != null) {
                // Each of E690 and E700 is capped by the 2006 attachment 3a amount, but only when
                // the matching IsAtt3a15 or IsAtt3a16 flag is set.
                if (per2006Data.IsAtt3a15 && (NullToZero(ddpo.E690) > per2006Data.att3aPppi)) {
                    // The error goes on the form's E690 property and shows the 2006 amount as the
                    // limit.
                    ddpo.AddPropertyError("E690", string.Format("Znesek 11.1 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: {0}", per2006Data.att3aPppi), ErrorType.Critical);
                }				if (per2006Data.IsAtt3a16 && (NullToZero(ddpo.E700) > per2006Data.att3aPppi)) {
                    ddpo.AddPropertyError("E700", string.Format("Znesek 11.2 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: {0}", per2006Data.att3aPppi), ErrorType.Critical);
				}
			}
		} 
		/// <summary>
		/// For each attachment that is enclosed and has previous values, every row whose start and
		/// end dates both match a previous period must carry that period's closing value. Nulls
		/// count as zero.
		/// </summary>
		private void ValidatePrevPeriod(DOD_DDPO ddpo, PreviousPeriodsData prevPerData) {
			// Each attachment block runs only when there are previous values for it and the
			// attachment is enclosed in this return.
			if (prevPerData.PeriodsOfAtt05Values != null && prevPerData.PeriodsOfAtt05Values.Length > 0 && ddpo.EnclosedAtt05) {
                // Rows run from oldest (N8) to current (N). Rows whose period dates match no
                // previous value are not checked.
                foreach (Att05.PeriodAtt05Data periodAtt05Data in new INPeriodRow[] { ddpo.Att05.N8, ddpo.Att05.N7, ddpo.Att05.N6, ddpo.Att05.N5, ddpo.Att05.N4, ddpo.Att05.N3, ddpo.Att05.N2, ddpo.Att05.N1, ddpo.Att05.N }) {
					// Every previous value is tried against every row, so a row whose dates match
					// two previous entries can get two errors.
					foreach (ValueInPeriod valInPre in prevPerData.PeriodsOfAtt05Values) {
						if (periodAtt05Data.PeriodStart == valInPre.PeriodStart && periodAtt05Data.PeriodEnd == valInPre.PeriodEnd) {
                            // NullToZero makes a missing amount equal to zero. E10 null against
                            // PerValue 0 passes, while E10 null against PerValue 500 fails.
                            if (NullToZero(periodAtt05Data.E10) != NullToZero(valInPre.PerValue)) {
                                // The error goes on the row, not on the form, and quotes the
                                // previous value it expected.
                                periodAtt05Data.AddPropertyError("E10", string.Format("Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube (stolpec 5) za isto obdobje priloge 5 prejšnjega obračuna: {0}", valInPre.PerValue), ErrorType.Critical);
							}
						}
					}
				}
			} if (prevPerData.PeriodsOfAtt06Values != null && prevPerData.PeriodsOfAtt06Values.Length > 0 && ddpo.EnclosedAtt06) {
                // Attachment 6 has seven rows, N6 to N, and checks E20 instead of E10. The foreach
                // casts each INPeriodRow element to the concrete row type.
                foreach (Att06.PeriodAtt06Data periodAtt06Data in new INPeriodRow[] { ddpo.Att06.N6, ddpo.Att06.N5, ddpo.Att06.N4, ddpo.Att06.N3, ddpo.Att06.N2, ddpo.Att06.N1, ddpo.Att06.N }) {
					foreach (ValueInPeriod valInPre in prevPerData.PeriodsOfAtt06Values) {
						if (periodAtt06Data.PeriodStart == valInPre.PeriodStart && periodAtt06Data.PeriodEnd == valInPre.PeriodEnd) {
                            if (NullToZero(periodAtt06Data.E20) != NullToZero(valInPre.PerValue)) {
                                periodAtt06Data.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave (stolpec 10) za isto obdobje priloge 6 prejšnjega obračuna: {0}", valInPre.PerValue), ErrorType.Critical);
							}
						}
					}
				}
			} if (prevPerData.PeriodsOfAtt07aValues != null && prevPerData.PeriodsOfAtt07aValues.Length > 0 && ddpo.EnclosedAtt07a) {
				// Attachment 7a has eight rows, N7 to N, and checks E20 against the previous
				// values for 7a.
				foreach (Quataza.Classes.Ddpo.V003.Att07a.PeriodAtt07aData periodAtt07aData in new INPeriodRow[] { ddpo.Att07a.N7, ddpo.Att07a.N6, ddpo.Att07a.N5, ddpo.Att07a.N4, ddpo.Att07a.N3, ddpo.Att07a.N2, ddpo.Att07a.N1, ddpo.Att07a.N }) {
					foreach (ValueInPeriod valInPre in prevPerData.PeriodsOfAtt07aValues) {
						if (periodAtt07aData.PeriodStart == valInPre.PeriodStart && periodAtt07aData.PeriodEnd == valInPre.PeriodEnd) {
                            if (NullToZero(periodAtt07aData.E20) != NullToZero(valInPre.PerValue)) {
                                periodAtt07aData.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7a prejšnjega obračuna: {0}", valInPre.PerValue), ErrorType.Critical);
							}
						}
					}
				}
			} if (prevPerData.PeriodsOfAtt07bValues != null && prevPerData.PeriodsOfAtt07bValues.Length > 0 && ddpo.EnclosedAtt07b) {
				// Attachment 7b follows the same pattern as 7a but uses its own list of previous
				// values.
				foreach (Quataza.Classes.Ddpo.V003.Att07b.PeriodAtt07bData periodAtt07bData in new INPeriodRow[] { ddpo.Att07b.N7, ddpo.Att07b.N6, ddpo.Att07b.N5, ddpo.Att07b.N4, ddpo.Att07b.N3, ddpo.Att07b.N2, ddpo.Att07b.N1, ddpo.Att07b.N }) {
					foreach (ValueInPeriod valInPre in prevPerData.PeriodsOfAtt07bValues) {
						if (periodAtt07bData.PeriodStart == valInPre.PeriodStart && periodAtt07bData.PeriodEnd == valInPre.PeriodEnd) {
                            if (NullToZero(periodAtt07bData.E20) != NullToZero(valInPre.PerValue)) {
                                periodAtt07bData.AddPropertyError("E20", string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7b prejšnjega obračuna: {0}", valInPre.PerValue), ErrorType.Critical);
							}
						}
					}
				}
			} if (prevPerData.PeriodsOfAtt09Values != null && prevPerData.PeriodsOfAtt09Values.Length > 0 && ddpo.EnclosedAtt09) {
				// The attachment 9 rows come from TableB and number five, N4 to N. Column E10 is
				// the one checked.
				foreach (Att09.TableBData.PeriodAtt09Data periodAtt09Data in new INPeriodRow[] { ddpo.Att09.TableB.N4, ddpo.Att09.TableB.N3, ddpo.Att09.TableB.N2, ddpo.Att09.TableB.N1, ddpo.Att09.TableB.N }) {
					foreach (ValueInPeriod valInPre in prevPerData.PeriodsOfAtt09Values) {
						if (periodAtt09Data.PeriodStart == valInPre.PeriodStart && periodAtt09Data.PeriodEnd == valInPre.PeriodEnd) {
							if (NullToZero(periodAtt09Data.E10) != NullToZero(valInPre.PerValue)) {
                                periodAtt09Data.AddPropertyError("E10", string.Format("Znesek možne olajšave (stolpec 2) mora biti enak znesku neizkoriščene olajšave (stolpec 7) za isto obdobje priloge 9 prejšnjega obračuna: {0}", valInPre.PerValue), ErrorType.Critical);
							}
						}
					}
				}
			}
		}
	}
}
