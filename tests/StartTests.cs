/*
 * Drives whole forms: the main MDI window's menu handlers and the salary import dialog. The
 * handlers and controls are private, so TestSupport.Click calls handlers by name through
 * reflection with a null sender, and TestSupport.Get reaches the controls to set their inputs.
 * While a form is in use, MessageBoxes answers any message box it raises and keeps the box texts,
 * which the assertions search through All. Each test starts from a new database.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChequePrintingSoftware.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void EachMenuItemOpensItsForm()
        {
            TestSupport.FreshDatabase();
            global::ChequePrintingSoftware.ChequePrintingSoftware main = new global::ChequePrintingSoftware.ChequePrintingSoftware();
            // The braceless using covers the whole try/finally, so message boxes are still
            // answered while the finally block disposes of the main window.
            using (MessageBoxes boxes = new MessageBoxes())
            try
            {
                main.Show();
                Assert.True(global::ChequePrintingSoftware.ChequePrintingSoftware.MdiWidth > 0);
                // Each row holds the handler name, the expected child form's type name, and the
                // expected myClass.ReportName; an empty string skips the report-name check. The
                // report items all open frmReportForBank and differ only in the ReportName they
                // set.
                string[,] items = { { "mnuChequeBook_Click", "ChequeBook", "" }, { "mnuChequePrint_Click", "ChequePrint", "" },
                    { "mnuBankReport_Click", "frmReportForBank", "Bank" }, { "mnuBankWiseCheque_Click", "frmReportForBank", "BWC" },
                    { "mnuPrintDateWiseCheque_Click", "frmReportForBank", "PDWC" }, { "mnuPartyWiseCheque_Click", "frmReportForBank", "CWC" },
                    { "mnuMissingCheque_Click", "frmReportForBank", "CMR" }, { "mnuCancelledCheque_Click", "frmReportForBank", "CC" } };
                for (int i = 0; i < items.GetLength(0); i++)
                {
                    TestSupport.Click(main, items[i, 0]);
                    // The test relies on the form that was just opened being the last MDI child.
                    Form child = main.MdiChildren.Last();
                    Assert.Equal(items[i, 1], child.GetType().Name);
                    Assert.True(child.Visible);
                    if (items[i, 2] != "")
                        Assert.Equal(items[i, 2], myClass.ReportName);
                    // Closing each child before the next click keeps the Last() lookup pointing at
                    // the new form.
                    child.Close();
                }
            }
            finally
            {
                main.Dispose();
            }
        }
    }

    public class ImportSalaryTests
    {
        public ImportSalaryTests()
        {
            TestSupport.FreshDatabase();
        }

        [Fact]
        public void TwoPayeesBecomeConsecutiveChequesOfTheBook()
        {
            DBL.DBL db = new DBL.DBL();
            // The book starts at 500, and cheque 500 is already issued from it, so the import must
            // continue at 501 and 502.
            db.Insert(new DBL.ChequeBookMasterProperty { BankId = 2, CompanyId = 1, StartNo = 500, EndNo = 510, IsDefault = 1 }, "ChequeBookMaster");
            db.Insert(new DBL.ChequePrintTransactionProperty { BankId = 2, CompanyId = 1, ChequeBookId = 1, ChequeNo = "500", PartyName = "Earlier", Amount = 1, AmountSuffix = "/-" }, "ChequePrintTransaction");
            string file = Path.GetTempFileName();
            // Of the three lines, the header is the one not imported, which gives the expected
            // count of 2 imported and 1 skipped.
            File.WriteAllLines(file, new[] { "PartyName,Amount", "Asha Rao,25000.50", "Vikram Shah,18000" });

            using (ImportSalary dialog = new ImportSalary())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                // Ids are set as long values, the type in which ids read back from this database.
                TestSupport.Get<ComboBox>(dialog, "ddlBank").SelectedValue = 2L;
                TestSupport.Get<ComboBox>(dialog, "ddlChqbook").SelectedValue = 1L;
                TestSupport.Get<TextBox>(dialog, "txtFile").Text = file;
                TestSupport.Get<DateTimePicker>(dialog, "dtDate").Value = new System.DateTime(2026, 3, 31);
                TestSupport.Click(dialog, "btnImport_Click");
                Assert.Contains("2 Cheque(s) Imported, 1 Line(s) Skipped.", boxes.All);
            }

            // Each takes the suffix of the book's highest cheque, as the entry view gives it.
            System.Data.DataTable rows = db.ExecuteDataTable("select PartyName, ChequeNo, Amount, AmountSuffix, BankId, strftime('%d/%m/%Y', IssueDate) from ChequePrintTransaction where RowID > 1 order by ChequeNo");
            // The amounts come back as doubles, so whole numbers need the 18000.0 literal.
            Assert.Equal(new object[] { "Asha Rao", 501L, 25000.5, "/-", 2L, "31/03/2026" }, rows.Rows[0].ItemArray);
            Assert.Equal(new object[] { "Vikram Shah", 502L, 18000.0, "/-", 2L, "31/03/2026" }, rows.Rows[1].ItemArray);
        }

        [Fact]
        public void ImportIsRefusedWithoutABookOrPastTheBooksEnd()
        {
            DBL.DBL db = new DBL.DBL();
            // This book holds exactly one cheque number, 7, while the file below has two payees.
            db.Insert(new DBL.ChequeBookMasterProperty { BankId = 1, CompanyId = 1, StartNo = 7, EndNo = 7 }, "ChequeBookMaster");
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[] { "Asha Rao,100", "Vikram Shah,200" });

            using (ImportSalary dialog = new ImportSalary())
            using (MessageBoxes boxes = new MessageBoxes())
            {
                TestSupport.Get<TextBox>(dialog, "txtFile").Text = file;
                // Bank 2 has no book in this database, so the first attempt stops at the book
                // check.
                TestSupport.Get<ComboBox>(dialog, "ddlBank").SelectedValue = 2L;
                TestSupport.Click(dialog, "btnImport_Click");
                Assert.Contains("Please Select Cheque Book", boxes.All);

                TestSupport.Get<ComboBox>(dialog, "ddlBank").SelectedValue = 1L;
                TestSupport.Click(dialog, "btnImport_Click");
                // Switching to bank 1 passes the book check, but the second payee would need
                // number 8, past the book's end.
                Assert.Contains("Book Ends At 7", boxes.All);
            }
            // The first payee would have fit as cheque 7, yet no rows exist, so the range check
            // runs before anything is inserted.
            Assert.Empty(db.ExecuteDataTable("select * from ChequePrintTransaction").Rows);
        }
    }
}
