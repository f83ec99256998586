using System;
using Valbelio.Tag;

namespace Valbelio.GarlaFen
{
    /// <summary>
    /// Defines members to make data available by reader events
    /// </summary>
    public class DataReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// Value received in OnDataReceived call back function (reader events) 
        /// </summary>
        protected EIDTag m_oValue;
        
        /// <summary>
        /// Value received in OnDataReceived call back function (reader events) 
        /// </summary>
        public EIDTag Value
        {
            get { return m_oValue; }
        }   

        /// <summary>
        /// Create an instance of the DataReceivedEventArgs with the specified EIDTag value.
        /// </summary>
        /// <param name="value">EIDTag value passed by the event OnDataReceived</param>
        public DataReceivedEventArgs(EIDTag value)
        {   
            m_oValue = value;
        }

         /// <summary>
        /// Create an instance of the DataReceivedEventArgs with the specified EID Tag string value.
        /// </summary>
        /// <param name="eidTagvalue">EID Tag string value passed by the event OnDataReceived</param>
        public DataReceivedEventArgs(string eidTagvalue)
        {
            // Converts the raw string to an EIDTag here, so any parsing failure surfaces while
            // building the event args.
            m_oValue = new EIDTag(eidTagvalue);
        }

            /// <summary>
        /// Create an instance of the DataReceivedEventArgs with the specified EID Tag string value.
        /// </summary>
        /// <param name="eidTagvalue">EID Tag string value passed by the event OnDataReceived</param>
        public DataReceivedEventArgs(string eidTagvalue, string readerName)
        {
            m_oValue = new EIDTag(eidTagvalue,readerName);
        }

        /// <summary>
        /// Create an instance of the DataReceivedEventArgs with the specified EID Tag string value.
        /// </summary>
        /// <param name="eidTagvalue">EID Tag string value passed by the event OnDataReceived</param>
        public DataReceivedEventArgs(string eidTagvalue, DateTime readDateTime)
        {
            m_oValue = new EIDTag(eidTagvalue,readDateTime);
        }

         /// <summary>
        /// Create an instance of the DataReceivedEventArgs with the specified EID Tag string value.
        /// </summary>
        /// <param name="eidTagvalue">EID Tag string value passed by the event OnDataReceived</param>
        public DataReceivedEventArgs(string eidTagvalue,string readerName,DateTime readDateTime)
        {
            m_oValue = new EIDTag(eidTagvalue,readerName,readDateTime);
        }
    }
   }
