/*
 * Tests of the Cheque Book form, each run on a freshly built database. TestSupport opens the form,
 * sets its controls by name, calls its private handlers by name, records every message box and
 * answers those boxes with the DialogResults given to Use, in turn. A test fills the form the way
 * a user would, saves, then checks the grid and the ChequeBookMaster and TemplateMaster rows it
 * reads back through DBL. Book sizes are typed in millimetres, stored as pixels at 3.78 per
 * millimetre and shown in millimetres again, so several expected numbers are products of 3.78.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ChequePrintingSoftware.Tests
{
    /// <summary>
    /// The Cheque Book form's jobs (list and search, add with layout, edit, delete, cheque image,
    /// layout by hand), driven through its own controls and handlers, and the Save checks.
    /// </summary>
    public class ChequeBookTests
    {
        /// <summary>
        /// Seeds rows and reads back what the form saved, working on the same database the form
        /// writes to.
        /// </summary>
        readonly DBL.DBL db = new DBL.DBL();

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from FreshDatabase with
        /// no rows left by another test. The fresh database already holds banks 1 and 2, which the
        /// list test finds by name.
        /// </summary>
        public ChequeBookTests()
        {
            TestSupport.FreshDatabase();
            ChequePrintingSoftware.MdiWidth = 1366;
            ChequePrintingSoftware.MdiHeight = 700;
        }

        /// <summary>
        /// Fetches one of the form's named controls, typed, so a test can set or read it as a user
        /// would.
        /// </summary>
        static T G<T>(ChequeBook f, string name) { return TestSupport.Get<T>(f, name); }

        /// <summary>
        /// Opens a Cheque Book form, runs body on it and returns the message boxes it showed. The
        /// answers are handed to those boxes in the order they appear.
        /// </summary>
        static MessageBoxes Use(Action<ChequeBook> body, params DialogResult[] answers) { return TestSupport.Use(body, answers); }

        /// <summary>
        /// Add, then the book's bank, numbers and ticked dates, as a user fills them.
        /// </summary>
        static void Fill(ChequeBook f, string bank, string from, string to, DateTime start, DateTime end)
        {
            // Every Fill begins with Add, so repeated calls in one form start a new book each time
            // instead of changing the last one, as the overlap and refusal tests rely on.
            TestSupport.Click(f, "btnAdd_Click");
            G<ComboBox>(f, "ddlBank").Text = bank;
            G<TextBox>(f, "txtChqFromNo").Text = from;
            G<TextBox>(f, "txtToChq").Text = to;
            DateTimePicker d1 = G<DateTimePicker>(f, "dtFromDate"), d2 = G<DateTimePicker>(f, "dtToDate");
            // Checked is set as well as Value. An unticked picker means no date was chosen, which
            // the edit test with unticked dates uses to keep a book's stored dates.
            d1.Value = start; d1.Checked = true;
            d2.Value = end; d2.Checked = true;
        }

        static void AddBook(ChequeBook f, string bank, string from, string to)
        {
            // Every book added this way gets the same fixed start and end dates, which the list
            // and edit tests read back.
            Fill(f, bank, from, to, new DateTime(2026, 1, 5), new DateTime(2026, 12, 31));
            TestSupport.Click(f, "btnSave_Click");
        }

        /// <summary>
        /// A click on the bank's row of the list.
        /// </summary>
        static void ClickRow(ChequeBook f, string bank)
        {
            DataGridView gv = G<DataGridView>(f, "gvChqBook");
            // Picks the row by its BankName cell. The bank must appear in exactly one row, or
            // Single throws.
            gv.CurrentCell = gv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["BankName"].Value.ToString() == bank).Cells["BankName"];
            // Setting CurrentCell alone does not mark the row as chosen for the form; its Click
            // handler does, which is why Update before any click only shows the 'select a record'
            // message.
            TestSupport.Click(f, "gvChqBook_Click");
        }

        static void KeyUp(ChequeBook f, string handler)
        {
            // The test puts the value in the box before raising KeyUp, so the handler works from
            // the box's text and the key passed does not matter.
            TestSupport.Call(f, handler, null, new KeyEventArgs(Keys.D0));
        }

        /// <summary>
        /// The size of the picture box's image once its ImageLocation has loaded (Mono loads it in
        /// the background, showing a 16×16 placeholder meanwhile).
        /// </summary>
        static Size Loaded(PictureBox p)
        {
            // Waits at most 100 rounds of 20 ms, about two seconds, pumping messages so the
            // background load can finish. After that the size is returned as it stands, and the
            // caller's assert fails.
            for (int i = 0; i < 100 && p.Image.Size == new Size(16, 16); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return p.Image.Size;
        }

        /// <summary>
        /// Single fails unless exactly one row comes back, so it also checks that no extra row was
        /// written.
        /// </summary>
        DataRow Row(string sql) { return db.ExecuteDataTable(sql).Rows.Cast<DataRow>().Single(); }

        int Count(string table) { return Convert.ToInt32(db.ExecuteDataTable("select count(*) from " + table).Rows[0][0]); }

        [Fact]
        public void ListShowsTheBooksAndFindNarrowsByBank()
        {
            // Two books are written straight to the database: bank 1 from number 100 and bank 2
            // from 500, fifty cheques each.
            foreach (var b in new[] { new { Bank = 1, Start = 100 }, new { Bank = 2, Start = 500 } })
            {
                // Sizes go in as pixels: 215 × 3.78 = 812.7 and 92 × 3.78 = 347.76. The grid
                // divides by 3.78 again and shows 215.00 and 92.00.
                DBL.ChequeBookMasterProperty book = new DBL.ChequeBookMasterProperty { BankId = b.Bank, CompanyId = 1, StartNo = b.Start, EndNo = b.Start + 49, TotalChq = 50, StartDate = "05/01/2026", EndDate = "31/12/2026", ChqWidth = 215 * 3.78, ChqHeight = 92 * 3.78 };
                db.Insert(book, book.Table_name);
            }
            Use(f =>
            {
                DataGridView gv = G<DataGridView>(f, "gvChqBook");
                string[] headers = { "BankName", "Start Date", "End Date", "Start No", "End No", "Total Cheque", "ChqWidth", "ChqHeight" };
                // Only visible columns are compared, in display order, so hidden columns do not
                // count.
                Assert.Equal(headers, gv.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText));
                DataGridViewRow sbi = gv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["BankName"].Value.ToString() == "SBI");
                // FormattedValue is read, so the check covers the two-decimal format of the size
                // columns as well as the stored numbers.
                Assert.Equal(new object[] { "05/01/2026", "31/12/2026", "100", "149", "50", "215.00", "92.00" },
                             new[] { "StartDate", "EndDate", "StartNo", "EndNo", "TotalChq", "ChqWidth", "ChqHeight" }.Select(c => sbi.Cells[c].FormattedValue.ToString()));

                // The grid narrows as soon as the find box changes. Lower-case 'hd' still finds
                // the second bank, so the match ignores case.
                G<TextBox>(f, "txtFind").Text = "hd";
                Assert.Equal(new[] { "HDFC" }, gv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BankName"].Value.ToString()));
            });
        }

        [Fact]
        public void AddWritesTheBookInPixelsAndItsLayout()
        {
            // An existing default book of the same bank, kept so the test can show that saving a
            // new default clears the old flag.
            DBL.ChequeBookMasterProperty old = new DBL.ChequeBookMasterProperty { BankId = 1, CompanyId = 1, StartNo = 1, EndNo = 50, IsDefault = 1 };
            db.Insert(old, old.Table_name);
            MessageBoxes boxes = Use(f =>
            {
                Fill(f, "SBI", "100", "149", new DateTime(2026, 1, 5), new DateTime(2026, 12, 31));
                // The total fills itself from the range: 149 − 100 + 1 = 50.
                Assert.Equal("50", G<TextBox>(f, "txtTchq").Text);
                // Sizes are typed in millimetres. The row should hold 90 × 3.78 = 340.2 and 200 ×
                // 3.78 = 756 pixels.
                G<TextBox>(f, "txtChqHeight").Text = "90";
                G<TextBox>(f, "txtChqWidth").Text = "200";
                G<CheckBox>(f, "chkIsDefault").Checked = true;
                // Layout fields are stored as typed, in millimetres and without conversion. cbWord
                // sets InwordsFontBold and unticking cbPay clears AccountPayeeBold.
                G<TextBox>(f, "txtDateTop").Text = "6.5";
                G<TextBox>(f, "txtAmoLeft").Text = "150";
                G<ComboBox>(f, "ddlWordFont").Text = "DejaVu Sans";
                G<TextBox>(f, "txtWordSize").Text = "12";
                G<CheckBox>(f, "cbWord").Checked = true;
                G<CheckBox>(f, "cbPay").Checked = false;
                G<TextBox>(f, "txtleftmrg").Text = "3";
                G<TextBox>(f, "txttopmrg").Text = "4";
                G<CheckBox>(f, "cbLandscape").Checked = true;
                TestSupport.Click(f, "btnSave_Click");
            });
            Assert.Contains("Record Saved Successfully.", boxes.All);

            DataRow book = Row("select RowID, BankId, StartNo, EndNo, TotalChq, StartDate, EndDate, ChqHeight, ChqWidth, IsDefault from ChequeBookMaster where StartNo = 100");
            // RowID is skipped here and compared later with the layout's ChequeId. Doubles are
            // rounded to six places so 90 × 3.78 compares without binary noise, and dates come
            // back as yyyy-MM-dd.
            Assert.Equal(new object[] { 1L, 100L, 149L, 50L, "2026-01-05", "2026-12-31", 340.2, 756.0, true },
                         book.ItemArray.Skip(1).Select(v => v is double ? Math.Round((double)v, 6) : v));
            // Only one book stays the default: the older one now reads false.
            Assert.False((bool)Row("select IsDefault from ChequeBookMaster where StartNo = 1")[0]);

            DataRow t = Row("select ChequeId, BankId, DateTop, AmountLeft, InwordsFont, InwordsFontSize, InwordsFontBold, AccountPayeeBold, LeftMargin, TopMargin, Landscape from TemplateMaster");
            // The layout row points at the new book through ChequeId and holds the bank,
            // positions, font, bold ticks, margins and landscape flag exactly as entered.
            Assert.Equal(new object[] { book["RowID"], 1L, 6.5, 150.0, "DejaVu Sans", 12.0, true, false, 3.0, 4.0, true }, t.ItemArray);
        }

        [Fact]
        public void EditLoadsTheBookAndSaveUpdatesBothRows()
        {
            // One form adds the book and a second form edits it, so the edit starts from what is
            // stored.
            Use(f => AddBook(f, "SBI", "100", "149"));
            MessageBoxes boxes = Use(f =>
            {
                // Update before any row is chosen shows the select message and leaves the edit
                // panel hidden.
                TestSupport.Click(f, "btnUpd_Click");
                Assert.False(G<Panel>(f, "editPanel").Visible);
                ClickRow(f, "SBI");
                TestSupport.Click(f, "btnUpd_Click");
                Assert.True(G<Panel>(f, "editPanel").Visible);
                // Sizes come back in millimetres with two decimals. 4.23 is the date top that was
                // saved without being typed.
                Assert.Equal(new[] { "SBI", "100", "149", "92.00", "215.00", "4.23" },
                             new[] { G<ComboBox>(f, "ddlBank").Text, G<TextBox>(f, "txtChqFromNo").Text, G<TextBox>(f, "txtToChq").Text, G<TextBox>(f, "txtChqHeight").Text, G<TextBox>(f, "txtChqWidth").Text, G<TextBox>(f, "txtDateTop").Text });
                G<TextBox>(f, "txtChqHeight").Text = "80";
                G<TextBox>(f, "txtDateTop").Text = "9";
                G<CheckBox>(f, "cbDate").Checked = true;
                // Saving while editing updates the existing book and layout instead of adding new
                // ones, as the counts of one each show afterwards.
                TestSupport.Click(f, "btnSave_Click");

                // A double-click loads the saved layout again.
                TestSupport.Click(f, "btn_ViewAll");
                DataGridView gv = G<DataGridView>(f, "gvChqBook");
                // Only one book exists, so row 0 is the edited one.
                gv.CurrentCell = gv.Rows[0].Cells["BankName"];
                // The double-click handler gets a left double-click on column 1, row 0, and opens
                // the edit panel with the saved values.
                TestSupport.Call(f, "gvChqBook_CellMouseDoubleClick", gv, new DataGridViewCellMouseEventArgs(1, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));
                Assert.True(G<Panel>(f, "editPanel").Visible);
                Assert.Equal("80.00", G<TextBox>(f, "txtChqHeight").Text);
                Assert.Equal("9", G<TextBox>(f, "txtDateTop").Text);
                // The label follows the saved layout: date top 9 mm × 3.78 = 34.02 px, rounded up
                // to 35.
                Assert.Equal(new Point(616, 35), G<Label>(f, "lblDate").Location);
            });
            Assert.Contains("Please Select Record To Update.", boxes.Texts[0]);
            Assert.Equal(1, Count("ChequeBookMaster"));
            Assert.Equal(1, Count("TemplateMaster"));
            DataRow book = Row("select ChqHeight, StartDate, EndDate from ChequeBookMaster");
            // Height 80 mm is saved as 80 × 3.78 = 302.4 px. The ticked dates were left unchanged
            // and keep the book's original values.
            Assert.Equal(new object[] { 302.4, "2026-01-05", "2026-12-31" }, book.ItemArray.Select(v => v is double ? Math.Round((double)v, 6) : v));
            DataRow t = Row("select DateTop, DateFontBold from TemplateMaster");
            Assert.Equal(new object[] { 9.0, true }, t.ItemArray);
        }

        [Fact]
        public void DeleteAsksThenRemovesTheBookAndItsLayout()
        {
            MessageBoxes boxes = Use(f =>
            {
                // Answers in order: OK and OK for the two saves, No to the first delete question,
                // Yes to the second.
                AddBook(f, "HDFC", "100", "149");
                AddBook(f, "SBI", "300", "349");
                // Back in the list after View All, the rows of system banks load again.
                TestSupport.Click(f, "btn_ViewAll");
                ClickRow(f, "HDFC");
                TestSupport.Click(f, "btnDelete_Click_1");
                // Declining the question keeps both books.
                Assert.Equal(2, Count("ChequeBookMaster"));
                ClickRow(f, "HDFC");
                TestSupport.Click(f, "btnDelete_Click_1");
                Assert.Equal(new[] { "SBI" }, G<DataGridView>(f, "gvChqBook").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["BankName"].Value.ToString()));
            }, DialogResult.OK, DialogResult.OK, DialogResult.No, DialogResult.Yes);
            // Texts 0 and 1 are the two save messages, 2 and 3 the two questions, and 4 the
            // confirmation.
            Assert.Contains("Are you sure you want to delete this record ?", boxes.Texts[2]);
            Assert.Contains("Record Delete Successfully.", boxes.Texts[4]);
            Assert.Equal(300L, Row("select StartNo from ChequeBookMaster")[0]);
            // The remaining layout belongs to the remaining book, because deleting a book also
            // removes its TemplateMaster row.
            Assert.Equal(Row("select RowID from ChequeBookMaster")[0], Row("select ChequeId from TemplateMaster")[0]);
        }

        [Fact]
        public void ChequeImageIsKeptUnderChqImageAndShownAgain()
        {
            // A bank with sysbank 0, added directly. Its new books start with no preview image,
            // unlike bank 1's.
            db.ExecuteDataTable("insert into BankMaster (BankName, CompanyID, sysbank, isshown) values ('Canara', 1, 0, 1)");
            string picked = Path.Combine(Path.GetTempPath(), "cheque-scan.png");
            using (Bitmap b = new Bitmap(60, 25)) b.Save(picked, System.Drawing.Imaging.ImageFormat.Png);
            // Where the saved copy should end up: the ChqImage folder under the application
            // folder, named from the bank, the start number and the end number joined by
            // underscores.
            string kept = Path.Combine(Application.StartupPath, "ChqImage", "Canara_100_149.png");
            // The Browse dialog is cancelled at once; the form's dialog already holds the file, as
            // when the user picked it.
            Timer cancel = new Timer { Interval = 100 };
            // The list of open dialogs is copied first, because closing a form changes
            // Application.OpenForms while it is being walked.
            cancel.Tick += delegate { foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.GetType().Name == "DialogForm").ToList()) d.DialogResult = DialogResult.Cancel; };
            // finally deletes the copied file and the picked file even when an assert fails, so a
            // later run starts without them.
            try
            {
                Use(f =>
                {
                    Panel preview = G<Panel>(f, "pnlChqPreview");
                    Fill(f, "SBI", "1", "2", DateTime.Today, DateTime.Today);
                    Assert.NotNull(preview.BackgroundImage);
                    Fill(f, "Canara", "100", "149", DateTime.Today, DateTime.Today);
                    // The added bank's preview stays empty until an image is browsed.
                    Assert.Null(preview.BackgroundImage);

                    G<OpenFileDialog>(f, "od").FileName = picked;
                    cancel.Start();
                    TestSupport.Click(f, "button2_Click");
                    cancel.Stop();
                    // The browsed image shows at its own 60 × 25 size both as the preview's
                    // background and in imgChq.
                    Assert.Equal(new Size(60, 25), preview.BackgroundImage.Size);
                    Assert.Equal(new Size(60, 25), Loaded(G<PictureBox>(f, "imgChq")));
                    // Saving copies the file into ChqImage and stores only its file name in
                    // ChqImg.
                    TestSupport.Click(f, "btnSave_Click");
                    Assert.True(File.Exists(kept));
                    Assert.Equal("Canara_100_149.png", Row("select ChqImg from ChequeBookMaster")[0]);

                    TestSupport.Click(f, "btn_ViewAll");
                    ClickRow(f, "Canara");
                    TestSupport.Click(f, "btnUpd_Click");
                    // Loading the book for edit points imgChq at the kept copy, not at the picked
                    // file.
                    Assert.Equal(kept, G<PictureBox>(f, "imgChq").ImageLocation);
                    Assert.Equal(new Size(60, 25), Loaded(G<PictureBox>(f, "imgChq")));
                    // The preview box shows for a book that has an image. Ticking it draws the
                    // image behind the preview, and unticking clears it.
                    CheckBox show = G<CheckBox>(f, "chkPreview");
                    Assert.True(show.Visible);
                    show.Checked = true;
                    Assert.Equal(new Size(60, 25), preview.BackgroundImage.Size);
                    show.Checked = false;
                    Assert.Null(preview.BackgroundImage);
                });
            }
            finally
            {
                cancel.Dispose();
                File.Delete(kept);
                File.Delete(picked);
            }
        }

        [Fact]
        public void LayoutByHandMovesAndStylesTheLabels()
        {
            Use(f =>
            {
                TestSupport.Click(f, "btnAdd_Click");
                Label payee = G<Label>(f, "lblPayee"), date = G<Label>(f, "lblDate");
                // Typing a position and raising KeyUp moves the label: top 20 × 3.78 = 75.6,
                // rounded up to 76; left 30 × 3.78 = 113.4, rounded up to 114.
                G<TextBox>(f, "txtPayTop").Text = "20";
                KeyUp(f, "txtPayTop_KeyUp");
                G<TextBox>(f, "txtPayLeft").Text = "30";
                KeyUp(f, "txtPayLeft_KeyUp");
                Assert.Equal(new Point(114, 76), payee.Location);

                Point at = date.Location;
                // A drag that presses at (5, 5) inside the label and moves to (43, 24) shifts the
                // label by 38 and 19 pixels.
                TestSupport.Call(f, "lblDate_MouseDown", date, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                TestSupport.Call(f, "lblDate_MouseMove", date, new MouseEventArgs(MouseButtons.Left, 0, 43, 24, 0));
                Assert.Equal(new Point(at.X + 38, at.Y + 19), date.Location);
                // The drag writes the new position back into the text boxes as millimetres with
                // two decimals.
                Assert.Equal((date.Top / 3.78).ToString("#0.00"), G<TextBox>(f, "txtDateTop").Text);
                Assert.Equal((date.Left / 3.78).ToString("#0.00"), G<TextBox>(f, "txtDateLeft").Text);

                // Changing the size keeps the payee's bold, which is already ticked without the
                // test setting it.
                G<TextBox>(f, "txtPaySize").Text = "14";
                KeyUp(f, "txtPaySize_KeyUp");
                Assert.Equal(new object[] { 14f, true }, new object[] { payee.Font.Size, payee.Font.Bold });
                // Unticking bold and choosing a font both rebuild the label's font, and the size
                // of 14 is kept.
                G<CheckBox>(f, "cbPay").Checked = false;
                G<ComboBox>(f, "ddlPayFont").Text = "DejaVu Sans";
                Assert.Equal(new object[] { "DejaVu Sans", 14f, false }, new object[] { payee.Font.Name, payee.Font.Size, payee.Font.Bold });
            });
        }

        [Fact]
        public void SaveRefusesEachMissingOrWrongValueWithItsMessage()
        {
            MessageBoxes boxes = Use(f =>
            {
                TestSupport.Click(f, "btnAdd_Click");
                // Saving with nothing typed stops at the bank check.
                TestSupport.Click(f, "btnSave_Click");
                Fill(f, "SBI", "", "149", DateTime.Today, DateTime.Today);
                TestSupport.Click(f, "btnSave_Click");
                Fill(f, "SBI", "100", "", DateTime.Today, DateTime.Today);
                TestSupport.Click(f, "btnSave_Click");
                // Each size box is emptied in turn on a book that is otherwise valid.
                foreach (string box in new[] { "txtChqHeight", "txtChqWidth" })
                {
                    Fill(f, "SBI", "100", "149", DateTime.Today, DateTime.Today);
                    G<TextBox>(f, box).Text = "";
                    TestSupport.Click(f, "btnSave_Click");
                }
                // The end date is one day before the start date.
                Fill(f, "SBI", "100", "149", new DateTime(2026, 5, 2), new DateTime(2026, 5, 1));
                TestSupport.Click(f, "btnSave_Click");
            });
            // Each recorded text begins with the box's button captions, so the part after 'OK ' is
            // the message. The six messages come in the order the checks run: bank, start number,
            // end number, height, width, dates.
            Assert.Equal(new[] { "Please Select Bank Name.", "Start No Cannot be Blank.", "End No Cannot be Blank.", "Cheque Height No Cannot be Blank.", "Cheque Width Cannot be Blank.", "End Date Must Be Grater Than To Start Date" },
                         boxes.Texts.Take(6).Select(t => t.Substring(t.IndexOf("OK ") + 3).Trim()));
            // No refused save writes a book or a layout.
            Assert.Equal(0, Count("ChequeBookMaster"));
            Assert.Equal(0, Count("TemplateMaster"));
        }

        [Fact]
        public void AnOverlappingRangeAsksBeforeItIsSaved()
        {
            MessageBoxes boxes = Use(f =>
            {
                // Two books of one bank overlap when their numbers cross: 140–199 shares 140–149
                // with 100–149.
                AddBook(f, "SBI", "100", "149");
                AddBook(f, "SBI", "140", "199");
                // Answering No to the overlap question saves nothing.
                Assert.Equal(1, Count("ChequeBookMaster"));
                AddBook(f, "SBI", "140", "199");
                // The same numbers at another bank do not count as an overlap, so the book saves
                // without asking.
                AddBook(f, "HDFC", "140", "199");
            }, DialogResult.OK, DialogResult.No, DialogResult.Yes);
            // Each text is mapped to saved or asked: the first save, two questions (answered No,
            // then Yes), then two saves.
            Assert.Equal(new[] { "saved", "asked", "asked", "saved", "saved" },
                         boxes.Texts.Take(5).Select(t => t.Contains("Chequebook Already Exists! Do You want to Continue ?") ? "asked" : t.Contains("Record Saved Successfully.") ? "saved" : t));
            Assert.Equal(3, Count("ChequeBookMaster"));
            Assert.Equal(3, Count("TemplateMaster"));
        }

        [Fact]
        public void EditWithUntickedDatesKeepsTheBooksOwnDates()
        {
            Use(f => AddBook(f, "SBI", "100", "149"));
            Use(f =>
            {
                // A second book with other dates is saved in the same form, to show that the edit
                // leaves it alone.
                Fill(f, "HDFC", "300", "349", new DateTime(2026, 2, 1), new DateTime(2026, 6, 30));
                TestSupport.Click(f, "btnSave_Click");
                TestSupport.Click(f, "btn_ViewAll");
                ClickRow(f, "SBI");
                TestSupport.Click(f, "btnUpd_Click");
                // With both pickers unticked, the edit keeps the book's stored dates instead of
                // writing the pickers' values.
                G<DateTimePicker>(f, "dtFromDate").Checked = false;
                G<DateTimePicker>(f, "dtToDate").Checked = false;
                G<TextBox>(f, "txtChqHeight").Text = "80";
                TestSupport.Click(f, "btnSave_Click");
            });
            // The second book keeps the default height of 92 mm, 92 × 3.78 = 347.76, while the
            // edited one's 80 mm gives 302.4. Each keeps its own dates.
            Assert.Equal(new[] { "100 2026-01-05 2026-12-31 302.4", "300 2026-02-01 2026-06-30 347.76" },
                         db.ExecuteDataTable("select StartNo, StartDate, EndDate, round(ChqHeight, 6) from ChequeBookMaster order by StartNo").Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }
    }
}
