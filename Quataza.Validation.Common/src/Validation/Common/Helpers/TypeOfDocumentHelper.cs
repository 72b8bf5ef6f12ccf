/*
 * Checks a tax return's type code against its period end and submission date, and records every
 * finding on the document as a property error. It first calls two TypeOfDocumentLoader methods. It
 * then adds critical errors for a period that has not ended, a missing type, or a type that
 * IsTypeOfDocumentOk rejects. After that, separate per-type blocks compare receivedOn with
 * deadlines taken from periodEnd and passed through WorkdayHelper.ThisOrNextWorkdayDate, adding
 * non-critical notices. No block returns early, so one document can collect several errors, and
 * every comparison is strict, so a date equal to an adjusted deadline triggers neither side.
 */
using System;
using Quataza.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Registers;
using Quataza.Common.Helpers;

namespace Quataza.Validation.Common.Helpers
{
	/// <summary>
	/// Summary description for TypeOfDocumentHelper.
	/// </summary>
	public class TypeOfDocumentHelper
	{
		/// <summary>
		/// Nothing is returned; every outcome goes to doc under the PeriodEnd or TypeOfDocument
		/// property, so callers read the result from doc.
		/// </summary>
		public static void ValidateTypeOfDocument(IDataObject doc, string typeOfDocument, DateTime periodEnd, DateTime receivedOn)
		{
			TypeOfDocumentLoader.GetTypeOfDocumentAll();
			TypeOfDocumentLoader.GetTypeOfDocumentThis(periodEnd, receivedOn);

			// Equal dates also fail, because the period must end strictly before receivedOn; the
			// error does not stop the blocks below, which still run.
			if (!(periodEnd < receivedOn))
			{
				doc.AddPropertyError("PeriodEnd","Obračuna, katerega obdobje se še ni končalo, ne morete oddati. Preverite pravilnost vnešenega obdobja obračuna oziroma sistemski datum.", ErrorType.Critical);
			}

			// Only null, empty and a single space count as missing; any other value, including
			// longer whitespace, goes to IsTypeOfDocumentOk, and the else keeps both type errors
			// from being added together.
			if (typeOfDocument == null || typeOfDocument == "" || typeOfDocument == " ")
			{
				doc.AddPropertyError("TypeOfDocument","Vrsta dokumenta ni določena", ErrorType.Critical);
			}
			else if (!TypeOfDocumentLoader.IsTypeOfDocumentOk(typeOfDocument, periodEnd, receivedOn))
			{
				doc.AddPropertyError("TypeOfDocument","Glede na zaključek obdobja in datum oddaje/današnji datum ta vrsta dokumenta ni dovoljena.", ErrorType.Critical);
			}

			
			// R and Z are not in this list, so they get no notice from this block; Z has its own
			// 15-month check below.
			if (typeOfDocument == "O" ||  typeOfDocument == "I" || typeOfDocument =="P" || typeOfDocument == "V" || typeOfDocument == "A")
			{
            //warning
			DateTime receiveOnMinus15months =	WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddMonths(15));
			// Unlike the other blocks, no extra day is added after the 15 months before the date
			// is adjusted.
			if (receiveOnMinus15months < receivedOn)
			{
				doc.AddPropertyError("TypeOfDocument","Rok za oddajo obračuna za to davčno obdobje je potekel že pred več kot enim letom. Preverite pravilnost vnesenega obdobja.", ErrorType.NonCritical);
			}
		}
					
			// The deadline for an original is periodEnd plus three months plus one day, then
			// adjusted; AddMonths clamps to the last day of the target month, so a period ending
			// on the 31st three months before a 30-day month reaches the 30th, and the added day
			// moves it to the 1st.
			if (typeOfDocument == "O")
			{
				DateTime endDatePlus3Months = periodEnd.AddMonths(3);
				if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus3Months.AddDays(1)) < receivedOn)
				{
					doc.AddPropertyError("TypeOfDocument","Oddajate obračun po roku za predložitev obračuna davčnemu organu. Če imate opravičljive razloge za oddajo obračuna po zakonsko določenem roku, lahko oddate Obračun po  52. členu ZDavP-2. Ob izpolnjevanju pogojev iz 55. člena ZDavP-2 imate možnost oddati Samoprijavo (po 55. čl. ZDavP-2), skupaj z izpolnjeno Prilogo 4 iz Pravilnika o izvajanju ZDavP-2.", ErrorType.NonCritical);
				}				
			}

			// The second block starts where the first one ends, at the three-month deadline, so
			// the two messages are not added together.
			if(typeOfDocument == "R")
			{
                DateTime endDatePlus1Month = periodEnd.AddMonths(1);
                // Both conditions must hold: received after the adjusted one-month deadline and
                // before the adjusted three-month one.
                if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus1Month.AddDays(1)) < receivedOn)
                {
                    DateTime endDatePlus1Month3Months = periodEnd.AddMonths(3);
                    if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus1Month3Months.AddDays(1)) > receivedOn)
                    {
                        doc.AddPropertyError("TypeOfDocument", "Oddajate obračun v skladu s 52. členom ZDavP-2. V primeru, da zakonski rok za predložitev obračuna za to obdobje še ni potekel, obračun oddajte kot Original.", ErrorType.NonCritical);
                    }
                }

                // če pa je zakonski rok že potekel
                DateTime endDatePlus1MonthAgain = periodEnd.AddMonths(3);
                // After the adjusted 15-month deadline neither window applies, so a late R gets no
                // notice at all.
                if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus1MonthAgain.AddDays(1)) < receivedOn)
                {
                    DateTime endDatePlus15Months = periodEnd.AddMonths(15);
                    if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus15Months.AddDays(1)) > receivedOn)
                    {
                        doc.AddPropertyError("TypeOfDocument", "Obračunu, ki ga oddajate po izteku roka za predložitev obračuna v skladu s 52. členom ZDavP-2, mora biti priloženo ustrezno dokazilo in/ali pojasnilo, iz katerega so razvidni utemeljeni razlogi, ki jih niste mogli predvideti oziroma odvrniti in so preprečili predložitev obračuna v zakonsko predpisanem roku. Če vam je davčni organ že izdal sklep in vam določil nov rok za predložitev obračuna, priložite sklep. V primeru neizpolnjevanja pogojev za oddajo te vrste obračuna, vas bo davčni organ naknadno obvestil.", ErrorType.NonCritical);
                    }
                }
            }

			// P has two notices with a gap between them: one after the adjusted five-month
			// deadline, one before the adjusted three-month deadline; a date between the two adds
			// neither.
			if (typeOfDocument == "P")
			{
                DateTime endDatePlus5Months = periodEnd.AddMonths(5);
				if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus5Months.AddDays(1)) < receivedOn)
				{
					doc.AddPropertyError("TypeOfDocument","Popravek do 60 dni je možno oddati v 60 dneh po predložitvi obračuna. Popravek do 60 dni je možno oddati le enkrat za isti davčni obračun. Če ste oddali obračun po 52. členu ZDavP-2 in še ni poteklo 60 dni od oddaje obračuna ali če ste oddali obračun in od oddaje še ni poteklo 60 dni, lahko izberete to opcijo.", ErrorType.NonCritical);
				}

				DateTime endDatePlus3Months = periodEnd.AddMonths(3);
				if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus3Months.AddDays(1)) > receivedOn)
				{
					doc.AddPropertyError("TypeOfDocument","Popravek do 60 dni je možno oddati v 60 dneh po predložitvi obračuna. Popravek do 60 dni se lahko vloži le enkrat za isti davčni obračun.", ErrorType.NonCritical);
				}				
			}

			if (typeOfDocument == "I")
			{
				DateTime endDatePlus3Months = periodEnd.AddMonths(3);
				if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus3Months.AddDays(1)) > receivedOn)
				{
					doc.AddPropertyError("TypeOfDocument","Pred rokom za predložitev obračuna lahko, v primeru prve oddaje obračuna za to obdobje, predložite Original, že predloženi obračun pa v tem roku lahko popravite s predložitvijo Popravka do 30 dni (po 53. čl. ZDavP-2). Če je rok za predložitev obračuna že potekel in če izpolnjujete pogoje iz 55. člena ZDavP-2, lahko oddate Samoprijavo – pri zvišanju (po 55. čl. ZDavP-2), v roku 30 dni od predložitve obračuna pa lahko predložite tudi Popravek do 30 dni (po 53. čl. ZDavP-2)", ErrorType.NonCritical);
				}
			}

			if (typeOfDocument == "V")
			{
                DateTime endDatePlus1Month = periodEnd.AddMonths(1);
				// V and Z use the same window, strictly after the one-month deadline and strictly
				// before the four-month one.
				if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus1Month.AddDays(1)) < receivedOn)
				{
					DateTime endDatePlus4Months = periodEnd.AddMonths(4);
					if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus4Months.AddDays(1)) > receivedOn)
					{
						doc.AddPropertyError("TypeOfDocument","Oddajate popravek obračuna s povečanjem obveznosti. Pred rokom za predložitev obračuna lahko že predloženi obračun popravite s predložitvijo Popravka do 30 dni (po 53. čl. ZDavP-2). Popravek do 30 dni (po 53. čl. ZDavP-2) lahko predložite tudi po roku za predložitev obračuna, vendar najkasneje v roku 30 dni po predložitvi obračuna.", ErrorType.NonCritical);
					}
				}
			}

			if (typeOfDocument == "Z")
			{
				DateTime endDatePlus1Month = periodEnd.AddMonths(1);
				if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus1Month.AddDays(1)) < receivedOn)
				{
					DateTime endDatePlus4Months = periodEnd.AddMonths(4);
					if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus4Months.AddDays(1)) > receivedOn)
					{
						doc.AddPropertyError("TypeOfDocument","Oddajate popravek obračuna do 12 mesecev z zmanjšanjem obveznosti v skladu s 54. členom ZDavP-2. Pred rokom za predložitev obračuna lahko že predloženi obračun popravite s predložitvijo Popravka do 30 dni (po 53. čl. ZDavP-2), Popravek do 30 dni (po 53. čl. ZDavP-2) lahko predložite tudi po roku za predložitev obračuna, vendar najkasneje v roku 30 dni po predložitvi obračuna.", ErrorType.NonCritical);
					}
				}
				DateTime endDatePlus15Months = periodEnd.AddMonths(15);
				// This check is independent of the window above; the two ranges cannot overlap, so
				// each date gets at most one of the two Z messages.
				if (WorkdayHelper.ThisOrNextWorkdayDate(endDatePlus15Months.AddDays(1)) < receivedOn)
				{
					doc.AddPropertyError("TypeOfDocument", "V skladu s 54. členom ZDavP-2 sme davčni zavezanec popraviti davčni obračun, v katerem je obveznost izkazana previsoko, v roku 12 mesecev po preteku roka za predložitev obračuna. Če je to obdobje že preteklo, ne morete več oddati popravka obračuna. V primeru, da imate utemeljen zahtevek za vračilo preveč plačanega davka lahko, v skladu s 97. členom ZDavP-2, vložite pisno vlogo za vračilo preveč plačanega davka na pristojni davčni urad.", ErrorType.NonCritical);
				}

			}

			if (typeOfDocument == "A")
			{
				// The period-end test is repeated so that, when the critical error above was
				// added, this block adds nothing.
				if (periodEnd < receivedOn)
				{
					// The window closes at periodEnd plus 124 months and one day, adjusted; A also
					// falls under the general 15-month check, so after 15 months both notices can
					// appear.
					if (WorkdayHelper.ThisOrNextWorkdayDate(periodEnd.AddMonths(124).AddDays(1)) > receivedOn)
					{
						doc.AddPropertyError("TypeOfDocument","Pogoj, da lahko oddate analitični popravek obračuna je, da se višina obveznosti v tem obračunu ne spreminja glede na višino obveznosti v predhodno oddanem obračunu za isto davčno obdobje.", ErrorType.NonCritical);
                    }
				}
			}
		}
	}
}
