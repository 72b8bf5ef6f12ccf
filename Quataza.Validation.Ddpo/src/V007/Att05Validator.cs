/*
 * Checks the Att05 part of a DDPO return against itself and against the main form. Each failure is
 * recorded as a property error on the object at fault, and checking carries on. It reads the body
 * from the root envelope and caches it in a field. It then checks row N and the E50Sum total, and
 * walks the 21 period rows N20 through N. Ordering and range checks go to NPeriodValidationHelper
 * before the per-row loop, and most rules branch on whether VrstaOdhodkov is Normirani or
 * Dejanski.
 */
using System;
using Quataza.Validation.Common;
using Quataza.Classes.Ddpo.V007;
using Quataza.Common;
using Quataza.Validations.Common;
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;

namespace Quataza.Validation.Ddpo.V007
{
	internal class Att05Validator : Validator
	{
		private const string _mustBeNull = "Polje mora biti prazno.";
		private const string _mustBeNullNorm = "Za obračun po normiranih stroških mora biti polje prazno.";
		/// <summary>
		/// Assigned at the start of ValidateInternal, so it holds a value only once validation has
		/// begun.
		/// </summary>
		Quataza.Classes.Ddpo.V007.DOD_DDPO ddpo;

		public override void ValidateInternal()
		{
			Root r = (Root)this.Root;
			Att05 att05 = r.Envelope.Body.DOD_DDPO.Att05;
			ddpo = r.Envelope.Body.DOD_DDPO;
			
			if (att05.N.E20 != null)
				att05.N.AddPropertyError( "E20", _mustBeNull, ErrorType.Critical);
			
			if (att05.N.E35 != null)
				att05.N.AddPropertyError( "E35", _mustBeNull, ErrorType.Critical);

			if (att05.N.E50 != null)
				att05.N.AddPropertyError("E50", _mustBeNull, ErrorType.Critical);

			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov  == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				if (att05.N.E10 != null)
					att05.N.AddPropertyError( "E10", _mustBeNullNorm, ErrorType.Critical);
			}

			// NullToZero on both sides makes a null E10 and a null or zero E790 count as equal, so
			// only differing non-zero amounts are flagged.
			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov  == DOD_DDPO.VrstaOdhodkovEnum.Dejanski && !att05.ChangeOfOwnership50 && 
				this.NullToZero(att05.N.E10) !=  this.NullToZero(ddpo.E790))
			{
				ddpo.Att05.N.AddPropertyError("E10", "Če je sprememba lastništva NE, mora biti kolona 2 v vrstici n enaka 14 obračuna", ErrorType.Critical);
			}
			
			// Under Normirani only a positive E50Sum is flagged. Under any other VrstaOdhodkov
			// value, E50Sum must equal E820, again with null read as zero.
			if (ddpo.UgotavljanjeNorm.VrstaOdhodkov  == DOD_DDPO.VrstaOdhodkovEnum.Normirani)
			{
				if (this.NullToZero(att05.E50Sum) > 0)
				{
					ddpo.Att05.AddPropertyError( "E50Sum", _mustBeNullNorm, ErrorType.Critical);
				}
			}
			else
				{
					if (this.NullToZero(att05.E50Sum) != this.NullToZero(ddpo.E820 ))
					{
						ddpo.Att05.AddPropertyError("E50Sum",  "Skupni znesek pokrivanje davčne izgube (kolona 7) mora biti enak polju 15.3 na osnovnem obrazcu.");
					}
				}
			// Fires only when both N dates are set. A single missing date is reported by the row
			// loop instead.
			if (att05.N.PeriodStart != null && att05.N.PeriodEnd != null && (att05.N.PeriodStart != ddpo.PeriodStart || att05.N.PeriodEnd != ddpo.PeriodEnd)
				)
				att05.N.AddPropertyError("PeriodStart", "Obdobje v vrstici N mora biti enako obdobju obračuna");

			// The loop treats all[i-1] as the previous row, so reordering this array changes which
			// rows are compared.
			INPeriodRow[] all = {att05.N20, att05.N19,  att05.N18, att05.N17,  att05.N16, 
								att05.N15, att05.N14,  att05.N13, att05.N12,  att05.N11, att05.N10,  
								att05.N9, att05.N8,  att05.N7, att05.N6,  att05.N5, att05.N4,  
								att05.N3, att05.N2,  att05.N1, att05.N};			
			 
			NPeriodValidationHelper.ValidatePeriods(all, ErrorType.Critical, att05, 99999, 2000, ddpo.PeriodEnd);

			for (int i = 0 ; i <  all.Length ; i++)
			{
				// The cast assumes every row is an Att05.PeriodAtt05Data. Any other INPeriodRow
				// type would throw InvalidCastException here.
				Att05.PeriodAtt05Data curr = (Att05.PeriodAtt05Data)all[i];
				if (ddpo.UgotavljanjeNorm.VrstaOdhodkov == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
				{
					if (i > 0)
					{
						Att05.PeriodAtt05Data prev = (Att05.PeriodAtt05Data)all[i-1];
						
						// For example, prev.E60 = 100 and curr.E50 = 10 flags curr.E50, while
						// prev.E60 = 0 allows any coverage.
						if (this.NullToZero(prev.E60) > 0 && this.NullToZero(curr.E50) > 0)
						{
							curr.AddPropertyError("E50", "Če v prejšnji vrstici ostanek ni 0, tu ne more biti pokrivanja.");
						}
					}
				}
				else if (this.NullToZero(curr.E50) > 0)
				{
					curr.AddPropertyError("E50", _mustBeNullNorm);
				}
				// E40 and E60 are left out of this test, so a row holding only those values does
				// not require a start date. The same holds for the end-date check below.
				if (curr.PeriodEnd != null || curr.E10 != null || curr.E20 != null || curr.E30 != null || curr.E35 != null || curr.E50 != null)
				{
					if (curr.PeriodStart == null)
						curr.AddPropertyError("PeriodStart", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'od'.");
				}
				if (curr.PeriodStart != null || curr.E10 != null || curr.E20 != null || curr.E30 != null || curr.E35 != null || curr.E50 != null)
				{
					if (curr.PeriodEnd == null)
						curr.AddPropertyError("PeriodEnd", "Če je v vrstici kateri-koli podatek, mora biti tudi podatek 'do'.");
				}
				if (ddpo.Att05.ChangeOfOwnership50 )
				{
					// The lifted comparisons make a null amount compare false, so a date after 31
					// Dec 2004 is flagged only when E10, E20, E35 or E50 is positive. E30 and E40
					// are never considered.
					if (curr.PeriodStart != null && curr.PeriodStart > new DateTime(2004, 12, 31) && (curr.E10 > 0 || curr.E20 > 0 || curr.E35 > 0 || curr.E50 > 0))
						curr.AddPropertyError("PeriodStart", "Pri spremembi lastništva se lahko (razen v kolono 4) vpisuje le obdobja do 31.12.2004");
					
					if (curr.PeriodEnd != null  && curr.PeriodEnd > new DateTime(2004, 12, 31) && (curr.E10 > 0 || curr.E20 > 0 || curr.E35 > 0 || curr.E50 > 0))
						curr.AddPropertyError("PeriodEnd", "Pri spremembi lastništva se lahko (razen v kolono 4) vpisuje le podatki za obdobja do 31.12.2004");
				}
				if (ddpo.UgotavljanjeNorm.VrstaOdhodkov  == DOD_DDPO.VrstaOdhodkovEnum.Dejanski)
				{
					// For example, E50 = 60 with E40 = 50 is flagged, and an empty E40 counts as
					// zero.
					if (this.NullToZero(curr.E50) > this.NullToZero(curr.E40))
						curr.AddPropertyError("E50", "Podatek v koloni 7 ne sme biti večji od podatka v koloni 6");
				}				

				// Only E10, E35, E40, E50 and E60 are checked for sign. E20 and E30 may be
				// negative.
				if (this.NullToZero(curr.E10) < 0)
					curr.AddPropertyError("E10", "Podatek ne sme biti negativen");
				if (this.NullToZero(curr.E35) < 0)
					curr.AddPropertyError("E35", "Podatek ne sme biti negativen");
				if (this.NullToZero(curr.E40) < 0)
					curr.AddPropertyError("E40", "Podatek ne sme biti negativen");
				if (this.NullToZero(curr.E50) < 0)
					curr.AddPropertyError("E50", "Podatek ne sme biti negativen");
				if (this.NullToZero(curr.E60) < 0)
					curr.AddPropertyError("E60", "Podatek ne sme biti negativen");
			}
		}
	}
}
