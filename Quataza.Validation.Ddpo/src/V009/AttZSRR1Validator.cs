/*
 * Checks one attachment of the return against the settlement registers, the activity code, rules
 * for each employee row and the return's totals. Each problem is recorded on the attachment or on
 * a row as critical or non-critical instead of being thrown. Register lookups go through
 * RRSettlementLoader, using the community code from ValidationExtraData and the settlement and
 * community stored on the attachment. Rows are checked one by one, and each row is also compared
 * with every other row for a repeated tax number. The relief sum is then checked against three
 * values from the main return, and since no check stops early, one input can collect several
 * errors.
 */
using Quataza.Classes.Ddpo.V009;
using Quataza.Common;
using Quataza.Common.Registers;
using Quataza.Validations.Common;
namespace Quataza.Validation.Ddpo.V009
{
	class AttZSRR1Validator : Validator
	{
		public override void ValidateInternal()
		{
			// Root is cast to the V009 Root, so any other root type makes this cast throw.
			var root = (Quataza.Classes.Ddpo.V009.Root)this.Root;
			var attZsrr1 = root.Envelope.Body.DOD_DDPO.AttZSRR1;
			// The lookup window starts 12 months before PeriodStart and ends at PeriodEnd, so a
			// period from month 1 to month 12 of year N is checked from month 1 of year N−1.
			// PeriodStart and PeriodEnd must both have values or .Value throws.
			if (!RRSettlementLoader.IsCommRRInPerodZap(this.ValidationExtraData.CommunityCode, root.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12), root.Envelope.Body.DOD_DDPO.PeriodEnd.Value)) { attZsrr1.AddObjectError("Uveljavljanje olajšav po ZSRR2 oziroma po ZRPPR1015 je za zavezanca možno le, če ima sedež dejavnosti v območju občin, za katere je bil sprejet Sklep Vlade o dodatnih začasnih ukrepih razvojne podpore oz. so določene v drugem členu ZRPPR1015", ErrorType.Critical); }
			// Uses the same shifted window as the community check, but is keyed on the
			// attachment's own settlement and community and is reported as non-critical on the
			// Settlement property.
			if (!RRSettlementLoader.IsRRInPeriodZap(attZsrr1.Settlement, attZsrr1.Community, root.Envelope.Body.DOD_DDPO.PeriodStart.Value.AddMonths(-12), root.Envelope.Body.DOD_DDPO.PeriodEnd.Value)) { attZsrr1.AddPropertyError("Settlement", "Za to naselje in občino ni podatka v šifrantu naselij, kjer je dovoljena olajšava po ZSRR-2 oziroma po ZRPPR1015", ErrorType.NonCritical); }
			// The null and length guard keeps Substring(0, 2) from throwing, and codes shorter
			// than two characters skip the sector check entirely.
			if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode != null && root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Length >= 2)
			{
				// Only the first two characters are compared, so any code that starts with one of
				// the listed prefixes raises a critical error.
				if (root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "01"
					|| root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "02"
					|| root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "03"
					|| root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "30"
					|| root.Envelope.Body.DOD_DDPO.TaxSubjectExt.ActivitySkdCode.Substring(0, 2) == "35")
				{ attZsrr1.AddObjectError("Zavezanci, ki so delodajalci iz dejavnosti v sektorju  ribištva, ladjedelništva, energetike, premogovništva in kmetijstva, ne morejo uveljavljati te olajšave", ErrorType.Critical); }
			}
			// This is added on every run whatever the data, so every validated attachment carries
			// this non-critical notice.
			attZsrr1.AddObjectError("Družbe v težavah po Zakonu o pomoči za reševanje in prestrukturiranje gospodarskih družb v težavah in Uredbi Komisije (EU) 651/2014 ne morejo uveljavljati te olajšave", ErrorType.NonCritical);
			foreach (var row in attZsrr1.Table)
			{
				// A null name and a too-short name are exclusive, so a row gets at most one
				// NameSurname error. An empty string is not null and falls into the length check.
				if (row.NameSurname == null)
				{
					row.AddPropertyError("NameSurname", "Ime in priimek mora biti vnešeno", ErrorType.NonCritical);
				}
				else if (row.NameSurname.Length < 5)
				{
					row.AddPropertyError("NameSurname", "V polju Ime in priimek mora biti vsaj 5 znakov", ErrorType.NonCritical);
				}
				if (row.TaxNo == null)
				{
					row.AddPropertyError("TaxNo", "Davčna številka mora biti vpisana", ErrorType.NonCritical);
				}
				else
				{
					// The length check and the ValidateDS check are independent, so a short tax
					// number can receive both errors.
					if (row.TaxNo.Length < 8) { row.AddPropertyError("TaxNo", "Davčna številka ne sme biti krajša od 8 znakov", ErrorType.NonCritical); }
					if (!NumberValidator.ValidateDS(row.TaxNo)) { row.AddPropertyError("TaxNo", "Davčna številka ni formalno pravilna (po modulu 11)", ErrorType.NonCritical); }
				}
				if (row.Emso == null)
				{
					row.AddPropertyError("Emso", "EMŠO mora biti vpisan", ErrorType.NonCritical);
				}
				else
				{
					// As with the tax number, the length check and the ValidateEmso check run
					// independently, so a short value can collect two errors.
					if (row.Emso.Length < 13) { row.AddPropertyError("Emso", "EMŠO ne sme biti krajši od 13 znakov", ErrorType.NonCritical); }
					if (!NumberValidator.ValidateEmso(row.Emso)) { row.AddPropertyError("Emso", "EMŠO ni formalno pravilen", ErrorType.NonCritical); }
				}
				// CriterionI is rejected whenever it is set and is not counted in the at-least-one
				// check below, so a row with only CriterionI gets both errors.
				if (row.CriterionI) { row.AddPropertyError("CriterionI", "Izbira tega kriterija ni dovoljena", ErrorType.NonCritical); }
				if (!row.CriterionA && !row.CriterionB && !row.CriterionC && !row.CriterionD && !row.CriterionE && !row.CriterionF && !row.CriterionG && !row.CriterionH) { row.AddObjectError("Izbrano mora biti vsaj eno merilo za prikrajšanega delavca", ErrorType.NonCritical); }
				if (!row.EmploymentDate.HasValue) { row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja mora biti vpisan", ErrorType.NonCritical); }
				else
				{
					// This check does not end the date checks; the register and 12-month checks
					// below still run for the same date.
					if (row.EmploymentDate.Value > root.Envelope.Body.DOD_DDPO.PeriodEnd.Value) { row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu zaključka obdobja obračuna", ErrorType.NonCritical); }
					// The lookup uses only the attachment-level settlement and community, so it
					// gives the same answer for every row. When it finds nothing, every row that
					// has a date gets this error.
					var rrSettlement = RRSettlementLoader.GetRRSettlementByCode(attZsrr1.Settlement, attZsrr1.Community);
					if (rrSettlement == null) { row.AddPropertyError("EmploymentDate", "Ni podatkov o potrjeni shemi državnih pomoči za to naselje", ErrorType.NonCritical); }
					else
					{
						var periodStartZap = rrSettlement.PeriodStartZap;
						var periodEndZap = rrSettlement.PeriodEndZap;
						// A null bound skips its check. The date in the message is day.month.year
						// without zero padding, so day 5 of month 3 prints as 5.3. followed by the
						// year.
						if (periodStartZap.HasValue && row.EmploymentDate.Value < periodStartZap) { row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti pred datumom notifikacije sheme državne pomoči - " + periodStartZap.Value.Day + "." + periodStartZap.Value.Month + "." + periodStartZap.Value.Year, ErrorType.NonCritical); }
						if (periodEndZap.HasValue && row.EmploymentDate.Value > periodEndZap) { row.AddPropertyError("EmploymentDate", "Datum sklenitve delovnega razmerja ne sme biti po datumu, do katerega je potrjena sheme državne pomoči - " + periodEndZap.Value.Day + "." + periodEndZap.Value.Month + "." + periodEndZap.Value.Year, ErrorType.NonCritical); }
					}
					// Relief covers only the first 12 months of employment. A start on day 15 of
					// month 1 gives a last covered day of day 14 of month 1 in the next year,
					// which passes for a period starting on day 1 of that month but fails for one
					// starting in month 2.
					if (row.EmploymentDate.Value.AddMonths(12).AddDays(-1) < root.Envelope.Body.DOD_DDPO.PeriodStart.Value) { row.AddPropertyError("EmploymentDate", "Zavezanec lahko uveljavlja davčno olajšavo le za prvih 12 mesecev zaposlitve", ErrorType.NonCritical); }

				}
				// Counts rows with an equal TaxNo, including the row itself, so a count above one
				// means a repeat. Every row in a repeated group is flagged, rows with a null TaxNo
				// count as equal to each other, and the scan grows with the square of the row
				// count.
				var doubleCheck = 0;
				foreach (var row2 in attZsrr1.Table)
				{
					if (row.TaxNo == row2.TaxNo) { doubleCheck++; }
				}
				if (doubleCheck > 1) { row.AddPropertyError("TaxNo", "Ista davčna številka je vpisana v več kot eni vrstici", ErrorType.NonCritical); }
			}
			// The three comparisons below are independent, so one ReliefSum can collect up to
			// three errors on the same property.
			if (NullToZero(attZsrr1.ReliefSum) > NullToZero(attZsrr1.SeventyPerSalarySum)) { attZsrr1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od zneska možne olajšave (vsota v stolpcu 8)", ErrorType.NonCritical); }
			if (NullToZero(attZsrr1.ReliefSum) > NullToZero(root.Envelope.Body.DOD_DDPO.E780)) { attZsrr1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) ne more biti večji od davčne osnove (vrstica 13 obračuna)", ErrorType.NonCritical); }
			if (NullToZero(attZsrr1.ReliefSum) != NullToZero(root.Envelope.Body.DOD_DDPO.E934)) { attZsrr1.AddPropertyError("ReliefSum", "Znesek koriščenja olajšave (vsota v stolpcu 9) mora biti enak vrstici 15.19 obračuna", ErrorType.NonCritical); }
			// With no rows, any nonzero relief sum is flagged on top of whatever the previous
			// checks reported.
			if (attZsrr1.Table.Count == 0 && NullToZero(attZsrr1.ReliefSum) != 0) { attZsrr1.AddPropertyError("ReliefSum", "Ne more biti vpisan znesek koriščenja olajšave, če ni nobene vrstice s podatki o zaposlenih", ErrorType.NonCritical); }
		}
	}
}
