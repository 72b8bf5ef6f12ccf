/*
 * Event data whose only payload is the settable IsNorm flag.
 */
using System;

namespace Quataza.Common
{
    public class NormEventArgs : EventArgs
    {
        public bool IsNorm { get; set; }
    }
}
