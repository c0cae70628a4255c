/*
 * Holds a manager id and a long timestamp, each read and written through a lowercase property over
 * its private field.
 */
namespace SolteNo.AppCode.DataModels
{
    class HeartBeat
    {

        string ManagerId;
        long Timestamp;
        
        public long timestamp
        {
            get { return Timestamp; }
            set { Timestamp = value; }
        }

        public string managerId
        {
            get { return ManagerId; }
            set { ManagerId = value; }
        }
        
    }
}
