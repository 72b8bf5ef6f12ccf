/*
 * Exposes DocumentManagerBase unchanged under the front-end namespace, declaring only a
 * parameterless constructor.
 */
using Quataza.BLL.Common;

namespace Quataza.BLL.FrontEnd {
    public class DocumentManager : DocumentManagerBase {
        #region Constructor

        public DocumentManager() { }

        #endregion
    }
}
