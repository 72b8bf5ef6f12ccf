using System;
using System.Collections.Generic;
using Quataza.Classes;
using Quataza.Common;
using Quataza.Validation.Common;
using Quataza.Classes.Ddpo.V005;
using Quataza.Common.Interfaces;
using static Quataza.Classes.Ddpo.V005.Att05;
using static Quataza.Classes.Ddpo.V005.Att06;
using static Quataza.Classes.Ddpo.V005.Att06a;
using static Quataza.Classes.Ddpo.V005.Att07a;
using static Quataza.Classes.Ddpo.V005.Att07b;
using static Quataza.Classes.Ddpo.V005.Att09.TableBData;
using Quataza.Validations.Common;
using static Quataza.Classes.Ddpo.V005.Att18;

namespace Quataza.Validation.Ddpo.V005
{
	/// <summary>
	/// Validacija obračuna s podatki iz prejšnjih obračunov
	/// </summary>
	internal class PreviousPeriodValidator : Quataza.Validations.Common.Validator
	{
        public override void ValidateInternal()
        {
            DOD_DDPO ddpo = ((Root)Root).Envelope.Body.DOD_DDPO;
            // Without both period dates there is nothing to compare; DdpoValidator reports them.
            if (!ddpo.PeriodStart.HasValue || !ddpo.PeriodEnd.HasValue)
                return;
            IRoot[] prevDocs = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);//Pridobimo predhodne obračune te davčne stranke

            // The E690/E700 carry-over checks only apply to returns starting before 2009.
            if (ddpo.PeriodStart.Value.Year < 2009)
            {
                #region Kontrole povezane s prenosi v obdobju 2007
                if (ddpo.E690 != null || ddpo.E700 != null)
                {
                    PreviousPeriodsData per2006Data = null;
                    foreach (IRoot root in prevDocs)
                    {
                        // Of the 2006 returns for the same economic zone, the last one in prevDocs
                        // is used.
                        if (root.GetPeriodEnd().Year == 2006 && root.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            per2006Data = root.GetPreviousPeriodsData();
                        }
                    }

                    PreviousPeriodsData per2007Data = null;
                    foreach (IRoot root in prevDocs)
                    {
                        // The year before this return's end year is compared here. For a return
                        // ending in 2008 this means 2007, so despite the variable name this is not
                        // always 2007.
                        if (root.GetPeriodEnd().Year == (ddpo.PeriodEnd.Value.Year - 1) && root.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            per2007Data = root.GetPreviousPeriodsData();
                        }
                    }

                    // One of the two data sets may be null. ValidatePeriod2006 only reads
                    // per2007Data when both full years 2006 and 2007 were found among the
                    // submitted returns.
                    if (per2006Data != null || per2007Data != null)
                        ValidatePeriod2006(ddpo, per2006Data, per2007Data);
                    else
                        ddpo.AddPropertyError("E690", "Ne najdem podatkov za pretekla leta, kontrola ni možna", ErrorType.NonCritical);
                }
                #endregion
            }

            #region Preostale kontrole

            // The preceding return is the one whose end is exactly one day before this period
            // starts. A gap or overlap between periods means no match is found, and the attachment
            // checks below are skipped.
            DateTime previousEndDate = ddpo.PeriodStart.Value.AddDays(-1);
            PreviousPeriodsData prevPerData = null;
            foreach (IRoot root in prevDocs)
            {
                // If several returns match, the last one in prevDocs wins, because the loop does
                // not stop on a match.
                if (root.GetPeriodEnd() == previousEndDate && root.GetEconomicZone() == Root.GetEconomicZone())
                {
                    prevPerData = root.GetPreviousPeriodsData();
                }
            }

            if (prevPerData != null)
            {
                ValidatePrevPeriod(ddpo, prevPerData);
            }

            if (ddpo.EnclosedAtt18 || prevPerData != null)
            {

                PreviousPeriodsData att18Data = null;
                List<PreviousPeriodsData> list18 = new List<PreviousPeriodsData>();
                foreach (IRoot root in prevDocs)
                {
                    // Every earlier return of the same economic zone ending after 2007 is
                    // collected, not just the preceding one. This lets duplicate claims be found
                    // across all later years.
                    if (root.GetPeriodEnd().Year > 2007 && root.GetEconomicZone() == Root.GetEconomicZone())
                    {
                        att18Data = root.GetPreviousPeriodsData();
                        // An earlier return is added only when it has attachment 18 values and the
                        // immediately preceding return also has non-empty attachment 18 values.
                        // Without a matching preceding return, the list stays empty and no
                        // attachment 18 checks run.
                        if (att18Data != null && att18Data.PeriodsOfAtt18Values != null && prevPerData != null
                            && prevPerData.PeriodsOfAtt18Values != null && prevPerData.PeriodsOfAtt18Values.Length > 0)
                            list18.Add(att18Data);
                    }
                }

                ValidatePrevAtt18(ddpo, list18);
            }

            #endregion
        }

        /// <summary>
        /// Validacija podatkov prejšnjih obdobjih
        /// </summary>
        private void ValidatePeriod2006(DOD_DDPO ddpo, PreviousPeriodsData per2006Data, PreviousPeriodsData per2007Data)
        {
            #region Kontrola za leto 2006
            if (per2006Data != null)
            {
                if (per2006Data.att3aPppi.HasValue)
                {
                    // The document list is fetched again here to test whether both full calendar
                    // years were submitted. Having only some return that ends in 2006 or 2007 is
                    // not enough.
                    IRoot[] prevDocs = DocumentManager.GetSendDocumentsForTaxSubject(Root.GetEdpTaxPayer().Item);

                    bool dataFor2006 = false;
                    bool dataFor2007 = false;
                    foreach (IRoot root in prevDocs)
                    {
                        // For 2006 the start month and start day are not checked, so a short first
                        // year starting mid-2006 still counts. For 2007 the return must cover
                        // 1.1–31.12 exactly.
                        if (root.GetPeriodStart().Year == 2006 && root.GetPeriodEnd().Year == 2006 && root.GetPeriodEnd().Month == 12 && root.GetPeriodEnd().Day == 31 && root.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            dataFor2006 = true;
                        }
                    }

                    foreach (IRoot root in prevDocs)
                    {
                        if (root.GetPeriodStart().Year == 2007 && root.GetPeriodStart().Month == 1 && root.GetPeriodStart().Day == 1 && root.GetPeriodEnd().Year == 2007 && root.GetPeriodEnd().Month == 12 && root.GetPeriodEnd().Day == 31 && root.GetEconomicZone() == Root.GetEconomicZone())
                        {
                            dataFor2007 = true;
                        }
                    }

                    if (dataFor2006 && dataFor2007 && per2007Data != null)
                    {
                        //Ce so podatki poznamo za obe leti drugi stoplec ni vsota med obracuni
                        decimal sum = NullToZero(per2006Data.att3aPppi) - NullToZero(per2007Data.Field11dot1);
                        if (NullToZero(ddpo.E690) > sum)
                            ddpo.AddPropertyError("E690", "Znesek 11.1 ne sme biti večji kot razlika med vrstico 18 priloge 3a obračuna za leto 2006 in 11.1 iz obračuna za leto 2007: " + sum.ToString(), ErrorType.NonCritical);

                        if (NullToZero(ddpo.E700) > sum)
                            ddpo.AddPropertyError("E700", "Znesek 11.2 ne sme biti večji kot razlika med vrstico 18 priloge 3a obračuna za leto 2006 in 11.1 iz obračuna za leto 2007: " + sum.ToString(), ErrorType.NonCritical);
                    }
                    else
                    {
                        //Drugi stolpec mora biti manjsi enak od podatka v prilogi 3a.
                        if (per2006Data.IsAtt3a15 && NullToZero(ddpo.E690) > per2006Data.att3aPppi)
                            ddpo.AddPropertyError("E690", "Znesek 11.1 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: " + per2006Data.att3aPppi, ErrorType.NonCritical);

                        if (per2006Data.IsAtt3a16 && NullToZero(ddpo.E700) > per2006Data.att3aPppi)
                            ddpo.AddPropertyError("E700", "Znesek 11.2 ne sme biti večji kot znesek iz vrstice 18 priloge 3a obračuna za leto 2006: " + per2006Data.att3aPppi, ErrorType.NonCritical);
                    }
                }
            }
            #endregion
        }

		/// <summary>
		/// Validacija podatkov prejšnjih obdobjih
		/// </summary>
		private void ValidatePrevPeriod(DOD_DDPO ddpo, PreviousPeriodsData prevPerData)
		{
			#region Priloga 05
			//Če so podatki o preteklih obdobjih obstajajo in je priloga 5 oddana
			if (prevPerData != null && prevPerData.PeriodsOfAtt05Values != null && prevPerData.PeriodsOfAtt05Values.Length > 0 && ddpo.EnclosedAtt05)
			{
				//Zanka skozi vse stolpce obstoječe priloge 5
				foreach (PeriodAtt05Data r in new INPeriodRow[] { ddpo.Att05.N11, ddpo.Att05.N10,
                ddpo.Att05.N9, ddpo.Att05.N8, ddpo.Att05.N7, ddpo.Att05.N6, ddpo.Att05.N5, ddpo.Att05.N4,
                ddpo.Att05.N3, ddpo.Att05.N2, ddpo.Att05.N1, ddpo.Att05.N })
				{
					bool foundData = false;//Meni ali sem našel podatke za točno določeno obdobje
					foreach (ValueInPeriod v in prevPerData.PeriodsOfAtt05Values)//Zanka skozi podatke različnih obdobij
					{
                        if (r.PeriodStart == v.PeriodStart && r.PeriodEnd == v.PeriodEnd)
						{//Če obstaja podatek za dano obdobje, določimo foundData = true in izvedemo ustrezne kontrole

							foundData = true;
							if (NullToZero(r.E10) != NullToZero(v.PerValue))
								r.AddPropertyError("E10", "Znesek nepokrite izgube iz preteklih obdobij (stolpec 2) mora biti enak znesku nepokrite izgube (stolpec 5) za isto obdobje priloge 5 prejšnjega obračuna: " + v.PerValue , ErrorType.NonCritical);
						}
					}

					if (!foundData)//Če nismo našli za dano obdobje podatka
					{//Preverimo če je bilo obdobje oddano ter če smo dobili podatek za izgubo preteklih leto za dano obdobje oddani priloge
						// The current-period row (same start as this return) is exempt. That row
						// is new this year, so it has no counterpart in the earlier return.
						if (r != null && r.E10 != null && r.PeriodStart != ddpo.PeriodStart)
							r.AddPropertyError("E10", "Ni enakega obdobja v prilogi 5 za preteklo obdobje obračuna", ErrorType.NonCritical);
					}

				}
			}
			else
			{//Če priloga ni oddana
				///Preverjanje če mi je uspelo pridobiti podatke prejšni obračunov ter prejšnja priloga ni oddana v tem obračunu
				if (prevPerData.PeriodsOfAtt05Values == null || prevPerData.PeriodsOfAtt05Values.Length == 0)
				{

					// The current-period column N is left out of this check. Any carried amount in
					// older columns needs earlier attachment data to come from.
					if (ddpo.Att05 != null && (ddpo.Att05.N8.E10 != null || ddpo.Att05.N7.E10 != null || ddpo.Att05.N6.E10 != null || 
                        ddpo.Att05.N5.E10 != null || ddpo.Att05.N4.E10 != null || ddpo.Att05.N3.E10 != null || 
                        ddpo.Att05.N2.E10 != null || ddpo.Att05.N1.E10 != null || ddpo.Att05.N9.E10 != null ||
                        ddpo.Att05.N10.E10 != null || ddpo.Att05.N11.E10 != null))
						ddpo.Att05.AddObjectError("Ni podatkov v prilogi 5 za preteklo obdobje obračuna", ErrorType.NonCritical);
				}
				else if (!ddpo.EnclosedAtt05)
				{
					bool prevPerHadData = false;
					foreach (ValueInPeriod v in prevPerData.PeriodsOfAtt05Values)//Zanka skozi podatke različnih obdobij
					{
						// The earlier attachment counts as having data only if some period has a
						// positive remaining amount. Zero or null amounts do not require the
						// attachment again.
						if (NullToZero(v.PerValue) > 0)
						{
							prevPerHadData = true;
						}
					}

					if (prevPerHadData)//Če obstaja podatek za dano obdobje
					{
						ddpo.Att05.AddObjectError("Za preteklo obdobje obstaja priloga 5 s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
					}
				}
			}

			#endregion

			#region Priloga 06

			//Če so podatki o preteklih obdobjih obstajajo in je priloga 6 oddana
			if (prevPerData != null && prevPerData.PeriodsOfAtt06Values != null && prevPerData.PeriodsOfAtt06Values.Length > 0 && ddpo.EnclosedAtt06)
			{
				//Zanka skozi vse stolpce obstoječe priloge 6
				foreach (PeriodAtt06Data r in new INPeriodRow[] {
				ddpo.Att06.N6, ddpo.Att06.N5, ddpo.Att06.N4, ddpo.Att06.N3, ddpo.Att06.N2, ddpo.Att06.N1, ddpo.Att06.N })
				{
					bool foundData = false;//Meni ali sem našel podatke za točno določeno obdobje
					foreach (ValueInPeriod v in prevPerData.PeriodsOfAtt06Values)//Zanka skozi podatke različnih obdobij
					{
						if (r.PeriodStart == v.PeriodStart && r.PeriodEnd == v.PeriodEnd)
						{//Če obstaja podatek za dano obdobje, določimo foundData = true in izvedemo ustrezne kontrole
							foundData = true;
							if (NullToZero(r.E20) != NullToZero(v.PerValue))
								r.AddPropertyError("E20", "Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 2) mora biti enak znesku neizkoriščene olajšave (stolpec 10) za isto obdobje priloge 6 prejšnjega obračuna: " + v.PerValue, ErrorType.NonCritical);
						}
					}
					if (!foundData)//Če nismo našli za dano obdobje podatka
					{//Preverimo če je bilo obdobje oddano ter če smo dobili podatek za neizkoriščeno olajšavo preteklih leto za dano obdobje oddani priloga
						if (r != null && r.E20 != null && r.PeriodStart != ddpo.PeriodStart)
							r.AddPropertyError("E20", "Ni enakega obdobja v prilogi 6 za preteklo obdobje obračuna", ErrorType.NonCritical);
					}
				}

			}
			else
			{//Če priloga ni oddana
				///Preverjanje če mi je uspelo pridobiti podatke prejšni obračunov ter prejšnja priloga ni oddana v tem obračunu
				if (prevPerData.PeriodsOfAtt06Values == null || prevPerData.PeriodsOfAtt06Values.Length == 0)
				{
					if (ddpo.Att06 != null && (ddpo.Att06.N6.E20 != null || ddpo.Att06.N5.E20 != null || ddpo.Att06.N4.E20 != null || 
                        ddpo.Att06.N3.E20 != null || ddpo.Att06.N2.E20 != null || ddpo.Att06.N1.E20 != null) )
						ddpo.Att06.AddObjectError("Ni podatkov v prilogi 6 za preteklo obdobje obračuna", ErrorType.NonCritical);
				}
				else if (!ddpo.EnclosedAtt06)
				{
					bool prevPerHadData = false;
					foreach (ValueInPeriod v in prevPerData.PeriodsOfAtt06Values)//Zanka skozi podatke različnih obdobij
					{
						if (NullToZero(v.PerValue) > 0)
						{
							prevPerHadData = true;
						}
					}

					if (prevPerHadData)//Če obstaja podatek za dano obdobje
					{
						ddpo.Att06.AddObjectError("Za preteklo obdobje obstaja priloga 6 s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
					}
				}
			}

			#endregion

			// Attachment 6a is only compared for returns ending after 2008.
			if (ddpo.PeriodEnd.Value.Year > 2008)
			{
				#region Priloga 06a

				//Če so podatki o preteklih obdobjih obstajajo in je priloga 6a oddana
				if (prevPerData != null && prevPerData.PeriodsOfAtt06aValues != null && prevPerData.PeriodsOfAtt06aValues.Length > 0 && ddpo.EnclosedAtt06a)
				{
					//Zanka skozi vse stolpce obstoječe priloge 6a
					foreach (Quataza.Classes.Ddpo.V005.Att06a.PeriodAtt06aData r in new INPeriodRow[] {
						ddpo.Att06a.N6, ddpo.Att06a.N5, ddpo.Att06a.N4, ddpo.Att06a.N3, ddpo.Att06a.N2, ddpo.Att06a.N1, ddpo.Att06a.N})
					{
						bool foundData = false;//Meni ali sem našel podatke za točno določeno obdobje
						foreach (ValueInPeriod v in prevPerData.PeriodsOfAtt06aValues)//Zanka skozi podatke različnih obdobij
						{
							if (r.PeriodStart == v.PeriodStart && r.PeriodEnd == v.PeriodEnd)
							{//Če obstaja podatek za dano obdobje, določimo foundData = true in izvedemo ustrezne kontrole
								foundData = true;
								if (NullToZero(r.E30) != NullToZero(v.PerValue))
									r.AddPropertyError("E30", "Znesek neizkoriščenega dela olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščenega dela olajšave (stolpec 10) za isto obdobje priloge 6a prejšnjega obračuna: " + v.PerValue, ErrorType.NonCritical);
							}
						}
						if (!foundData)//Če nismo našli za dano obdobje podatka
						{//Preverimo če je bilo obdobje oddano ter če smo dobili podatek za neizkoriščeno olajšavo preteklih leto za dano obdobje oddani priloga
							if (r != null && r.E30 != null && r.PeriodStart != ddpo.PeriodStart)
								r.AddPropertyError("E30", "Ni enakega obdobja v prilogi 6a za preteklo obdobje obračuna", ErrorType.NonCritical);
						}
					}
				}
				else
				{//Če priloga ni oddana
					///Preverjanje če mi je uspelo pridobiti podatke prejšni obračunov ter prejšnja priloga ni oddana v tem obračunu
					if (prevPerData.PeriodsOfAtt06aValues == null || prevPerData.PeriodsOfAtt06aValues.Length == 0)
					{
						// Unlike the matched case, which compares E30, this check looks at E20 in
						// the older columns.
						if (ddpo.Att06a != null && (ddpo.Att06a.N6.E20 != null || ddpo.Att06a.N5.E20 != null || ddpo.Att06a.N4.E20 != null || 
                            ddpo.Att06a.N3.E20 != null || ddpo.Att06a.N2.E20 != null || ddpo.Att06a.N1.E20 != null))
							ddpo.Att06a.AddObjectError("Ni podatkov v prilogi 6a za preteklo obdobje obračuna", ErrorType.NonCritical);
					}
					else if (!ddpo.EnclosedAtt06a)
					{
						bool prevPerHadData = false;
						foreach (ValueInPeriod v in prevPerData.PeriodsOfAtt06aValues)//Zanka skozi podatke različnih obdobij
						{
							if (NullToZero(v.PerValue) > 0)
							{
								prevPerHadData = true;
							}
						}

						if (prevPerHadData)//Če obstaja podatek za dano obdobje
						{
							ddpo.Att06a.AddObjectError("Za preteklo obdobje obstaja priloga 6a s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
						}
					}
				}

				#endregion
			}

			#region Priloga 07a

			//Če so podatki o preteklih obdobjih obstajajo in je priloga 7a oddana
			if (prevPerData != null && prevPerData.PeriodsOfAtt07aValues != null && prevPerData.PeriodsOfAtt07aValues.Length > 0 && ddpo.EnclosedAtt07a)
			{
				//Zanka skozi vse stolpce obstoječe priloge 7a
				foreach (PeriodAtt07aData r in new INPeriodRow[] {
				ddpo.Att07a.N7,ddpo.Att07a.N6, ddpo.Att07a.N5, ddpo.Att07a.N4, ddpo.Att07a.N3, ddpo.Att07a.N2, ddpo.Att07a.N1, ddpo.Att07a.N })
				{
					bool foundData = false;//Meni ali sem našel podatke za točno določeno obdobje
					foreach (ValueInPeriod v in prevPerData.PeriodsOfAtt07aValues)//Zanka skozi podatke različnih obdobij
					{
						if (r.PeriodStart == v.PeriodStart && r.PeriodEnd == v.PeriodEnd)
						{//Če obstaja podatek za dano obdobje, določimo foundData = true in izvedemo ustrezne kontrole
							foundData = true;
							if (NullToZero(r.E20) != NullToZero(v.PerValue))
								r.AddPropertyError("E20", "Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7a prejšnjega obračuna: " + v.PerValue, ErrorType.NonCritical);

						}
					}
					if (!foundData)//Če nismo našli za dano obdobje podatka
					{//Preverimo če je bilo obdobje oddano ter če smo dobili podatek za neizkoriščeno olajšavo preteklih leto za dano obdobje oddani priloga
						if (r != null && r.E20 != null && r.PeriodStart != ddpo.PeriodStart)
							r.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7a za preteklo obdobje obračuna", ErrorType.NonCritical);
					}
				}

			}
			else
			{//Če priloga ni oddana
				if (prevPerData.PeriodsOfAtt07aValues == null || prevPerData.PeriodsOfAtt07aValues.Length == 0)
				{
					// Here E10 is checked, while the matched branch compares E20. The same pairing
					// is used for attachment 7b.
					if (ddpo.Att07a != null && (ddpo.Att07a.N7.E10 != null || ddpo.Att07a.N6.E10 != null || ddpo.Att07a.N5.E10 != null ||
						ddpo.Att07a.N4.E10 != null || ddpo.Att07a.N3.E10 != null || ddpo.Att07a.N2.E10 != null || ddpo.Att07a.N1.E10 != null))
						ddpo.Att07a.AddObjectError("Ni podatkov v prilogi 7a za preteklo obdobje obračuna", ErrorType.NonCritical);
				}
				else if (!ddpo.EnclosedAtt07a)
				{
					bool prevPerHadData = false;
					foreach (ValueInPeriod v in prevPerData.PeriodsOfAtt07aValues)//Zanka skozi podatke različnih obdobij
					{
						if (NullToZero(v.PerValue) > 0)
						{
							prevPerHadData = true;
						}
					}

					if (prevPerHadData)//Če obstaja podatek za dano obdobje
					{
						ddpo.Att07a.AddObjectError("Za preteklo obdobje obstaja priloga 7a s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
					}
				}
			}

			#endregion

			#region Priloga 07b

			//Če so podatki o preteklih obdobjih obstajajo in je priloga 7b oddana
			if (prevPerData != null && prevPerData.PeriodsOfAtt07bValues != null && prevPerData.PeriodsOfAtt07bValues.Length > 0 && ddpo.EnclosedAtt07b)
			{
				//Zanka skozi vse stolpce obstoječe priloge 7b
				foreach (PeriodAtt07bData r in new INPeriodRow[] {  ddpo.Att07b.N7, ddpo.Att07b.N6, ddpo.Att07b.N5,
                ddpo.Att07b.N4, ddpo.Att07b.N3, ddpo.Att07b.N2, ddpo.Att07b.N1, ddpo.Att07b.N })
				{
					bool foundData = false;//Meni ali sem našel podatke za točno določeno obdobje
					foreach (ValueInPeriod v in prevPerData.PeriodsOfAtt07bValues)//Zanka skozi podatke različnih obdobij
					{
						if (r.PeriodStart == v.PeriodStart && r.PeriodEnd == v.PeriodEnd)
						{//Če obstaja podatek za dano obdobje, določimo foundData = true in izvedemo ustrezne kontrole
							foundData = true;
							if (NullToZero(r.E20) != NullToZero(v.PerValue))
								r.AddPropertyError("E20", "Znesek neizkoriščene olajšave iz preteklih obdobij (stolpec 3) mora biti enak znesku neizkoriščene olajšave (stolpec 9) za isto obdobje priloge 7b prejšnjega obračuna: " + v.PerValue , ErrorType.NonCritical);

						}
					}
					if (!foundData)//Če nismo našli za dano obdobje podatka
					{//Preverimo če je bilo obdobje oddano ter če smo dobili podatek za neizkoriščeno olajšavo preteklih leto za dano obdobje oddani priloga
						if (r != null && r.E20 != null && r.PeriodStart != ddpo.PeriodStart)
							r.AddPropertyError("E20", "Ni enakega obdobja v prilogi 7b za preteklo obdobje obračuna", ErrorType.NonCritical);
					}
				}

			}
			else
			{
				if (prevPerData.PeriodsOfAtt07bValues == null || prevPerData.PeriodsOfAtt07bValues.Length == 0)
				{
					if (ddpo.Att07b != null && (ddpo.Att07b.N7.E10 != null || ddpo.Att07b.N6.E10 != null || ddpo.Att07b.N5.E10 != null || 
                        ddpo.Att07b.N4.E10 != null || ddpo.Att07b.N3.E10 != null || ddpo.Att07b.N2.E10 != null || ddpo.Att07b.N1.E10 != null))
						ddpo.Att07b.AddObjectError("Ni podatkov v prilogi 7b za preteklo obdobje obračuna", ErrorType.NonCritical);
				}
				else if (!ddpo.EnclosedAtt07b)
				{
					bool prevPerHadData = false;
					foreach (ValueInPeriod v in prevPerData.PeriodsOfAtt07bValues)//Zanka skozi podatke različnih obdobij
					{
						if (NullToZero(v.PerValue) > 0)
						{
							prevPerHadData = true;
						}
					}

					if (prevPerHadData)//Če obstaja podatek za dano obdobje
					{
						ddpo.Att07b.AddObjectError("Za preteklo obdobje obstaja priloga 7b s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
					}
				}
			}

			#endregion

			#region Priloga 09B

			//Če so podatki o preteklih obdobjih obstajajo in je priloga 9B oddana
			if (prevPerData != null && prevPerData.PeriodsOfAtt09Values != null && prevPerData.PeriodsOfAtt09Values.Length > 0 && ddpo.EnclosedAtt09)
			{
				//Zanka skozi vse stolpce obstoječe priloge 9B
				foreach (PeriodAtt09Data r in new INPeriodRow[] { ddpo.Att09.TableB.N4, ddpo.Att09.TableB.N3, ddpo.Att09.TableB.N2, ddpo.Att09.TableB.N1, ddpo.Att09.TableB.N })
				{
					bool foundData = false;//Meni ali sem našel podatke za točno določeno obdobje
					foreach (ValueInPeriod v in prevPerData.PeriodsOfAtt09Values)//Zanka skozi podatke različnih obdobij
					{
						if (r.PeriodStart == v.PeriodStart && r.PeriodEnd == v.PeriodEnd)
						{//Če obstaja podatek za dano obdobje, določimo foundData = true in izvedemo ustrezne kontrole
							foundData = true;
							if (NullToZero(r.E10) != NullToZero(v.PerValue))
                                r.AddPropertyError("E10", "Znesek možne olajšave (stolpec 2) mora biti enak znesku Neizkoriščeni del olajšave (stolpec 7) za isto obdobje priloge 9 prejšnjega obračuna: " + v.PerValue, ErrorType.NonCritical);
						}
					}
					if (!foundData)//Če nismo našli za dano obdobje podatka
					{//Preverimo če je bilo obdobje oddano ter če smo dobili podatek za neizkoriščeno olajšavo preteklih leto za dano obdobje oddani priloga
						if (r != null && r.E10 != null && r.PeriodStart != ddpo.PeriodStart)
							r.AddPropertyError("E10", "Ni enakega obdobja v prilogi 9 za preteklo obdobje obračuna", ErrorType.NonCritical);
					}
				}

			}
			else
			{//Preverimo če smo uspeli pridobiti podatke iz prejšnjega obračuna ter prejšnja priloga ni oddana v tem obračunu
				if (prevPerData.PeriodsOfAtt09Values == null || prevPerData.PeriodsOfAtt09Values.Length == 0)
				{
                    if (ddpo.Att09 != null && (ddpo.Att09.TableB.N4.E10 != null || ddpo.Att09.TableB.N3.E10 != null || ddpo.Att09.TableB.N2.E10 != null || ddpo.Att09.TableB.N1.E10 != null) )
                        ddpo.Att09.AddObjectError("Ni podatkov v prilogi 9 za preteklo obdobje obračuna", ErrorType.NonCritical);
				}
				else if (!ddpo.EnclosedAtt09)
				{
					bool prevPerHadData = false;
					foreach (ValueInPeriod v in prevPerData.PeriodsOfAtt09Values)//Zanka skozi podatke različnih obdobij
					{
						if (NullToZero(v.PerValue) > 0.0M)
						{
							prevPerHadData = true;
						}
					}

					if (prevPerHadData)//Če obstaja podatek za dano obdobje
					{
						ddpo.Att09.AddObjectError("Za preteklo obdobje obstaja priloga 9B s podatki, v tem obračunu pa je ni", ErrorType.NonCritical);
					}
				}
			}
			#endregion
		}

		/// <summary>
		/// Validacija predhodnih podatkov priloge 18
		/// </summary>
        private void ValidatePrevAtt18(DOD_DDPO ddpo, List<PreviousPeriodsData> listOfList18)
		{
			
            if (listOfList18 != null && listOfList18.Count > 0)
			{

				// A return without attachment 18 gets the warning when the preceding period had one.
				if (!ddpo.EnclosedAtt18)
				{
					foreach (PreviousPeriodsData list18 in listOfList18)
					{
						foreach (ValueInPeriod periodValue in list18.PeriodsOfAtt18Values)
						{
							// This picks only an earlier period that ends the day before this
							// return starts. For example, an earlier end of 31.12.2008 plus one
							// day equals a start of 1.1.2009.
							if (periodValue.PeriodEnd.Value.AddDays(1) == ddpo.PeriodStart)
							{
								ddpo.Att18.AddObjectError("Če je bila pri obračunu za predhodno obdobje oddana priloga 18, mora biti tudi pri tem - tudi če je bil izplačan dobiček pred enim letom in zato ne morete uveljavljati olajšave.", ErrorType.NonCritical);
							}
						}
					}
				
				}

				if (ddpo.EnclosedAtt18)
				foreach (RowData row in ddpo.Att18.Table)
				{
					foreach (PreviousPeriodsData list18 in listOfList18)
					{
						foreach (ValueInPeriod v in list18.PeriodsOfAtt18Values)
						{
							// The exact-period match reports its error and skips the overlap test
							// below, so an identical period gets only the "same business year"
							// message. A partial overlap gets the second message. Both need the
							// earlier value to have a value, because null entries are ignored.
							if (row.PeriodStart == v.PeriodStart && row.PeriodEnd == v.PeriodEnd && v.PerValue.HasValue)
							{
								row.AddPropertyError("PeriodStart", "Olajšave za isto poslovno leto ni možno uveljavljat na več obračunih", ErrorType.NonCritical);
								continue;
							}

							// Periods that touch on a single day count as overlapping, because the
							// bounds are compared strictly. For example, an earlier 1.1–31.12 and
							// a row starting 31.12 overlap, while a row starting 1.1 of the next
							// year does not.
							if ((v.PeriodStart > row.PeriodEnd) || (v.PeriodEnd < row.PeriodStart))
								continue;

							if (v.PerValue.HasValue)
							{
								row.AddPropertyError("PeriodStart", "Olajšava je bila že uveljavljana za vsaj del tega obdobja", ErrorType.NonCritical);
							}
						}
					}
				}
			}
		}

        
	}
}
