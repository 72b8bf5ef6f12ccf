/*
 * Defines three show modes with fixed integer values zero, one and two.
 */
namespace Quataza.UI.Ddpo.Forms
{
    public enum CorpotateTaxSubjectsShowModeEnum
    {
        /// <summary>
        /// Explicit values keep integer casts stable if members are reordered.
        /// </summary>
        Normal=0,
        New=1,
        Open=2,
    }
}
