/*
 * Lets the user pick a bill printer and a KOT printer, a paper width for each, and a base font
 * size, and stores the choices in tbl_printer and tbl_font_size through SqlHelper. On load, the
 * form reads the saved font size into the slider and binds the three fixed paper sizes to both
 * size lists. It then lists the installed printers and reselects the saved ones by exact text
 * match. Each Set button inserts or updates the row for its printer type (1 for bill, 2 for KOT),
 * and scrolling rescales and stores the three font sizes. The test button hands a fixed sample
 * order to the owning Form1.
 */
using SolteNo.AppCode;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SolteNo
{
    public partial class PrinterSetup : Form
    {
        /// <summary>
        /// The owning form, passed to the constructor and used only by the test button.
        /// </summary>
        Form1 frm = null;
        SqlHelper sqlhelper = new SqlHelper();
        /// <summary>
        /// These are the base sizes at slider value 7. The scroll handler scales title and address
        /// by slider value divided by size_bill, and they match the 6, 7, 10 default row it seeds.
        /// </summary>
        double size_title = 10;
        double size_bill = 7;
        double size_address = 6;

        /**
 * Function Name :PrinterSetup
 * Description: used to initialze class form1 object
 * Parameters:
         frm : form1 object
  *'
 * Return	: none
**/
        public PrinterSetup(Form1 frm1)
        {
            InitializeComponent();
            frm = frm1;
        }

        private void PrinterSetup_Load(object sender, EventArgs e)
        {
            // load font size
            try
            {
                DataSet getfont = sqlhelper.getDataSet("select * from tbl_font_size where Id=" + 1);

                DataTable sub_font = getfont.Tables[0];

                foreach (DataRow dr in sub_font.Rows)
                {
                    double size = Convert.ToDouble(dr["fsize_bill"]);
                    // Convert.ToInt32 rounds ties to even, so 8.5 becomes 8. A stored value
                    // outside the slider's 7 to 20 range makes this assignment throw, which is
                    // caught below and leaves the slider at 7. Setting Value in code does not
                    // raise Scroll, so loading writes nothing back.
                    trackBar1.Value = Convert.ToInt32(size);
                }

            }
            catch (Exception ex)
            {

            }

            // load combo box printer
            List<PrintPaperSize> Sizes = GetSizes();
            combo_dropdown_bil_size.DataSource = Sizes;
            combo_dropdown_bil_size.DisplayMember = "Name";
            combo_dropdown_bil_size.ValueMember = "PaperWidth";

            // A second, separate list keeps the KOT size selection independent, because binding
            // both combos to the same list instance would make them share one current position.
            List<PrintPaperSize> Sizes_kot = GetSizes();
            combo_dropdown_kot_size.DataSource = Sizes_kot;
            combo_dropdown_kot_size.DisplayMember = "Name";
            combo_dropdown_kot_size.ValueMember = "PaperWidth";
            // This runs only after both size lists are bound, so the saved paper size text can be
            // found in them.
            LoadPrinters();
        }

        /**
 * Function Name :GetSizes
 * Description:  Used to get the list of supported paper sizes
 * Parameters: none'
 *
 * Return: List<PrintPaperSize>
**/
        private List<PrintPaperSize> GetSizes()
        {
            // Each call builds new objects. The display text, such as "80 mm", is what gets saved
            // as resolution and matched on reload, while paperWidth (280 for 80 mm) is the bound
            // value saved to the paperWidth column.
            List<PrintPaperSize> Sizes = new List<PrintPaperSize>();
            PrintPaperSize size_58 = new PrintPaperSize();
            size_58.name = "58 mm";
            size_58.paperWidth = 190;
            Sizes.Add(size_58);

            PrintPaperSize size_72 = new PrintPaperSize();
            size_72.name = "72 mm";
            size_72.paperWidth = 250;
            Sizes.Add(size_72);

            PrintPaperSize size_80 = new PrintPaperSize();
            size_80.name = "80 mm";
            size_80.paperWidth = 280;
            Sizes.Add(size_80);

            return Sizes;
      }
         /**
 * Function Name :LoadPrinters
 * Description:  Used to load printer from installed printer
 * Parameters: none'
 *
 * Return: none
**/
        private void LoadPrinters()
        {
            // The lists are separate for the same reason as the size lists, so choosing a bill
            // printer does not move the KOT selection.
            List<string> bill_printer = new List<string>();
            List<string> kot_printer = new List<string>();
            foreach (string installedPrinter in PrinterSettings.InstalledPrinters)
            {
               
                // Console output here is diagnostic only; nothing below depends on it.
                Console.WriteLine("Printer: {0}", installedPrinter);
                PrinterSettings settings = new PrinterSettings();
                settings.PrinterName = installedPrinter;
                bill_printer.Add(installedPrinter);
                kot_printer.Add(installedPrinter);
                if (settings.IsValid)
                {
                    Console.WriteLine("Supported Resolutions:");
                    foreach (PrinterResolution resolution in settings.PrinterResolutions)
                    {
                        Console.WriteLine("  {0}", resolution);
                    }

                    Console.WriteLine();

                    Console.WriteLine("Supported Paper Sizes:");
                    foreach (PaperSize paperSize in settings.PaperSizes)
                    {
                        // Skips paper kinds whose numeric value has no named member in the enum.
                        if (Enum.IsDefined(paperSize.Kind.GetType(), paperSize.Kind))
                        {
                            Console.WriteLine("  {0}", paperSize);
                        }
                    }
                    Console.WriteLine();
                }
            }

            combo_dropdown_bill.DataSource = bill_printer;
            combo_dropdown_kot.DataSource = kot_printer;

            DataSet getPrinter = sqlhelper.getDataSet("select * from tbl_printer");
            DataTable sub_printers = getPrinter.Tables[0];

            foreach (DataRow dr in sub_printers.Rows)
            {
                string name = dr["name"].ToString();
                string resolution = dr["resolution"].ToString();
                int type = Convert.ToInt32(dr["type"]);

                // Type 1 is the bill printer; every other type value is treated as the KOT
                // printer.
                if (type == 1)
                {
                    // FindStringExact returns -1 when the saved name is not among the installed
                    // printers, and index -1 leaves the combo with no selection.
                    combo_dropdown_bill.SelectedIndex = combo_dropdown_bill.FindStringExact(name);
                    combo_dropdown_bil_size.SelectedIndex = combo_dropdown_bil_size.FindStringExact(resolution);

                }
                else
                {
                    combo_dropdown_kot.SelectedIndex = combo_dropdown_kot.FindStringExact(name);
                    combo_dropdown_kot_size.SelectedIndex = combo_dropdown_kot_size.FindStringExact(resolution);

                }
            }
        }
        /**
 * Function Name :btn_set_bill_Click
 * Description: Used to save the bill printer and its paper size
 * Parameters:
        sender:  object calling the event
        e : evant fire when button clicked
  *'
 * Return: none
**/
        private void btn_set_bill_Click(object sender, EventArgs e)
        {
            // With the saved printer not installed and none chosen, there is nothing to save.
            if (combo_dropdown_bill.SelectedValue == null)
            {
                return;
            }
            // An existing type 1 row is updated in place rather than a second one being added.
            DataSet getPrinter = sqlhelper.getDataSet("select * from tbl_printer where type=" + 1);

            DataTable sub_printers = getPrinter.Tables[0];
            bool found = false;
            // Only the presence of a row matters.
            foreach (DataRow dr in sub_printers.Rows)
            {
                found = true;
            }
            // Single quotes are doubled so that a printer name containing an apostrophe stays
            // inside the SQL string literal.
            string printer_name = combo_dropdown_bill.SelectedValue.ToString().Replace("'", "''");
            if (!found)
            {
                // Stores the shown size text as resolution and the bound width as paperWidth, for
                // example '80 mm' and 280, which LoadPrinters later matches by that text.
                sqlhelper.InsertData("Insert into tbl_printer(name,type,resolution,paperWidth) values('" + printer_name + "'," + 1 + ",'" + combo_dropdown_bil_size.Text + "'," + combo_dropdown_bil_size.SelectedValue.ToString() +")");
            }
            else
            {
                sqlhelper.InsertData("Update tbl_printer set name ='" + printer_name + "', resolution= '" + combo_dropdown_bil_size.Text + "',paperWidth= " + combo_dropdown_bil_size.SelectedValue.ToString() + " where type=" + 1);
            }
        }

        /**
 * Function Name :btn_set_kot_Click
 * Description: Used to save the KOT printer and its paper size
 * Parameters:
        sender:  object calling the event
        e : evant fire when button clicked
  *'
 * Return: none
**/
        private void btn_set_kot_Click(object sender, EventArgs e)
        {
            // Follows the same flow as the bill handler, but with type 2 for the KOT printer.
            if (combo_dropdown_kot.SelectedValue == null)
            {
                return;
            }
            DataSet getPrinter = sqlhelper.getDataSet("select * from tbl_printer where type=" + 2);

            DataTable sub_printers = getPrinter.Tables[0];
            bool found = false;
            foreach (DataRow dr in sub_printers.Rows)
            {
                found = true;
            }
            string printer_name = combo_dropdown_kot.SelectedValue.ToString().Replace("'", "''");
            if (!found)
            {
                sqlhelper.InsertData("Insert into tbl_printer(name,type,resolution,paperWidth) values('" + printer_name + "'," + 2 + ",'" + combo_dropdown_kot_size.Text + "'," + combo_dropdown_kot_size.SelectedValue.ToString() + ")");
            }
            else
            {
                sqlhelper.InsertData("Update tbl_printer set name ='" + printer_name + "', resolution= '" + combo_dropdown_kot_size.Text + "', paperWidth=" + combo_dropdown_kot_size.SelectedValue.ToString() + " where type=" + 2);
            }
        }

        /**
 * Function Name :trackBar1_Scroll
 * Description: save font size
 * Parameters:
        sender:  object calling the event
        e : event fired when trackbar scrolled
  *'
 * Return: none
**/
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            double size = trackBar1.Value;
            // For example, slider 14 gives diff 2, so title becomes 20 and address 12. Slider 9
            // gives diff of about 1.2857, so title becomes 12.857 and address 7.714 after rounding
            // to three places.
            double diff = size / size_bill;


            double title = size_title * diff;

            double title_final = Math.Round(title, 3, MidpointRounding.AwayFromZero);
            double address_final = size_address * diff;

            double address_f = Math.Round(address_final, 3, MidpointRounding.AwayFromZero);
            try
            {
                // Seeds the default row (address 6, bill 7, title 10) when no Id 1 row with
                // fsize_bill 7 exists, so the update below has a row to change. Any error from
                // this insert is ignored so the update still runs.
                sqlhelper.InsertData("INSERT INTO tbl_font_size(Id,fsize_address,fsize_bill,fsize_title) SELECT 1, 6, 7, 10 WHERE NOT EXISTS(SELECT 1 FROM tbl_font_size WHERE Id = 1 AND  fsize_bill = 7)");
            }
            catch (Exception ex)
            {

            }
            try
            {
                // The address and title values use InvariantCulture so the decimal separator is
                // always a point. The slider value is a whole number and so carries no separator.
                string query = "Update tbl_font_size set fsize_address=" + address_f.ToString(CultureInfo.InvariantCulture) + " , fsize_bill=" + size + " , fsize_title=" + title_final.ToString(CultureInfo.InvariantCulture) + " where  Id = 1" ;
                sqlhelper.InsertData(query);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /**
 * Function Name :btn_test_bill_Click
 * Description: Used to print a sample bill
 * Parameters:
        sender:  object calling the event
        e : evant fire when button clicked
  *'
 * Return: none
**/
        private void btn_test_bill_Click(object sender, EventArgs e)
        {
            // A fixed sample order in the command envelope, with the order itself nested as an
            // escaped JSON string inside Data.
            string testdata = "{\"Command\":1001,\"Timestamp\":1515250746878,\"Data\":\"{\\\"HotelName\\\":\\\"Hotel Solteno\\\",\\\"Hotel_Address\\\":\\\"12 Sample Road\\\",\\\"Phone\\\":\\\"5550100000\\\",\\\"Email\\\":\\\"owner@hotel.example\\\",\\\"OrderNo\\\":\\\"Table 4\\\",\\\"FromWaiter\\\":\\\"No Captain Assign\\\",\\\"Listorders\\\":[{\\\"Name\\\":\\\"Butter Roti\\\",\\\"Price\\\":60,\\\"Quentity\\\":3},{\\\"Name\\\":\\\"Coffee\\\",\\\"Price\\\":50,\\\"Quentity\\\":2}],\\\"TotalBill_Orfer\\\":\\\"110.00\\\",\\\"Discount\\\":\\\"10.0 %  -11.00\\\",\\\"TotalBill_DisCount\\\":\\\"99.00\\\",\\\"TaxList\\\":[{\\\"TaxName\\\":\\\"CGST\\\",\\\"TaxPercentage\\\":\\\"4.50\\\",\\\"Quentity\\\":\\\"+4.46\\\"}],\\\"Grand_Total\\\":\\\"103.46\\\"}\"}";
          
            try
            {
                // Any parse or print error is shown to the user.
                ReceivedJson json = Newtonsoft.Json.JsonConvert.DeserializeObject<ReceivedJson>(testdata);
                // The parsed sample is handed to the Form1 instance received in the constructor.
                frm.TakeAction(json);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
