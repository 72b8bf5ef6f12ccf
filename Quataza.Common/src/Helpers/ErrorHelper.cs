/*
 * Turns an exception and its inner exceptions into readable text, one block per exception with
 * message, type and stack trace. It adds the validation errors or the log ID for the two project
 * exception types. When a WCF FaultException<ExceptionDetail> is reached, FormatFault takes over
 * and prints the server-side detail chain by reflection.
 */
using System;
using System.Reflection;
using System.Text;

namespace Quataza.Common.Helpers
{
    /// <summary>
    /// Razred za pomoč pri delu z napakami
    /// </summary>
    public class ErrorHelper
    {
        /// <summary>
        /// Razbije Exception, ki se je pojavil preko WCFja in lahko vsebuje FaultException
        /// </summary>
        /// <param name="ex"></param>
        /// <returns>String s podatki o napaki</returns>
        public static string FormatException(Exception ex)
        {
            Exception exception = ex;
            StringBuilder sb = new StringBuilder();

            while (exception != null)
            {
                // The check compares the full type name as text, so it matches only that exact
                // closed generic type. After the fault branch the loop stops, so inner exceptions
                // of the fault object itself are not walked.
                if (exception.GetType().ToString() ==
                    "System.ServiceModel.FaultException`1[System.ServiceModel.ExceptionDetail]")
                {
                    FormatFault(exception, sb);
                    break;
                }

                sb.Append("Message:\r\n" + exception.Message + "\r\nType:\r\n" + exception.GetType() + "\r\nStack trace:\r\n" + exception.StackTrace + "\r\n");

                if (exception is ValidationException)
                {
                    sb.Append("Validation errors:\r\n");
                    foreach (DocumentErrorsError err in ((ValidationException)exception).DocumentErrors.Error)
                    {
                        sb.Append(err.Type.ToString() + " - " + err.Message + "\r\n");
                    }
                }

                if (exception is BLLException)
                {
                    sb.Append("Log ID:\r\n" + ((BLLException)exception).LogID + "\r\n");
                }

                // A blank line separates each exception's block.
                sb.Append("\r\n");

                exception = exception.InnerException;
            }

            return sb.ToString();
        }

        private static void FormatFault(Exception ex, StringBuilder sb)
        {
            // Reads Detail, then reads Message, Type, StackTrace and InnerException by name on
            // each ExceptionDetail, following the server-side inner chain until it is null.
            PropertyInfo prop = ex.GetType().GetProperty("Detail");

            object det = prop.GetValue(ex, null);
            while (det != null)
            {

                PropertyInfo pmsg = det.GetType().GetProperty("Message");
                string msg = (string)pmsg.GetValue(det, null);

                PropertyInfo ptype = det.GetType().GetProperty("Type");
                string type = (string)ptype.GetValue(det, null);

                PropertyInfo pst = det.GetType().GetProperty("StackTrace");
                string st = (string)pst.GetValue(det, null);

                sb.Append("Message:\r\n" + msg + "\r\nType:\r\n" + type + "\r\nStack trace:\r\n" + st + "\r\n");

                sb.Append("\r\n");

                PropertyInfo pinnerException = det.GetType().GetProperty("InnerException");
                det = pinnerException.GetValue(det, null);

            }
        }
    }
}
