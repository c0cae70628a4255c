/*
 * Carries one received message: an integer command code, a long timestamp and a string payload,
 * each reached through a lowercase property.
 */
using SolteNo.AppCode.DataModels;

namespace SolteNo.AppCode
{
    public class ReceivedJson
    {
        int Command;
        long Timestamp;

        /// <summary>
        /// Payload kept as raw text; no parsing happens in this class.
        /// </summary>
        string Data;

        public long timestamp
        {
            get { return Timestamp; }
            set { Timestamp = value; }
        }
        public string data
        {
            get { return Data; }
            set { Data = value; }
        }
        public int command
        {
            get { return Command; }
            set { Command = value; }
        }

        

    }
}
