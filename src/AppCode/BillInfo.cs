using SolteNo.AppCode.DataModels;
using System.Collections.Generic;

namespace SolteNo.AppCode
{
    /// <summary>
    /// Bill sent as the data of command 1001; the totals arrive as strings and print as given.
    /// </summary>
    class BillInfo
    {
        public string HotelName { get; set; }
        public string Hotel_Address { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string OrderNo { get; set; }
        public string FromWaiter { get; set; }
        public List<MenuItemsOrders> Listorders { get; set; }
        public string TotalBill_Orfer { get; set; }
        public string Discount { get; set; }
        public string TotalBill_DisCount { get; set; }
        public List<TaxInfo> TaxList { get; set; }
        public string Grand_Total { get; set; }
    }
}
