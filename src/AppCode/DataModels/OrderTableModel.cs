/*
 * Models a restaurant table's current order and a grid cell that shows that table. OrderTableModel
 * keeps who seated and served the table, the ordered items, seat and leave times, the bill and
 * payment details. TablesGrid_GS pairs a table number and busy flags with an optional
 * OrderTableModel. Every lowercase field has a capitalized property over the same storage, and
 * nothing keeps the two types' overlapping values in step.
 */
using System.Collections.Generic;

namespace SolteNo.AppCode.DataModels
{
    public class OrderTableModel
    {
        public int busyStatus;
        public int extraInfo_Int;

        public string fromWaiter;
        public string paymentInfo;
        public string tableNo;

        /// <summary>
        /// Null until assigned; callers must create the list before adding items.
        /// </summary>
        public List<MenuItemsOrders> listorders;

        /// <summary>
        /// Seat and leave times are separate longs with no check that leaving comes after seating.
        /// </summary>
        public long seatTimeStamp;
        public long leftTimeStamp;

        /// <summary>
        /// Stored as given and not derived from listorders, so totals and items can disagree unless
        /// the caller updates both.
        /// </summary>
        public float totalBill;
        public string paymentMode;
        public string paymentReciver;
        
        public string TableNo
        {
            get { return this.tableNo; }
            set { this.tableNo = value; }
        }
        public int BusyStatus
        {
            get { return this.busyStatus; }
            set { this.busyStatus = value; }
        }
        public List<MenuItemsOrders> Listorders
        {
            get { return this.listorders; }
            set { this.listorders = value; }
        }
        public string FromWaiter
        {
            get { return this.fromWaiter; }
            set { this.fromWaiter = value; }
        }
        public long SeatTimeStamp
        {
            get { return this.seatTimeStamp; }
            set { this.seatTimeStamp = value; }
        }
        public long LeftTimeStamp
        {
            get { return this.leftTimeStamp; }
            set { this.leftTimeStamp = value; }
        }
        public float TotalBill
        {
            get { return this.totalBill; }
            set { this.totalBill = value; }
        }
        public string PaymentMode
        {
            get { return this.paymentMode; }
            set { this.paymentMode = value; }
        }
        public string PaymentInfo
        {
            get { return this.paymentInfo; }
            set { this.paymentInfo = value; }
        }
        public int ExtraInfo_Int
        {
            get { return this.extraInfo_Int; }
            set { this.extraInfo_Int = value; }
        }
        public string PaymentReciver
        {
            get { return this.paymentReciver; }
            set { this.paymentReciver = value; }
        }
    }





    /// <summary>
    /// One cell of a tables grid; its own tableNo, isBusy and status are separate from any values
    /// inside Morder.
    /// </summary>
    public class TablesGrid_GS
    {        
        public string tableNo;
        /// <summary>
        /// isBusy is a bool while OrderTableModel.busyStatus is an int, and this class does not
        /// copy one into the other.
        /// </summary>
        public bool isBusy;
        public int status;
        /// <summary>
        /// May be null for a table without an order, so read its members only after checking.
        /// </summary>
        public OrderTableModel Morder;
        public  string TableNo
        {
            get { return this.tableNo; }
            set { this.tableNo = value; }
        }
        public  bool IsBusy
        {
            get { return this.isBusy; }
            set { this.isBusy = value; }
        }
        public  int Status
        {
            get { return this.status; }
            set { this.status = value; }
        }
        public  OrderTableModel morder
        {
            get { return this.Morder; }
            set { this.Morder = value; }
        }
    }
}
