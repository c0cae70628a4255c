using Newtonsoft.Json;
using SolteNo.AppCode;
using SolteNo.AppCode.DataModels;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SolteNo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// One SqlHelper serves both the font size and the printer queries that each bill runs.
        /// </summary>
        SqlHelper sqlhelper = new SqlHelper();

        public Form1()
        {
            InitializeComponent();
        }

        /**
 * Function Name :btn_printer_setup_Click
 * Description: Used to open the printer setup dialog
 * Parameters:
        sender:  object calling the event
        e : event fired when button clicked
  *'
 * Return: none
**/
        private void btn_printer_setup_Click(object sender, EventArgs e)
        {
            using (PrinterSetup setup = new PrinterSetup(this))
            {
                setup.ShowDialog(this);
            }
        }

        /**
 * Function Name :TakeAction
 * Description: Used to carry out a received command; 1001 prints the bill in its data
 * Parameters:
        json : the received command and its data
  *'
 * Return: none
**/
        public void TakeAction(ReceivedJson json)
        {
            // Any other command is ignored without a reply.
            if (json.command != 1001)
            {
                return;
            }
            BillInfo bill = JsonConvert.DeserializeObject<BillInfo>(json.data);

            // PrinterSetup's defaults, used when no font size is saved.
            float size_title = 10, size_address = 6, size_bill = 7;
            // Only the row with Id 1 is read. With no row the defaults stay; with several, the
            // last one wins.
            foreach (DataRow dr in sqlhelper.getDataSet("select * from tbl_font_size where Id=" + 1).Tables[0].Rows)
            {
                size_title = Convert.ToSingle(dr["fsize_title"]);
                size_address = Convert.ToSingle(dr["fsize_address"]);
                size_bill = Convert.ToSingle(dr["fsize_bill"]);
            }

            // With no bill printer saved, the default printer and its own paper are used.
            PrintDocument doc = new PrintDocument();
            // Type 1 is the bill printer; the kitchen printer is saved as type 2. With several
            // rows the last one wins.
            foreach (DataRow dr in sqlhelper.getDataSet("select * from tbl_printer where type=" + 1).Tables[0].Rows)
            {
                doc.PrinterSettings.PrinterName = dr["name"].ToString();
                // The paper width is in hundredths of an inch, as saved (280 for 80 mm). The
                // height is fixed at 1100, which is 11 inches.
                doc.DefaultPageSettings.PaperSize = new PaperSize(dr["resolution"].ToString(), Convert.ToInt32(dr["paperWidth"]), 1100);
            }
            // With zero margins, x and y in PrintPage start at the paper edge and the full width
            // is usable.
            doc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);

            // The handler keeps bill and the three sizes, and makes fresh fonts for each page it
            // draws.
            doc.PrintPage += (sender, e) =>
            {
                using (Font title = new Font(FontFamily.GenericSansSerif, size_title, FontStyle.Bold))
                using (Font address = new Font(FontFamily.GenericSansSerif, size_address))
                using (Font text = new Font(FontFamily.GenericSansSerif, size_bill))
                {
                    // Laid out in points, as fonts are, so the paper width goes from hundredths of an inch to points.
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    // For example, 58 mm paper is saved as 190, and 190 * 72 / 100 gives 136.8
                    // points.
                    float width = e.PageSettings.PaperSize.Width * 72f / 100;
                    float y = 0;
                    PrintRow(e.Graphics, title, width, ref y, bill.HotelName);
                    PrintRow(e.Graphics, address, width, ref y, bill.Hotel_Address);
                    PrintRow(e.Graphics, address, width, ref y, bill.Phone);
                    PrintRow(e.Graphics, address, width, ref y, bill.Email);
                    PrintRow(e.Graphics, text, width, ref y, "Order No", bill.OrderNo);
                    PrintRow(e.Graphics, text, width, ref y, "Waiter", bill.FromWaiter);
                    foreach (MenuItemsOrders item in bill.Listorders)
                    {
                        // The line amount is worked out here as price times quantity, not read
                        // from the bill.
                        PrintRow(e.Graphics, text, width, ref y, item.Name, item.Quentity.ToString(), item.Price.ToString(), (item.Price * item.Quentity).ToString());
                    }
                    PrintRow(e.Graphics, text, width, ref y, "Total", bill.TotalBill_Orfer);
                    PrintRow(e.Graphics, text, width, ref y, "Discount", bill.Discount);
                    PrintRow(e.Graphics, text, width, ref y, "After Discount", bill.TotalBill_DisCount);
                    foreach (TaxInfo tax in bill.TaxList)
                    {
                        PrintRow(e.Graphics, text, width, ref y, tax.TaxName, tax.TaxPercentage, tax.Quentity);
                    }
                    PrintRow(e.Graphics, text, width, ref y, "Grand Total", bill.Grand_Total);
                }
            };
            // HasMorePages is never set, so the whole bill is drawn on a single page.
            doc.Print();
        }

        /**
 * Function Name :PrintRow
 * Description: Used to print one line of the bill; after the first column, which takes
                the left half, the columns end at even steps across the right half
 * Parameters:
        g : the page's graphics
        font : the font of the line
        width : the paper width
        y : where the line starts; moved below it
        columns : the texts; one is centred, of more the first is left and the rest right aligned
  *'
 * Return: none
**/
        private void PrintRow(Graphics g, Font font, float width, ref float y, params string[] columns)
        {
            float height = 0;
            for (int i = 0; i < columns.Length; i++)
            {
                SizeF size = g.MeasureString(columns[i], font);
                // With four columns on 136.8 points, the right-aligned columns end at 91.2, 114
                // and 136.8. With two columns, the second ends at the right edge.
                float x = columns.Length == 1 ? (width - size.Width) / 2 : (i == 0 ? 0 : width / 2 + width / 2 * i / (columns.Length - 1) - size.Width);
                g.DrawString(columns[i], font, Brushes.Black, x, y);
                height = Math.Max(height, size.Height);
            }
            // The row advances by its tallest text, so a larger font on the same line is not
            // overlapped by the next row.
            y += height;
        }
    }
}
