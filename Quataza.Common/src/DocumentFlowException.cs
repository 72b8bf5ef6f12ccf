/*
 * Exception type derived from BLLException that carries only a message.
 */
namespace Quataza.Common
{
    public class DocumentFlowException : BLLException
    {
        public DocumentFlowException(string message)
            : base(message)
        {
        }
    }
}
