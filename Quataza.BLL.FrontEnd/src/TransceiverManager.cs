/*
 * Implements ITransceiverManager with members that do no work: Open, Close and Dispose return
 * immediately, Opened always reports true, the version is always Empty, and SendToDP returns null.
 */
using Quataza.Common.Interfaces;
using Quataza.Classes.Common;
using Quataza.Common;

namespace Quataza.BLL.FrontEnd
{
    public class TransceiverManager : ITransceiverManager
    {
        #region ITransceiverManager Members

        public Quataza.Classes.Common.Enumerators.TransceiverVersionEnum TransceiverVersion
                                                                        { get { return Quataza.Classes.Common.Enumerators.TransceiverVersionEnum.Empty; } }
        public void Close() { }
        public void Dispose() { }
        public void Open() { }

        /// <summary>
        /// Always true whether or not Open or Close was called, since no state is kept.
        /// </summary>
        public bool Opened { get { return true; } }

        /// <summary>
        /// Returns null rather than the documentError it was given.
        /// </summary>
        public DocumentErrors SendToDP(Quataza.Common.Interfaces.IRoot root, DocumentErrors documentError, string oznaka) {
            return null;
        }

        #endregion

        #region Constructors

        public TransceiverManager() { }
        
        #endregion

        
        /// <summary>
        /// The requested version is discarded, so TransceiverVersion stays Empty.
        /// </summary>
        public void Inicializiraj(Quataza.Classes.Common.Enumerators.TransceiverVersionEnum transceiverVersion) {}
        
    }
}
