/*
 * Describes one ordered menu item: its identity, text, price, flags, ordered amount, a time value
 * and a kitchen status code. Each public capitalized field has a lowercase property that reads and
 * writes that same field, so either name changes the one stored value. No validation or
 * computation happens here; the values are stored exactly as set.
 */
using System;

namespace SolteNo.AppCode.DataModels
{
    public class MenuItemsOrders
    {
        public string Uid;
        public string Name;
        public string Type;
        public string Disc;
        /// <summary>
        /// Explicitly zero, which is also the default for a float field, so a new item is priced at
        /// 0 until set.
        /// </summary>
        public float Price = 0;
        public bool Available;
        public bool Nonveg;
        /// <summary>
        /// Ordered amount for this line; the class never multiplies it by Price.
        /// </summary>
        public int Quentity;
        public long Timenow;
        /// <summary>
        /// An integer code with no range or meaning enforced in this class.
        /// </summary>
        public int Kitchenorder_status;
        public string uid
        {
            get { return this.Uid; }
            set { this.Uid = value; }
        }

        public string name
        {
            get { return this.Name; }
            set { this.Name = value; }
        }
        public string type
        {
            get { return this.Type; }
            set { this.Type = value; }
        }
        public string disc
        {
            get { return this.Disc; }
            set { this.Disc = value; }
        }
        public float price
        {
            get { return this.Price; }
            set { this.Price = value; }
        }
        public bool available
        {
            get { return this.Available; }
            set { this.Available = value; }
        }
        public bool nonveg
        {
            get { return this.Nonveg; }
            set { this.Nonveg = value; }
        }
        public int quentity
        {
            get { return this.Quentity; }
            set { this.Quentity = value; }
        }
        public long timenow
        {
            get { return this.Timenow; }
            set { this.Timenow = value; }
        }
        public int kitchenorder_status
        {
            get { return this.Kitchenorder_status; }
            set { this.Kitchenorder_status = value; }
        }

    }
}
