/*
 * Tests of the Cheque Print form, each run on a fresh database. Helpers seed books, layouts and
 * cheques through DBL, then TestSupport.Use opens the form. The test drives it by setting named
 * controls and calling its handlers, and answers its message boxes with the given DialogResults in
 * turn. Printing tests capture the printed PDFs through TestSupport and compare their text line by
 * line, so moving a label changes the expected order. Layout values are millimetres that the form
 * turns into pixels at 3.78 per millimetre, rounded up, and saved rows are read back with Row and
 * Count.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ChequePrintingSoftware.Tests
{
    /// <summary>
    /// The Cheque Print form's jobs (list and search, enter, save and print, back side, preview,
    /// edit, delete, cancelled cheque, layout, import), driven through its own controls and
    /// handlers, then the rules they rest on. Prints go to the default printer (cups-pdf) and are
    /// read back from the PDF.
    /// </summary>
    public class ChequePrintTests
    {
        readonly DBL.DBL db = new DBL.DBL();
        /// <summary>
        /// The issue date every entered or seeded cheque carries, and the one labels, PDF text and
        /// rows are checked against.
        /// </summary>
        static readonly DateTime Issue = new DateTime(2026, 3, 15);

        /// <summary>
        /// xUnit builds a new instance per test, so every test starts from a fresh database in
        /// which bank 1 and bank 2 already exist.
        /// </summary>
        public ChequePrintTests()
        {
            TestSupport.FreshDatabase();
            ChequePrintingSoftware.MdiWidth = 1366;
            ChequePrintingSoftware.MdiHeight = 700;
        }

        static T G<T>(ChequePrint f, string name) { return TestSupport.Get<T>(f, name); }

        static MessageBoxes Use(Action<ChequePrint> body, params DialogResult[] answers) { return TestSupport.Use(body, answers); }

        /// <summary>
        /// The highest RowID of the table, which is the row a helper has just inserted.
        /// </summary>
        int Id(string table) { return Convert.ToInt32(db.ExecuteDataTable("select max(RowID) from " + table).Rows[0][0]); }

        int Count(string table) { return Convert.ToInt32(db.ExecuteDataTable("select count(*) from " + table).Rows[0][0]); }

        DataRow Row(string sql) { return db.ExecuteDataTable(sql).Rows.Cast<DataRow>().Single(); }

        /// <summary>
        /// A book of fifty cheques starting at start, sized 816 × 351 px. When its bank is chosen,
        /// the book marked isDefault is the one selected.
        /// </summary>
        int Book(int bank, int start, int isDefault = 0)
        {
            DBL.ChequeBookMasterProperty b = new DBL.ChequeBookMasterProperty { UserID = 1, BankId = bank, CompanyId = 1, StartNo = start, EndNo = start + 49, TotalChq = 50, StartDate = "05/01/2026", EndDate = "31/12/2026", ChqWidth = 816, ChqHeight = 351, IsDefault = isDefault };
            db.Insert(b, b.Table_name);
            return Id("ChequeBookMaster");
        }

        /// <summary>
        /// A layout (millimetres) that fits the 8.58 × 3.42 in cheque page, date and amount near
        /// its right edge.
        /// </summary>
        void Layout(int bank, int book)
        {
            // Positions are in millimetres. The form multiplies them by 3.78 and rounds up, so
            // date left 160 lands at 605 px and date top 8 at 31.
            DBL.TemplateMasterProperty t = new DBL.TemplateMasterProperty
            {
                UserID = 1, CompanyId = 1, BankId = bank, ChequeId = book,
                AccountPayeeFont = "Arial", AccountPayeeLeft = 5, AccountPayeeTop = 4, AccountPayeeSize = 10, AccountPayeeBold = 1,
                DateFont = "Arial", DateLeft = 160, DateTop = 8, DateFontSize = 10,
                PartyFont = "Arial", PartyNameLeft = 20, PartyNameTop = 16, PartyFontSize = 10, PartyFontBold = 1,
                InwordsFont = "Arial", InwordsLeft = 20, InwordsTop = 24, InwordsFontSize = 10,
                AmountFont = "Arial", AmountLeft = 150, AmountTop = 32, AmountFontSize = 10,
                RemarkFont = "Arial", RemarkLeft = 20, RemarkTop = 45, RemarkSize = 8
            };
            db.Insert(t, t.Table_name);
        }

        /// <summary>
        /// Writes a cheque straight to ChequePrintTransaction, marked account payee with remark
        /// 'rent'. The print date is empty unless one is given.
        /// </summary>
        int Cheque(int bank, int book, string party, int no, double amount, string printDate = "", string suffix = "***")
        {
            DBL.ChequePrintTransactionProperty c = new DBL.ChequePrintTransactionProperty { UserId = 1, BankId = bank, CompanyId = 1, ChequeBookId = book, PartyName = party, ChequeNo = no.ToString(), Amount = amount, AmountSuffix = suffix, AccountPayee = 1, IssueDate = "15/03/2026", PrintDate = printDate, Remark = "rent", ChequePrintRemark = "" };
            db.Insert(c, c.Table_name);
            return Id("ChequePrintTransaction");
        }

        /// <summary>
        /// Add, then the bank (its default book comes), the date, party and amount, as a user fills them.
        /// </summary>
        static void Enter(ChequePrint f, string bank, string party, string amount)
        {
            TestSupport.Click(f, "btnAdd_Click");
            // Choosing the bank brings in its default book, that book's layout and the next cheque
            // number.
            G<ComboBox>(f, "ddlBank").Text = bank;
            G<DateTimePicker>(f, "dtDate").Value = Issue;
            G<TextBox>(f, "txtParty").Text = party;
            G<TextBox>(f, "txtAmount").Text = amount;
        }

        static void ClickRow(ChequePrint f, string party)
        {
            DataGridView gv = G<DataGridView>(f, "gvChqPrint");
            // Picks the row by party name, so that party must appear in exactly one row, or Single
            // throws.
            gv.CurrentCell = gv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PartyName"].Value.ToString() == party).Cells["PartyName"];
            // Choosing a cheque for edit or delete happens in this Click handler.
            TestSupport.Click(f, "gvChqPrint_Click");
        }

        static string[] Parties(ChequePrint f)
        {
            return G<DataGridView>(f, "gvChqPrint").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PartyName"].Value.ToString()).ToArray();
        }

        /// <summary>
        /// The PDF's lines that hold text, spaces squeezed.
        /// </summary>
        static string[] Lines(string pdf)
        {
            // Splits the PDF text into lines, trims each, squeezes runs of white space to one and
            // drops empty lines, so tests compare lines in printed order.
            return pdf.Split('\n').Select(l => Regex.Replace(l.Trim(), @"\s+", " ")).Where(l => l != "").ToArray();
        }

        [Fact]
        public void ListShowsTheCompanysChequesAndFindAndBankNarrowIt()
        {
            int sbi = Book(1, 100), hdfc = Book(2, 500);
            Cheque(1, sbi, "Ramesh Kumar", 100, 1500, "16/03/2026");
            Cheque(1, sbi, "Suresh Rao", 101, 200);
            Cheque(2, hdfc, "Ramesh Kumar", 500, 75);
            // A cheque of company 2 that the list must leave out, so three rows show, not four.
            DBL.ChequePrintTransactionProperty other = new DBL.ChequePrintTransactionProperty { UserId = 1, BankId = 1, CompanyId = 2, ChequeBookId = sbi, PartyName = "Other Company", ChequeNo = "120", Amount = 5, IssueDate = "15/03/2026" };
            db.Insert(other, other.Table_name);
            Use(f =>
            {
                DataGridView gv = G<DataGridView>(f, "gvChqPrint");
                Assert.Equal(new[] { "Cheque No", "Bank Name", "Party Name", "Cheque Range", "Amount", "A/C Pay", "Issue Date", "Print Date", "Remark", "Print Remark" },
                             gv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
                DataGridViewRow first = gv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ChequeNo"].Value.ToString() == "100");
                // ChNo shows the book's range, A/C Pay shows Yes for AccountPayee 1, and dates
                // appear as stored, day first.
                Assert.Equal(new[] { "SBI", "Ramesh Kumar", "100-149", "1500", "Yes", "15/03/2026", "16/03/2026", "rent" },
                             new[] { "BankName", "PartyName", "ChNo", "Amount", "AccountPayee", "IssueDate", "PrintDate", "Remark" }.Select(c => first.Cells[c].FormattedValue.ToString()));
                Assert.Equal(3, gv.Rows.Count);

                // 'mesh' matches the party's two rows, one in each bank.
                G<TextBox>(f, "txtFind").Text = "mesh";
                Assert.Equal(new[] { "Ramesh Kumar", "Ramesh Kumar" }, Parties(f));
                // Choosing bank 1 lists all its cheques, the second party's too, even though
                // 'mesh' is still in the find box.
                G<ComboBox>(f, "ddlSlectBank").Text = "SBI";
                Assert.Equal(new[] { "Ramesh Kumar", "Suresh Rao" }, Parties(f).OrderBy(p => p));
                // Find text typed after the bank narrows within that bank.
                G<TextBox>(f, "txtFind").Text = "ram";
                Assert.Equal(new[] { "Ramesh Kumar" }, Parties(f));
                // Clearing the find box keeps the bank filter.
                G<TextBox>(f, "txtFind").Text = "";
                Assert.Equal(new[] { "Ramesh Kumar", "Suresh Rao" }, Parties(f).OrderBy(p => p));
            });
        }

        [Fact]
        public void EnterFillsBookLayoutPartyAmountAndPreview()
        {
            // A non-default book of the same bank is added first, so the default at 100 has to be
            // picked, not the first book added.
            Book(1, 200);
            int book = Book(1, 100, 1);
            Layout(1, book);
            DBL.PartyMasterProperty party = new DBL.PartyMasterProperty { CompanyId = 1, PartyCode = "P01", PartyName = "Ramesh Kumar" };
            db.Insert(party, party.Table_name);
            Use(f =>
            {
                TestSupport.Click(f, "btnAdd_Click");
                G<ComboBox>(f, "ddlBank").Text = "SBI";
                ComboBox books = G<ComboBox>(f, "ddlChqbook");
                // Both books are listed in range order, and the default one is selected.
                Assert.Equal(new[] { "100-149", "200-249" }, books.Items.Cast<DataRowView>().Select(r => r["ChNo"].ToString()));
                Assert.Equal("100-149", books.Text);
                Assert.Equal(new[] { "160", "8", "Arial" }, new[] { G<TextBox>(f, "txtDateLeft").Text, G<TextBox>(f, "txtDateTop").Text, G<ComboBox>(f, "ddlDateFont").Text });
                Panel preview = G<Panel>(f, "pnlChqPreview");
                Assert.NotNull(preview.BackgroundImage);
                // The preview takes the book's pixel size.
                Assert.Equal(new Size(816, 351), preview.Size);

                // Typing a party code fills the party name from PartyMaster.
                G<TextBox>(f, "txtPCode").Text = "P01";
                Assert.Equal("Ramesh Kumar", G<TextBox>(f, "txtParty").Text);
                // Ctrl+V of plain digits pastes them, and the key is kept from the box, which
                // would paste them again.
                TextBox amount = G<TextBox>(f, "txtAmount");
                Clipboard.SetText("250");
                amount.Text = "";
                KeyEventArgs paste = new KeyEventArgs(Keys.Control | Keys.V);
                // Called directly with Ctrl+V. Afterwards the box holds the clipboard's 250 once,
                // and SuppressKeyPress stops the box from pasting it a second time.
                TestSupport.Call(f, "txtAmount_KeyDown", amount, paste);
                Assert.Equal(new object[] { "250", true }, new object[] { amount.Text, paste.SuppressKeyPress });
                amount.Text = "1500.50";
                // The suffix goes on both sides of the amount. The words give rupees, then paise:
                // 1500.50 gives One Thousand Five Hundred and Fifty Paise.
                Assert.Equal("*** 1500.50 ***", G<Label>(f, "lblAmount").Text);
                Assert.Equal("Rupees One Thousand Five Hundred and Fifty Paise Only", G<Label>(f, "lblAmountInWord").Text);
                G<DateTimePicker>(f, "dtDate").Value = Issue;
                G<TextBox>(f, "txtChqPrintRemark").Text = "Salary";
                // The print remark label puts a space after every character.
                Assert.Equal(new[] { "15/03/2026", "A/C Payee", "S a l a r y " }, new[] { G<Label>(f, "lblDate").Text, G<Label>(f, "lblPayee").Text, G<Label>(f, "lblPrintRemark").Text });
                // The layout's millimetres at 3.78 px each, rounded up.
                Assert.Equal(new Point(605, 31), G<Label>(f, "lblDate").Location);
                // Party left 20 × 3.78 = 75.6, rounded up to 76, and top 16 × 3.78 = 60.48,
                // rounded up to 61. Remark top 45 × 3.78 = 170.1, rounded up to 171.
                Assert.Equal(new Point(76, 61), G<Label>(f, "lblPartyName").Location);
                Assert.Equal(new Point(76, 171), G<Label>(f, "lblPrintRemark").Location);
            });
        }

        [Fact]
        public void PrintSavesTheChequeAndItsPartyAndPrintsTheFront()
        {
            int book = Book(1, 100, 1);
            Layout(1, book);
            string pdf = null;
            MessageBoxes boxes = Use(f =>
            {
                Enter(f, "SBI", "Ramesh Kumar", "1500.50");
                G<TextBox>(f, "txtRemark").Text = "rent";
                // PrintedText clicks Print and returns the text read back from the printed PDF.
                pdf = TestSupport.PrintedText(() => TestSupport.Click(f, "btnPrint_Click"));
            }, DialogResult.OK, DialogResult.Yes);
            // The cheque is saved first (answered OK), then the form asks whether to print
            // (answered Yes).
            Assert.Equal("Record Saved Successfully. | Do you want to Print ?", string.Join(" | ", boxes.Texts.Select(t => t.Replace("OK ", "").Replace("Yes No ", ""))));

            // Top to bottom as the layout places them: payee 4 mm, date 8, party 16, words 24, amount 32.
            Assert.Equal(new[] { "A/C Payee", "15/03/2026", "Ramesh Kumar", "Rupees One Thousand Five Hundred and Fifty Paise Only", "*** 1500.50 ***" }, Lines(pdf));

            DataRow c = Row("select BankId, ChequeBookId, ChequeNo, PartyName, Amount, AmountSuffix, AccountPayee, IssueDate, PrintDate, Remark, isCanceled from ChequePrintTransaction");
            // Cheque number 100 is the book's start. The print date is today's because the cheque
            // was printed, and isCanceled stays 0.
            Assert.Equal(new object[] { 1L, (long)book, 100L, "Ramesh Kumar", 1500.5, "***", 1L, "2026-03-15", DateTime.Now.ToString("yyyy-MM-dd"), "rent", 0L }, c.ItemArray);
            // Saving the cheque adds its party name to PartyMaster.
            Assert.Equal("Ramesh Kumar", Row("select PartyName from PartyMaster").ItemArray[0]);
        }

        [Fact]
        public void BackSidePrintsTheRemarkWrappedAtSixtyAfterTheFront()
        {
            Layout(1, Book(1, 100, 1));
            // Sixty-three characters: sixty on the first line of the back and three on the next.
            string remark = new string('a', 60) + "bcd";
            string[] pdfs = null;
            Use(f =>
            {
                // Back side on and off again while the chosen bank has no cheque book.
                Enter(f, "HDFC", "Ramesh Kumar", "10");
                G<CheckBox>(f, "chkprintback").Checked = true;
                G<CheckBox>(f, "chkprintback").Checked = false;
                Enter(f, "SBI", "Ramesh Kumar", "10");
                G<CheckBox>(f, "chkprintback").Checked = true;
                G<TextBox>(f, "txtChqPrintRemark").Text = remark;
                // Two PDFs come out: the front, then the back.
                pdfs = TestSupport.PrintedPdfs(2, () => TestSupport.Click(f, "btnPrint_Click"));
            }, DialogResult.OK, DialogResult.Yes, DialogResult.Yes);

            Assert.Equal(new[] { "A/C Payee", "15/03/2026", "Ramesh Kumar", "Rupees Ten Only", "*** 10 ***" }, Lines(TestSupport.PdfText(pdfs[0])));
            // Each character gets a space after it, which pdftotext reads back unevenly.
            Assert.Equal(new[] { new string('a', 60), "bcd" }, Lines(TestSupport.PdfText(pdfs[1])).Select(l => l.Replace(" ", "")));
            // The remark stands at the layout's place (left 20 mm, top 45 mm at 3.78 / 100 in, in points).
            Match first = Regex.Match(TestSupport.PdfText(pdfs[1], "-bbox"), "<word xMin=\"([\\d.]+)\" yMin=\"([\\d.]+)\"");
            // 20 mm × 3.78 = 75.6 hundredths of an inch, about 54.4 points. 45 mm gives 170.1,
            // about 122.5 points, and the word's box starts a little lower.
            Assert.InRange(double.Parse(first.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture), 54, 57);
            Assert.InRange(double.Parse(first.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture), 123, 128);
            // The back remark is saved in full with the cheque, together with today's print date.
            Assert.Equal(new object[] { remark, DateTime.Now.ToString("yyyy-MM-dd") }, Row("select ChequePrintRemark, PrintDate from ChequePrintTransaction").ItemArray);
        }

        [Fact]
        public void PreviewChecksOnlyThePartyAndBothButtonsPrintWithoutSaving()
        {
            Layout(1, Book(1, 100, 1));
            string preview = null, print = null;
            MessageBoxes boxes = Use(f =>
            {
                // Party empty, amount zero and cheque number cleared. Preview still checks only
                // the party.
                Enter(f, "SBI", "", "0");
                G<TextBox>(f, "txtChequeNo").Text = "";
                // The single No answer declines the party question, and nothing is printed.
                TestSupport.Click(f, "btnPreview_Click");
                G<TextBox>(f, "txtParty").Text = "Suresh Rao";
                // Once a party is given, preview prints straight away with a zero amount and an
                // empty cheque number, and asks nothing.
                preview = TestSupport.PrintedText(() => TestSupport.Click(f, "btnPreview_Click"));
                G<TextBox>(f, "txtAmount").Text = "250";
                G<TextBox>(f, "txtleftmrg").Text = "2.5";
                // button1 prints the current values, the margin included, with no question and no
                // save.
                print = TestSupport.PrintedText(() => TestSupport.Click(f, "button1_Click"));
            }, DialogResult.No);

            Assert.Equal(new[] { "Yes No Party Name Is Not Selected... \nDo You Want To Continue?" }, boxes.Texts);
            Assert.Equal(new[] { "A/C Payee", "15/03/2026", "Suresh Rao", "Rupees Zero Only", "*** 0 ***" }, Lines(preview));
            Assert.Equal(new[] { "A/C Payee", "15/03/2026", "Suresh Rao", "Rupees Two Hundred Fifty Only", "*** 250 ***" }, Lines(print));
            // Neither preview nor button1 writes a cheque row.
            Assert.Equal(0, Count("ChequePrintTransaction"));
        }

        [Fact]
        public void EditLoadsTheChosenChequeAndPrintSavesItToTheSameRow()
        {
            int book = Book(1, 100, 1);
            Cheque(1, book, "Suresh Rao", 100, 200);
            int id = Cheque(1, book, "Ramesh Kumar", 101, 1500);
            MessageBoxes boxes = Use(f =>
            {
                ClickRow(f, "Ramesh Kumar");
                TestSupport.Click(f, "btnUpd_Click");
                // Update shows the edit panel filled from the chosen row.
                Assert.True(G<Panel>(f, "panelEdit").Visible);
                Assert.Equal(new[] { "SBI", "100-149", "101", "Ramesh Kumar", "1500", "rent", "15/03/2026" },
                             new[] { "ddlBank", "ddlChqbook" }.Select(c => G<ComboBox>(f, c).Text)
                             .Concat(new[] { "txtChequeNo", "txtParty", "txtAmount", "txtRemark" }.Select(c => G<TextBox>(f, c).Text))
                             .Concat(new[] { G<DateTimePicker>(f, "dtDate").Text }));
                TestSupport.Click(f, "btnCancel_Click");

                ClickRow(f, "Ramesh Kumar");
                // The handler is called with a null sender and null args and still loads the row,
                // so it works from the grid's chosen row, not from the event.
                TestSupport.Call(f, "gvChqPrint_CellMouseDoubleClick", null, null);
                Assert.Equal("Ramesh Kumar", G<TextBox>(f, "txtParty").Text);
                G<TextBox>(f, "txtAmount").Text = "1750";
                // Printing while editing saves over the loaded row. OK answers the save message
                // and No declines printing.
                TestSupport.Click(f, "btnPrint_Click");
            }, DialogResult.OK, DialogResult.No);

            Assert.Contains("Record Saved Successfully.", boxes.All);
            Assert.Equal(2, Count("ChequePrintTransaction"));
            // The same RowID now holds the new amount, and the other fields stay as loaded.
            Assert.Equal(new object[] { 101L, "Ramesh Kumar", 1750.0, "2026-03-15" }, Row("select ChequeNo, PartyName, Amount, IssueDate from ChequePrintTransaction where RowID = " + id).ItemArray);
        }

        [Fact]
        public void DeleteRemovesTheChosenChequeOnceConfirmed()
        {
            int book = Book(1, 100, 1);
            Cheque(1, book, "Suresh Rao", 100, 200);
            Cheque(1, book, "Ramesh Kumar", 101, 1500);
            MessageBoxes boxes = Use(f =>
            {
                ClickRow(f, "Ramesh Kumar");
                // Answering No to the question keeps both rows.
                TestSupport.Click(f, "btnDelete_Click");
                Assert.Equal(new[] { "Ramesh Kumar", "Suresh Rao" }, Parties(f).OrderBy(p => p));
                ClickRow(f, "Ramesh Kumar");
                TestSupport.Click(f, "btnDelete_Click");
                Assert.Equal(new[] { "Suresh Rao" }, Parties(f));
            }, DialogResult.No, DialogResult.Yes);

            Assert.Contains("Record Delete Successfully.", boxes.All);
            Assert.Equal("Suresh Rao", Row("select PartyName from ChequePrintTransaction").ItemArray[0]);
        }

        [Fact]
        public void CancelledChequeIsSavedFlaggedAndNotPrinted()
        {
            // No layout is seeded, because a cancelled cheque is never printed.
            Book(1, 100, 1);
            MessageBoxes boxes = Use(f =>
            {
                Enter(f, "SBI", "Ramesh Kumar", "500");
                G<CheckBox>(f, "chkIsCanceled").Checked = true;
                TestSupport.Click(f, "btnPrint_Click");
                // The grid reloads and shows the saved row flagged as cancelled.
                Assert.Equal("1", G<DataGridView>(f, "gvChqPrint").Rows[0].Cells["IsCanceled"].Value.ToString());
            });

            // Neither the print question nor any other printing message appears.
            Assert.DoesNotContain("Print", boxes.All);
            // The print date stays null.
            Assert.Equal(new object[] { 1L, DBNull.Value }, Row("select isCanceled, PrintDate from ChequePrintTransaction").ItemArray);
        }

        [Fact]
        public void OkSavesTheLayoutOfTheChosenBookThenUpdatesIt()
        {
            int book = Book(2, 500, 1);
            MessageBoxes boxes = Use(f =>
            {
                TestSupport.Click(f, "btnAdd_Click");
                G<ComboBox>(f, "ddlBank").Text = "HDFC";
                // No layout exists for this book yet, so the layout's RowID box is empty and OK
                // adds a row.
                Assert.Equal("", G<TextBox>(f, "txtRowID").Text);
                G<TextBox>(f, "txtDateLeft").Text = "150";
                G<TextBox>(f, "txtAmoTop").Text = "33.5";
                G<CheckBox>(f, "cbAmo").Checked = true;
                G<TextBox>(f, "txtleftmrg").Text = "4";
                // Each OK asks first (answered Yes), then reports the save (answered OK).
                TestSupport.Click(f, "btnOk_Click");

                // Reselecting the book reads its layout back into the boxes.
                TestSupport.Call(f, "ddlChqbook_SelectedIndexChanged", null, EventArgs.Empty);
                Assert.Equal(new[] { "150", "33.5" }, new[] { G<TextBox>(f, "txtDateLeft").Text, G<TextBox>(f, "txtAmoTop").Text });
                G<TextBox>(f, "txtDateLeft").Text = "140";
                // The second OK changes the single layout row instead of adding a second one.
                TestSupport.Click(f, "btnOk_Click");
                // The database out of reach: the failed save is told.
                string path = DBL.DBL.DatabasePath;
                // Pointing the database at a folder makes the open fail. After the Yes, the
                // exception's message is shown, and the path is put back for the rest of the test.
                DBL.DBL.DatabasePath = System.IO.Path.GetTempPath();
                G<TextBox>(f, "txtDateLeft").Text = "130";
                TestSupport.Click(f, "btnOk_Click");
                DBL.DBL.DatabasePath = path;
            }, DialogResult.Yes, DialogResult.OK, DialogResult.Yes, DialogResult.OK, DialogResult.Yes);

            Assert.Equal(2, boxes.Texts.Count(t => t.Contains("Record Saved Successfully.")));
            Assert.Contains("unable to open database", boxes.Texts.Last());
            // Exactly one layout row remains, holding the second save's 140 rather than the failed
            // 130. The ticked cbAmo is stored as AmountFontBold.
            Assert.Equal(new object[] { 2L, (long)book, 140.0, 33.5, true, 4.0 },
                         Row("select BankId, ChequeId, DateLeft, AmountTop, AmountFontBold, LeftMargin from TemplateMaster").ItemArray);
        }

        [Fact]
        public void ImportOpensImportSalaryAndListsWhatItAdded()
        {
            int book = Book(1, 100, 1);
            string opened = null;
            Use(f =>
            {
                // A form timer still ticks while the modal ImportSalary dialog is open, so it can
                // act on the dialog. It stops once it has found it.
                using (System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    t.Tick += delegate
                    {
                        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is ImportSalary);
                        if (dialog == null) return;
                        t.Stop();
                        opened = dialog.Text + (dialog.Modal ? " (modal)" : "");
                        // Stands in for what an import adds, written while the dialog is still
                        // open.
                        Cheque(1, book, "Imported Payee", 100, 900);
                        dialog.Close();
                    };
                    t.Start();
                    // The click returns only after the modal dialog is closed.
                    TestSupport.Click(f, "btnImport_Click");
                }
                // The list reloads after the dialog closes and shows the added cheque.
                Assert.Equal(new[] { "Imported Payee" }, Parties(f));
            });
            Assert.Equal("Import Salary (modal)", opened);
        }

        [Fact]
        public void PrintRefusesWhatValidationRefusesAndSavesNothing()
        {
            int book = Book(1, 100, 1);
            Cheque(1, book, "Suresh Rao", 100, 200);
            MessageBoxes boxes = Use(f =>
            {
                TestSupport.Click(f, "btnAdd_Click");
                // Printing with no bank stops at 'Select Bank Name.'.
                TestSupport.Click(f, "btnPrint_Click");
                Enter(f, "SBI", "", "0");
                G<TextBox>(f, "txtChequeNo").Text = "";
                // A preview first: the print after it still checks all.
                TestSupport.Click(f, "btnPreview_Click");
                // After the declined preview, Print checks the cheque number before the party.
                TestSupport.Click(f, "btnPrint_Click");
                G<TextBox>(f, "txtChequeNo").Text = "100";
                // 100 already belongs to the seeded cheque. The question is declined.
                TestSupport.Click(f, "btnPrint_Click");
                G<TextBox>(f, "txtChequeNo").Text = "101";
                // 101 is free, so the party check comes next, with slightly different wording, and
                // is declined.
                TestSupport.Click(f, "btnPrint_Click");
                G<TextBox>(f, "txtParty").Text = "Ramesh Kumar";
                TestSupport.Click(f, "btnPrint_Click");
                // An amount that is no number reads as zero, as it would be saved.
                G<TextBox>(f, "txtAmount").Text = "Rs 10";
                // 'Rs 10' reads as zero and gets the same zero-amount question.
                TestSupport.Click(f, "btnPrint_Click");
                G<TextBox>(f, "txtAmount").Text = "10";
                G<TextBox>(f, "txtChequeNo").Text = "150";
                // 150 is outside 100–149, so the form asks about the invalid number, and the
                // question is declined.
                TestSupport.Click(f, "btnPrint_Click");
                // A number past the range check's int: the failed save is told.
                G<TextBox>(f, "txtChequeNo").Text = "9999999999";
                // 9999999999 is larger than Int32.MaxValue. The conversion throws, and its message
                // is shown with OK.
                TestSupport.Click(f, "btnPrint_Click");
            }, DialogResult.OK, DialogResult.No, DialogResult.OK, DialogResult.No, DialogResult.No, DialogResult.No, DialogResult.No, DialogResult.No, DialogResult.OK);

            Assert.Equal(new[] { "Select Bank Name.", "Party Name Is Not Selected... \nDo You Want To Continue?", "ChequeNo can not be blank", "Cheque Number Already Exist.Do You Want To Continue?",
                                 "Party Name Is Not Selected...\nDo You Want To Continue?", "Amount is Zero Do You want to Continue ?", "Amount is Zero Do You want to Continue ?",
                                 "Cheque Number Not Valid Do You want to continue?", "Value was either too large or too small for an Int32." },
                         boxes.Texts.Select(t => t.Replace("OK ", "").Replace("Yes No ", "")));
            // Only the seeded cheque remains.
            Assert.Equal(1, Count("ChequePrintTransaction"));
        }

        [Fact]
        public void NextChequeNumberIsTheBooksHighestPlusOneElseItsStart()
        {
            int book = Book(1, 100, 1);
            MessageBoxes boxes = Use(f =>
            {
                TestSupport.Click(f, "btnAdd_Click");
                G<ComboBox>(f, "ddlBank").Text = "SBI";
                // With no cheques yet, the number is the book's start and the suffix is ***.
                Assert.Equal(new[] { "100", "***" }, new[] { G<TextBox>(f, "txtChequeNo").Text, G<TextBox>(f, "txtAmountSuffix").Text });
                Cheque(1, book, "Suresh Rao", 100, 200);
                Cheque(1, book, "Ramesh Kumar", 104, 1500, "", "/-");
                TestSupport.Call(f, "ddlChqbook_SelectedIndexChanged", null, EventArgs.Empty);
                // After cheques 100 and 104 the next number is 104 + 1 = 105, not the first gap at
                // 101, and the suffix is the 104 cheque's '/-'.
                Assert.Equal(new[] { "105", "/-" }, new[] { G<TextBox>(f, "txtChequeNo").Text, G<TextBox>(f, "txtAmountSuffix").Text });

                // The book's image file is gone: said so, and the cheque is still numbered. Then
                // the book itself is gone: said so, and the party stays.
                db.ExecuteDataTable("update ChequeBookMaster set ChqImg = 'gone.jpg'");
                G<TextBox>(f, "txtParty").Text = "Ramesh Kumar";
                TestSupport.Call(f, "ddlChqbook_SelectedIndexChanged", null, EventArgs.Empty);
                Assert.Equal(new[] { "105", "Ramesh Kumar" }, new[] { G<TextBox>(f, "txtChequeNo").Text, G<TextBox>(f, "txtParty").Text });
                db.ExecuteDataTable("delete from ChequeBookMaster");
                TestSupport.Call(f, "ddlChqbook_SelectedIndexChanged", null, EventArgs.Empty);
                Assert.Equal("Ramesh Kumar", G<TextBox>(f, "txtParty").Text);
            });
            // Exactly these two messages appear, each with only an OK button.
            Assert.Equal(new[] { "OK Cheque Image Not Found.", "OK Cheque Book Not Found." }, boxes.Texts);
        }

        [Fact]
        public void ChequeSavedAfterAPrintedOneIsANewRowWithoutItsPrintDate()
        {
            Layout(1, Book(1, 100, 1));
            Use(f =>
            {
                Enter(f, "SBI", "Ramesh Kumar", "1500");
                // The first cheque takes number 100 and is printed.
                Assert.Contains("Ramesh Kumar", TestSupport.PrintedText(() => TestSupport.Click(f, "btnPrint_Click")));
                G<TextBox>(f, "txtParty").Text = "Suresh Rao";
                G<TextBox>(f, "txtAmount").Text = "200";
                // The next cheque gets 101 and is saved as a new row. Declining the print leaves
                // its print date empty.
                TestSupport.Click(f, "btnPrint_Click");
                // A number out of the book's range, kept and printed: the date goes on its own row.
                G<TextBox>(f, "txtParty").Text = "Mohan Das";
                G<TextBox>(f, "txtAmount").Text = "75";
                // 300 is outside 100–149: Yes keeps it, then OK answers the save and Yes prints
                // it.
                G<TextBox>(f, "txtChequeNo").Text = "300";
                Assert.Contains("Mohan Das", TestSupport.PrintedText(() => TestSupport.Click(f, "btnPrint_Click")));
            }, DialogResult.OK, DialogResult.Yes, DialogResult.OK, DialogResult.No, DialogResult.Yes, DialogResult.OK, DialogResult.Yes);

            // Every save adds a row, and only the printed ones carry today's date.
            Assert.Equal(new[] { "100 Ramesh Kumar 1500 " + DateTime.Now.ToString("yyyy-MM-dd"), "101 Suresh Rao 200 ", "300 Mohan Das 75 " + DateTime.Now.ToString("yyyy-MM-dd") },
                         db.ExecuteDataTable("select ChequeNo, PartyName, Amount, PrintDate from ChequePrintTransaction order by RowID").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void PreviewOfALoadedChequesBackSideStampsOnlyItsPrintDate()
        {
            int book = Book(1, 100, 1);
            Layout(1, book);
            Cheque(1, book, "Ramesh Kumar", 101, 1500);
            string[] pdfs = null;
            Use(f =>
            {
                ClickRow(f, "Ramesh Kumar");
                TestSupport.Click(f, "btnUpd_Click");
                G<CheckBox>(f, "chkprintback").Checked = true;
                G<TextBox>(f, "txtChqPrintRemark").Text = "Salary";
                // Preview of a loaded cheque with back side ticked yields two PDFs, the front and
                // the back.
                pdfs = TestSupport.PrintedTexts(2, () => TestSupport.Click(f, "btnPreview_Click"));
            }, DialogResult.Yes);

            Assert.Contains("Ramesh Kumar", pdfs[0]);
            Assert.Equal(new[] { "Salary" }, Lines(pdfs[1]).Select(l => l.Replace(" ", "")));
            // The row keeps its number, party and amount. The typed back remark is not saved, but
            // today's print date is stamped.
            Assert.Equal(new object[] { 101L, "Ramesh Kumar", 1500.0, "", DateTime.Now.ToString("yyyy-MM-dd") },
                         Row("select ChequeNo, PartyName, Amount, ChequePrintRemark, PrintDate from ChequePrintTransaction").ItemArray);
        }

        /// <summary>
        /// A new user has no cheque book yet: Load still fills the font and bank lists.
        /// </summary>
        [Fact]
        public void OpensWithNoChequeBook()
        {
            Use(f =>
            {
                // The font list is filled even with no cheque book.
                Assert.NotEmpty(G<ComboBox>(f, "ddlPartyFont").Items);
                // The bank filter shows its placeholder text.
                Assert.Equal("<--Select Bank-->>", G<ComboBox>(f, "ddlSlectBank").Text);
            });
        }
    }
}
