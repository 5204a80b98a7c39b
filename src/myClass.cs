using System.Drawing;
using System.Windows.Forms;

namespace ChequePrintingSoftware
{
    /// <summary>
    /// Values the forms share, and the small helpers they all call.
    /// </summary>
    public class myClass
    {
        #region shared_values

        // The company and user the program works for: the first (and only) company of the database.
        public static string companyId = "1";
        public static string UserID = "1";
        // The report frmReportForBank prints.
        public static string ReportName = "";

        // The layout SetName copies for printing: offsets, sizes and fonts as text.
        public static string AmoInWordLeft, AmoInWordTop, AmoInWordSize, AmoInWordFont;
        public static string AmoLeft, AmoTop, AmoSize, AmoFont;
        public static string DateLeft, DateTop, DateSize, DateFont;
        public static string PartyLeft, PartyTop, PartySize, PartyFont;
        public static string PayLeft, PayTop, PaySize, PayFont;
        public static string RemarkLeft, RemarkTop, RemarkSize, RemarkFont;
        public static string LeftMargin, TopMargin;
        public static bool RemarkBold, landscape, AmoInWordBold, AmoBold, DateBold, PartyBold, PayBold;

        // The cheque being printed.
        public static string PrefixAmt, SufixName, amount, Remark, AmountSuffix, date, party;
        public static bool acpayee;

        #endregion

        #region key_filters

        /// <summary>
        /// Lets digits and backspace through, and '.' too when allowDot is set.
        /// </summary>
        public void Numeric(KeyPressEventArgs e, bool allowDot)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '\b' || (allowDot && e.KeyChar == '.'));
        }

        /// <summary>
        /// Lets digits, backspace and one '.' into the box.
        /// </summary>
        public void NumericWithDot(KeyPressEventArgs e, TextBox box)
        {
            e.Handled = !(char.IsDigit(e.KeyChar) || e.KeyChar == '\b' || (e.KeyChar == '.' && !box.Text.Contains(".")));
        }

        #endregion

        #region grid

        /// <summary>
        /// Colours every other row of the grid.
        /// </summary>
        public void GridAlterRow(DataGridView grid)
        {
            grid.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
        }

        /// <summary>
        /// Draws the row's number in its row header.
        /// </summary>
        public void Gridindex(DataGridView grid, DataGridViewRowPostPaintEventArgs e, Font font)
        {
            using (SolidBrush brush = new SolidBrush(grid.RowHeadersDefaultCellStyle.ForeColor))
            {
                e.Graphics.DrawString((e.RowIndex + 1).ToString(), font, brush, e.RowBounds.Location.X + 10, e.RowBounds.Location.Y + 4);
            }
        }

        #endregion

        /// <summary>
        /// Runs the given insert, update or delete statement.
        /// </summary>
        public void insert_update_delete(string sql)
        {
            new DBL.DBL().ExecuteNonQuery(sql);
        }
    }
}
