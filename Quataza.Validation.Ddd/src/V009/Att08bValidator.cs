/*
 * Checks the Att08b attachment of the DDD_DDD return and records messages with AddPropertyError on
 * the row or the attachment. Rows N and N1 must hold no positive amounts. Under expense type I1,
 * E60Sum must match Att01d.E675. Each of the six rows N5 through N is then checked in a fixed
 * order for start year, use of E60 against E50 and the previous row's E70, dates paired with data,
 * and negative values.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Ddd.V009;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddd.V009 {
	internal class Att08bValidator : Quataza.Validations.Common.Validator {
        private const string _mustBeNull = "Polje mora biti prazno.";
		private const string _mustBeNull2011 = "Izpolnjujejo se le vrstice s podatki do leta 2011";
		private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";
        
		public override void ValidateInternal() {
			Root root = (Root) Root;
			Att08b att08a = root.Envelope.Body.DDD_DDD.Att08b;
			DDD_DDD ddd = root.Envelope.Body.DDD_DDD;
			Att01d att01d = ddd.Att01d;
            // Only values above zero are rejected here, so zero, null and negative amounts in rows
            // N and N1 pass; negatives are caught in the row loop below.
            if(NullToZero(att08a.N.E20) > 0) {
				att08a.N.AddPropertyError("E20", _mustBeNull2011);
			}
			if(NullToZero(att08a.N.E30) > 0) {
				att08a.N.AddPropertyError("E30", _mustBeNull2011);
			}
			if(NullToZero(att08a.N.E40) > 0) {
				att08a.N.AddPropertyError("E40", _mustBeNull2011);
			}
			if(NullToZero(att08a.N.E50) > 0) {
				att08a.N.AddPropertyError("E50", _mustBeNull2011);
			}
			if(NullToZero(att08a.N.E60) > 0) {
				att08a.N.AddPropertyError("E60", _mustBeNull2011);
			}
			if(NullToZero(att08a.N.E70) > 0) {
				att08a.N.AddPropertyError("E70", _mustBeNull2011);
			}
			if(NullToZero(att08a.N1.E20) > 0) {
				att08a.N1.AddPropertyError("E20", _mustBeNull2011);
			}
			if(NullToZero(att08a.N1.E30) > 0) {
				att08a.N1.AddPropertyError("E30", _mustBeNull2011);
			}
			if(NullToZero(att08a.N1.E40) > 0) {
				att08a.N1.AddPropertyError("E40", _mustBeNull2011);
			}
			if(NullToZero(att08a.N1.E50) > 0) {
				att08a.N1.AddPropertyError("E50", _mustBeNull2011);
			}
			if(NullToZero(att08a.N1.E60) > 0) {
				att08a.N1.AddPropertyError("E60", _mustBeNull2011);
			}
			if(NullToZero(att08a.N1.E70) > 0) {
				att08a.N1.AddPropertyError("E70", _mustBeNull2011);
			}
			if(ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) {
				// Both sides go through NullToZero before comparing, so a null total and a null
				// E675 count as equal.
				if(!(NullToZero(att08a.E60Sum) == NullToZero(att01d.E675))) {
					ddd.Att08b.AddPropertyError("E60Sum", "Skupni znesek  koriščenje davčne olajšave v dav. obd (kolona 6) mora biti enak polju 15.5 na osnovnem obrazcu.");
				}
			}
			// The order N5, N4, N3, N2, N1, N matters, because the loop compares each row with the
			// one before it in this array.
			INPeriodRow[] retE361 = new INPeriodRow[] { att08a.N5, att08a.N4, att08a.N3, att08a.N2, att08a.N1, att08a.N  };
            // The N row is compared to the return's period only when both of its dates are filled;
            // a row missing a date is reported by the paired-date checks in the loop.
            if(att08a.N.PeriodStart != null && att08a.N.PeriodEnd != null && (att08a.N.PeriodStart != ddd.PeriodStart || att08a.N.PeriodEnd != ddd.PeriodEnd)) {
				att08a.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");
            }
			NPeriodValidationHelper.ValidatePeriods(retE361, WarningForBackEndAndErrorForOther, att08a, 99999, 2007, ddd.PeriodEnd);
            for(int i = 0; i < retE361.Length; i++) {
				// The cast throws InvalidCastException if any row is not a PeriodAtt008bData.
				Att08b.PeriodAtt008bData item = (Att08b.PeriodAtt008bData) retE361[i];
				// Only the start year is tested, so a row starting in 2011 and ending later passes
				// this check.
				if(item.PeriodStart != null && item.PeriodStart.Value.Year > 2011){
					item.AddPropertyError("PeriodStart", "Olajšavo je bilo možno uveljavljati le do konca koledarskega leta 2011.");
				}
				if(ddd.VrstaOdhodkov == DDD_DDD.VrstaOdhodkovEnum.Dejanski) {
				    // The first row has no predecessor, so it is skipped; for example N4.E70 10
				    // with N3.E60 5 puts an error on N3's E60.
				    if(i > 0) {
				        Att08b.PeriodAtt008bData previousItem = (Att08b.PeriodAtt008bData) retE361[i-1];
				        if(NullToZero(previousItem.E70) > 0 && NullToZero(item.E60) > 0) {
					        item.AddPropertyError("E60", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti koriščenja.");
				        }
				    }
				    // For example, E50 100 with E60 120 is rejected; equal values pass.
				    if(NullToZero(item.E60) > NullToZero(item.E50)) {
					    item.AddPropertyError("E60", "Podatek v koloni 6 ne sme biti večji od podatka v koloni 5");
				    }
				} else if(NullToZero(item.E60) > 0){
					item.AddPropertyError("E60", "Olajšavo je možno koristiti le v davčnem obdobju, za katero se davčna osnova ugotavlja na podlagi dejanskih prihodkov in dejanskih odhodkov.");
				}
                // Any non-null value triggers this, including an explicit 0; E50 and E70 are not
                // in either trigger list.
                if(item.PeriodEnd != null || item.E20 != null || item.E30 != null || item.E40 != null || item.E60 != null){
                    if(item.PeriodStart == null) {
						item.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
					}
                }
				if(item.PeriodStart != null || item.E20 != null || item.E30 != null || item.E40 != null || item.E60 != null) {
					if(item.PeriodEnd == null) {
					    item.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");
				    }
				}
				// E30 has no negative check, and a negative E70 usually comes from E60 exceeding
				// E50, so both errors can appear on one row.
				if(NullToZero(item.E20) < 0) {
                    item.AddPropertyError("E20", "Podatek ne sme biti negativen");
				}
				if(NullToZero(item.E40) < 0) {
                    item.AddPropertyError("E40", "Podatek ne sme biti negativen");
				}
				if(NullToZero(item.E50) < 0) {
                    item.AddPropertyError("E50", "Podatek ne sme biti negativen");
				}
				if(NullToZero(item.E60) < 0) {
                    item.AddPropertyError("E60", "Podatek ne sme biti negativen");
				}
				if(NullToZero(item.E70) < 0) {
                    item.AddPropertyError("E70", "Podatek ne sme biti negativen");
				}
			}
		}
    }
}
