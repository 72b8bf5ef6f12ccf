/*
 * Describes a UI control that holds a settable IReport and may support printing.
 */
using Quataza.Common.Reports.Interfaces;

namespace Quataza.Common.Interfaces
{
    public interface IUIReportControl
    {
        IReport Report { get; set; }

        bool SupportPrinting { get; }

        void Print();
    }
}
