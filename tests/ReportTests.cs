/*
 * Runs the reports of frmReportForBank end to end through the real main window. Each test starts
 * from TestSupport.FreshDatabase, seeds cheque books and cheques with DBL.Insert, opens a report
 * by invoking the main window's menu handler, and passes the form to Ok. Ok sets the date pickers
 * and presses OK. During that click a timer closes the preview, PageLimit caps the document at 20
 * pages and MessageBoxes gathers the messages shown. The document is then printed again through
 * PageController, and the tests match the printed text with regular expressions, so the spacing in
 * the patterns is kept loose with \s+.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DBL;
using Xunit;

namespace ChequePrintingSoftware.Tests
{
    /// <summary>
    /// The six reports of frmReportForBank, opened from the main window's report menu as a user
    /// does: rows ticked, dates set, OK; the page is then sent to the PDF printer and read back.
    /// </summary>
    public class ReportTests : IDisposable
    {
        private readonly global::ChequePrintingSoftware.ChequePrintingSoftware main;

        public ReportTests()
        {
            TestSupport.FreshDatabase();
            // These static sizes are set before the main window is constructed, so every test lays
            // out its report on the same 1366 by 700 area.
            global::ChequePrintingSoftware.ChequePrintingSoftware.MdiWidth = 1366;
            global::ChequePrintingSoftware.ChequePrintingSoftware.MdiHeight = 700;
            main = new global::ChequePrintingSoftware.ChequePrintingSoftware();
            main.Show();
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
        }

        #region data, entered as the program's forms do

        private static int Book(int bank, int start, int end, int company = 1)
        {
            DBL.DBL db = new DBL.DBL();
            // TotalChq is derived from the range: a book from 1 to 5 holds 5 cheques. DBL stores
            // the dd/MM/yyyy date strings as yyyy-MM-dd.
            db.Insert(new ChequeBookMasterProperty { UserID = 1, BankId = bank, CompanyId = company, StartNo = start, EndNo = end, TotalChq = end - start + 1, StartDate = "01/03/2026", EndDate = "31/03/2027" }, "ChequeBookMaster");
            // This takes the highest RowID to be the book just inserted, which holds while only
            // this test writes to the fresh database.
            return Convert.ToInt32(db.ExecuteDataTable("select max(RowID) from ChequeBookMaster").Rows[0][0]);
        }

        private static void Cheque(int bank, int book, string party, int no, double amount, string issueDate, string printDate, int cancelled = 0, int company = 1)
        {
            // TemplateId and AccountPayee are fixed at 1. A nonzero cancelled marks the cheque
            // cancelled, and company defaults to 1 like the book.
            new DBL.DBL().Insert(new ChequePrintTransactionProperty { UserId = 1, TemplateId = 1, BankId = bank, CompanyId = company, ChequeBookId = book, PartyName = party, ChequeNo = no.ToString(), Amount = amount, AccountPayee = 1, IssueDate = issueDate, PrintDate = printDate, isCanceled = cancelled }, "ChequePrintTransaction");
        }

        /// <summary>SBI: book 1-5, cheques 1 and 2; HDFC: book 11-15, cheque 11 (cancelled); all in March 2026.</summary>
        private static void SomeCheques()
        {
            // Banks 1 and 2 are the SBI and HDFC of the assertions. The amounts give SBI 1500 +
            // 2500.50 = 4000.50, HDFC 700 and a grand total of 4700.50, counting the cancelled
            // cheque.
            int sbi = Book(1, 1, 5), hdfc = Book(2, 11, 15);
            Cheque(1, sbi, "Ravi Traders", 1, 1500, "05/03/2026", "06/03/2026");
            Cheque(1, sbi, "Mehta & Sons", 2, 2500.5, "10/03/2026", "06/03/2026");
            Cheque(2, hdfc, "Ravi Traders", 11, 700, "12/03/2026", "14/03/2026", 1);
        }

        #endregion

        #region driving the form

        private frmReportForBank Open(string menuHandler)
        {
            TestSupport.Click(main, menuHandler);
            // Single throws if the menu opened no report form or more than one, so a wrong handler
            // fails the test here.
            return main.MdiChildren.OfType<frmReportForBank>().Single();
        }

        /// <summary>
        /// Sets the date range, presses OK (its preview is closed once shown), and returns what
        /// the form's document prints and the message boxes it showed.
        /// </summary>
        private static string Ok(frmReportForBank f, out string messages, int fromDay = 1, int toDay = 31)
        {
            // The pickers are set before OK reads them. The default toDay of 31 covers the whole
            // month.
            TestSupport.Get<DateTimePicker>(f, "dtpFromDate").Value = new DateTime(2026, 3, fromDay);
            TestSupport.Get<DateTimePicker>(f, "dtpTodate").Value = new DateTime(2026, 3, toDay);
            using (MessageBoxes boxes = new MessageBoxes())
            using (new PageLimit(f))
            using (Timer closer = new Timer { Interval = 500 })
            {
                // The timer ticks on the UI thread, so it still fires while the modal preview runs
                // its own message loop. Closing the preview lets the click below return.
                closer.Tick += delegate
                {
                    foreach (PrintPreviewDialog ppd in Application.OpenForms.OfType<PrintPreviewDialog>().ToList())
                        ppd.Close();
                };
                closer.Start();
                TestSupport.Click(f, "btnok_Click");
                // Stopping here keeps the timer from closing any dialog that the later printing
                // might open.
                closer.Stop();
                // The document stays null when OK only shows a message, and the page text is then
                // empty. Otherwise the document is printed again through the scaling controller.
                string printed = f.document == null ? "" : TestSupport.PrintedText(() => { f.document.PrintController = new PageController(); f.document.Print(); });
                // Pending messages, such as the preview's closing, are handled before the
                // collected message boxes are read.
                Application.DoEvents();
                messages = boxes.All;
                return printed;
            }
        }

        /// <summary>
        /// Sends the page to the printer. Mono's printer graphics count points where the form
        /// draws in hundredths of an inch (the page would come out 100/72 too large, its right
        /// side cut off); scaled back, the A4 page fits the paper as it does in the preview.
        /// </summary>
        private sealed class PageController : System.Drawing.Printing.StandardPrintController
        {
            public override System.Drawing.Graphics OnStartPage(System.Drawing.Printing.PrintDocument document, System.Drawing.Printing.PrintPageEventArgs e)
            {
                System.Drawing.Graphics g = base.OnStartPage(document, e);
                // The factor 0.72 is 72/100. An A4 width of 827 hundredths of an inch becomes
                // about 595 units, the page's width in points.
                g.ScaleTransform(0.72f, 0.72f);
                return g;
            }
        }

        /// <summary>
        /// Ends the form's document at its 20th page, in the preview and in print alike, so that
        /// a report that asks for page after page cannot hang the run. It joins the document as
        /// soon as OK makes it, before the preview draws.
        /// </summary>
        private sealed class PageLimit : IMessageFilter, IDisposable
        {
            private readonly frmReportForBank form;
            private System.Drawing.Printing.PrintDocument joined;
            private int pages;

            public PageLimit(frmReportForBank form)
            {
                this.form = form;
                Application.AddMessageFilter(this);
            }

            public bool PreFilterMessage(ref Message m)
            {
                // This filter sees every message of the loop, so it picks up a new document soon
                // after OK creates it. Comparing with joined hooks each document only once.
                if (form.document != null && form.document != joined)
                {
                    joined = form.document;
                    // The count restarts at each print run, so the preview and the later print
                    // each get their own 20 pages.
                    joined.BeginPrint += delegate { pages = 0; };
                    joined.PrintPage += (s, e) => { if (++pages == 20) e.HasMorePages = false; };
                }
                // Returning false lets every message through to its window.
                return false;
            }

            public void Dispose()
            {
                Application.RemoveMessageFilter(this);
            }
        }

        /// <summary>Takes the tick off the rows showing the text, as a click on their tick box does.</summary>
        private static void Untick(frmReportForBank f, string text)
        {
            // Cells[0] is the tick box. A row is unticked when any of its cells shows exactly the
            // text, so "Axis" does not match "Axis Bank".
            foreach (DataGridViewRow r in TestSupport.Get<DataGridView>(f, "dgvReports").Rows)
                if (r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == text))
                    r.Cells[0].Value = false;
        }

        #endregion

        #region one test a report

        [Fact]
        public void BankReportListsTheTickedBanks()
        {
            frmReportForBank f = Open("mnuBankReport_Click");
            Untick(f, "Axis");
            string messages;
            string page = Ok(f, out messages);

            Assert.Equal("Bank Report", f.Text);
            Assert.Contains("Bank Statement Report", page);
            Assert.Contains("My Company", page);
            // With Axis unticked, the numbering closes up: HDFC, IDBI and SBI are numbered 1 to 3.
            Assert.Matches(@"1\s+HDFC\s+2\s+IDBI\s+3\s+SBI", page);
            Assert.DoesNotContain("Axis", page);
            Assert.Equal("", messages);

            // 37 banks fill the first page to its margin: the report ends there (a second page
            // holds only the heading) and does not start over.
            new DBL.DBL().ExecuteDataTable("with recursive n(x) as (select 1 union all select x + 1 from n where x < 33) insert into BankMaster (BankName, CompanyID, sysbank, isshown) select 'Bank ' || x, 1, 0, 1 from n");
            f.Close();
            // A newly opened form has every row ticked again, Axis included. Sorted by name (Axis,
            // the Bank rows, HDFC, IDBI, SBI), SBI is the 37th row.
            page = Ok(Open("mnuBankReport_Click"), out messages);

            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(page, "Bank Statement Report").Count);
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(page, @"\bSBI\b").Cast<object>());
            Assert.Matches(@"37\s+SBI", page);
        }

        [Fact]
        public void BankWiseChequeReportTotalsEachBank()
        {
            SomeCheques();
            frmReportForBank f = Open("mnuBankWiseCheque_Click");
            DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // By default the range is the current month, from the first day to the day before the
            // next month's first, for example the 30th in a 30-day month.
            Assert.Equal(first, TestSupport.Get<DateTimePicker>(f, "dtpFromDate").Value.Date);
            Assert.Equal(first.AddMonths(1).AddDays(-1), TestSupport.Get<DateTimePicker>(f, "dtpTodate").Value.Date);
            string messages;
            string page = Ok(f, out messages);

            Assert.Contains("Bank Wise Cheque Report", page);
            Assert.Contains("My Company", page);
            Assert.Contains("From:01-03-2026 To:31-03-2026", page);
            Assert.Matches(@"Sbi\s+1\s+Ravi Traders\s+1\s+05/03/2026\s+1500\.00\s+2\s+Mehta & Sons\s+2\s+10/03/2026\s+2500\.50", page);
            // [\s_]+ allows for the underline rule drawn between bank groups.
            Assert.Matches(@"Bank Wise Total:\s+4000\.50[\s_]+Hdfc\s+1\s+Ravi Traders\s+11\s+12/03/2026\s+700\.00[\s_]+Bank Wise Total:\s+700\.00", page);
            Assert.Matches(@"Grand Total:\s+4700\.50", page);
        }

        [Fact]
        public void PrintDateWiseChequeReportGroupsByPrintDate()
        {
            SomeCheques();
            string messages;
            string page = Ok(Open("mnuPrintDateWiseCheque_Click"), out messages);

            Assert.Contains("Print Date Wise Cheque Statement", page);
            Assert.Contains("My Company", page);
            // Both SBI cheques share a print date and so form one group. The HDFC cheque starts a
            // new group, and its serial restarts at 1.
            Assert.Matches(@"2026/03/06\s+1\s+Ravi Traders\s+SBI\s+1\s+2026/03/05\s+1500\.00\s+2\s+Mehta & Sons\s+SBI\s+2\s+2026/03/10\s+2500\.50", page);
            Assert.Matches(@"PrintDate Wise Total:\s+4000\.50[\s_]+2026/03/14\s+1\s+Ravi Traders\s+HDFC\s+11\s+2026/03/12\s+700\.00[\s_]+PrintDate Wise Total:\s+700\.00", page);
            Assert.Matches(@"Grand Total:\s+4700\.50", page);
        }

        [Fact]
        public void CustomerWiseChequeReportTotalsEachParty()
        {
            SomeCheques();
            string messages;
            string page = Ok(Open("mnuPartyWiseCheque_Click"), out messages);

            Assert.Contains("Customer Wise Cheque Statement", page);
            Assert.Contains("My Company", page);
            Assert.Matches(@"Mehta & Sons\s+1\s+SBI\s+2\s+2026/03/10\s+2026/03/06\s+2500\.50\s+Total :\s+2500\.50", page);
            // Parties come in name order, Mehta before Ravi. Ravi's total adds up across banks:
            // 1500 + 700 = 2200.
            Assert.Matches(@"Ravi Traders\s+1\s+SBI\s+1\s+2026/03/05\s+2026/03/06\s+1500\.00\s+2\s+HDFC\s+11\s+2026/03/12\s+2026/03/14\s+700\.00\s+Total :\s+2200\.00", page);
            Assert.Matches(@"Grand Total\s+4700\.50", page);
        }

        [Fact]
        public void MissingChequeReportListsTheGapsOfEachPrintedBook()
        {
            int sbi = Book(1, 1, 5), hdfc = Book(2, 11, 15);
            // SBI prints 1, 2 and 4, so 3 is missing. 5 lies above the highest printed number and
            // is not listed.
            foreach (int no in new[] { 1, 2, 4 }) Cheque(1, sbi, "Ravi Traders", no, 100, "05/03/2026", "06/03/2026");
            // The cheques are inserted out of order, and the report must still find 14 as the only
            // gap below 15.
            foreach (int no in new[] { 11, 13, 12, 15 }) Cheque(2, hdfc, "Ravi Traders", no, 100, "05/03/2026", "06/03/2026");
            // Another company's book, on a bank that sorts first, stays out of this company's report.
            int other = Book(4, 31, 35, 2);
            foreach (int no in new[] { 31, 33 }) Cheque(4, other, "Ravi Traders", no, 100, "05/03/2026", "06/03/2026", 0, 2);
            // A book of another bank numbered as SBI's is a row of its own.
            int idbi = Book(3, 1, 5);
            // IDBI prints 1 and 3, so 2 is missing, even though SBI's book uses the same numbers.
            foreach (int no in new[] { 1, 3 }) Cheque(3, idbi, "Ravi Traders", no, 100, "05/03/2026", "06/03/2026");
            string messages;
            string page = Ok(Open("mnuMissingCheque_Click"), out messages);

            Assert.Contains("Cheque Missing Statement", page);
            Assert.Contains("My Company", page);
            // Below the highest printed number: 3 of 1-5 and 14 of 11-15; never the highest itself.
            Assert.Matches(@"HDFC\s+1\s+11-15\s+14,\s", page);
            Assert.Matches(@"SBI\s+1\s+1-5\s+3,\s", page);
            Assert.Matches(@"IDBI\s+1\s+1-5\s+2,\s", page);
            Assert.DoesNotContain("31-35", page);
            // Cheque 32 would be the other company's gap, between 31 and 33.
            Assert.DoesNotContain("32,", page);
        }

        [Fact]
        public void CancelledChequeReportListsTheCancelledCheques()
        {
            SomeCheques();
            string messages;
            string page = Ok(Open("mnuCancelledCheque_Click"), out messages);

            Assert.Contains("Canceled Cheque Report", page);
            Assert.Contains("My Company", page);
            // Only the cancelled HDFC cheque is listed. The uncancelled Mehta cheque must not
            // appear.
            Assert.Matches(@"HDFC\s+1\s+Ravi Traders\s+11\s+2026/03/12\s+700\.00", page);
            Assert.DoesNotContain("Mehta", page);
        }

        #endregion

        #region the rules the reports rest on

        [Fact]
        public void DateRangeKeepsItsEndsAndLeavesOutWhatFallsOutside()
        {
            SomeCheques();
            // Book 1 is the SBI book that SomeCheques creates first in the fresh database. These
            // cheques fall one day before and one day after the range tested below.
            Cheque(1, 1, "Early Ltd", 3, 900, "04/03/2026", "06/03/2026");
            Cheque(1, 1, "Late Ltd", 4, 800, "13/03/2026", "14/03/2026");
            string messages;
            string page = Ok(Open("mnuBankWiseCheque_Click"), out messages, 5, 12);

            Assert.Contains("From:05-03-2026 To:12-03-2026", page);
            Assert.Contains("05/03/2026", page);
            Assert.Contains("12/03/2026", page);
            Assert.DoesNotContain("Early Ltd", page);
            Assert.DoesNotContain("Late Ltd", page);
            // The total is unchanged at 4700.50, so both cheques on the range's end days are
            // counted and the two outside it are not.
            Assert.Matches(@"Grand Total:\s+4700\.50", page);
        }

        [Fact]
        public void MissingChequesOfAnUntickedBankStayOut()
        {
            int sbi = Book(1, 1, 5), hdfc = Book(2, 11, 15);
            foreach (int no in new[] { 1, 3, 4 }) Cheque(1, sbi, "Ravi Traders", no, 100, "05/03/2026", "06/03/2026");
            // Unticked, HDFC's gap at 13 must not appear, while SBI's gap at 2 still does.
            foreach (int no in new[] { 11, 12, 14 }) Cheque(2, hdfc, "Ravi Traders", no, 100, "05/03/2026", "06/03/2026");
            frmReportForBank f = Open("mnuMissingCheque_Click");
            Untick(f, "HDFC");
            string messages;
            string page = Ok(f, out messages);

            // SBI's own range, with 3 (printed, just below the highest) left out.
            Assert.Matches(@"SBI\s+1\s+1-5\s+2,\s", page);
            Assert.DoesNotContain("HDFC", page);
            Assert.DoesNotContain("11-15", page);
        }

        [Fact]
        public void NoRowTickedAsksForOne()
        {
            SomeCheques();
            frmReportForBank f = Open("mnuBankWiseCheque_Click");
            // With rbtselect checked, no row is expected to be ticked. A null document shows that
            // OK stopped before building a report.
            TestSupport.Get<RadioButton>(f, "rbtselect").Checked = true;
            string messages;
            Ok(f, out messages);

            Assert.Contains("Please Select Record!", messages);
            Assert.Null(f.document);
        }

        [Fact]
        public void NoMatchingChequeSaysRecordNotFound()
        {
            SomeCheques();
            string messages;
            frmReportForBank f = Open("mnuCancelledCheque_Click");
            // The only cancelled cheque is issued on day 12, before this range starts on day 13,
            // so nothing matches.
            string page = Ok(f, out messages, 13, 31);

            Assert.Contains("Record Not Found.!", messages);
            Assert.DoesNotContain("Canceled Cheque Report", page);

            // No date option chosen: nothing is fetched, and the report says so.
            f.Close();
            f = Open("mnuBankWiseCheque_Click");
            // A SelectedIndex of -1 leaves no date option chosen.
            TestSupport.Get<ComboBox>(f, "cmbDate").SelectedIndex = -1;
            page = Ok(f, out messages);

            Assert.Contains("Record Not Found.!", messages);
            Assert.DoesNotContain("Bank Wise Cheque Report", page);
        }

        #endregion
    }
}
