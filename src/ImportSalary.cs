using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ChequePrintingSoftware
{
    /// <summary>
    /// Imports a salary sheet (a CSV text file, one line a payee: PartyName,Amount) as cheques of
    /// one cheque book. The cheques are added to ChequePrintTransaction and are printed later from
    /// ChequePrint's list.
    /// </summary>
    public partial class ImportSalary : Form
    {
        private DBL.DBL objdbl = new DBL.DBL();

        /// <summary>
        /// This is Constructor. The bank list is filled here, not in Load, so the lists are ready
        /// before the dialog is shown.
        /// </summary>
        public ImportSalary()
        {
            InitializeComponent();
            fillBank();
        }

        #region Fill Bank and Cheque Book dropdowns
        private void fillBank()
        {
            // Same list as ChequePrint's entry view: the placeholder, the other banks and this
            // company's shown system banks.
            string strsql = "select 0 as RowID, '<--Select Bank-->>' as BankName from Bankmaster union select rowid,bankname from bankmaster where sysbank !=1 " +
                "union select rowid,bankname from bankmaster where sysbank =1 and isshown=1 and companyid=@CompanyId order by bankname";
            ddlBank.DataSource = objdbl.ExecuteDataTable(strsql, new SQLiteParameter("@CompanyId", myClass.companyId));
            ddlBank.ValueMember = "RowID";
            ddlBank.DisplayMember = "BankName";
            ddlBank.SelectedValue = 0L;
        }

        private void ddlBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The bank's "start-end" books, the default book first.
            ddlChqbook.DataSource = objdbl.ExecuteDataTable("Select (StartNo ||'-'||endno) ChNo,RowID from ChequeBookMaster where BankId=@BankId and CompanyID=@CompanyId order by isDefault desc",
                new SQLiteParameter("@BankId", SelectedId(ddlBank)), new SQLiteParameter("@CompanyId", myClass.companyId));
            ddlChqbook.ValueMember = "RowID";
            ddlChqbook.DisplayMember = "ChNo";
        }
        #endregion

        #region Browse / Close buttons
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog od = new OpenFileDialog())
            {
                od.Filter = "Salary Files (*.csv;*.txt)|*.csv;*.txt|All Files (*.*)|*.*";
                od.Title = "Select Salary File";
                od.RestoreDirectory = true;
                if (od.ShowDialog() == DialogResult.OK)
                {
                    txtFile.Text = od.FileName;
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Import
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                if (!val())
                {
                    return;
                }
                int skipped;
                int imported = ImportFile(txtFile.Text.Trim(), out skipped);
                // A negative count means the import was refused and the message was already shown.
                if (imported >= 0)
                {
                    MessageBox.Show(imported + " Cheque(s) Imported, " + skipped + " Line(s) Skipped.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Import Failed: " + ex.Message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// This is Require Condition & Validation
        /// </summary>
        private bool val()
        {
            if (SelectedId(ddlBank) <= 0)
            {
                MessageBox.Show("Please Select Bank", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ddlBank.Focus();
                return false;
            }
            else if (SelectedId(ddlChqbook) <= 0)
            {
                MessageBox.Show("Please Select Cheque Book", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ddlChqbook.Focus();
                return false;
            }
            else if (txtFile.Text.Trim() == "")
            {
                MessageBox.Show("Please Select Salary File", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnBrowse.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds one cheque a line of the file (PartyName,Amount) to the chosen bank and cheque
        /// book. Returns the number of cheques imported, or -1 when the book cannot hold them all
        /// (a message is shown and nothing is inserted). Lines whose amount is not a number are
        /// counted in skipped.
        /// </summary>
        private int ImportFile(string path, out int skipped)
        {
            skipped = 0;
            long bookId = SelectedId(ddlChqbook);
            List<string[]> payees = new List<string[]>();
            foreach (string line in File.ReadAllLines(path))
            {
                string[] fields = line.Split(',');
                double amount;
                if (fields.Length == 2 && fields[0].Trim() != "" && double.TryParse(fields[1].Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
                    payees.Add(fields);
                else if (line.Trim() != "")
                    skipped++;
            }

            // Next number and amount suffix as the entry view picks them: one more than the
            // book's highest cheque number and that cheque's suffix, else the book's start number
            // and "***".
            DataTable dtBook = objdbl.ExecuteDataTable("select StartNo, EndNo, (select max(chequeno)+1 from chequeprinttransaction where chequebookid=@BookId) as NextNo, " +
                "(select AmountSuffix from chequeprinttransaction where chequebookid=@BookId order by chequeno desc limit 1) as AmountSuffix, " +
                "(select RowID from TemplateMaster where ChequeId=@BookId) as TemplateId from ChequeBookMaster where RowID=@BookId", new SQLiteParameter("@BookId", bookId));
            long nextNo = Convert.ToInt64(Conversion.Val(dtBook.Rows[0]["NextNo"].ToString() == "" ? dtBook.Rows[0]["StartNo"].ToString() : dtBook.Rows[0]["NextNo"].ToString()));
            string suffix = dtBook.Rows[0]["NextNo"].ToString() == "" ? "***" : dtBook.Rows[0]["AmountSuffix"].ToString();
            long endNo = Convert.ToInt64(Conversion.Val(dtBook.Rows[0]["EndNo"].ToString()));
            if (nextNo + payees.Count - 1 > endNo)
            {
                MessageBox.Show("Cheque Book Has Not Enough Cheques: " + payees.Count + " Cheque(s) From No. " + nextNo + ", Book Ends At " + endNo + ".", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return -1;
            }

            foreach (string[] payee in payees)
            {
                DBL.ChequePrintTransactionProperty objPrint = new DBL.ChequePrintTransactionProperty();
                objPrint.UserId = Convert.ToInt32(Conversion.Val(myClass.UserID));
                objPrint.CompanyId = Convert.ToInt32(Conversion.Val(myClass.companyId));
                objPrint.BankId = Convert.ToInt32(SelectedId(ddlBank));
                objPrint.ChequeBookId = Convert.ToInt32(bookId);
                objPrint.TemplateId = Convert.ToInt32(Conversion.Val(dtBook.Rows[0]["TemplateId"].ToString()));
                objPrint.PartyName = payee[0].Trim();
                objPrint.Amount = double.Parse(payee[1].Trim(), NumberStyles.Number, CultureInfo.InvariantCulture);
                objPrint.ChequeNo = (nextNo++).ToString();
                objPrint.AmountSuffix = suffix;
                objPrint.IssueDate = dtDate.Value.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                objPrint.AddCPU = objdbl.GetCPUName();
                objPrint.AddDate = objdbl.GetServerDate();
                objdbl.Insert((DBL.PropertyClass)objPrint, objPrint.Table_name);
            }
            return payees.Count;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// The RowID selected in a bank or cheque book dropdown, 0 when nothing is selected.
        /// </summary>
        private static long SelectedId(ComboBox cb)
        {
            try
            {
                if (cb.SelectedIndex < 0 || cb.SelectedValue == null || cb.SelectedValue is DataRowView)
                {
                    return 0;
                }
                return Convert.ToInt64(Conversion.Val(cb.SelectedValue.ToString()));
            }
            catch
            {
                return 0;
            }
        }
        #endregion
    }
}
