/*
 * Computes attachment 12's difference column. Each row's E30 is E10 minus E20, with empty values
 * counted as 0, and E30Sum is the total over all rows. For example, 500 - 120 gives 380. An empty
 * table sets E30Sum to 0, not null.
 */
using Quataza.Validations.Common;
using Quataza.Common;
using Quataza.Classes.Ddd.V009;
using Quataza.Classes.Common;
using Quataza.Common.Interfaces;
using Quataza.Common.Helpers;
using Quataza.Common.Registers;

namespace Quataza.Validation.Ddd.V009
{
    internal class Att12Calculator : Quataza.Validations.Common.Calculator
    {
        
        protected override void CalculateInternal()
        {
            Quataza.Classes.Ddd.V009.Root _rootdata = (Quataza.Classes.Ddd.V009.Root)Root;
            Quataza.Classes.Ddd.V009.Att12.TableData _data = _rootdata.Envelope.Body.DDD_DDD.Att12.Table;
            Quataza.Classes.Ddd.V009.Att12 _attData = _rootdata.Envelope.Body.DDD_DDD.Att12;

            decimal? _e30Sum = 0;

            foreach (Quataza.Classes.Ddd.V009.Att12.RowData row in _data)
            {
                // vrstice
                row.E30 = NullToZero(row.E10) - NullToZero(row.E20);
                _e30Sum = _e30Sum + row.E30;
            }
            _attData.E30Sum = _e30Sum;
        }
    }

}
