/*
 * Checks the Att05 attachment of a DOD_DDPO return and records problems with AddPropertyError on
 * the attachment or its rows instead of throwing. It first checks row N against fields of the main
 * return (E790, E820, PeriodStart, PeriodEnd). It then collects the 21 period rows, passes them to
 * NPeriodValidationHelper, and loops over them for checks within each row and between neighbouring
 * rows. Most rules depend on UgotavljanjeNorm.VrstaOdhodkov (Normirani or Dejanski) and on the
 * ChangeOfOwnership50 flag.
 */
using System;
using Quataza.Common;
using Quataza.Classes.Ddpo.V008;
using Quataza.Validations.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V008
{
	internal class Att05Validator : Validator
	{
		private const string _mustBeNull = "Polje mora biti prazno.";
		private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";

		/// <summary>
		/// Set again on every ValidateInternal call so the checks can compare the attachment with
		/// fields of the main return.
		/// </summary>
		private DOD_DDPO ddpo;
		public override void ValidateInternal()
		{
			Root root = (Root)Root;
			Att05 ddpoobject = root.Envelope.Body.DOD_DDPO.Att05;
			ddpo = root.Envelope.Body.DOD_DDPO;

			// These tests are against null, so on row N even an explicit zero in E20, E35 or E50
			// is reported.
			if (ddpoobject.N.E20 != null) ddpoobject.N.AddPropertyError("E20", _mustBeNull);
			if (ddpoobject.N.E35 != null) ddpoobject.N.AddPropertyError("E35", _mustBeNull);
			if (ddpoobject.N.E50 != null) ddpoobject.N.AddPropertyError("E50", _mustBeNull);
			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				if (ddpoobject.N.E10 != null) ddpoobject.N.AddPropertyError("E10", _mustBeNullNorm);
			}
			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
			{
				if (!ddpoobject.ChangeOfOwnership50)
				{
					// NullToZero on both sides makes an empty field equal to zero, so an empty E10
					// with an empty E790 passes.
					if (NullToZero(ddpoobject.N.E10) != NullToZero(ddpo.E790))
						ddpo.Att05.N.AddPropertyError("E10", "Če je sprememba lastništva NE, mora biti kolona 2 v vrstici n enaka 14 obračuna");
				}
			}

			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				// Normirani rejects only a positive total. Every other kind, not only Dejanski,
				// falls to the else branch and must match E820.
				if (NullToZero(ddpoobject.E50Sum) > 0) ddpo.Att05.AddPropertyError("E50Sum", _mustBeNullNorm);
			}
			else
			{
				if (NullToZero(ddpoobject.E50Sum) != NullToZero(ddpo.E820)) ddpo.Att05.AddPropertyError("E50Sum", "Skupni znesek pokrivanje davčne izgube (kolona 7) mora biti enak polju 15.3 na osnovnem obrazcu.");
			}
			// Dates are compared only when both are present. A missing date is reported by the
			// per-row checks in the loop.
			if (ddpoobject.N.PeriodStart != null && ddpoobject.N.PeriodEnd != null)
			{
				if (!(ddpoobject.N.PeriodStart == ddpo.PeriodStart && ddpoobject.N.PeriodEnd == ddpo.PeriodEnd))
				{
					ddpoobject.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");
				}
			}
			// Order is oldest label first: N20 at index 0 and N last. The check on periods[i - 1]
			// relies on this order.
			INPeriodRow[] periods = new INPeriodRow[] { ddpoobject.N20, ddpoobject.N19, ddpoobject.N18, ddpoobject.N17, ddpoobject.N16, ddpoobject.N15, ddpoobject.N14, ddpoobject.N13, ddpoobject.N12, ddpoobject.N11, ddpoobject.N10, ddpoobject.N9, ddpoobject.N8, ddpoobject.N7, ddpoobject.N6, ddpoobject.N5, ddpoobject.N4, ddpoobject.N3, ddpoobject.N2, ddpoobject.N1, ddpoobject.N };
			NPeriodValidationHelper.ValidatePeriods(periods, ErrorType.Critical, ddpoobject, 99999, 2000, ddpo.PeriodEnd);

			for (int i = 0; i < periods.Length; i++)
			{
				var dataatt05 = (Att05.PeriodAtt05Data)periods[i];
				if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
				{
					if (i > 0)
					{
						var prev = (Att05.PeriodAtt05Data)periods[i - 1];
						// Under Dejanski, prev.E60 = 100 with E50 = 5 on this row is an error. A
						// zero or empty value on either side passes.
						if (NullToZero(prev.E60) > 0 && NullToZero(dataatt05.E50) > 0) dataatt05.AddPropertyError("E50", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.");
					}
				}
				else
				{
					if (NullToZero(dataatt05.E50) > 0) dataatt05.AddPropertyError("E50", _mustBeNullNorm);
				}

				// A row must be fully empty or carry both dates. E40 and E60 alone do not count as
				// data here.
				if (dataatt05.PeriodStart == null && (dataatt05.PeriodEnd != null || dataatt05.E10 != null || dataatt05.E20 != null || dataatt05.E30 != null || dataatt05.E35 != null || dataatt05.E50 != null))
					dataatt05.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
				if (dataatt05.PeriodEnd == null && (dataatt05.PeriodStart != null || dataatt05.E10 != null || dataatt05.E20 != null || dataatt05.E30 != null || dataatt05.E35 != null || dataatt05.E50 != null))
					dataatt05.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");

				if (ddpo.Att05.ChangeOfOwnership50)
				{
					if (dataatt05.PeriodStart != null && dataatt05.PeriodStart > new DateTime(2004, 12, 31))
					{
						// For an empty amount the lifted comparison with 0 is false, so it never
						// triggers. E30 is not tested, so a row holding only E30 passes.
						if (dataatt05.E10 > 0 || dataatt05.E20 > 0 || dataatt05.E35 > 0 || dataatt05.E50 > 0)
							dataatt05.AddPropertyError("PeriodStart", "Pri spremembi lastništva se lahko (razen v kolono 4) vpisuje le obdobja do 31.12.2004");
					}
					if (dataatt05.PeriodEnd != null && dataatt05.PeriodEnd >  new DateTime(2004, 12, 31))
					{
						if (dataatt05.E10 > 0 || dataatt05.E20 > 0 || dataatt05.E35 > 0 || dataatt05.E50 > 0)
							dataatt05.AddPropertyError("PeriodEnd", "Pri spremembi lastništva se lahko (razen v kolono 4) vpisuje le podatki za obdobja do 31.12.2004");
					}

				}

				// With E40 empty and E50 = 1, the check compares 1 > 0 and reports an error.
				if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski && NullToZero(dataatt05.E50) > NullToZero(dataatt05.E40))
				{
					dataatt05.AddPropertyError("E50", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6");
				}

				// The sign checks run for both expense kinds. E20 and E30 are not sign-checked.
				if (NullToZero(dataatt05.E10) < 0) dataatt05.AddPropertyError("E10", "Podatek ne sme biti negativen");
				if (NullToZero(dataatt05.E35) < 0) dataatt05.AddPropertyError("E35", "Podatek ne sme biti negativen");
				if (NullToZero(dataatt05.E40) < 0) dataatt05.AddPropertyError("E40", "Podatek ne sme biti negativen");
				if (NullToZero(dataatt05.E50) < 0) dataatt05.AddPropertyError("E50", "Podatek ne sme biti negativen");
				if (NullToZero(dataatt05.E60) < 0) dataatt05.AddPropertyError("E60", "Podatek ne sme biti negativen");
			}
		}
	}
}
