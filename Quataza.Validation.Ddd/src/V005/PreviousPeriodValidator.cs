/*
 * Compares carried-forward amounts in attachments 6, 7, 7a, 8a, 8b and table B of attachment 10
 * with the taxpayer's already sent return for the preceding period. ValidateInternal finds that
 * return and, only if it exists, passes its period data to ValidatePrevPeriod. Each attachment
 * follows one pattern: rows are matched to earlier values by identical start and end dates, and
 * the amounts must agree. Rows with an amount but no counterpart are flagged. An attachment that
 * is missing on one side while the other has data gets an object-level error. Errors are recorded
 * on rows or attachments, never thrown.
 */
using System;
using Quataza.Common.Interfaces;
using Quataza.Validations.Common;
using Quataza.Classes.Ddd.V005;
using static Quataza.Classes.Ddd.V005.Att06;
using Quataza.Common;
using static Quataza.Classes.Ddd.V005.Att07;
using static Quataza.Classes.Ddd.V005.Att08a;
using static Quataza.Classes.Ddd.V005.Att08b;
using static Quataza.Classes.Ddd.V005.Att10.TableBData;
using static Quataza.Classes.Ddd.V005.Att07a;

namespace Quataza.Validation.Ddd.V005
{
	class PreviousPeriodValidator: Validator
	{
		public override void ValidateInternal()
		{
			DDD_DDD ddd = ((Root)Root).Envelope.Body.DDD_DDD;
			// Without a period start there is no previous period to compare with.
			if (!ddd.PeriodStart.HasValue)
				return;

			// Every sent return of the same taxpayer is a candidate, and the loop below picks the
			// one for the preceding period.
			IRoot[] roots = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);

			// The preceding period must end exactly one day before this one starts, so any gap or
			// overlap between periods means no earlier return is found.
			DateTime prevPeriodEnd = ddd.PeriodStart.Value.AddDays(-1);

			PreviousPeriodsData prevPerData = null;
			// There is no break, so if several sent returns end on that day, the data of the last
			// one in the array is used.
			foreach(IRoot ddf in roots) {
				if(ddf.GetPeriodEnd() == prevPeriodEnd) {
					prevPerData = ddf.GetPreviousPeriodsData();
				}
			}

			// Without a preceding return nothing is checked, so a first return, or one after a gap
			// in filings, passes this validator without errors.
			if(prevPerData != null) {
				ValidatePrevPeriod(ddd, prevPerData);
			}
		}

		private void ValidatePrevPeriod(DDD_DDD ddd, PreviousPeriodsData prevPerData)
		{
			bool match;

			// Ten rows, N9 through N, are listed. The foreach below casts each one to
			// PeriodAtt006Data, which throws InvalidCastException if a row has another type.
			INPeriodRow[] att06Rows = new INPeriodRow[10] {
					ddd.Att06.N9, ddd.Att06.N8, ddd.Att06.N7, ddd.Att06.N6, ddd.Att06.N5,
					ddd.Att06.N4, ddd.Att06.N3, ddd.Att06.N2, ddd.Att06.N1, ddd.Att06.N
			};
			// The row-by-row comparison runs only when the earlier return has attachment 6 values
			// and this return encloses attachment 6. Otherwise the else branch looks for an
			// attachment missing on either side.
			if(prevPerData.PeriodsOfAtt06Values != null && prevPerData.PeriodsOfAtt06Values.Length > 0 && ddd.EnclosedAtt06) {
				foreach(PeriodAtt006Data prow in att06Rows) {

					match = false;
					// Each row is scanned against all earlier values, and every value with equal
					// start and end dates is compared. Duplicate periods in the earlier data can
					// therefore raise more than one error on the same row.
					foreach(ValueInPeriod vip in prevPerData.PeriodsOfAtt06Values) {
						if(prow.PeriodStart == vip.PeriodStart && prow.PeriodEnd == vip.PeriodEnd) {
							match = true;

							// Both amounts pass through NullToZero before comparison, and the
							// message quotes the earlier return's value.
							if(NullToZero(prow.E10) != NullToZero(vip.PerValue)) {
								prow.AddPropertyError(nameof(PeriodAtt006Data.E10),
									string.Format("Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube za isto obdobje priloge 6 prejšnjega obračuna: {0}", vip.PerValue));
							}
						}
					}
					// An unmatched row is flagged only if it holds an amount in E10, so empty rows
					// without a counterpart are accepted.
					if(!match && prow.E10 != null) {
						// A row starting on this return's own start date belongs to the current
						// period, which the earlier return cannot contain, so it is exempt.
						if(prow.PeriodStart != ddd.PeriodStart)
							prow.AddPropertyError(nameof(PeriodAtt006Data.E10), "Ni enakega obdobja v prilogi 6 za preteklo obdobje obračuna");
					}
				}
			} else {


				if(prevPerData.PeriodsOfAtt06Values == null || prevPerData.PeriodsOfAtt06Values.Length == 0) {
					// Row N is not inspected here because it covers the current period, which is
					// not expected in the earlier return.
					if(ddd.Att06.N9.E10 != null || ddd.Att06.N8.E10 != null || ddd.Att06.N7.E10 != null || ddd.Att06.N6.E10 != null || ddd.Att06.N5.E10 != null ||
						ddd.Att06.N4.E10 != null || ddd.Att06.N3.E10 != null || ddd.Att06.N2.E10 != null || ddd.Att06.N1.E10 != null) {

						ddd.Att06.AddObjectError("Ni podatkov v prilogi 6 za preteklo obdobje obračuna");
					}
				} else if(!ddd.EnclosedAtt06) {
					// Attachment 6 is absent here while the earlier return has values. It is
					// reported only if NullToZero of at least one earlier value is above zero, so
					// earlier data that is entirely empty or zero is tolerated.
					bool nonEmptyPeriod = false;
					foreach(ValueInPeriod vip in prevPerData.PeriodsOfAtt06Values) {
						if(NullToZero(vip.PerValue) > 0)
							nonEmptyPeriod = true;
					}
					if(nonEmptyPeriod) {
						ddd.Att06.AddObjectError("Za preteklo obdobje obstaja priloga 6 s podatki, v tem obračunu pa je ni");
					}
				}
			}



			// Attachment 7 goes through the same three cases as attachment 6, over six rows N5
			// through N, using column E20.
			INPeriodRow[] att07Rows = new INPeriodRow[6] {
					ddd.Att07.N5, ddd.Att07.N4, ddd.Att07.N3, ddd.Att07.N2, ddd.Att07.N1, ddd.Att07.N };
			if(prevPerData.PeriodsOfAtt07Values != null && prevPerData.PeriodsOfAtt07Values.Length > 0 && ddd.EnclosedAtt07) {
				foreach(PeriodAtt007Data prow in att07Rows) {

					match = false;
					foreach(ValueInPeriod vip in prevPerData.PeriodsOfAtt07Values) {
						if(prow.PeriodStart == vip.PeriodStart && prow.PeriodEnd == vip.PeriodEnd) {
							match = true;

							if(NullToZero(prow.E20) != NullToZero(vip.PerValue)) {
								prow.AddPropertyError(nameof(PeriodAtt007Data.E20),
									string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 7 prejšnjega obračuna: {0}", vip.PerValue));
							}
						}
					}
					if(!match && prow.E20 != null) {
						if(prow.PeriodStart != ddd.PeriodStart)
							prow.AddPropertyError(nameof(PeriodAtt007Data.E20), "Ni enakega obdobja v prilogi 7 za preteklo obdobje obračuna");
					}
				}
			} else {


				if(prevPerData.PeriodsOfAtt07Values == null || prevPerData.PeriodsOfAtt07Values.Length == 0) {
					// Rows N5 to N1 are inspected, and N is left out as the current period.
					if(ddd.Att07.N5.E20 != null || ddd.Att07.N4.E20 != null || ddd.Att07.N3.E20 != null || ddd.Att07.N2.E20 != null ||
						ddd.Att07.N1.E20 != null) {

						ddd.Att07.AddObjectError("Ni podatkov v prilogi 7 za preteklo obdobje obračuna");
					}
				} else if(!ddd.EnclosedAtt07) {
					bool nonEmptyPeriod = false;
					foreach(ValueInPeriod vip in prevPerData.PeriodsOfAtt07Values) {
						if(NullToZero(vip.PerValue) > 0)
							nonEmptyPeriod = true;
					}
					if(nonEmptyPeriod) {
						ddd.Att07.AddObjectError("Za preteklo obdobje obstaja priloga 7 s podatki, v tem obračunu pa je ni");
					}
				}
			}


			// Attachment 7a is checked only for returns whose period starts in a year after 2008.
			if(ddd.PeriodStart.Value.Year > 2008)
			{
				INPeriodRow[] att07aRows = new INPeriodRow[6] {
					ddd.Att07a.N5, ddd.Att07a.N4, ddd.Att07a.N3, ddd.Att07a.N2, ddd.Att07a.N1, ddd.Att07a.N };
				// Matching works as for attachment 6, with the compared amount taken from column
				// E30.
				if(prevPerData.PeriodsOfAtt07aValues != null && prevPerData.PeriodsOfAtt07aValues.Length > 0 && ddd.EnclosedAtt07a) {
					foreach(PeriodAtt07aData prow in att07aRows) {

						match = false;
						foreach(ValueInPeriod vip in prevPerData.PeriodsOfAtt07aValues) {
							if(prow.PeriodStart == vip.PeriodStart && prow.PeriodEnd == vip.PeriodEnd) {
								match = true;

								if(NullToZero(prow.E30) != NullToZero(vip.PerValue)) {
									prow.AddPropertyError(nameof(PeriodAtt07aData.E30),
										string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 7a prejšnjega obračuna: {0}", vip.PerValue));
								}
							}
						}
						if(!match && prow.E30 != null) {
							if(prow.PeriodStart != ddd.PeriodStart)
								prow.AddPropertyError(nameof(PeriodAtt07aData.E30), "Ni enakega obdobja v prilogi 7a za preteklo obdobje obračuna");
						}
					}
				}

				// This check runs independently of the comparison above. When earlier 7a data is
				// absent, it flags amounts in rows N5 to N1. When earlier data is present, it acts
				// only if this return does not enclose attachment 7a.
				if(prevPerData.PeriodsOfAtt07aValues == null || prevPerData.PeriodsOfAtt07aValues.Length == 0) {
					if(ddd.Att07a.N5.E30 != null || ddd.Att07a.N4.E30 != null || ddd.Att07a.N3.E30 != null || ddd.Att07a.N2.E30 != null ||
						ddd.Att07a.N1.E30 != null) {

						ddd.Att07a.AddObjectError("Ni podatkov v prilogi 7a za preteklo obdobje obračuna");
					}
				} else if(!ddd.EnclosedAtt07a) {
					bool nonEmptyPeriod = false;
					foreach(ValueInPeriod vip in prevPerData.PeriodsOfAtt07aValues) {
						if(NullToZero(vip.PerValue) > 0)
							nonEmptyPeriod = true;
					}
					if(nonEmptyPeriod) {
						ddd.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni");
					}
				}
			}

			// Attachment 8a repeats the pattern on column E20 over six rows. Its
			// missing-attachment checks also run regardless of whether the comparison ran.
			INPeriodRow[] att08aRows = new INPeriodRow[6] {
					ddd.Att08a.N5, ddd.Att08a.N4, ddd.Att08a.N3, ddd.Att08a.N2, ddd.Att08a.N1, ddd.Att08a.N };
			if(prevPerData.PeriodsOfAtt08aValues != null && prevPerData.PeriodsOfAtt08aValues.Length > 0 && ddd.EnclosedAtt08a) {
				foreach(PeriodAtt008aData prow in att08aRows) {

					match = false;
					foreach(ValueInPeriod vip in prevPerData.PeriodsOfAtt08aValues) {
						if(prow.PeriodStart == vip.PeriodStart && prow.PeriodEnd == vip.PeriodEnd) {
							match = true;

							if(NullToZero(prow.E20) != NullToZero(vip.PerValue)) {
								prow.AddPropertyError(nameof(PeriodAtt008aData.E20),
									string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave  za isto obdobje priloge 8a prejšnjega obračuna: {0}", vip.PerValue));
							}
						}
					}
					if(!match && prow.E20 != null) {
						if(prow.PeriodStart != ddd.PeriodStart)
							prow.AddPropertyError(nameof(PeriodAtt007Data.E20), "Ni enakega obdobja v prilogi 8a za preteklo obdobje obračuna");
					}
				}
			}

			// With no earlier 8a values, any amount in rows N5 to N1 raises an object error on
			// attachment 8a.
			if(prevPerData.PeriodsOfAtt08aValues == null || prevPerData.PeriodsOfAtt08aValues.Length == 0) {
				if(ddd.Att08a.N5.E20 != null || ddd.Att08a.N4.E20 != null || ddd.Att08a.N3.E20 != null || ddd.Att08a.N2.E20 != null ||
					ddd.Att08a.N1.E20 != null) {

					ddd.Att08a.AddObjectError("Ni podatkov v prilogi 8a za preteklo obdobje obračuna");
				}
			} else if(!ddd.EnclosedAtt08a) {
				bool nonEmptyPeriod = false;
				foreach(ValueInPeriod vip in prevPerData.PeriodsOfAtt08aValues) {
					if(NullToZero(vip.PerValue) > 0)
						nonEmptyPeriod = true;
				}
				if(nonEmptyPeriod) {
					ddd.Att08a.AddObjectError("Za preteklo obdobje obstaja priloga 8a s podatki, v tem obračunu pa je ni");
				}
			}

			// Attachment 8b is handled the same way as 8a, over rows N5 through N on column E20.
			INPeriodRow[] att08bRows = new INPeriodRow[6] {
					ddd.Att08b.N5, ddd.Att08b.N4, ddd.Att08b.N3, ddd.Att08b.N2, ddd.Att08b.N1, ddd.Att08b.N };
			if(prevPerData.PeriodsOfAtt08bValues != null && prevPerData.PeriodsOfAtt08bValues.Length > 0 && ddd.EnclosedAtt08b) {
				foreach(PeriodAtt008bData prow in att08bRows) {

					match = false;
					foreach(ValueInPeriod vip in prevPerData.PeriodsOfAtt08bValues) {
						if(prow.PeriodStart == vip.PeriodStart && prow.PeriodEnd == vip.PeriodEnd) {
							match = true;

							if(NullToZero(prow.E20) != NullToZero(vip.PerValue)) {
								prow.AddPropertyError(nameof(PeriodAtt008bData.E20),
									string.Format("Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 8b prejšnjega obračuna: {0}", vip.PerValue));
							}
						}
					}
					if(!match && prow.E20 != null) {
						if(prow.PeriodStart != ddd.PeriodStart)
							prow.AddPropertyError(nameof(PeriodAtt007Data.E20), "Ni enakega obdobja v prilogi 8b za preteklo obdobje obračuna");
					}
				}
			}

			// The absent-data and missing-attachment checks for 8b likewise run whether or not the
			// row comparison above took place.
			if(prevPerData.PeriodsOfAtt08bValues == null || prevPerData.PeriodsOfAtt08bValues.Length == 0) {
				if(ddd.Att08b.N5.E20 != null || ddd.Att08b.N4.E20 != null || ddd.Att08b.N3.E20 != null || ddd.Att08b.N2.E20 != null ||
					ddd.Att08b.N1.E20 != null) {

					ddd.Att08b.AddObjectError("Ni podatkov v prilogi 8b za preteklo obdobje obračuna");
				}
			} else if(!ddd.EnclosedAtt08b) {
				bool nonEmptyPeriod = false;
				foreach(ValueInPeriod vip in prevPerData.PeriodsOfAtt08bValues) {
					if(NullToZero(vip.PerValue) > 0)
						nonEmptyPeriod = true;
				}
				if(nonEmptyPeriod) {
					ddd.Att08b.AddObjectError("Za preteklo obdobje obstaja priloga 8b s podatki, v tem obračunu pa je ni");
				}
			}



			// Table B of attachment 10 has only four rows, N3 through N, compared on column E10.
			INPeriodRow[] att10Rows = new INPeriodRow[4] {
					ddd.Att10.TableB.N3, ddd.Att10.TableB.N2, ddd.Att10.TableB.N1, ddd.Att10.TableB.N };
			if(prevPerData.PeriodsOfAtt10Values != null && prevPerData.PeriodsOfAtt10Values.Length > 0 && ddd.EnclosedAtt10) {
				foreach(PeriodAtt10Data prow in att10Rows) {

					match = false;
					foreach(ValueInPeriod vip in prevPerData.PeriodsOfAtt10Values) {
						if(prow.PeriodStart == vip.PeriodStart && prow.PeriodEnd == vip.PeriodEnd) {
							match = true;

							if(NullToZero(prow.E10) != NullToZero(vip.PerValue)) {
								prow.AddPropertyError(nameof(PeriodAtt10Data.E10),
									string.Format("Znesek možne olajšave (stolpec 2) mora biti enak znesku neizkoriščene olajšave za isto obdobje priloge 10 prejšnjega obračuna: {0}", vip.PerValue));
							}
						}
					}
					if(!match && prow.E10 != null) {
						if(prow.PeriodStart != ddd.PeriodStart)
							prow.AddPropertyError(nameof(PeriodAtt10Data.E10), "Ni enakega obdobja v prilogi 10 za preteklo obdobje obračuna");
					}
				}
			}


			if(prevPerData.PeriodsOfAtt10Values == null || prevPerData.PeriodsOfAtt10Values.Length == 0) {
				// Only N3 to N1 are inspected, so an amount in the current row N alone does not
				// require earlier data.
				if(ddd.Att10.TableB.N3.E10 != null || ddd.Att10.TableB.N2.E10 != null || ddd.Att10.TableB.N1.E10 != null) {
					ddd.Att10.TableB.AddObjectError("Ni podatkov v prilogi 10 za preteklo obdobje obračuna");
				}
			} else if(!ddd.EnclosedAtt10) {
				bool nonEmptyPeriod = false;
				foreach(ValueInPeriod vip in prevPerData.PeriodsOfAtt10Values) {
					if(NullToZero(vip.PerValue) > 0)
						nonEmptyPeriod = true;
				}
				if(nonEmptyPeriod) {
					// This error is attached to attachment 10 itself, while the no-earlier-data
					// error above is attached to its table B.
					ddd.Att10.AddObjectError("Za preteklo obdobje obstaja priloga 10 s podatki, v tem obračunu pa je ni");
				}
			}
		}
	}
}
