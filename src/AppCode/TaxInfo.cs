/*
 * Holds a tax name, percentage and quantity, all as strings, with no parsing.
 */
namespace SolteNo.AppCode
{
    class TaxInfo
    {

        public string TaxName
        {
            get;
            set;
        }

        public string TaxPercentage
        {
            get;
            set;
        }

        public string Quentity
        {
            get;
            set;
        }


    }
}
