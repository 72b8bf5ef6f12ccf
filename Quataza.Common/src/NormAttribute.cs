/*
 * Marks a property, at most once and inherited by overrides, with an Enabled flag fixed at
 * construction (true for the parameterless form) and a settable OnlyNorm flag defaulting to false.
 */
using System;

namespace Quataza.Common
{
    [AttributeUsage(AttributeTargets.Property, Inherited = true, AllowMultiple = false)]
    public class NormAttribute : Attribute
    {
        private bool _enabled = false;
        private bool _onlyNorm = false;

        public NormAttribute(bool enabled)
        {
           _enabled = enabled;
        }
        public NormAttribute()
        {
            _enabled = true;
        }


        public bool Enabled
        {
            get
            {
                return _enabled;
            }
        }
        public bool OnlyNorm
        {
            get { return _onlyNorm; }
            set { _onlyNorm = value; }
        }
    }
}
