/*
 * Identifies a document group by tax number, period and economic zone; DocumentKey extends it, and
 * CorporateTaxSubject reads its TaxNo and Period when validating a new document.
 */
using Quataza.Classes.Common.Enumerators;

namespace Quataza.Common
{
    public class DocumentPartKey
    {
        string _taxNo;
        Period _period;
        EconomicZoneEnum _economicZone;

        public DocumentPartKey(string taxNo, Period period, EconomicZoneEnum economicZone)
        {
            _taxNo = taxNo;
            _period = period;
            _economicZone = economicZone;
        }
         
        /// <summary>
        /// Leaves Period null, and ToString dereferences Period, so it must be set before the key
        /// is printed.
        /// </summary>
        public DocumentPartKey()
        {
        }

        public string TaxNo
        {
            get { return _taxNo; }
            set { _taxNo = value; }
        }

        public Period Period
        {
            get { return _period; }
            set { _period = value; }
        }

        public EconomicZoneEnum EconomicZone
        {
            get { return _economicZone; }
            set { _economicZone = value; }
        }

        public override string ToString()
        {
            return "Davčna: " + this.TaxNo + ", Obdobje: " + this.Period.PeriodStart.ToString("d")
                + " - " + this.Period.PeriodEnd.ToString("d") + ", Ekonomska cona: " + (int)this.EconomicZone;
        }
    }
}
