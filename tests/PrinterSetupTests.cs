using SolteNo.AppCode;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SolteNo.Tests
{
    public class PrinterSetupTests : IDisposable
    {
        PrinterSetup dialog;

        public PrinterSetupTests()
        {
            // Each test starts with no saved printers or font sizes. File.Delete does nothing when
            // the file is missing.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SolteNo.db"));
        }

        public void Dispose()
        {
            if (dialog != null)
            {
                dialog.Dispose();
            }
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // This searches nested controls too; it throws when no control has the name.
            return (T)form.Controls.Find(name, true)[0];
        }

        void Open()
        {
            if (dialog != null)
            {
                dialog.Dispose();
            }
            dialog = new PrinterSetup(new Form1());
            // Show rather than ShowDialog, so the test goes on while the dialog is open.
            dialog.Show();
        }

        void Set(string group, string printer, string size)
        {
            ComboBox combo_printer = Find<ComboBox>(dialog, "combo_dropdown_" + group);
            ComboBox combo_size = Find<ComboBox>(dialog, group == "bill" ? "combo_dropdown_bil_size" : "combo_dropdown_kot_size");
            // FindStringExact gives -1 for an unknown name, which leaves nothing selected.
            combo_printer.SelectedIndex = combo_printer.FindStringExact(printer);
            combo_size.SelectedIndex = combo_size.FindStringExact(size);
            Find<Button>(dialog, "btn_set_" + group).PerformClick();
        }

        static DataTable Rows(string query)
        {
            return new SqlHelper().getDataSet(query).Tables[0];
        }

        [Fact]
        public void MainWindowButtonOpensPrinterSetup()
        {
            Form1 main = new Form1();
            main.Show();
            PrinterSetup opened = null;
            // ShowDialog blocks until the dialog closes. The Idle handler runs inside its message
            // loop, records the dialog and closes it, so PerformClick returns.
            EventHandler close = (s, e) =>
            {
                opened = Application.OpenForms.OfType<PrinterSetup>().FirstOrDefault(f => f.Visible);
                if (opened != null)
                {
                    opened.Close();
                }
            };
            Application.Idle += close;
            Find<Button>(main, "btn_printer_setup").PerformClick();
            // Removed so that Idle in later tests closes nothing.
            Application.Idle -= close;
            main.Dispose();
            Assert.NotNull(opened);
        }

        [Fact]
        public void DialogListsPrintersAndSizesAndReselectsSavedOnes()
        {
            Open();
            string[] installed = PrinterSettings.InstalledPrinters.Cast<string>().ToArray();
            Assert.Equal(installed, Find<ComboBox>(dialog, "combo_dropdown_bill").Items.Cast<string>());
            Assert.Equal(installed, Find<ComboBox>(dialog, "combo_dropdown_kot").Items.Cast<string>());
            Assert.Equal(new[] { "58 mm", "72 mm", "80 mm" }, Find<ComboBox>(dialog, "combo_dropdown_kot_size").Items.Cast<PrintPaperSize>().Select(p => p.Name));
            // With an empty database the slider starts at the bill size default of 7.
            Assert.Equal(7, Find<TrackBar>(dialog, "trackBar1").Value);

            Set("bill", "PDF", "80 mm");
            Set("kot", "PDF", "72 mm");
            // A new dialog must read the choices back from the database.
            Open();
            Assert.Equal("PDF", Find<ComboBox>(dialog, "combo_dropdown_bill").Text);
            Assert.Equal("80 mm", Find<ComboBox>(dialog, "combo_dropdown_bil_size").Text);
            Assert.Equal("72 mm", Find<ComboBox>(dialog, "combo_dropdown_kot_size").Text);
        }

        [Fact]
        public void SetBillPrinterKeepsOneTypeOneRow()
        {
            Open();
            Set("bill", "PDF", "80 mm");
            DataTable rows = Rows("select * from tbl_printer");
            Assert.Single(rows.Rows);
            // SQLite gives integers back as long, so 1L and 280L are compared rather than int.
            Assert.Equal(new object[] { "PDF", 1L, "80 mm", 280L }, new[] { "name", "type", "resolution", "paperWidth" }.Select(c => rows.Rows[0][c]));

            Set("bill", "PDF", "58 mm");
            rows = Rows("select * from tbl_printer");
            Assert.Single(rows.Rows);
            // A second Set for the same type replaces the row and never adds one.
            Assert.Equal(new object[] { "58 mm", 190L }, new[] { "resolution", "paperWidth" }.Select(c => rows.Rows[0][c]));
        }

        [Fact]
        public void SetKotPrinterLeavesBillRowAlone()
        {
            Open();
            Set("bill", "PDF", "80 mm");
            Set("kot", "PDF", "58 mm");
            Set("kot", "PDF", "72 mm");
            DataTable rows = Rows("select type, resolution, paperWidth from tbl_printer order by type");
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal(new object[] { 1L, "80 mm", 280L }, rows.Rows[0].ItemArray);
            // 72 mm is saved as 250 hundredths of an inch.
            Assert.Equal(new object[] { 2L, "72 mm", 250L }, rows.Rows[1].ItemArray);
        }

        [Fact]
        public void FontSliderStoresSizesInRatioAndIsShownAgain()
        {
            Open();
            Scroll(14);
            DataTable rows = Rows("select fsize_address, fsize_bill, fsize_title from tbl_font_size where Id=1");
            // Sizes keep the 6 : 7 : 10 ratio of the defaults, with the slider as the bill size:
            // 14 gives 14*6/7 = 12 and 14*10/7 = 20.
            Assert.Equal(new object[] { 12.0, 14.0, 20.0 }, rows.Rows[0].ItemArray);

            Open();
            Assert.Equal(14, Find<TrackBar>(dialog, "trackBar1").Value);

            // A culture with a decimal comma still stores fractional sizes.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // In German the decimal separator is a comma, so fractional sizes must not be
            // formatted by culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Scroll(8);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            rows = Rows("select fsize_address, fsize_bill, fsize_title from tbl_font_size where Id=1");
            // 8*6/7 and 8*10/7 are stored rounded to three places.
            Assert.Equal(new object[] { 6.857, 8.0, 11.429 }, rows.Rows[0].ItemArray);
        }

        void Scroll(int value)
        {
            TrackBar slider = Find<TrackBar>(dialog, "trackBar1");
            slider.Value = value;
            // Setting Value raises no Scroll event, so the protected OnScroll is invoked through
            // reflection, as a user drag would do.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(slider, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void SetWithSavedPrinterNotInstalledKeepsSavedRows()
        {
            // The saved printer name is not installed, so clicking Set with nothing selected must
            // leave both rows as saved.
            new SqlHelper().InsertData("insert into tbl_printer(name,type,resolution,paperWidth) values('Gone', 1, '80 mm', 280), ('Gone', 2, '72 mm', 250)");
            Open();
            Find<Button>(dialog, "btn_set_bill").PerformClick();
            Find<Button>(dialog, "btn_set_kot").PerformClick();
            Assert.Equal(new[] { "Gone", "Gone" }, Rows("select name from tbl_printer").Rows.Cast<DataRow>().Select(r => r["name"]));
        }

        [Fact]
        public void StoredFontSizeOutOfRangeLeavesSliderAtSeven()
        {
            // A bill size of 21 lies outside the slider's range, so the slider keeps 7.
            new SqlHelper().InsertData("insert into tbl_font_size(Id,fsize_address,fsize_bill,fsize_title) values(1, 18, 21, 30)");
            Open();
            Assert.Equal(7, Find<TrackBar>(dialog, "trackBar1").Value);
        }

        static string Run(string file, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(info))
            {
                return process.StandardOutput.ReadToEnd();
            }
        }

        // Clicks Test Bill and waits for the PDF that the cups-pdf queue writes into ~/PDF; returns its text.
        string PrintTestBill()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder, "*.pdf");
            Find<Button>(dialog, "btn_test_bill").PerformClick();
            // The test waits up to 120 × 500 ms, one minute. The file may still be half written,
            // so only text with the grand total counts.
            for (int i = 0; i < 120; i++)
            {
                Thread.Sleep(500);
                string pdf = Directory.GetFiles(folder, "*.pdf").Except(before).FirstOrDefault();
                // With -bbox, pdftotext lists each word with its coordinates in points.
                string text = pdf == null ? "" : Run("pdftotext", "-bbox \"" + pdf + "\" -");
                if (text.Contains("103.46"))
                {
                    return text;
                }
            }
            return "";
        }

        [Fact]
        public void TestBillPrintsOnBillPrinterWithinPaperWidth()
        {
            Open();
            Set("bill", "PDF", "58 mm");
            string text = PrintTestBill();
            // This keeps the text between the tags of each word line.
            string[] words = text.Split('\n').Where(l => l.Contains("<word")).Select(l => l.Substring(l.IndexOf('>') + 1).Replace("</word>", "")).ToArray();
            Assert.Equal("Hotel Solteno", string.Join(" ", words.Take(2)));
            Assert.Contains("Butter Roti 3 60 180", string.Join(" ", words));
            Assert.Equal("103.46", words.Last());
            // Page and text stay within 58 mm paper: 190 hundredths of an inch, 136.8 points, and the
            // half point by which Mono draws text right of where it is measured.
            Assert.All(Regex.Matches(text, "(width|xMax)=\"([0-9.]+)\"").Cast<Match>(), m => Assert.True(double.Parse(m.Groups[2].Value) <= 137.3, m.Value));
        }

        [Fact]
        public void TestBillWithNoBillPrinterPrintsOnDefaultPrinter()
        {
            Open();
            // With no bill printer saved, this expects the default printer to be the queue that
            // writes into the same folder.
            Assert.Contains("103.46", PrintTestBill());
        }
    }
}
