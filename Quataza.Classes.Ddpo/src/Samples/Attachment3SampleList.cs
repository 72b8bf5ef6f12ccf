/*
 * A plain list of Attachment3Sample items that adds no members of its own.
 */
using Quataza.Common;

namespace Quataza.Classes.Ddpo.Samples {
    public class Attachment3SampleList : System.Collections.Generic.List<Attachment3Sample> {
    }
}
