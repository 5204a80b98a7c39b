/*
 * The main MDI window keeps the public static MdiWidth and MdiHeight equal to its MdiClient area,
 * refreshing them on load and on every resize. Each menu click builds a new child form and shows
 * it inside this window through OpenChild. The report items go through OpenReport, which sets
 * myClass.ReportName and then creates frmReportForBank with the report's caption, grid query and
 * condition column.
 */
using System;
using System.Windows.Forms;

namespace ChequePrintingSoftware
{
    /// <summary>
    /// The main window: the forms open inside it as MDI children.
    /// </summary>
    public partial class ChequePrintingSoftware : Form
    {
        /// <summary>
        /// The size of the MDI client area; the child forms centre and size themselves in it.
        /// </summary>
        public static int MdiWidth;
        public static int MdiHeight;

        public ChequePrintingSoftware()
        {
            InitializeComponent();
        }

        private void ChequePrintingSoftware_Load(object sender, EventArgs e)
        {
            SetMdiSize();
        }

        private void ChequePrintingSoftware_Resize(object sender, EventArgs e)
        {
            SetMdiSize();
        }

        /// <summary>
        /// Setting IsMdiContainer adds an MdiClient control to Controls, and the loop picks it out
        /// by type. If none is found, the fields keep their last values, which are 0 before the
        /// first call.
        /// </summary>
        private void SetMdiSize()
        {
            foreach (Control ctl in this.Controls)
            {
                if (ctl is MdiClient)
                {
                    MdiWidth = ctl.ClientSize.Width;
                    MdiHeight = ctl.ClientSize.Height;
                }
            }
        }

        private void OpenChild(Form frm)
        {
            // Setting MdiParent before Show opens the form inside this window's client area
            // instead of as a separate top-level window. A new instance is made on each click, so
            // repeated clicks open several copies.
            frm.MdiParent = this;
            frm.Show();
        }

        private void mnuChequeBook_Click(object sender, EventArgs e)
        {
            OpenChild(new ChequeBook());
        }

        private void mnuChequePrint_Click(object sender, EventArgs e)
        {
            OpenChild(new ChequePrint());
        }

        #region reports

        /// <summary>
        /// Opens frmReportForBank on one report: the grid lists the rows to choose from (the key
        /// the report filters on comes first), and the bank list narrows it by GridCondision.
        /// </summary>
        private void OpenReport(string reportName, string caption, string gridSql, string gridCondision)
        {
            // This is set before the form is constructed, so it is already in place when the form
            // is created and shown.
            myClass.ReportName = reportName;
            frmReportForBank frm = new frmReportForBank();
            frm.Caption = caption;
            frm.GridSql = gridSql;
            frm.GridCondision = gridCondision;
            frm.PanelComboSelection = true;
            OpenChild(frm);
        }

        private void mnuBankReport_Click(object sender, EventArgs e)
        {
            // The bank report filters bank rows on their own RowID, while the cheque reports below
            // filter on BankId.
            OpenReport("Bank", "Bank Report", "select RowID, BankName, BankCity, IFSCCode from BankMaster where isshown = 1", "RowID");
        }

        private void mnuBankWiseCheque_Click(object sender, EventArgs e)
        {
            OpenReport("BWC", "Bank Wise Cheque Report", "select RowID, BankName, PartyName, ChequeNo, IssueDate, Amount from BankWiseCheque where IssueDate != ''", "BankId");
        }

        private void mnuPrintDateWiseCheque_Click(object sender, EventArgs e)
        {
            OpenReport("PDWC", "Print Date Wise Cheque Report", "select RowID, BankName, PartyName, ChequeNo, PrintDate, Amount from ChequePrint_Bank_Company_Print_Master where PrintDate != ''", "BankId");
        }

        private void mnuPartyWiseCheque_Click(object sender, EventArgs e)
        {
            // PartyName is the only column here, so it is both what is listed and the key chosen.
            OpenReport("CWC", "Customer Wise Cheque Report", "select distinct PartyName from PartyWiseChequeView where PartyName != ''", "BankId");
        }

        private void mnuMissingCheque_Click(object sender, EventArgs e)
        {
            // Distinct (BankId, BankName) pairs list each bank once, with BankId as the first
            // column.
            OpenReport("CMR", "Missing Cheque Report", "select distinct BankId, BankName from MissingChequeView where ChequeNo is not null", "BankId");
        }

        private void mnuCancelledCheque_Click(object sender, EventArgs e)
        {
            OpenReport("CC", "Cancelled Cheque Report", "select RowID, BankName, PartyName, ChequeNo, IssueDate, Amount from chequecancelledview where isCanceled = 1", "BankId");
        }

        #endregion
    }
}
