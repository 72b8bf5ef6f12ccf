/*
 * Checks attachment 7a1 of a DOD_DDPO form, and its link to attachment 7a, by attaching errors to
 * the data objects. An object error is added when 7a is not enclosed. The single pass over the
 * rows checks titles and, outside BackEnd mode, the StatementTabele choices, while it sums the row
 * totals. Twenty percent of that sum goes through CurrencyHelper.EURRoundUp and must match E10 in
 * row N of attachment 7a.
 */
using Quataza.Common;
using Quataza.Classes.Ddpo.V003;
using Quataza.Common.Helpers;
using Quataza.Validations.Common;

namespace Quataza.Validation.Ddpo.V003
{
	internal class Att07a1Validator : Validator
	{
		public override void ValidateInternal()
		{
			var root = (Root) Root;

			var obrazec = root.Envelope.Body.DOD_DDPO.Att07a;
			var att07a1 = root.Envelope.Body.DOD_DDPO.Att07a1;

			decimal totalSum = 0 ;
			// Only a critical error is recorded here, and the rows are still checked, so their
			// errors can appear alongside this one.
			if (root.Envelope.Body.DOD_DDPO.EnclosedAtt07a == false)
			{
				att07a1.AddObjectError("Priloga Pravilnik je lahko oddana le, če je oddana tudi priloga 7a", ErrorType.Critical);
			}

			foreach (var rowData in att07a1.List)
			{
				// A row without a total counts as zero, so it still gets the other checks but adds
				// nothing to the 20% comparison below.
				totalSum += NullToZero(rowData.TableAllSum);


				// A title of one or two characters is treated the same as a missing one.
				if (rowData.Title == null || rowData.Title.Length < 3)
				{
					rowData.AddPropertyError(
						"Title",
						"Ime projekta mora biti vpisano",
						WarningForBackEndAndErrorForOther);
				}
				else
				{
					// Every row is compared with every other by exact string equality, so both
					// rows of a duplicate pair are flagged, and a title shared by three rows gives
					// each of them two errors.
					foreach (var rowCheckData in att07a1.List)
					{
						if (rowData != rowCheckData)
						{
							if (rowData.Title == rowCheckData.Title)
							{
								rowData.AddPropertyError(
									"Title",
									"Imena projektov na različnih obrazcih morajo biti različna",
									WarningForBackEndAndErrorForOther);
							}
						}
					}
				}

				// BackEnd mode allows the StatementTabele choices; in every other mode each
				// selected choice raises its own critical error.
				if (ValidationMode != Classes.Common.ValidationMode.BackEnd)
				{
					if (rowData.StatementTabele10)
					{
						rowData.AddPropertyError("StatementTabele10", 
							"Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
					}
					if (rowData.StatementTabele20)
					{
						rowData.AddPropertyError("StatementTabele20", 
							"Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
					}
					if (rowData.StatementTabele30)
					{
						rowData.AddPropertyError("StatementTabele30",
							"Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
					}
					if (rowData.StatementTabele40)
					{
						rowData.AddPropertyError("StatementTabele40",
							"Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
					}
					if (rowData.StatementTabele50)
					{
						rowData.AddPropertyError("StatementTabele50", 
							"Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
					}
					if (rowData.StatementTabele60)
					{
						rowData.AddPropertyError("StatementTabele60",
							"Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
					}
					if (rowData.StatementTabele70)
					{
						rowData.AddPropertyError("StatementTabele70",
							"Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
					}
					if (rowData.StatementTabele80)
					{
						rowData.AddPropertyError("StatementTabele80",
							"Izbor 'Podatki niso specificirani po posameznih zneskih' je na prilogi Uredba možen le pri vnosu obrazca na lokacijah DURS", ErrorType.Critical);
					}
				}


			}

			// Example: row totals 300 and 200 sum to 500, and 20% of that is 100, which must then
			// equal E10 exactly after rounding.
			totalSum = totalSum*20 / 100;
			totalSum = CurrencyHelper.EURRoundUp(totalSum);
			
			if (totalSum != obrazec.N.E10 )
			{
				obrazec.N.AddPropertyError(
					"E10",
					"Podatek v koloni 2 vrstice N priloge 7a mora biti enak 20% skupnega zneska iz dodatnega obrazca",
					WarningForBackEndAndErrorForOther);
			}

		}
	}
}
