/*
 * Validates Att19 by first matching its loss and profit totals against E83 and E550 of DOD_DDPO.
 * It then checks each row: the name E20, the tax number E30 via NumberValidator.ValidateDS,
 * uniqueness of the E30/E50/E60 combination, the date limits, and that profit and loss are not
 * both entered. All problems are recorded as property errors.
 */
using System;
using Quataza.Common;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;
using Quataza.Classes.Ddpo.V006;

namespace Quataza.Validation.Ddpo.V006 {
	internal class Att19Validator : Validator {
		public override void ValidateInternal() {

			Root root = (Root)this.Root;
			Att19 att19 = root.Envelope.Body.DOD_DDPO.Att19;
			DOD_DDPO dod_ddpo = root.Envelope.Body.DOD_DDPO;

			if (NullToZero(att19.SumE70) != NullToZero(dod_ddpo.E83)) {
				att19.AddPropertyError("SumE70", "Skupaj znesek dobička mora biti enak 2.7 obračuna", WarningForBackEndAndErrorForOther);
			}

			if (NullToZero(att19.SumE80) !=  NullToZero(dod_ddpo.E550)) {
				att19.AddPropertyError("SumE80", "Skupaj znesek izgube mora biti enak 6.36 obračuna", WarningForBackEndAndErrorForOther);
			}

			foreach (Att19.RowData R in att19.Table) {
				if(R.E20 == null) {
					R.AddPropertyError("E20", "Naziv družbe tveganega kapitala mora bit vpisan", ErrorType.Critical);
				}else if(R.E20.Length < 3) {
					R.AddPropertyError("E20", "Naziv družbe tveganega kapitala mora bit vpisan", ErrorType.Critical);
				}

				if(R.E30 == null) {
					R.AddPropertyError("E30", "Potrebno je vpisati davčno številko", WarningForBackEndAndErrorForOther);
				} else if (!NumberValidator.ValidateDS(R.E30)) {
					R.AddPropertyError("E30", "Davčna številka ni formalno pravilna (po modulu 11)", WarningForBackEndAndErrorForOther);
				}

				// st counts matching rows including R itself, so st > 1 means a duplicate. Every
				// row of a duplicated group gets the error, and rows with null E30 and equal dates
				// also count as matches.
				int st = 0;
				foreach(Att19.RowData R1 in att19.Table) {
					if(R.E30 == R1.E30 && R.E50 == R1.E50 && R.E60 == R1.E60) {
						st++;
					}
				}
				if(st > 1) {
					R.AddPropertyError("E30", "V več vrsticah ne sme biti ista kombinacija Davčna številka/Datum odsvojitve/Datum pridobitve", WarningForBackEndAndErrorForOther);
				}



				// A null E50 makes this comparison false, so a missing acquisition date is not
				// reported here.
				if(R.E50 < new DateTime(2008, 01, 16)) {
					R.AddPropertyError("E50", "Datum pridobitve lastniškega deleža na podlagi naložbe v družbo TK ne sme biti starejši od 16.1.2008 (ko je bila vpisana v register družb TK prva družba)", WarningForBackEndAndErrorForOther);
				}

				if (R.E60 < dod_ddpo.PeriodStart || R.E60 > dod_ddpo.PeriodEnd) {
					R.AddPropertyError("E60", "Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo TK mora biti v obdobju obračuna", WarningForBackEndAndErrorForOther);
				}

				if(R.E60 < R.E50) {
					R.AddPropertyError("E60", "Datum odsvojitve lastniškega deleža na podlagi naložbe v družbo TK ne more biti pred datumom pridobitve", WarningForBackEndAndErrorForOther);
				}
				// When both amounts are positive, both fields are flagged so each column shows the
				// error.
				if(NullToZero(R.E70) > 0 && NullToZero(R.E80) > 0) {
					R.AddPropertyError("E70", "Ne moreta biti hkrati vpisana znesek dobička in znesek izgube", WarningForBackEndAndErrorForOther);
					R.AddPropertyError("E80", "Ne moreta biti hkrati vpisana znesek dobička in znesek izgube", WarningForBackEndAndErrorForOther);
				}
				
				
			}
			
		}

	}

}
