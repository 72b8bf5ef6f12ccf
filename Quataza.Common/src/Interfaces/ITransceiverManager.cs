/*
 * Declares the transceiver manager contract: an open and close lifecycle with an Opened flag, a
 * version set through Inicializiraj, and SendToDP, which returns a DocumentErrors result.
 */
using Quataza.Classes.Common;

namespace Quataza.Common.Interfaces
{
    public interface ITransceiverManager
    {
        void Close();
        void Dispose();
        void Open();
        bool Opened { get; }
        DocumentErrors SendToDP(IRoot root, DocumentErrors documentErrors, string oznaka);

        void Inicializiraj(Quataza.Classes.Common.Enumerators.TransceiverVersionEnum transceiverVersion);
        Quataza.Classes.Common.Enumerators.TransceiverVersionEnum TransceiverVersion { get; }
    }
}
