using System;
using System.Web;

namespace Valbelio.GarlaFen
{
    /// <summary>
    /// Used when the reader return a string id when 
    /// the reader is in debug mode
    /// </summary>
    public class IdReveivedEventArgs : EventArgs
    {
        /// <summary>
        /// Raw serial text as received, with no parsing or validation.
        /// </summary>
        public string idCode;
        /// <summary>
        /// Used when the reader return a string id when 
        /// the reader is in debug mode
        /// </summary>
        /// <param name="str">raw string received on the serial event</param>
        public IdReveivedEventArgs(string str)
        {
            // The string is kept as passed, so idCode may be null or empty.
            idCode = str;
        }




    }
}
