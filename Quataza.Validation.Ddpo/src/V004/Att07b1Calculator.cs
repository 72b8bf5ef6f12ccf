/*
 * Fills the derived totals of each Att07b1 row from its eight tables. For each table whose
 * Statement flag is false, the sum is reset to zero and rebuilt from the Amount of every entry,
 * with null amounts counting as zero. When the flag is true, the stored sum is left unchanged and
 * still goes into the totals. Att07b1Validator adds up TableAllSum, so its check uses whatever
 * values this pass last stored.
 */
namespace Quataza.Validation.Ddpo.V004
{
	using Quataza.Classes.Ddpo.V004;

	/// <summary>
	/// izracuni prilogi 7b
	/// </summary>
	internal class Att07b1Calculator : Quataza.Validations.Common.Calculator
	{
		protected override void CalculateInternal()
		{
			Root root = (Root)Root;
			Att07b1 att = root.Envelope.Body.DOD_DDPO.Att07b1;

			foreach(Att07b1.RowData row in att.List)
			{
                if (!row.StatementTabele10)
                {
                    // The reset keeps a repeated run from doubling the sum; for example, amounts
                    // of 100, null and 50 give 150.
                    row.Table10Sum = 0;
                    foreach (Att07b1.RowTable10Data data in row.Table10)
                    {
                        row.Table10Sum += NullToZero(data.Amount);
                    }
                }
                if (!row.StatementTabele20)
                {
                    row.Table20Sum = 0;
                    foreach (Att07b1.RowTable20Data data in row.Table20)
                    {
                        row.Table20Sum += NullToZero(data.Amount);
                    }
                }
                if (!row.StatementTabele30)
                {
                    row.Table30Sum = 0;
                    foreach (Att07b1.RowTable30Data data in row.Table30)
                    {
                        row.Table30Sum += NullToZero(data.Amount);
                    }
                }
                if (!row.StatementTabele40)
                {
                    row.Table40Sum = 0;
                    foreach (Att07b1.RowTable40Data data in row.Table40)
                    {
                        row.Table40Sum += NullToZero(data.Amount);
                    }
                }
                if (!row.StatementTabele50)
                {
                    row.Table50Sum = 0;
                    foreach (Att07b1.RowTable50Data data in row.Table50)
                    {
                        row.Table50Sum += NullToZero(data.Amount);
                    }
                }

                if (!row.StatementTabele60)
                {
                    row.Table60Sum = 0;
                    foreach (Att07b1.RowTable60Data data in row.Table60)
                    {
                        row.Table60Sum += NullToZero(data.Amount);
                    }
                }
                if (!row.StatementTabele70)
                {
                    row.Table70Sum = 0;
                    foreach (Att07b1.RowTable70Data data in row.Table70)
                    {
                        row.Table70Sum += NullToZero(data.Amount);
                    }
                }
                if (!row.StatementTabele80)
                {
                    row.Table80Sum = 0;
                    foreach (Att07b1.RowTable80Data data in row.Table80)
                    {
                        row.Table80Sum += NullToZero(data.Amount);
                    }
                }

				// Builds the subtotals for tables 10 to 50 and 60 to 80, then their total, with
				// null sums counting as zero; for example, sums of 150, 0, 0, 0, 0 and 40, 0, 0
				// give 150, 40 and 190.
				row.Table10To50Sum = NullToZero(row.Table10Sum) + NullToZero(row.Table20Sum) + NullToZero(row.Table30Sum) +
					NullToZero(row.Table40Sum) + NullToZero(row.Table50Sum);
				row.Table60To80Sum = NullToZero(row.Table60Sum) + NullToZero(row.Table70Sum) + NullToZero(row.Table80Sum);
				row.TableAllSum = NullToZero(row.Table10To50Sum) + NullToZero(row.Table60To80Sum);
			}				
		}
	}
}
