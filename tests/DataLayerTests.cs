/*
 * Checks the data layer, amount-in-words conversion and keypress filters. xUnit builds a new
 * instance of each test class for each test, so the DataLayerTests constructor points DBL at a new
 * temporary database before every case. Rows are written through Insert, Update and Delete with a
 * property object and its table name, then read back with raw SQL through ExecuteDataTable. The
 * other two classes call Print.ToWords2 on amount strings and feed myClass filters
 * KeyPressEventArgs, then read Handled.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DBL;
using Xunit;

namespace ChequePrintingSoftware.Tests
{
    public class DataLayerTests
    {
        /// <summary>
        /// Runs before every test, so each test sees only its own rows plus the seeded data the
        /// schema creates.
        /// </summary>
        public DataLayerTests()
        {
            TestSupport.FreshDatabase();
        }

        /// <summary>
        /// Only the party name varies, so tests tell rows apart by PartyName. ChequeNo is passed as
        /// a string but reads back as an integer.
        /// </summary>
        private static ChequePrintTransactionProperty Cheque(string party)
        {
            return new ChequePrintTransactionProperty { CompanyId = 1, BankId = 1, ChequeBookId = 1, PartyName = party, ChequeNo = "101", Amount = 2500.5, IssueDate = "25/03/2026", AccountPayee = 1 };
        }

        [Fact]
        public void InsertUpdateDeleteGoThroughThePropertyClass()
        {
            DBL.DBL db = new DBL.DBL();
            // The apostrophe and ampersand check that text values are stored exactly as given and
            // do not break the statement.
            ChequePrintTransactionProperty cheque = Cheque("O'Brien & Sons");
            Assert.Equal(1, db.Insert(cheque, cheque.Table_name));

            // strftime turns the stored year-month-day date back into day/month/year so it can be
            // compared with the value that was inserted.
            DataTable dt = db.ExecuteDataTable("select RowID, PartyName, ChequeNo, Amount, strftime('%d/%m/%Y', IssueDate) as IssueDate from ChequePrintTransaction");
            Assert.Single(dt.Rows);
            Assert.Equal("O'Brien & Sons", dt.Rows[0]["PartyName"].ToString());
            Assert.Equal("25/03/2026", dt.Rows[0]["IssueDate"].ToString());
            // A long literal is needed because the column comes back as Int64, and a boxed int
            // would not equal it.
            Assert.Equal(101L, dt.Rows[0]["ChequeNo"]);

            // Update and Delete find the row by RowID, so the id read back must be set on the
            // object first.
            cheque.RowID = System.Convert.ToDouble(dt.Rows[0]["RowID"]);
            cheque.Amount = 99;
            Assert.Equal(1, db.Update(cheque, cheque.Table_name));
            Assert.Equal("99", db.ExecuteDataTable("select Amount from ChequePrintTransaction").Rows[0][0].ToString());

            Assert.Equal(1, db.Delete(cheque, cheque.Table_name, ""));
            Assert.Empty(db.ExecuteDataTable("select * from ChequePrintTransaction").Rows);
        }

        /// <summary>
        /// In a new database the two inserts get RowIDs 1 and 2, which is why setting RowID to 2
        /// targets the second row.
        /// </summary>
        [Fact]
        public void UpdateAndDeleteTouchOnlyTheirRow()
        {
            DBL.DBL db = new DBL.DBL();
            db.Insert(Cheque("First"), "ChequePrintTransaction");
            db.Insert(Cheque("Second"), "ChequePrintTransaction");
            ChequePrintTransactionProperty second = Cheque("Second, renamed");
            second.RowID = 2;
            db.Update(second, second.Table_name);
            // Row 1 keeps its original name, which shows the update matched one row only.
            Assert.Equal("First", db.ExecuteDataTable("select PartyName from ChequePrintTransaction where RowID = 1").Rows[0][0]);

            db.Delete(second, second.Table_name, "");
            DataTable left = db.ExecuteDataTable("select PartyName from ChequePrintTransaction");
            Assert.Single(left.Rows);
            Assert.Equal("First", left.Rows[0][0]);
        }

        [Fact]
        public void FlagsReadBackAsTrueAndTheSeedIsThere()
        {
            DBL.DBL db = new DBL.DBL();
            // IsDefault is written as the integer 1.
            ChequeBookMasterProperty book = new ChequeBookMasterProperty { BankId = 1, CompanyId = 1, StartNo = 1, EndNo = 10, IsDefault = 1, StartDate = "01/01/2026", EndDate = "31/12/2026" };
            db.Insert(book, book.Table_name);
            DataTable dt = db.ExecuteDataTable("select IsDefault, StartDate from ChequeBookMaster");
            // It reads back as the text True, so the provider returns this column as a boolean
            // rather than the integer that was written.
            Assert.Equal("True", dt.Rows[0]["IsDefault"].ToString());
            Assert.Equal("2026-01-01", dt.Rows[0]["StartDate"].ToString());

            // The seeded banks for company 1 come back in insertion order, and only the first is
            // asserted to be a system bank.
            DataTable banks = db.ExecuteDataTable("select BankName, sysbank from BankMaster where CompanyID = 1 and isshown = 1 order by RowID");
            Assert.Equal(new[] { "SBI", "HDFC", "IDBI", "Axis" }, new[] { banks.Rows[0][0], banks.Rows[1][0], banks.Rows[2][0], banks.Rows[3][0] });
            Assert.Equal("True", banks.Rows[0]["sysbank"].ToString());
        }

        [Fact]
        public void SuggestionsComeFromTheColumn()
        {
            DBL.DBL db = new DBL.DBL();
            db.Insert(new PartyMasterProperty { CompanyId = 1, PartyCode = "P01", PartyName = "Asha" }, "PartyMaster");
            TextBox box = new TextBox();
            // Loads the column's values into the box's custom autocomplete list and switches its
            // source to that list.
            db.FillsuggestionText("PartyCode", "PartyMaster", box);
            Assert.Equal(AutoCompleteSource.CustomSource, box.AutoCompleteSource);
            Assert.Contains("P01", box.AutoCompleteCustomSource.Cast<string>());
        }
    }

    /// <summary>
    /// Indian grouping puts a crore at ten million and a lakh at one hundred thousand. So 21034567
    /// reads as 2 crore, 10 lakh, 34 thousand and 567, and 125000.50 reads as 1 lakh, 25 thousand
    /// and 50 paise.
    /// </summary>
    public class AmountInWordsTests
    {
        private readonly Print print = new Print();

        /// <summary>
        /// The rupee part is spelled Zero when it is 0. The paise part is added only when the
        /// fraction is not zero.
        /// </summary>
        [Theory]
        [InlineData("125000.50", "Rupees One Lakh Twenty Five Thousand and Fifty Paise Only")]
        [InlineData("21034567", "Rupees Two Crore Ten Lakh Thirty Four Thousand Five Hundred Sixty Seven Only")]
        [InlineData("0.00", "Rupees Zero Only")]
        [InlineData("0.05", "Rupees Zero and Five Paise Only")]
        public void WordsFollowIndianGrouping(string amount, string words)
        {
            Assert.Equal(words, print.ToWords2(amount));
        }
    }

    public class KeyFilterTests
    {
        private readonly myClass filters = new myClass();

        /// <summary>
        /// Returns Handled: true means the filter rejected the key, and Windows Forms then drops
        /// it.
        /// </summary>
        private bool Blocked(char key, bool allowDot)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            filters.Numeric(e, allowDot);
            return e.Handled;
        }

        [Fact]
        public void NumericLetsDigitsThroughAndTheDotOnlyWhenAsked()
        {
            Assert.False(Blocked('7', false));
            // Backspace passes even without the dot option, so the user can still delete digits.
            Assert.False(Blocked('\b', false));
            Assert.True(Blocked('a', true));
            Assert.True(Blocked('.', false));
            Assert.False(Blocked('.', true));
        }

        [Fact]
        public void NumericWithDotTakesOneDot()
        {
            // NumericWithDot looks at the box's current text. A first dot is accepted, a second is
            // rejected, and letters are always rejected.
            TextBox box = new TextBox { Text = "12" };
            KeyPressEventArgs first = new KeyPressEventArgs('.');
            filters.NumericWithDot(first, box);
            Assert.False(first.Handled);

            box.Text = "12.5";
            KeyPressEventArgs second = new KeyPressEventArgs('.');
            filters.NumericWithDot(second, box);
            Assert.True(second.Handled);
            KeyPressEventArgs letter = new KeyPressEventArgs('x');
            filters.NumericWithDot(letter, box);
            Assert.True(letter.Handled);
        }
    }
}
