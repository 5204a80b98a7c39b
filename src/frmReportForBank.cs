/*
 * Lets the user tick records in a grid filled from a caller-supplied SQL string, then previews a
 * printed report whose query and layout depend on myClass.ReportName, one of six codes. Load sets
 * the date pickers to the current month, binds the optional bank combo, fills the grid and shows
 * the panels that code needs. OK gathers grid column 1 of every ticked row into a quoted,
 * comma-separated list and opens a print preview. The PrintPage handler feeds that list, the
 * company id and the date range into SQLite queries and draws headings, grouped rows, subtotals
 * and totals. Row cursor, serial number, page count, totals and group keys live in fields, so each
 * page resumes where the last one stopped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ChequePrintingSoftware
{
    public partial class frmReportForBank : Form
    {
        private myClass objda = new myClass();
        /// <summary>
        /// Runs every query in this form. ExecuteDataTable results are read as DataTables, and the
        /// first table of the ExecuteDataSet result is bound to cmbgrp.
        /// </summary>
        DBL.DBL ObjDBL = new DBL.DBL();
        /// <summary>
        /// Taken once when the form is built, so every page footer and every later preview from the
        /// same form shows this timestamp rather than the time of printing.
        /// </summary>
        DateTime date = DateTime.Now;
        /// <summary>
        /// Filled by SelectCheck as a quoted list such as '3','7' and spliced into the IN clauses
        /// of the report queries. An empty string means no row is ticked, and btnok_Click then
        /// refuses to open the preview.
        /// </summary>
        string checkedKeys = "";
        string str = "";
        /// <summary>
        /// Index SelectCheck uses to read grid rows. That method resets it to 0 and advances it in
        /// step with its own loop counter.
        /// </summary>
        int row = 0;
        /// <summary>
        /// Row cursor into the current report table, kept across PrintPage calls so that a new page
        /// resumes at the first undrawn row. Each report branch sets it back to 0 only after its
        /// last row is drawn.
        /// </summary>
        int j = 0;
        /// <summary>
        /// Serial number printed in the "No" column. It starts at 1, goes back to 1 at every new
        /// group in the grouped reports, and carries on across page breaks.
        /// </summary>
        int i = 1;
        /// <summary>
        /// Page counter, raised once per PrintPage call by the branch that draws. It is zeroed when
        /// a report completes, so a second rendering of the preview counts from 1 again.
        /// </summary>
        double page = 0;
        /// <summary>
        /// Running total of every Amount drawn in BWC, PDWC and CWC. It is printed as the grand
        /// total and cleared after that.
        /// </summary>
        double grandtotalamt = 0;
        /// <summary>
        /// Group-break state for the grouped reports. newGroup is "" before the first row of a
        /// report, "true" when the current row must open a group heading and "false" otherwise.
        /// lastGroupKey holds the key of the group being drawn and survives page breaks.
        /// </summary>
        string newGroup = "", lastGroupKey = "";
        public string InReportTag;
        /// <summary>
        /// Report table for the Bank, BWC, PDWC and CC branches. It is queried again on each
        /// PrintPage call, so every page sees the same rows only while the database is unchanged.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Built anew on each OK click with the PrintPage handler attached, so each preview has
        /// exactly one subscription on its document.
        /// </summary>
        public System.Drawing.Printing.PrintDocument document;
        /// <summary>
        /// Loop index for splitting the missing-cheque list into lines in the CMR report.
        /// </summary>
        private int k;
        /// <summary>
        /// Amount subtotal of the current group. It is cleared when a new group heading is drawn
        /// and after a report's last total.
        /// </summary>
        private double gruptotal;
        public string ComboDisplayMember;
        public string ComboValueMember;
        public string ComboTableName;
        /// <summary>
        /// Base query for the grid. Its first column becomes grid column 1, the value SelectCheck
        /// collects and the report queries match against. When cmbgrp is enabled, FillGrid appends
        /// " and ...", so the text must already end inside a WHERE clause.
        /// </summary>
        public string GridSql;
        /// <summary>
        /// Column compared with the value chosen in cmbgrp when FillGrid adds the group filter.
        /// </summary>
        public string GridCondision;
        /// <summary>
        /// When true, fillCombo binds cmbgrp to the bank list on load. When false, the combo keeps
        /// its designer items.
        /// </summary>
        public bool PanelComboSelection;
        public bool PanelGridSelection;
        public bool PaneldateSelection;
        public bool PanelSpecialCase;
        /// <summary>
        /// Field placed on both sides of the date range that DateCondision builds.
        /// </summary>
        public string GridDateFieldName;
        /// <summary>
        /// Shown as the window title once the form has loaded.
        /// </summary>
        public string Caption;

        public frmReportForBank()
        {
            InitializeComponent();
        }

        private void frmReport_Load(object sender, EventArgs e)
        {
            // SetDate runs first so the pickers hold the current month before any query reads
            // them. FillGrid then runs while cmbgrp is still disabled by the designer, so GridSql
            // is used without the group filter.
            SetDate();
            fillCombo();
            FillGrid();
            this.Text = Caption;
            // cmbDate holds only "With Date", so index 0 makes its Text equal the value the BWC,
            // PDWC, CWC and CC branches test before they query. Without it those reports get an
            // empty table and show "Record Not Found". Index 0 of cmborderby is ChequeNo, the
            // secondary sort that BWC appends.
            cmbDate.SelectedIndex = 0;
            cmborderby.SelectedIndex = 0;

            // Shows the panels each report code needs. Only BWC shows pnlSpecialChoice, which
            // holds the order-by combo that only the BWC branch reads. A code not listed here
            // keeps the designer's visibility, which shows all three panels.
            if (myClass.ReportName == "Bank")
            {
                pnlGridSelection.Visible = true;
                pnlDate.Visible = false;
                pnlSpecialChoice.Visible = false;
            }
            else if (myClass.ReportName == "BWC")
            {
                pnlGridSelection.Visible = true;
                pnlDate.Visible = true;
                pnlSpecialChoice.Visible = true;
            }
            else if (myClass.ReportName == "PDWC")
            {
                pnlGridSelection.Visible = true;
                pnlDate.Visible = true;
                pnlSpecialChoice.Visible = false;
            }
            else if (myClass.ReportName == "CWC")
            {
                pnlGridSelection.Visible = true;
                pnlDate.Visible = true;
                pnlSpecialChoice.Visible = false;
            }
            else if (myClass.ReportName == "CMR")
            {
                pnlGridSelection.Visible = true;
                pnlDate.Visible = false;
                pnlSpecialChoice.Visible = false;
            }
            else if (myClass.ReportName == "CC")
            {
                pnlGridSelection.Visible = true;
                pnlDate.Visible = true;
                pnlSpecialChoice.Visible = false;
            }

            SetForm();
        }

        /// <summary>
        /// Method is used to set the Form Height, Width and Font size.
        /// </summary>
        private void SetForm()
        {
            // Sizes the form from the MDI parent's stored size and fits the grid to it. For an
            // MdiWidth of 1200 and an MdiHeight of 800, the form is 1195 by 780 and panel1 and the
            // grid are 1012 by 580. pnlbtn lands at (847, 673), just below panel1 (whose top is at
            // 87), with its right edge within one unit of the grid's.
            dgvReports.Font = new Font("Verdana", 8);

            this.Height = (ChequePrintingSoftware.MdiHeight) - 20;
            this.Width = (ChequePrintingSoftware.MdiWidth) - 5;

            int width = (this.Width);
            int height = (this.Height);

            panel1.Width = width - 30 - 153;
            panel1.Height = height - 200;
            dgvReports.Height = height - 200;
            dgvReports.Width = width - 30 - 153;

             pnlbtn.Location = new Point(panel1.Width - 165, panel1.Height + 93);
        }
        /// <summary>
        /// This method is used for select Check boxes of dgvReports GRID.
        /// </summary>     
        private void rbtAll_CheckedChanged(object sender, EventArgs e)
        {
            // Ticks every row when "All Select" is chosen. The else branch clears column 0, which
            // FillGrid always makes the chkGrid column, so both branches act on the same cells.
            if (rbtAll.Checked)
            {
                for (int i = 0; i < dgvReports.Rows.Count; i++)
                {
                    dgvReports.Rows[i].Cells["chkGrid"].Value = true;
                }
            }
            else
            {
                foreach (DataGridViewRow rw in dgvReports.Rows)
                {
                    rw.Cells[0].Value = false;
                }
            }
        }
        /// <summary>
        /// This method is used for select checked boxes in dgvReports GRID. 
        /// </summary>       
        private void rbtselect_CheckedChanged(object sender, EventArgs e)
        {
            // Picking "Selected" unticks every row so the user starts from none. The two radio
            // buttons share a panel, so rbtAll's handler also fires on the same switch and clears
            // the rows too.
            if (rbtselect.Checked)
            {
                foreach (DataGridViewRow rw in dgvReports.Rows)
                {
                    rw.Cells[0].Value = false;
                }
            }
        }

        private void rbntAllGrp_CheckedChanged(object sender, EventArgs e)
        {
            // "All Group" disables the combo and refills the grid without the group filter,
            // because FillGrid adds the filter only while cmbgrp is enabled. Otherwise the combo
            // is enabled with no selection. When that changes the index,
            // cmbgrp_SelectedIndexChanged refills the grid with an empty value, since
            // Convert.ToString(null) gives "".
            if (rbntAllGrp.Checked)
            {
                cmbgrp.Enabled = false;
                FillGrid();

            }
            else
            {
                cmbgrp.Enabled = true;
                cmbgrp.SelectedIndex = -1;
            }
        }

        private void rbtnSelectGrp_CheckedChanged(object sender, EventArgs e)
        {
            // Tests rbntAllGrp, as the handler above does, so a change on either radio button
            // applies the same rule.
            if (rbntAllGrp.Checked)
            {
                cmbgrp.Enabled = false;
                FillGrid();

            }
            else
            {
                cmbgrp.Enabled = true;
                cmbgrp.SelectedIndex = -1;
            }
        } 
                   
        /// <summary>
        /// This method is used for collecting the selected Check boxes.
        /// </summary>        
        private void SelectCheck()
        {
            // Returns with checkedKeys holding the column 1 value of every ticked row. row walks
            // the grid in step with the loop counter. The cell test relies on FillGrid having set
            // each checkbox to a bool, whose ToString is "True" or "False".
            row = 0;
            checkedKeys = "";
            for (int i = 0; i < dgvReports.Rows.Count; i++)
            {
                if (dgvReports.Rows[row].Cells["chkGrid"].Value.ToString() == "True")
                {
                    // Wraps each key in single quotes and doubles any quote inside it, so keys 3
                    // and O'Neil give '3','O''Neil', and the trailing comma is removed below. The
                    // doubling matters for CWC, whose keys are party names.
                    checkedKeys = checkedKeys + "'" + dgvReports.Rows[row].Cells[1].Value.ToString().Replace("'", "''") + "',";
                }
                row++;
            }
            try
            {
                // Drops the last comma. With no ticked rows the string is empty, so Remove(-1)
                // throws and the catch leaves checkedKeys as "", which btnok_Click treats as
                // nothing selected.
                checkedKeys = checkedKeys.Remove(checkedKeys.Length - 1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// This method is used for Fill Combo Box.
        /// </summary>        
        private void fillCombo()
        {
           
            // Binds every BankMaster row, ordered by name. The combo shows BankName and yields
            // RowID as SelectedValue, which FillGrid then compares with GridCondision.
            if (PanelComboSelection == true)
            {
                string strSql = "select distinct * From BankMaster order by BankName ASC";
                DataSet ds = ObjDBL.ExecuteDataSet(strSql);
                cmbgrp.DataSource = ds.Tables[0];
                cmbgrp.DisplayMember = "BankName";
                cmbgrp.ValueMember = "RowID";
            }
        }

        /// <summary>
        /// This method is used for Filling dgvReports GRID with the help of SQL string.
        /// </summary>        
        private void FillGrid()
        {
            // Columns are cleared as well as rows because the column set comes from whatever
            // GridSql returns.
            dgvReports.Rows.Clear();
            dgvReports.Columns.Clear();
            str = GridSql;
            if (cmbgrp.Enabled == true)
            {                
                // Appends the group filter, doubling any quotes in the selected value. A null
                // SelectedValue becomes '' and matches only empty values.
                str = str + " and " + GridCondision + "='" + Convert.ToString(cmbgrp.SelectedValue).Replace("'", "''") + "'";
            }

            // A local table that hides the dt field, so loading the grid leaves the report table
            // untouched.
            DataTable dt = ObjDBL.ExecuteDataTable(str);

            // Column 0 is a checkbox column named chkGrid. SelectCheck, rbtAll_CheckedChanged and
            // the hide rule below all rely on that name and position.
            DataGridViewCheckBoxCell headerSelect = new DataGridViewCheckBoxCell();
            DataGridViewColumn checkBoxColumn = new DataGridViewColumn(headerSelect);
            dgvReports.Columns.Add(checkBoxColumn);
            dgvReports.Columns[0].HeaderText = "Select";
            dgvReports.Columns[0].Name = "chkGrid";
            dgvReports.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
         
            foreach (DataColumn column in dt.Columns)
            {
                // Adds one text column per result column, named after it. The copy loop below can
                // then address cells by source column name, and column 1 is the first SQL column.
                dgvReports.Columns.Add(column.ColumnName, column.ColumnName);
            }

            int i = 0;
            foreach (DataRow row in dt.Rows)
            {
                dgvReports.Rows.Add();
                // Each Rows.Add raises RowsAdded, which recolours the grid. Every new row starts
                // ticked, matching "All Select" being checked by default.
                dgvReports.Rows[i].Cells[0].Value = true;
                foreach (DataColumn column in dt.Columns)
                {
                    // Values are stored as strings, so a NULL becomes "" and SelectCheck reads
                    // keys back as text.
                    dgvReports.Rows[i].Cells[column.ColumnName].Value = row[column.ColumnName].ToString();
                }
                i++;
            }
            foreach (DataGridViewColumn dgvcol in dgvReports.Columns)
            {
                dgvcol.ReadOnly = true;
                dgvcol.Width = 250;
                // Hides any column whose lower-cased name contains "id", such as RowID or BankId.
                // The test is a substring match, so a name like PaidAmount is hidden as well.
                // Column 1 can be hidden yet is still read as the key.
                if (dgvcol.Name.ToLower().Contains("id") && dgvcol.Name != "chkGrid")
                    dgvcol.Visible = false;
            }
            // Restores the checkbox column after the loop made every column read-only and 250
            // wide, so only the ticks stay editable.
            dgvReports.Columns[0].Width = 50;
            dgvReports.Columns[0].ReadOnly = false;
        }
        /// <summary>
        /// This method to set from and to date to first date of month adn last day of month resciptively.
        /// </summary>        
        private void SetDate()
        {
            try
            {
                // Starting from the 1st of this month, adding a month and taking off one day gives
                // the month's last day: the 30th for a 30-day month, and the 28th or 29th for
                // February.
                DateTime firstDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                DateTime lastDay = firstDay.AddMonths(1).AddDays(-1);
                dtpFromDate.Value = firstDay;
                dtpTodate.Value = lastDay;
            }
            catch
            {
            }
        }

        private void FillReport1()
        {
          
        }
        /// <summary>
        /// This method is used to  Cancel.
        /// </summary>        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to Exit?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// This method is used for creating Sql String For Report.
        /// </summary>  
        /// <param name="isdatecheck">This parameter is used to identify the date is selected or not.</param>
        /// <param name="isyearcheck">This parameter is used to identify the year is selected or not.</param>
        /// <param name="iscompcheck">This parameter is used to identify the company is selected or not.</param>
        private string DateCondision(bool isdatecheck, bool isyearcheck, bool iscompcheck)
        {
            // Builds a WHERE fragment in which each optional piece ends with "and", and the
            // closing 1=1 completes the last one. With both flags set and keys '1','2', it gives
            // the GridDateFieldName range in MM/dd/yyyy, then comp_id equal to myClass.companyId,
            // then the key column IN ('1','2'), then 1=1. With nothing chosen it is just " 1=1 ".
            string condi = "";
            if (isdatecheck)
            {
                condi = GridDateFieldName + " >= '" + dtpFromDate.Value.ToString("MM/dd/yyyy") + "' and " + GridDateFieldName + " <= '" + dtpTodate.Value.ToString("MM/dd/yyyy") + "' and ";
            }
            if (iscompcheck)
                condi = condi + " comp_id = '" + myClass.companyId + "' and ";
            // The key list is whatever SelectCheck last built, and it is matched against grid
            // column 1's name, the same column SelectCheck read the values from.
            if (checkedKeys != "")
            {
                condi = condi + dgvReports.Columns[1].Name.ToString() + " in (" + checkedKeys + ") and ";
            }
            condi += " 1=1 ";
            return condi;
        }

        /// <summary>
        /// This method is used to generate a Report
        /// </summary>               
        private void btnok_Click(object sender, EventArgs e)
        {
            // Rebuilds checkedKeys from the grid on every click, so ticks changed since the last
            // preview are honoured.
            SelectCheck();
            if (checkedKeys != "")
            {
                document =new  System.Drawing.Printing.PrintDocument();
                // PaperSize takes hundredths of an inch, so 826 by 1169 is 8.26 by 11.69 inches.
                // The drawing code uses the same 826 width to centre titles and a y of 1145 for
                // footers near the bottom.
                System.Drawing.Printing.PaperSize paperSize = new System.Drawing.Printing.PaperSize("First Custom Size", 826, 1169);                
                document.DefaultPageSettings.PaperSize = paperSize;
                // Attaches to the fresh document rather than to printDocument1, which the designer
                // wires to the same handler.
                document.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(
            this.printDocument1_PrintPage);
                System.Windows.Forms.PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.Document = document;
                // Zoom 1.0 shows the page at actual size.
                ppd.PrintPreviewControl.Zoom = 1.0;
                try
                {
                    ppd.WindowState = FormWindowState.Maximized;
                }
                catch
                {
                }

                // ShowDialog has the preview render pages by calling printDocument1_PrintPage
                // until a call leaves HasMorePages false. The dialog is disposed as soon as it
                // closes.
                ppd.ShowDialog();
                ppd.Dispose();

            }
            else
            {
                MessageBox.Show("Please Select Record!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void dtpFromDate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtpTodate_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dgvReports_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Recolours every row each time rows are added. Because FillGrid adds rows one by one,
            // the stripes are restored after each add: odd rows AliceBlue with dark red text, even
            // rows white with HotTrack text.
            for (int i = 0; i < dgvReports.Rows.Count; i++)
            {
                if (i % 2 != 0)
                {
                    dgvReports.Rows[i].DefaultCellStyle.BackColor = Color.AliceBlue;
                    dgvReports.Rows[i].DefaultCellStyle.ForeColor = Color.DarkRed;
                }
                else
                {
                    dgvReports.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    dgvReports.Rows[i].DefaultCellStyle.ForeColor = SystemColors.HotTrack;
                }
            }
        }

        private void dgvReports_SelectionChanged(object sender, EventArgs e)
        {
            // Only even rows carry the HotTrack text colour, so only they get a SteelBlue
            // selection background. Odd rows keep the grid's default selection colour.
            if (dgvReports.CurrentRow != null && dgvReports.CurrentRow.DefaultCellStyle.ForeColor == SystemColors.HotTrack)
            {
                dgvReports.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.SteelBlue;
            }
        }

        private void cmbgrp_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Refills the grid for the newly chosen group. Query errors are shown as a message
                // rather than thrown out of the handler.
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbCashCredit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillGrid();
        }

        private void cmbVatType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// Graphics of the page being drawn. It is assigned again at the start of every PrintPage
        /// call and is valid only during that call.
        /// </summary>
        private Graphics g;

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // startX, vpos1 and startposition are locals, so each page starts drawing from the
            // top. vpos1 is the y position in hundredths of an inch, while startposition is a
            // separate per-row estimate of the space used, checked against MarginBounds.Height.
            int startX = 0;

            int vpos1 = 0;

            int startposition = 0;


            g = e.Graphics;

            // centerformat and drawFormatcent both centre text, and with a RectangleF 826 wide
            // they centre titles across the page. drawFormatRight makes the x of a DrawString call
            // the text's right edge, which lines up number columns.
            System.Drawing.StringFormat centerformat = new System.Drawing.StringFormat();
            centerformat.Alignment = System.Drawing.StringAlignment.Center;

            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            Font drawFont1 = new Font("Arial", 9);
            Font drawFontArial9Bold = new Font("Arial", 9, FontStyle.Bold);
            Font drawFontArial10Bold = new Font("Arial", 10, FontStyle.Bold);

            System.Drawing.StringFormat drawFormatRight = new System.Drawing.StringFormat();
            drawFormatRight.Alignment = System.Drawing.StringAlignment.Far;

            System.Drawing.StringFormat drawFormatcent = new System.Drawing.StringFormat();
            drawFormatcent.Alignment = System.Drawing.StringAlignment.Center;

            System.Drawing.StringFormat drawFormatLeft = new System.Drawing.StringFormat();
            drawFormatLeft.Alignment = System.Drawing.StringAlignment.Near;

            // Bank lists the chosen banks with their codes and contact details. checkedKeys must
            // hold BankMaster RowIDs, so GridSql must put RowID first for this report.
            if (myClass.ReportName == "Bank")
            {
                dt = ObjDBL.ExecuteDataTable("select BankName, BankAddress, BankCity, BankState, BankZipCode, BankPhone, BankEmail, BankWebsite, BankRemarks, IFSCCode, MICARCode, CompanyMaster.CompanyName, CompanyMaster.CompanyAddress  from BankMaster inner join CompanyMaster on CompanyMaster.RowID = BankMaster.CompanyID where bankmaster.rowid in (" + checkedKeys + ") order by bankmaster.bankname");

                if (dt.Rows.Count > 0)
                {
                    g.DrawString("Bank Statement Report", drawFontArial10Bold, drawBrush, new RectangleF(0, 20, 826, 1169), centerformat);
                    g.DrawString(dt.Rows[0]["CompanyName"].ToString(), drawFontArial10Bold, drawBrush, new RectangleF(0, 40, 826, 1169), centerformat);
                    g.DrawString(dt.Rows[0]["CompanyAddress"].ToString(), drawFontArial9Bold, drawBrush, new RectangleF(0, 65, 826, 1169), centerformat);

                    // Headings are drawn on every call, so after a page break the title, company
                    // and column heads repeat before the remaining rows.
                    vpos1 += 80;
                    g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                    vpos1 += 20;
                    g.DrawString("No", drawFontArial10Bold, drawBrush, (float)15, (float)vpos1, drawFormatcent);
                    g.DrawString("Bank Name", drawFontArial10Bold, drawBrush, (float)30, (float)vpos1);
                    g.DrawString("Address", drawFontArial10Bold, drawBrush, (float)160, (float)vpos1);
                    g.DrawString("Phone", drawFontArial10Bold, drawBrush, (float)340, (float)vpos1, drawFormatRight);
                    g.DrawString("IFSCCode", drawFontArial10Bold, drawBrush, (float)350, (float)vpos1);
                    g.DrawString("MICARCode", drawFontArial10Bold, drawBrush, (float)430, (float)vpos1);
                    g.DrawString("Email", drawFontArial10Bold, drawBrush, (float)530, (float)vpos1, drawFormatLeft);
                    g.DrawString("website", drawFontArial10Bold, drawBrush, (float)690, (float)vpos1, drawFormatLeft);

                    vpos1 += 10;

                    g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                    vpos1 += 20;

                    if (dt.Rows.Count > 0)
                    {
                        // The footer is drawn at a fixed y of 1145 at the start of each call, so
                        // it appears on every page however many rows follow.
                        page += 1;
                        g.DrawString("Date:" + date.ToString("dd/MM/yyyy hh:mm"), drawFont1, drawBrush, (float)15, (float)1145, drawFormatLeft);
                        g.DrawString("Page " + page + "", drawFont1, drawBrush, (float)800, (float)1145, drawFormatRight);
                    }
                    startposition = 100;
                    // Each call starts startposition at 100 and adds 24 per row, breaking when the
                    // value passes MarginBounds.Height. With 100-unit margins that height is 969.
                    // After 36 rows the value is 964, so the 37th row still fits and brings it to
                    // 988. The check before the 38th row then starts a new page, giving 37 rows
                    // per page.
                    while (j < dt.Rows.Count)
                    {
                        if (startposition > e.MarginBounds.Height)
                        {
                            startposition = 50;
                            e.HasMorePages = true;
                            return;
                        }

                        startposition = startposition + 24;
                        g.DrawString(string.Format("{0}", i++), drawFont1, drawBrush, (float)15, (float)vpos1, drawFormatRight);
                        g.DrawString(dt.Rows[j]["BankName"].ToString(), drawFont1, drawBrush, (float)30, (float)vpos1);
                        g.DrawString(dt.Rows[j]["BankAddress"].ToString(), drawFont1, drawBrush, (float)160, (float)vpos1, drawFormatLeft);
                        g.DrawString(dt.Rows[j]["BankPhone"].ToString(), drawFont1, drawBrush, (float)340, (float)vpos1, drawFormatRight);
                        g.DrawString(dt.Rows[j]["IFSCCode"].ToString(), drawFont1, drawBrush, (float)350, (float)vpos1);
                        g.DrawString(dt.Rows[j]["MICARCode"].ToString(), drawFont1, drawBrush, (float)430, (float)vpos1);
                        g.DrawString(dt.Rows[j]["Bankemail"].ToString(), drawFont1, drawBrush, (float)530, (float)vpos1, drawFormatLeft);
                        g.DrawString(dt.Rows[j]["BankWebsite"].ToString(), drawFont1, drawBrush, (float)690, (float)vpos1, drawFormatLeft);
                       
                        vpos1 += 25;
                        j++;
                    }

                    // Draws the page number again just below the last row, in addition to the
                    // bottom footer already drawn.
                    g.DrawString("Page " + page + "", drawFont1, drawBrush, (float)800, (float)vpos1, drawFormatRight);
                    if (startposition > e.MarginBounds.Height)
                    {
                        startposition = 50;
                        e.HasMorePages = true;
                        return;
                    }
                    // Resetting j and i here, only after every row is drawn, is what lets a second
                    // rendering of the preview start again from the first bank.
                    j = 0;
                    i = 1;
                    vpos1 += 15;
                }
                else
                {
                    // An empty result shows a message while the preview renders, and the call
                    // returns without HasMorePages, leaving one blank page.
                    MessageBox.Show("Record Not Found.!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // page is zeroed only on the path that finishes the table. A page-break return
                // leaves it untouched, so the next page keeps counting.
                page = 0;
            }

            // BWC lists cheques grouped by bank, with a subtotal per bank and a grand total.
            // checkedKeys must hold BankWiseCheque RowIDs.
            if (myClass.ReportName == "BWC")
            {
                dt = new DataTable();
                // The query runs only for "With Date". Issuedate is compared as yyyyMMdd text from
                // strftime, so both picker days are included whatever their time of day. Issuedate
                // is returned reformatted as dd/mm/yyyy.
                if (cmbDate.Text == "With Date")
                {
                    string strqry = "select *,'" + dtpFromDate.Value.ToString("dd/MM/yyyy") + "' as Fdate,'" +
                        dtpTodate.Value.ToString("dd/MM/yyyy") + "' as Todate,strftime('%d/%m/%Y',Issuedate) as Issuedate from BankWiseCheque where  RowID in  (" + checkedKeys + ") and CompanyId = '" + myClass.companyId + "' and strftime('%Y%m%d',Issuedate) >= '" + dtpFromDate.Value.ToString("yyyyMMdd") + "' and strftime('%Y%m%d',Issuedate) <= '" + dtpTodate.Value.ToString("yyyyMMdd") + "' order by bankid";

                    // Appends the chosen column as a second sort key after bankid. The combo is a
                    // drop-down list, so the text is one of ChequeNo, IssueDate or PartyName.
                    if (cmborderby.SelectedIndex > -1 && cmborderby.Text != null && cmborderby.Text != "")
                    {
                        strqry = strqry + "," + cmborderby.Text.Trim();
                    }

                    dt = ObjDBL.ExecuteDataTable(strqry);
                }

                    // When no query ran, or the query returned nothing, a message is shown during
                    // rendering and the page stays blank.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Record Not Found.!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (dt.Rows.Count > 0)
                        {
                            // CompanyName and CompanyAddress are read from the first row, so
                            // BankWiseCheque must expose both columns.
                            g.DrawString("Bank Wise Cheque Report", drawFontArial10Bold, drawBrush, new RectangleF(0, 10, 826, 1169), centerformat);

                            g.DrawString(dt.Rows[0]["CompanyName"].ToString(), drawFontArial10Bold, drawBrush, new RectangleF(0, 30, 826, 1169), centerformat);
                            g.DrawString(dt.Rows[0]["CompanyAddress"].ToString(), drawFont1, drawBrush, new RectangleF(0, 55, 826, 1169), centerformat);
                            // In the format string "/" stands for the culture's date separator, so
                            // the Replace turns the separator into a dash only where it is "/".
                            g.DrawString("From:" + dtpFromDate.Value.ToString("dd/MM/yyyy").Replace("/", "-") + " To:" + dtpTodate.Value.ToString("dd/MM/yyyy").Replace("/", "-"), drawFont1, drawBrush, 330, 80);
                            vpos1 += 90;
                            g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                            vpos1 += 15;
                            g.DrawString("Bank Name", drawFontArial10Bold, drawBrush, (float)30, (float)vpos1, drawFormatLeft);
                            g.DrawString("No", drawFontArial10Bold, drawBrush, (float)230, (float)vpos1, drawFormatRight);
                            g.DrawString("Party Name", drawFontArial10Bold, drawBrush, (float)250, (float)vpos1, drawFormatLeft);
                            g.DrawString("Cheque No", drawFontArial10Bold, drawBrush, (float)520, (float)vpos1, drawFormatRight);
                            g.DrawString("Cheque Date", drawFontArial10Bold, drawBrush, (float)660, (float)vpos1, drawFormatRight);
                            g.DrawString("Amount", drawFontArial10Bold, drawBrush, (float)800, (float)vpos1, drawFormatRight);
                            vpos1 += 8;
                            g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                            if (dt.Rows.Count > 0)
                            {
                                page += 1;
                            }

                            vpos1 += 5;
                            startposition = 100;
                            while (j < dt.Rows.Count)
                            {
                                // Each row adds 20 + 1 + 2 = 23 to startposition. With a
                                // MarginBounds.Height of 969, the 38th row still fits (100 + 37 ×
                                // 23 = 951) and the 39th opens a new page. Before returning, the
                                // date and page number are drawn just below the last row rather
                                // than at a fixed y.
                                if (startposition > e.MarginBounds.Height)
                                {
                                    startposition = 50;
                                    e.HasMorePages = true;
                                    g.DrawString("Date:" + date.ToString("dd/MM/yyyy hh:mm"), drawFontArial9Bold, drawBrush, (float)15, (float)(vpos1 + 15), drawFormatLeft);
                                    g.DrawString("Page " + page + "", drawFontArial9Bold, drawBrush, (float)800, (float)(vpos1 + 15), drawFormatRight);
                                    return;
                                }

                                startposition = startposition + 20;

                                // Bank names are lower-cased so that groups match regardless of
                                // case. The heading title-cases the key, so "STATE BANK" prints as
                                // "State Bank".
                                string groupKey = dt.Rows[j]["BankName"].ToString().ToLower();

                                // A group opens on a report's first row (newGroup is "") or when
                                // the key differs from lastGroupKey. The inner test compares the
                                // key with the value it was built from, so this path always sets
                                // newGroup to "true".
                                if (newGroup == "" || lastGroupKey != groupKey)
                                {
                                    if (groupKey == dt.Rows[j]["BankName"].ToString().ToLower())
                                    {
                                        newGroup = "true";
                                        // The previous bank's subtotal is drawn only when a group
                                        // was already open and its total is not 0. Because
                                        // gruptotal is cleared at the end of each report, the
                                        // lastGroupKey left over from an earlier rendering prints
                                        // nothing on the next report's first row.
                                        if (lastGroupKey != "")
                                        {
                                            if (gruptotal != 0)
                                            {
                                                g.DrawString(PrintLine(), drawFontArial9Bold, drawBrush, (float)startX, (float)(vpos1));
                                                vpos1 += 13;
                                                g.DrawString("Bank Wise Total:", drawFontArial9Bold, drawBrush, (float)660, (float)vpos1, drawFormatRight);
                                                g.DrawString(string.Format("{0:0.00}", gruptotal), drawFontArial9Bold, drawBrush, (float)800, (float)vpos1, drawFormatRight);
                                                vpos1 += 5;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        newGroup = "false";
                                    }
                                    lastGroupKey = groupKey;
                                    // Serial numbers restart at 1 for each bank.
                                    i = 1;
                                }

                                if (newGroup == "true")
                                {
                                    // No separator above the report's first group, since the
                                    // header rule sits just above it.
                                    if (j > 0)
                                    {
                                        g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                                    }
                                    vpos1 += 13;
                                    startposition++;
                                    // The heading is drawn 6 below vpos1, and the first row is
                                    // moved down 5, so the bank name sits on the same line as the
                                    // group's first row.
                                    g.DrawString(System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(groupKey), drawFontArial9Bold, drawBrush, (float)30, (float)(vpos1 + 6), drawFormatLeft);
                                    newGroup = "false";
                                    gruptotal = 0;
                                }
                                else
                                {
                                    // A row within a group advances 6 here plus 5 and 11 below, 22
                                    // in all. A group's first row takes 29.
                                    vpos1 += 6;
                                    startposition++;
                                }

                                vpos1 += 5;

                                startposition += 2;
                                g.DrawString(string.Format("{0}", i), drawFont1, drawBrush, (float)230, (float)vpos1, drawFormatRight);
                                g.DrawString(dt.Rows[j]["PartyName"].ToString(), drawFont1, drawBrush, (float)250, (float)vpos1, drawFormatLeft);
                                g.DrawString(dt.Rows[j]["ChequeNo"].ToString(), drawFont1, drawBrush, (float)520, (float)vpos1, drawFormatRight);
                                // IssueDate holds the query's dd/mm/yyyy text, which
                                // DateTime.Parse reads under the current culture. The value must
                                // parse there before it is printed again as dd/MM/yyyy.
                                g.DrawString(DateTime.Parse(dt.Rows[j]["IssueDate"].ToString()).ToString("dd/MM/yyyy"), drawFont1, drawBrush, (float)660, (float)vpos1, drawFormatRight);
                                g.DrawString(string.Format("{0:0.00}", double.Parse(dt.Rows[j]["Amount"].ToString())), drawFont1, drawBrush, (float)800, (float)vpos1, drawFormatRight);
                               
                                vpos1 += 11;

                                // Conversion.Val reads the leading number of the text and gives 0
                                // when there is none, while the cell above uses double.Parse,
                                // which must succeed first. Example: bank A has rows of 100 and
                                // 50, then bank B has 30. The switch to B draws "Bank Wise Total:
                                // 150.00", B's 30.00 is drawn after the loop, and the grand total
                                // is 180.00.
                                gruptotal += Conversion.Val(dt.Rows[j]["Amount"].ToString());

                                grandtotalamt += Conversion.Val(dt.Rows[j]["Amount"].ToString());

                                j++;
                                i++;
                            }
                            // Clearing newGroup lets the next report open its first group;
                            // lastGroupKey is kept.
                            newGroup = "";

                            // The last group never meets a key change, so its subtotal is drawn
                            // here, after the loop.
                            g.DrawString(PrintLine(), drawFontArial9Bold, drawBrush, (float)startX, (float)vpos1);
                            vpos1 += 13;
                            g.DrawString("Bank Wise Total:", drawFontArial9Bold, drawBrush, (float)660, (float)vpos1, drawFormatRight);
                            g.DrawString(string.Format("{0:0.00}", gruptotal), drawFontArial9Bold, drawBrush, (float)810, (float)vpos1, drawFormatRight);
                            vpos1 += 5;
                            // If the rows used up the page, the grand total moves to a new page.
                            // The next call redraws the headings, finds j already at the row count
                            // so the loop is skipped, and draws the closing lines there.
                            if (startposition > e.MarginBounds.Height)
                            {
                                startposition = 50;
                                e.HasMorePages = true;
                                g.DrawString("Date:" + date.ToString("dd/MM/yyyy hh:mm"), drawFontArial9Bold, drawBrush, (float)15, (float)(vpos1 + 20), drawFormatLeft);
                                g.DrawString("Page " + page + "", drawFontArial9Bold, drawBrush, (float)800, (float)(vpos1 + 20), drawFormatRight);
                                return;
                            }
                            // j returns to 0 only on the page that completes the report.
                            j = 0;
                            g.DrawString(PrintLine(), drawFontArial9Bold, drawBrush, (float)startX, (float)vpos1);
                            vpos1 += 17;
                            g.DrawString("Grand Total:", drawFontArial9Bold, drawBrush, (float)660, (float)vpos1, drawFormatRight);
                            g.DrawString(string.Format("{0:0.00}", grandtotalamt), drawFontArial9Bold, drawBrush, (float)810, (float)vpos1, drawFormatRight);
                            vpos1 += 7;
                            g.DrawString(PrintLine(), drawFontArial9Bold, drawBrush, (float)startX, (float)vpos1);
                            g.DrawString("Date:" + date.ToString("dd/MM/yyyy hh:mm"), drawFontArial9Bold, drawBrush, (float)15, (float)(vpos1 + 20), drawFormatLeft);
                            g.DrawString("Page " + page + "", drawFontArial9Bold, drawBrush, (float)800, (float)(vpos1 + 20), drawFormatRight);
                        }
                        else
                        {
                            MessageBox.Show("Record Not Found.!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        // page and both totals are cleared only after a report completes, so the
                        // next rendering starts from zero.
                        page = 0;
                        gruptotal = 0;
                        grandtotalamt = 0;
                    }
            }
            // PDWC lists printed cheques grouped by print date, with a subtotal per date and a
            // grand total. It reads only rows with a non-empty PrintDate whose ConDate lies in the
            // picker range, ordered by PrintDate and then BankName.
            if (myClass.ReportName == "PDWC")
            {
                    dt = new DataTable();
                    if (cmbDate.Text == "With Date")
                    {
                        dt = ObjDBL.ExecuteDataTable(" select *,'" + dtpFromDate.Value.ToString("dd/MM/yyyy") + "' as Fdate,'" + dtpTodate.Value.ToString("dd/MM/yyyy") + "' as Todate,strftime('%d-%m-%Y',Printdate) as printdate  from ChequePrint_Bank_Company_Print_Master  where RowID in (" + checkedKeys + ") and CompanyId = '" + myClass.companyId + "' and strftime('%Y%m%d',ConDate) >= '" + dtpFromDate.Value.ToString("yyyyMMdd") + "' and strftime('%Y%m%d',ConDate) <= '" + dtpTodate.Value.ToString("yyyyMMdd") + "' and PrintDate != ''  order by PrintDate,BankName");
                    }
                   
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show("Record Not Found.!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        if (dt.Rows.Count > 0)
                        {

                            g.DrawString("Print Date Wise Cheque Statement", drawFontArial10Bold, drawBrush, new RectangleF(0, 10, 826, 1169), centerformat);
                            g.DrawString(dt.Rows[0]["CompanyName"].ToString(), drawFontArial10Bold, drawBrush, new RectangleF(0, 30, 826, 1169), centerformat);
                            g.DrawString(dt.Rows[0]["CompanyAddress"].ToString(), drawFontArial9Bold, drawBrush, new RectangleF(0, 55, 826, 1169), centerformat);
                            // The date line pushes the first rule down to y 100. Without it the
                            // rule sits at 80.
                            if (cmbDate.Text == "With Date")
                            {
                                g.DrawString("From:" + dtpFromDate.Value.ToString("dd/MM/yyyy").Replace("/", "-") + " To:" + dtpTodate.Value.ToString("dd/MM/yyyy").Replace("/", "-"), drawFont1, drawBrush, 330, 80);
                                vpos1 += 100;
                                g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                            }
                            else
                            {
                                vpos1 += 80;
                                g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                            }
                            vpos1 += 20;
                            g.DrawString("Print Date", drawFontArial10Bold, drawBrush, (float)15, (float)vpos1, drawFormatLeft);
                            g.DrawString("No", drawFontArial10Bold, drawBrush, (float)130, (float)vpos1, drawFormatRight);
                            g.DrawString("Party Name", drawFontArial10Bold, drawBrush, (float)150, (float)vpos1, drawFormatLeft);
                            g.DrawString("Bank Name", drawFontArial10Bold, drawBrush, (float)300, (float)vpos1, drawFormatLeft);
                            g.DrawString("Cheque No", drawFontArial10Bold, drawBrush, (float)570, (float)vpos1, drawFormatRight);
                            g.DrawString("Cheque Date", drawFontArial10Bold, drawBrush, (float)700, (float)vpos1, drawFormatRight);
                            g.DrawString("Amount", drawFontArial10Bold, drawBrush, (float)800, (float)vpos1, drawFormatRight);
                            vpos1 += 10;
                            g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                            if (dt.Rows.Count > 0)
                            {
                                page += 1;
                            }
                            startposition = 100;
                            while (j < dt.Rows.Count)
                            {
                                // Each row adds 25 to startposition. With a MarginBounds.Height of
                                // 969, the 35th row still fits (100 + 34 × 25 = 950) and the 36th
                                // opens a new page, with page number and date drawn below the last
                                // row.
                                if (startposition > e.MarginBounds.Height)
                                {
                                    startposition = 50;
                                    e.HasMorePages = true;
                                    g.DrawString("Page :" + page + "", drawFontArial9Bold, drawBrush, 800, (float)(vpos1 + 20), drawFormatRight);
                                    g.DrawString("Date :" + date.ToString("dd/MM/yyyy hh:mm"), drawFontArial9Bold, drawBrush, 13, (float)(vpos1 + 20), drawFormatLeft);
                                    return;
                                }

                                startposition = startposition + 25;

                                string groupKey = dt.Rows[j]["PrintDate"].ToString();
                                // Groups key on the raw PrintDate text. Unlike BWC, the previous
                                // subtotal is drawn whenever gruptotal is not 0, without checking
                                // lastGroupKey.
                                if (newGroup == "" || lastGroupKey != groupKey)
                                {
                                    if (groupKey == dt.Rows[j]["PrintDate"].ToString())
                                    {
                                        newGroup = "true";

                                        if (gruptotal != 0)
                                        {

                                            g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)(vpos1));
                                            vpos1 += 13;
                                            g.DrawString("PrintDate Wise Total:", drawFontArial9Bold, drawBrush, (float)700, (float)vpos1, drawFormatRight);
                                            g.DrawString(string.Format("{0:0.00}", gruptotal), drawFontArial9Bold, drawBrush, (float)800, (float)vpos1, drawFormatRight);
                                            vpos1 += 3;
                                        }

                                    }
                                    else
                                    {
                                        newGroup = "false";
                                    }
                                    lastGroupKey = groupKey;
                                    i = 1;
                                }

                                if (newGroup == "true")
                                {
                                    g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                                    vpos1 += 13;
                                    // Dashes in the date key are shown as slashes in the heading.
                                    g.DrawString(groupKey.Replace("-", "/"), drawFontArial9Bold, drawBrush, 15, (float)vpos1, drawFormatLeft);
                                    newGroup = "false";
                                    gruptotal = 0;
                                }

                                vpos1 += 13;

                                g.DrawString(string.Format("{0}", i), drawFont1, drawBrush, (float)130, (float)vpos1, drawFormatRight);
                                g.DrawString(dt.Rows[j]["PartyName"].ToString(), drawFont1, drawBrush, (float)150, (float)vpos1, drawFormatLeft);
                                g.DrawString(dt.Rows[j]["BankName"].ToString(), drawFont1, drawBrush, (float)300, (float)vpos1, drawFormatLeft);
                                g.DrawString(dt.Rows[j]["ChequeNo"].ToString(), drawFont1, drawBrush, (float)570, (float)vpos1, drawFormatRight);
                                // IssueDate is printed as stored, with dashes shown as slashes; it
                                // is not parsed.
                                g.DrawString(dt.Rows[j]["IssueDate"].ToString().Replace("-", "/"), drawFont1, drawBrush, (float)700, (float)vpos1, drawFormatRight);
                                g.DrawString(string.Format("{0:0.00}", double.Parse(dt.Rows[j]["Amount"].ToString())), drawFont1, drawBrush, (float)800, (float)vpos1, drawFormatRight);
                                vpos1 += 11;

                                gruptotal += Conversion.Val(dt.Rows[j]["Amount"].ToString());

                                grandtotalamt += Conversion.Val(dt.Rows[j]["Amount"].ToString());

                                j++;
                                i++;
                            }
                            newGroup = "";

                            // The last date group's subtotal is drawn here, because no key change
                            // follows it.
                            g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                            vpos1 += 13;
                            g.DrawString("PrintDate Wise Total:", drawFontArial9Bold, drawBrush, (float)700, (float)vpos1, drawFormatRight);
                            g.DrawString(string.Format("{0:0.00}", gruptotal), drawFontArial9Bold, drawBrush, (float)800, (float)vpos1, drawFormatRight);
                            vpos1 += 3;

                            if (startposition > e.MarginBounds.Height)
                            {
                                startposition = 50;
                                e.HasMorePages = true;
                                g.DrawString("Page :" + page + "", drawFontArial9Bold, drawBrush, 800, (float)(vpos1 + 20), drawFormatRight);
                                g.DrawString("Date :" + date.ToString("dd/MM/yyyy hh:mm"), drawFontArial9Bold, drawBrush, 13, (float)(vpos1 + 20), drawFormatLeft);
                                return;
                            }
                            // j returns to 0 only when the report completes.
                            j = 0;
                            g.DrawString(PrintLine(), drawFontArial9Bold, drawBrush, (float)startX, (float)vpos1);
                            vpos1 += 17;
                            g.DrawString("Grand Total:", drawFontArial9Bold, drawBrush, (float)700, (float)vpos1, drawFormatRight);
                            g.DrawString(string.Format("{0:0.00}", grandtotalamt), drawFontArial9Bold, drawBrush, (float)800, (float)vpos1, drawFormatRight);

                            vpos1 += 5;
                            g.DrawString(PrintLine(), drawFontArial9Bold, drawBrush, (float)startX, (float)vpos1);
                            g.DrawString("Page " + page + "", drawFontArial9Bold, drawBrush, (float)800, (float)(vpos1 + 20), drawFormatRight);
                            if (vpos1 != 1030)
                            {
                                g.DrawString("             ", drawFontArial9Bold, drawBrush, 800, 1030, drawFormatRight);
                            }
                        }
                        else
                        {
                            return;
                        }
                        // Zeroing page and both totals readies the next rendering of the preview.
                        page = 0;
                        gruptotal = 0;
                        grandtotalamt = 0;
                    }
            }

            // CWC lists cheques grouped by party. checkedKeys holds party names from grid column
            // 1, which is why SelectCheck doubles quotes inside them.
            if (myClass.ReportName == "CWC")
            {
                // This local table hides the dt field for this branch only.
                DataTable dt = new DataTable();

                if (cmbDate.Text == "With Date")
                {
                    dt = ObjDBL.ExecuteDataTable("select *, '" + dtpFromDate.Value.ToString("dd/MM/yyyy") + "' as Fdate,'" + dtpTodate.Value.ToString("dd/MM/yyyy") + "' as Todate,strftime('%d/%m/%Y',Issuedate) as Issuedate from PartyWiseChequeView where  PartyName in (" + checkedKeys + ") and companyId = '" + myClass.companyId + "' and strftime('%Y%m%d',ConDate) >= '" + dtpFromDate.Value.ToString("yyyyMMdd") + "' and strftime('%Y%m%d',ConDate) <= '" + dtpTodate.Value.ToString("yyyyMMdd") + "' and IssueDate != ''  order by PartyName,IssueDate ");
                }

                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Record Not Found.!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (dt.Rows.Count > 0)
                {
                    g.DrawString("Customer Wise Cheque Statement", drawFontArial10Bold, drawBrush, new RectangleF(0, 10, 826, 1169), centerformat);
                    g.DrawString(dt.Rows[0]["CompanyName"].ToString(), drawFontArial10Bold, drawBrush, new RectangleF(0, 25, 826, 1169), centerformat);
                    g.DrawString(dt.Rows[0]["CompanyAddress"].ToString(), drawFontArial10Bold, drawBrush, new RectangleF(0, 40, 826, 1169), centerformat);

                    g.DrawString("From: " + dtpFromDate.Value.ToString("dd/MM/yyyy").Replace("/", "-") + " To: " + dtpTodate.Value.ToString("dd/MM/yyyy").Replace("/", "-") + "", drawFont1, drawBrush, 330, 65);
                    vpos1 += 80;
                    g.DrawString(PrintLine(), drawFontArial9Bold, drawBrush, (float)startX, (float)vpos1);
                    vpos1 += 15;
                    g.DrawString("Party Name", drawFontArial10Bold, drawBrush, (float)13, (float)vpos1, drawFormatLeft);
                    g.DrawString("No.", drawFontArial10Bold, drawBrush, (float)200, (float)vpos1, drawFormatRight);
                    g.DrawString("Bank Name", drawFontArial10Bold, drawBrush, (float)215, (float)vpos1, drawFormatLeft);
                    g.DrawString("Cheque NO", drawFontArial10Bold, drawBrush, (float)510, (float)vpos1, drawFormatRight);
                    g.DrawString("Cheque Date", drawFontArial10Bold, drawBrush, (float)600, (float)vpos1, drawFormatRight);
                    g.DrawString("Print Date", drawFontArial10Bold, drawBrush, (float)680, (float)vpos1, drawFormatRight);
                    g.DrawString("Amount", drawFontArial10Bold, drawBrush, (float)800, (float)vpos1, drawFormatRight);
                    vpos1 += 7;
                    g.DrawString(PrintLine(), drawFontArial9Bold, drawBrush, (float)startX, (float)vpos1);
                    if (dt.Rows.Count > 0)
                    {
                        page += 1;
                    }
                    startposition = 100;
                    vpos1 += 3;
                    while (j < dt.Rows.Count)
                    {
                        // Each row adds 12 + 7 to startposition, plus 24 at each party change and
                        // 28 after the last row. A break draws page number and date below the last
                        // row.
                        if (startposition > e.MarginBounds.Height)
                        {
                            startposition = 50;
                            e.HasMorePages = true;
                            g.DrawString("Page :" + page + "", drawFontArial9Bold, drawBrush, 800, (float)(vpos1 + 20), drawFormatRight);
                            g.DrawString("Date :" + date.ToString("dd/MM/yyyy hh:mm"), drawFontArial9Bold, drawBrush, 13, (float)(vpos1 + 20), drawFormatLeft);
                            return;
                        }

                        startposition += 12;
                        vpos1 += 12;

                        // A party starts on the first row or when the trimmed name differs from
                        // the previous row's, so names differing only in surrounding spaces stay
                        // in one group. The previous party's total is drawn first, then the new
                        // name on the same line as its first row. If party P has 200 and 300 and Q
                        // follows with 50, the switch draws "Total : 500.00" before Q.
                        if (j == 0 || (j != 0 && dt.Rows[j]["PartyName"].ToString().Trim() != dt.Rows[j - 1]["PartyName"].ToString().Trim()))
                        {
                            if (j > 0)
                            {
                                g.DrawString("Total : ", drawFontArial9Bold, drawBrush, (float)700, (float)vpos1, drawFormatRight);
                                g.DrawString(string.Format("{0:0.00}", gruptotal), drawFontArial9Bold, drawBrush, (float)800, (float)vpos1, drawFormatRight);
                                g.DrawString(PrintLine(), drawFont1, drawBrush, (float)0, (float)(vpos1 + 5));
                                gruptotal = 0;
                                vpos1 += 24;
                                startposition += 24;
                            }
                            g.DrawString(dt.Rows[j]["PartyName"].ToString(), drawFontArial9Bold, drawBrush, (float)13, (float)vpos1, drawFormatLeft);
                            i = 1;
                        }

                        g.DrawString(string.Format("{0:0}", i), drawFont1, drawBrush, (float)200, (float)vpos1, drawFormatRight);
                        g.DrawString(dt.Rows[j]["BankName"].ToString(), drawFont1, drawBrush, (float)215, (float)vpos1, drawFormatLeft);
                        g.DrawString(dt.Rows[j]["ChequeNo"].ToString(), drawFont1, drawBrush, (float)510, (float)vpos1, drawFormatRight);
                        g.DrawString(dt.Rows[j]["IssueDate"].ToString().Replace("-", "/"), drawFont1, drawBrush, (float)600, (float)vpos1, drawFormatRight);
                        g.DrawString(dt.Rows[j]["PrintDate"].ToString().Replace("-", "/"), drawFont1, drawBrush, (float)680, (float)vpos1, drawFormatRight);
                        g.DrawString(string.Format("{0:0.00}", double.Parse(dt.Rows[j]["Amount"].ToString())), drawFont1, drawBrush, (float)800, (float)vpos1, drawFormatRight);
                        vpos1 += 7;
                        startposition += 7;
                        gruptotal += Conversion.Val(dt.Rows[j]["Amount"].ToString());

                        grandtotalamt += Conversion.Val(dt.Rows[j]["Amount"].ToString());

                        j++;
                        i++;
                        // The last row closes its party's total here rather than after the loop.
                        if (j == dt.Rows.Count)
                        {
                            if (startposition > e.MarginBounds.Height)
                            {
                                startposition = 50;
                                e.HasMorePages = true;
                                g.DrawString("Page :" + page + "", drawFontArial9Bold, drawBrush, 800, (float)(vpos1 + 20), drawFormatRight);
                                g.DrawString("Date :" + date.ToString("dd/MM/yyyy hh:mm"), drawFontArial9Bold, drawBrush, 13, (float)(vpos1 + 20), drawFormatLeft);
                                return;
                            }
                            vpos1 += 23;
                            startposition += 28;
                            g.DrawString("Total : ", drawFontArial9Bold, drawBrush, (float)700, (float)vpos1, drawFormatRight);
                            g.DrawString(string.Format("{0:0.00}", gruptotal), drawFontArial9Bold, drawBrush, (float)815, (float)vpos1, drawFormatRight);
                        }
                    }
                    vpos1 += 3;
                    if (startposition > e.MarginBounds.Height)
                    {
                        startposition = 50;
                        e.HasMorePages = true;
                        return;
                    }
                    // The grand total sums every row drawn since the report began, across all
                    // pages.
                    j = 0;
                    g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                    vpos1 += 13;
                    g.DrawString("Grand Total", drawFontArial9Bold, drawBrush, (float)680, (float)vpos1, drawFormatRight);
                    g.DrawString(string.Format("{0:0.00}", grandtotalamt), drawFontArial9Bold, drawBrush, (float)815, (float)vpos1, drawFormatRight);
                    vpos1 += 3;
                    g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                    g.DrawString("Page " + page + "", drawFontArial9Bold, drawBrush, (float)800, (float)(vpos1 + 20), drawFormatRight);

                    // These resets run only after the grand total is drawn.
                    page = 0;
                    gruptotal = 0;
                    grandtotalamt = 0;
                }
            }

            // CMR lists, for each cheque book of the chosen banks, the numbers below the highest
            // printed one that have not been printed. The list is rebuilt from the database on
            // every PrintPage call before any drawing.
            if (myClass.ReportName == "CMR")
            {
                // cdt and bookRanges use the same filter, grouping and ordering, so row a of each
                // describes the same cheque book, and the loop below indexes both by a. cdt must
                // also have a MissingCheque column to receive the result.
                string cqry = "select * from MissingChequeView where bankid in (" + checkedKeys + ") and CompanyId = '" + myClass.companyId + "' group by chequebookid order by Bankname,chequerange";

                DataTable cdt = ObjDBL.ExecuteDataTable(cqry);

                // Every printed cheque number of the company, with a NULL number read as 0. The
                // bank-wide pass below uses this table to remove numbers printed in any book of
                // the same bank.
                cqry = "Select Coalesce(ChequeNo,0) ChequeNo,BankId, ChequeBookId from ChequePrintTransaction where CompanyId='" + myClass.companyId + "'order by BankId,chequebookid";

                DataTable printedcdt = ObjDBL.ExecuteDataTable(cqry);

                DataTable bookRanges = ObjDBL.ExecuteDataTable("select bankid,startno,endno,max(chequeno) from missingchequeview where bankid in (" + checkedKeys + ") and CompanyId = @CompanyId group by chequebookid order by Bankname,chequerange", new System.Data.SQLite.SQLiteParameter("@CompanyId", myClass.companyId));

                string missingcheque = string.Empty;
                int a = 0;
                for (a = 0; a < cdt.Rows.Count; a++)
                {
                    int startno = int.Parse(bookRanges.Rows[a]["startno"].ToString()); //value from missing cheque table
                    int endno = int.Parse(bookRanges.Rows[a][3].ToString());  // highest cheque number printed in the range

                    // Printed numbers of this cheque book only.
                    DataTable innercdt = ObjDBL.ExecuteDataTable("select chequeno from ChequePrintTransaction where chequebookid=" + cdt.Rows[a]["Chequebookid"].ToString() + " and companyid=" + myClass.companyId + "");

                    // Raises startno each time a row equals the current start, so a run of printed
                    // numbers at the front of the book is skipped as far as the rows arrive in
                    // ascending order. With startno 101, endno 106 and printed numbers 101, 102,
                    // 104, 106 in that order, startno ends at 103.
                    for (int cw = 0; cw < innercdt.Rows.Count; cw++)
                    {
                        if (startno.ToString() == innercdt.Rows[cw]["Chequeno"].ToString())
                        {
                            startno++;
                            continue;
                        }
                    }

                    // Lists every number from startno up to but not including endno, the highest
                    // printed number itself. Continuing the example, this gives 103,104,105.
                    for (int t = startno; t < endno; t++)
                    {

                        if (missingcheque == string.Empty)
                            missingcheque = missingcheque + t;
                        else
                            missingcheque = missingcheque + "," + t;
                    }

                    // Removes each printed number of the same bank by wrapping the list in commas
                    // and replacing ",n," with ",". For 104, ",103,104,105," becomes ",103,105,"
                    // and the trim leaves 103,105. Numbers printed in other books of that bank are
                    // removed too.
                    for (int b = 0; b < printedcdt.Rows.Count; b++)
                    {
                        string querybankid = bookRanges.Rows[a]["BankID"].ToString();
                        string checkid = printedcdt.Rows[b]["BankID"].ToString();

                        if (checkid == querybankid)
                        {
                            string ccheque = "," + printedcdt.Rows[b]["ChequeNo"].ToString() + ",";
                            if (ccheque != "0,")
                                missingcheque = ("," + missingcheque + ",").Replace(ccheque, ",").Trim(',');
                        }
                    }

                    // Stores the result in the book's row, and missingcheque is cleared for the
                    // next book.
                    cdt.Rows[a]["MissingCheque"] = missingcheque;
                    missingcheque = "";
                }

                if (cdt.Rows.Count > 0)
                {
                    g.DrawString("Cheque Missing Statement", drawFontArial10Bold, drawBrush, new RectangleF(0, 10, 826, 1169), centerformat);
                    g.DrawString(cdt.Rows[0]["CompanyName"].ToString(), drawFontArial10Bold, drawBrush, new RectangleF(0, 30, 826, 1169), centerformat);
                    g.DrawString(cdt.Rows[0]["CompanyAddress"].ToString(), drawFont1, drawBrush, new RectangleF(0, 55, 826, 1169), centerformat);
                    vpos1 += 80;
                    g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                    vpos1 += 20;
                    g.DrawString("Bank Name", drawFontArial10Bold, drawBrush, (float)15, (float)vpos1, drawFormatLeft);
                    g.DrawString("No", drawFontArial10Bold, drawBrush, (float)200, (float)vpos1, drawFormatRight);
                    g.DrawString("Cheque Book", drawFontArial10Bold, drawBrush, (float)310, (float)vpos1, drawFormatRight);
                    g.DrawString("Missing Cheque", drawFontArial10Bold, drawBrush, (float)360, (float)vpos1, drawFormatLeft);
                    vpos1 += 10;
                    g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                    if (cdt.Rows.Count > 0)
                    {
                        page += 1;
                        // The footer is drawn at a fixed y of 1145 at the start of each page's
                        // call.
                        g.DrawString("Date:" + date.ToString("dd/MM/yyyy hh:mm"), drawFont1, drawBrush, (float)15, (float)1145, drawFormatLeft);
                        g.DrawString("Page " + page + "", drawFont1, drawBrush, (float)800, (float)1145, drawFormatRight);
                    }
                    startposition = 100;
                    while (j < cdt.Rows.Count)
                    {
                        if (startposition > e.MarginBounds.Height)
                        {
                            startposition = 50;
                            e.HasMorePages = true;
                            return;
                        }

                        startposition = startposition + 20;

                        string groupKey = cdt.Rows[j]["BankName"].ToString();
                        string chequelist = cdt.Rows[j]["MissingCheque"].ToString();

                        string[] spiltvalue;
                        // nextBreak marks where line breaks go: items 0 to 8 share the first line,
                        // and a newline is placed before items 9, 18 and so on. A list of 20
                        // numbers prints on three lines of 9, 9 and 2, each item followed by a
                        // comma. An empty list prints a lone comma.
                        int nextBreak = 9;
                        string missingchequenew = "";


                        spiltvalue = chequelist.Split(',');

                        // Groups by the bank name as stored, with serial numbers restarting per
                        // bank. The heading goes on its own line above the bank's first book.
                        if (newGroup == "" || lastGroupKey != groupKey)
                        {
                            if (groupKey == cdt.Rows[j]["BankName"].ToString())
                            {
                                newGroup = "true";
                            }
                            else
                            {
                                newGroup = "false";
                            }
                            lastGroupKey = groupKey;
                            i = 1;
                        }

                        if (newGroup == "true")
                        {
                            g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                            vpos1 += 13;
                            g.DrawString(groupKey, drawFontArial9Bold, drawBrush, 15, (float)vpos1, drawFormatLeft);
                            newGroup = "false";
                        }

                        g.DrawString(string.Format("{0}", i), drawFont1, drawBrush, (float)200, (float)vpos1, drawFormatRight);
                        g.DrawString(cdt.Rows[j]["ChequeRange"].ToString(), drawFont1, drawBrush, (float)310, (float)vpos1, drawFormatRight);

                        for (k = 0; k < spiltvalue.Length; k++)
                        {
                            if (k == nextBreak)
                            {
                                nextBreak = nextBreak + 9;
                                missingchequenew = missingchequenew + "\n" + spiltvalue[k] + ",";
                            }
                            else
                            {
                                missingchequenew = missingchequenew + spiltvalue[k] + ",";
                            }
                        }

                        g.DrawString(missingchequenew, drawFont1, drawBrush, (float)360, (float)vpos1, drawFormatLeft);
                        vpos1 += 80;
                        j++;
                        i++;
                    }
                    newGroup = "";
                    if (startposition > e.MarginBounds.Height)
                    {
                        startposition = 50;
                        e.HasMorePages = true;
                        return;
                    }
                    // j returns to 0 only when every book has been drawn.
                    j = 0;
                    vpos1 += 15;
                }
                else
                {
                    MessageBox.Show("Record Not Found.!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                page = 0;
            }
            // CC lists cancelled cheques in the date range, grouped by bank, with no totals. Only
            // rows with iscanceled equal to 1 are read, ordered by BankName and then IssueDate.
            if (myClass.ReportName == "CC")
            {
                dt = new DataTable();
                if (cmbDate.Text == "With Date")
                {
                    dt = ObjDBL.ExecuteDataTable(" select *, '" + dtpFromDate.Value.ToString("dd/MM/yyyy") + "' as Fdate,'" + dtpTodate.Value.ToString("dd/MM/yyyy") + "' as Todate,(case iscanceled when 1 then 1 else 0 end) as iscanceled,strftime('%d/%m/%Y',Issuedate) as Issuedate from chequecancelledview where  Rowid in (" + checkedKeys + ") and companyId = '" + myClass.companyId + "' and strftime('%Y%m%d',ConDate) >= '" + dtpFromDate.Value.ToString("yyyyMMdd") + "' and strftime('%Y%m%d',ConDate) <= '" + dtpTodate.Value.ToString("yyyyMMdd") + "' and IssueDate != '' and iscanceled=1 order by BankName,IssueDate");
                }

                if (dt.Rows.Count > 0)
                {
                    g.DrawString("Canceled Cheque Report", drawFontArial10Bold, drawBrush, new RectangleF(0, 10, 826, 1169), centerformat);
                    g.DrawString(dt.Rows[0]["CompanyName"].ToString(), drawFontArial10Bold, drawBrush, new RectangleF(0, 30, 826, 1169), centerformat);
                    g.DrawString(dt.Rows[0]["CompanyAddress"].ToString(), drawFont1, drawBrush, new RectangleF(0, 55, 826, 1169), centerformat);

                    g.DrawString("From:" + dtpFromDate.Value.ToString("dd/MM/yyyy").Replace("/", "-") + "To:" + dtpTodate.Value.ToString("dd/MM/yyyy").Replace("/", "-"), drawFont1, drawBrush, 330, 80);
                    vpos1 += 100;
                    g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                    vpos1 += 20;
                    g.DrawString("BankName", drawFontArial10Bold, drawBrush, (float)15, (float)vpos1, drawFormatLeft);
                    g.DrawString("No", drawFontArial10Bold, drawBrush, (float)200, (float)vpos1, drawFormatRight);
                    g.DrawString("PartyName", drawFontArial10Bold, drawBrush, (float)220, (float)vpos1, drawFormatLeft);
                    g.DrawString("ChequeNo", drawFontArial10Bold, drawBrush, (float)500, (float)vpos1, drawFormatRight);
                    g.DrawString("Cheque Date", drawFontArial10Bold, drawBrush, (float)520, (float)vpos1, drawFormatLeft);
                    g.DrawString("Amount", drawFontArial10Bold, drawBrush, (float)780, (float)vpos1, drawFormatRight);
                    vpos1 += 10;
                    if (dt.Rows.Count > 0)
                    {
                        page += 1;
                        // Fixed footer at y 1145, drawn once per page.
                        g.DrawString("Date:" + date.ToString("dd/MM/yyyy hh:mm"), drawFont1, drawBrush, (float)15, (float)1145, drawFormatLeft);
                        g.DrawString("Page " + page + "", drawFont1, drawBrush, (float)800, (float)1145, drawFormatRight);
                    }
                    startposition = 100;
                    while (j < dt.Rows.Count)
                    {
                        // Each row adds 25 to startposition, so with a MarginBounds.Height of 969,
                        // 35 rows fit per page, as in PDWC.
                        if (startposition > e.MarginBounds.Height)
                        {
                            startposition = 50;
                            e.HasMorePages = true;
                            return;
                        }

                        startposition = startposition + 25;

                        string groupKey = dt.Rows[j]["BankName"].ToString();

                        if (newGroup == "" || lastGroupKey != groupKey)
                        {
                            if (groupKey == dt.Rows[j]["BankName"].ToString())
                            {
                                newGroup = "true";
                            }
                            else newGroup = "false";
                            lastGroupKey = groupKey;
                            i = 1;
                        }

                        // The separator and the bank heading are drawn 18 apart, and the group's
                        // first row shares the heading's line.
                        if (newGroup == "true")
                        {
                            g.DrawString(PrintLine(), drawFont1, drawBrush, (float)startX, (float)vpos1);
                            vpos1 += 18;
                            g.DrawString(groupKey, drawFontArial9Bold, drawBrush, 15, (float)vpos1, drawFormatLeft);
                            newGroup = "false";
                        }

                        g.DrawString(string.Format("{0}", i), drawFont1, drawBrush, (float)200, (float)vpos1, drawFormatRight);
                        g.DrawString(dt.Rows[j]["PartyName"].ToString(), drawFont1, drawBrush, (float)220, (float)vpos1, drawFormatLeft);
                        g.DrawString(dt.Rows[j]["ChequeNo"].ToString(), drawFont1, drawBrush, (float)500, (float)vpos1, drawFormatRight);
                        g.DrawString(dt.Rows[j]["IssueDate"].ToString().Replace("-", "/"), drawFont1, drawBrush, (float)520, (float)vpos1, drawFormatLeft);
                        g.DrawString(string.Format("{0:0.00}", double.Parse(dt.Rows[j]["Amount"].ToString())), drawFont1, drawBrush, (float)780, (float)vpos1, drawFormatRight);
                        vpos1 += 20;

                        j++;
                        i++;
                    }
                    newGroup = "";
                    if (startposition > e.MarginBounds.Height)
                    {
                        startposition = 50;
                        e.HasMorePages = true;
                        return;
                    }
                    j = 0;
                }
                else
                {
                    MessageBox.Show("Record Not Found.!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                page = 0;
            }
        }
        /// <summary>
        /// This method returns a separator line for the report.
        /// </summary>        
        public String PrintLine()
        {
            // The loop runs for i from 1 to 184, so the line is 184 underscores, drawn from x 0 as
            // the horizontal rule of every report.
            int i, len = 185;
            string str = "";
            for (i = 1; i < len; i++)
            {
                str = str + "_";
            }
            return str;
        } 

        private void pnlDate_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
