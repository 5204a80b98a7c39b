/*
 * Drives a cheque-layout form that switches between a grid of saved cheque prints and an edit
 * panel holding a live preview of the cheque. In the preview, labels for payee, date, amount,
 * amount in words, party name and print remark mirror what is typed into the text boxes. Top and
 * left boxes hold millimetres: their KeyUp handlers convert them to pixels and move the matching
 * label. Size boxes rebuild the label's font. The back and front buttons swap the preview between
 * the remark-only back side and the front side, whose background comes from the cheque book's own
 * image file or from a built-in image for the bank. The grid search sets the shared recordSelected
 * flag, and update and delete require it to be set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ChequePrintingSoftware
{
    public partial class ChequePrint : Form
    {
        #region "events"

        /// <summary>
        /// Returns from the edit panel to the list view at its smaller size, centred in the MDI
        /// area: with MdiWidth 1285, x = (1285 - 985) / 2 = 150. It also resets the preview labels
        /// and turns back-side printing off. Any exception here is swallowed, so the steps after a
        /// failing one are skipped silently.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
            panelEdit.Visible = false;
            panelView.Visible = true;
            this.Height = 435;
            this.Width = 985;
            this.Location = new Point((MdiWidth - this.Width) / 2, (MdiHeight - this.Height) / 2);
            btnAdd.Select();
                labelSetting();
                chkprintback.Checked = false;
            }

            catch
            { }
        }

        /// <summary>
        /// Parks all six preview labels in one row at y = 5 px, left to right. These are raw pixel
        /// positions, not the millimetre values the top/left boxes use.
        /// </summary>
        public void labelSetting()
        {
            lblPayee.Location = new Point(10, 5);
            lblDate.Location = new Point(48,5);
            lblAmount.Location = new Point(93, 5);
            lblAmountInWord.Location = new Point(122,5);
            lblPartyName.Location = new Point(139,5);
            lblPrintRemark.Location = new Point(175,5);
        }

        /// <summary>
        /// Does nothing unless back printing is checked. The button's own caption holds the state:
        /// "&gt;&gt;Back" means the front is showing and this click shows the back, and
        /// "&lt;&lt;Front" means the reverse.
        /// </summary>
        private void btnback_Click(object sender, EventArgs e)
        {

            // On the back side the remark always starts at 15 mm from the top and left, whatever
            // the boxes held before.
            double top = 15, left = 15;
            if (chkprintback.Checked)
            {
                btnback.Visible = true;
                if (btnback.Text == ">>Back")
                {
                    // The back side shows no cheque image and only the remark label.
                    pnlChqPreview.BackgroundImage = null;
                    lblPayee.Visible = false;
                    lblPartyName.Visible = false;
                    lblDate.Visible = false;
                    lblAmount.Visible = false;
                    lblAmountInWord.Visible = false;
                    lblPrintRemark.Visible = true;
                    txtPremarkLeft.Text = left.ToString("#0.00");
                    txtPRemarkTop.Text = top.ToString("#0.00");
                    if (txtChqPrintRemark.Text.Trim() != "")
                    {
                        string text = txtChqPrintRemark.Text;
                        // Puts a space after every character and starts a new line before index
                        // 60, 120 and so on. A 130-character remark therefore shows as three lines
                        // of 60, 60 and 10 characters. The remark box's TextChanged handler uses
                        // 25 instead.
                        string wrapped = ""; int nextBreak = 60;
                        if (text.Length > 0)
                        {
                            for (int i = 0; i < text.Length; i++)
                            {
                                if (i == nextBreak) { nextBreak = nextBreak + 60; wrapped = wrapped + "\n" + text[i] + " "; }
                                else
                                    wrapped = wrapped + text[i] + " "; }
                        }
                        lblPrintRemark.Text = wrapped;
                    }
                    // The offsets are millimetres at 3.78 px each, as the boxes' own handlers place
                    // the label; Ceiling keeps a fraction from moving it up or left: 15 maps to 57.
                    lblPrintRemark.Location = new Point(Convert.ToInt32(Math.Ceiling(left * 3.78)), Convert.ToInt32(Math.Ceiling(top * 3.78)));
                    // Flipping the caption sends the next click into the "<<Front" branch.
                    btnback.Text = "<<Front";
                    }
                else if (btnback.Text == "<<Front")
                    {
                        lblPrintRemark.Visible = false;
                        lblPayee.Visible = true;
                        lblPartyName.Visible = true;
                        lblDate.Visible = true;
                        lblAmount.Visible = true;
                        lblAmountInWord.Visible = true;
                        SetName();
                        // Bank index 0 is treated as no bank chosen, and the cheque book list must
                        // also have a selection, because its RowID is used in the query.
                        if (ddlBank.SelectedIndex != 0 && ddlChqbook.SelectedIndex >= 0)
                        {
                            // Reads the cheque book's image file name and bank id, limited to the
                            // current company.
                            string sqlBook = "select chqimg,bankid from chequebookmaster where rowid=" + ddlChqbook.SelectedValue.ToString() + " and companyid=" + myClass.companyId + "";
                            DataTable dtBook = objdbl.ExecuteDataTable(sqlBook);
                            // A non-blank chqimg is a file name in the ChqImage folder beside the
                            // executable. A blank one falls back to the bank's built-in image.
                            if (dtBook.Rows[0][0].ToString().Trim() != "")
                            {
                                pnlChqPreview.BackgroundImage = Image.FromFile(Application.StartupPath + "/ChqImage/" + dtBook.Rows[0][0].ToString());
                            }
                            else
                            {
                                string sqlBank = "select sysbank,bankname from bankmaster where rowid=" + dtBook.Rows[0][1].ToString();
                                DataTable dtBank = objdbl.ExecuteDataTable(sqlBank);
                                // Only banks whose sysbank reads "True" get a built-in image, and
                                // only the four names tested here. For any other bank the
                                // background is left as it was, which after the back side is no
                                // image.
                                if (dtBank.Rows[0][0].ToString() == "True")
                                {
                                    if (dtBank.Rows[0][1].ToString().Trim() == "HDFC")
                                    {
                                        // Each built-in image comes with a fixed 816 x 351 px
                                        // preview size.
                                        pnlChqPreview.Size = new Size(816, 351);
                                        pnlChqPreview.BackgroundImage = Properties.Resources.HDFC;
                                    }
                                    else if (dtBank.Rows[0][1].ToString().Trim() == "Axis")
                                    {
                                        pnlChqPreview.Size = new Size(816, 351);
                                        pnlChqPreview.BackgroundImage = Properties.Resources.Axis;
                                    }
                                    else if (dtBank.Rows[0][1].ToString().Trim() == "IDBI")
                                    {
                                        pnlChqPreview.Size = new Size(816, 351);
                                        pnlChqPreview.BackgroundImage = Properties.Resources.IDBI;
                                    }
                                    else if (dtBank.Rows[0][1].ToString().Trim() == "SBI")
                                    {
                                        pnlChqPreview.Size = new Size(816, 351);
                                        pnlChqPreview.BackgroundImage = Properties.Resources.SBI;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The return comes before the caption is reset, so the button still
                            // reads "<<Front" and the next click runs this branch again.
                            MessageBox.Show("No Bank Selected");
                            return;
                        }
                        btnback.Text = ">>Back";
                    }
            }

        }

        /// <summary>
        /// Restores the front side the same way as the "&lt;&lt;Front" branch of the back button.
        /// It also hides itself and shows the back button, but it leaves the back button's caption
        /// unchanged.
        /// </summary>
        private void btnfront_Click(object sender, EventArgs e)
        {
            btnfront.Visible = false;
            lblPrintRemark.Visible = false;
            lblPayee.Visible = true;
            lblPartyName.Visible = true;
            lblDate.Visible = true;
            lblAmount.Visible = true;
            lblAmountInWord.Visible = true;
            btnback.Visible = true;
            SetName();
            if (ddlBank.SelectedIndex != 0 && ddlChqbook.SelectedIndex >= 0)
            {
                string sqlBook = "select chqimg,bankid from chequebookmaster where rowid=" + ddlChqbook.SelectedValue.ToString() + " and companyid=" + myClass.companyId + "";
                DataTable dtBook = objdbl.ExecuteDataTable(sqlBook);
                if (dtBook.Rows[0][0].ToString().Trim() != "")
                {
                    pnlChqPreview.BackgroundImage = Image.FromFile(Application.StartupPath + "/ChqImage/" + dtBook.Rows[0][0].ToString());
                }
                else
                {
                    string sqlBank = "select sysbank,bankname from bankmaster where rowid=" + dtBook.Rows[0][1].ToString();
                    DataTable dtBank = objdbl.ExecuteDataTable(sqlBank);
                    if (dtBank.Rows[0][0].ToString() == "True")
                    {
                        if (dtBank.Rows[0][1].ToString().Trim() == "HDFC")
                        {
                            pnlChqPreview.Size = new Size(816, 351);
                            pnlChqPreview.BackgroundImage = Properties.Resources.HDFC;
                        }
                        else if (dtBank.Rows[0][1].ToString().Trim() == "Axis")
                        {
                            pnlChqPreview.Size = new Size(816, 351);
                            pnlChqPreview.BackgroundImage = Properties.Resources.Axis;
                        }
                        else if (dtBank.Rows[0][1].ToString().Trim() == "IDBI")
                        {
                            pnlChqPreview.Size = new Size(816, 351);
                            pnlChqPreview.BackgroundImage = Properties.Resources.IDBI;
                        }
                        else if (dtBank.Rows[0][1].ToString().Trim() == "SBI")
                        {
                            pnlChqPreview.Size = new Size(816, 351);
                            pnlChqPreview.BackgroundImage = Properties.Resources.SBI;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show("No Bank Selected");
            }
        }

        /// <summary>
        /// Prepares the edit panel for a new entry. Clearing recordSelected means update or delete
        /// needs a fresh grid search afterwards.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            recordSelected = false;
            clearall();

            ddlBank.SelectedIndex = 0;
            ddlBank.Focus();

            this.Width = 1005;
            this.Height = 735;
            // Centres the enlarged 1005 x 735 form in the MDI area with the same formula the
            // cancel button uses.
            this.Location = new Point((MdiWidth - this.Width) / 2, (MdiHeight - this.Height) / 2);
            panelEdit.Visible = true;
            panelView.Visible = false;
            lblTitle.Location = new Point(194, 7);

            ddlAmoFont.Text  ="Arial";
            ddlDateFont.Text = "Arial";
            ddlPartyFont.Text = "Arial";
            ddlPayFont.Text = "Arial";
            ddlWordFont.Text = "Arial";

            cbAcpay.Checked = true;
            cbPay.Checked = true;
            cbParty.Checked = true;

            txtAmount.Text = "0.00";
            ChqPrintRowId = null;

            // Starts with an empty table that has the columns the combo binds to, so the binding
            // below works even when the query is skipped.
            DataTable dt=new DataTable(); dt.Columns.Add("ChNo"); dt.Columns.Add("RowID");
            if (chkshowsys.Checked)
            {
                // The first union part is a placeholder row with RowID 0 and sort key -1. The
                // outer ORDER BY maps -1 to 0 and every other row to 1, so the placeholder always
                // comes first. The cheque books listed are the company's books at banks marked
                // isshown = 1 whose sysbank is 0 or 1.
                dt = objdbl.ExecuteDataTable("select * from (select '<--- Select Cheque Book --->' as ChNo,0 as RowID,-1 as i union all Select (StartNo ||'-'||endno) ChNo,RowID,isDefault as i from ChequeBookMaster where CompanyID=" + myClass.companyId +
                                                        " and Bankid IN (select Rowid from bankmaster where isshown=1 and sysbank=0" +
                                                        " union select rowid from bankmaster where isshown=1 and sysbank=1)" +
                                                        " order by isDefault desc  ) as temp order by case when i=-1 then 0 else 1 end");
            }
            // When "show" is unchecked, dt stays empty (its columns only), so the combo has no
            // items and only shows the placeholder text.
            ddlChqbook.DataSource = dt; ddlChqbook.ValueMember = "rowid"; ddlChqbook.DisplayMember = "ChNo";
            if (dt.Rows.Count == 0) { ddlChqbook.Text = "<--- Select Cheque Book --->"; }
            chkData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Works only from the list view. The edit panel is opened in update mode, and then Display
        /// and chkData run.
        /// </summary>
        private void btnUpd_Click(object sender, EventArgs e)
        {
            if(panelEdit.Visible==false)
            { 
                if (gvChqPrint.Rows.Count > 0)
                {
                    // recordSelected is set true by a grid search, which is the only path here that makes a
                    // record eligible for update.
                    if (recordSelected==false)
                        MessageBox.Show("Please Select Record To Update.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    else
                    {
                        // oprn records that the edit panel was opened for an update.
                        oprn = "Update";
                    this.Width = 1005;
                    this.Height = 735;
                    this.Location = new Point((MdiWidth - this.Width) / 2, (MdiHeight - this.Height) / 2);
                    panelEdit.Visible = true;
                    panelView.Visible = false;
                    lblTitle.Location = new Point(194, 7);
                    Display();
                    chkData();
                    ddlBank.Focus();
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Proper Record.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Deletes the record whose RowID is held in ChqPrintRowId, after a Yes/No confirmation. It
        /// works only from the list view and only when a search has set recordSelected.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (panelEdit.Visible==false)
            {
                if (gvChqPrint.Rows.Count > 0)
            {
                if (recordSelected==false)
                    MessageBox.Show("Please Select Record To Delete.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                {
                    DialogResult result = MessageBox.Show("Are You Sure You Want to Delete This Record ?", "Delete", MessageBoxButtons.YesNo);
                    if (result == DialogResult.Yes)
                    {
                        objPrint.RowID = Convert.ToInt32(ChqPrintRowId);
                        // Delete returns a count. The success message appears only when it is
                        // exactly 1.
                        int i = objdbl.Delete(objPrint, objPrint.Table_name, "");
                        if (i == 1)
                            MessageBox.Show("Record Delete Successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // These lines are outside the if, so the form is cleared and the grid
                            // reloaded whatever Delete returned.
                            clearall(); BindGrid();
                            btnAdd.Select();
                    }
                }
            }
            else
            {
                MessageBox.Show("Please Select Proper Record.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
                }
            }
            // Reached on every path except the empty-grid message. After any delete attempt, or
            // from the edit panel, the next update or delete needs a new search.
            recordSelected = false;
            btnAdd.Focus();
        }

        private void btnBrows_Click(object sender, EventArgs e)
        {
            OpenFileDialog openfile = new OpenFileDialog();
            openfile.Filter = "Image Files(*.jpg; *.jpeg; )|*.jpg; *.jpeg; ";
            openfile.Title = "Cheque Image Must be in JPG/JPEG Format";
            if (openfile.ShowDialog() == DialogResult.OK)
            {
                // Loading the file into a Bitmap keeps the file open until it is disposed. The
                // thumbnail is an independent copy, so the original can be disposed right after.
                Image img = new Bitmap(openfile.FileName);
                string fname = openfile.SafeFileName;
                // The chosen image is scaled to the panel's current width and height, so its
                // proportions follow the panel and not the file.
                pnlChqPreview.BackgroundImage = img.GetThumbnailImage(pnlChqPreview.Width, pnlChqPreview.Height, null, new System.IntPtr()); ;
                img.Dispose();
                openfile.RestoreDirectory = true;
            }
            openfile.Dispose();
        }
        /// <summary>
        /// Copies the remark into the label unwrapped and trimmed before printing. An empty remark
        /// becomes an empty label, which replaces the "PrintRemark" placeholder the TextChanged
        /// handler puts there.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (txtChqPrintRemark.Text.Trim() == "")
            {
                lblPrintRemark.Text = "";
            }
            else
            {
                lblPrintRemark.Text = txtChqPrintRemark.Text.Trim();
            }

            FunPrintCheque("");
        }

        /// <summary>
        /// Numeric is first called with true. For each '.' already in the box, it is called again
        /// with false. IndexOf(c) == 0 holds only when c is '.', because the search string is just
        /// ".".
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            mycls.Numeric(e,true);

            TextBox txt = (TextBox)sender;
            String tobechecked = ".";
            Int32 count1 = 0;
            char c;
            String Data = txt.Text.Trim();
            for (Int32 i = 0; i < Data.Length; i++)
            {
                c = Data[i];
                if (tobechecked.IndexOf(c) == 0)
                {
                    count1++;

                    if (count1 < 1)
                    {
                        mycls.Numeric(e, true);
                    }
                    else
                    {

                        mycls.Numeric(e, false);
                    }
                }
            }
        }

        private void txtWordSize_KeyPress(object sender, KeyPressEventArgs e)
        {
             mycls.Numeric(e, true);
        }

        private void txtPremarkSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            mycls.Numeric(e, true);
        }

        private void txtPRemarkTop_KeyPress(object sender, KeyPressEventArgs e)
        {
            mycls.NumericWithDot(e, txtPRemarkTop);
        }
        private void txtPremarkLeft_KeyPress(object sender, KeyPressEventArgs e)
        {
            mycls.NumericWithDot(e, txtPremarkLeft);
        }

        /// <summary>
        /// Filters the grid as the user types. It matches party names containing the text, with
        /// single quotes doubled so a name like a'b stays inside the SQL string literal, and adds
        /// an optional bank filter. Any query error is swallowed and leaves the grid as it was.
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string qry;
                if (txtFind.Text.Trim() != "")
                {
                    // Uses SQLite syntax: || concatenates the book's start and end numbers, and
                    // strftime shows IssueDate as day-month-year. The LEFT JOIN from
                    // ChequeBookMaster is filtered on cpt.CompanyID, so only rows that have a
                    // transaction are kept.
                    qry = "SELECT cpt.RowID, cpt.BankId, cpt.ChequeBookId, cpt.ChequeNo, bm.BankName,cpt.PartyName,(cbm.StartNo ||'-'||cbm.EndNo) AS ChNo, cpt.Amount,(CASE WHEN cpt.AccountPayee = 'True' THEN 'Yes' ELSE 'No' END) AS AccountPayee,  strftime('%d-%m-%Y',IssueDate)  AS IssueDate, cpt.PrintDate, cpt.Remark,cpt.ChequePrintRemark ,( case iscanceled when 1 then 1 else 0 end) as IsCanceled FROM ChequeBookMaster cbm LEFT OUTER JOIN ChequePrintTransaction cpt  ON cbm.RowID = cpt.ChequeBookId LEFT OUTER JOIN BankMaster  bm ON bm.RowID = cpt.BankId where PartyName like '%" + txtFind.Text.Replace("'", "''") + "%' and cpt.CompanyID=" + myClass.companyId + "";

                    if (ddlSlectBank.SelectedIndex > 0)
                    {
                        qry = qry + " and cpt.BankId = '" + ddlSlectBank.SelectedValue.ToString() + "'";
                    }
                    // The bank filter has to be appended before ORDER BY, which always comes last.
                    qry = qry + " order by BankName";
                    DataTable dt = objdbl.ExecuteDataTable(qry);
                    gvChqPrint.DataSource = dt;
                }
                else
                {
                    // With empty search text and a bank chosen, every record of that bank for this
                    // company is listed; otherwise BindGrid restores the full list.
                    if (ddlSlectBank.SelectedIndex > 0)
                    {
                        // Unlike the search branch, this query returns IssueDate as stored,
                        // without the strftime formatting.
                        qry = "SELECT cpt.RowID, cpt.BankId, cpt.ChequeBookId, cpt.ChequeNo, bm.BankName,cpt.PartyName, (cbm.StartNo ||'-'|| cbm.EndNo) AS ChNo, cpt.Amount,(CASE WHEN cpt.AccountPayee = 'True' THEN 'Yes' ELSE 'No' END) AS AccountPayee, cpt.IssueDate, cpt.PrintDate,cpt.Remark,cpt.ChequePrintRemark, (case iscanceled when 1 then 1 else 0 end) as IsCanceled FROM ChequeBookMaster cbm LEFT OUTER JOIN ChequePrintTransaction cpt  ON cbm.RowID = cpt.ChequeBookId LEFT OUTER JOIN BankMaster bm ON bm.RowID = cpt.BankId where cpt.BankId = '" + ddlSlectBank.SelectedValue.ToString() + "' and cpt.CompanyID=" + myClass.companyId + " order by Bankname";
                        DataTable dt = objdbl.ExecuteDataTable(qry);
                        gvChqPrint.DataSource = dt;
                    }
                    else
                    { BindGrid(); }
                }
            }
            catch
            {
            }
            // The flag is set after every text change, even when the query fails or returns no
            // rows.
            recordSelected = true;
        }

        /// <summary>
        /// Accepts only the digits 0 to 9 and Backspace (character 8). Every other key is marked
        /// handled, so the box ignores it.
        /// </summary>
        private void txtChequeNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9' && e.KeyChar != '.') || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtDateTop_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds the trimmed star text after the party name, separated by one space. Party "X" with
        /// star "**" gives "X **". An empty star box shows the name alone.
        /// </summary>
        private void txtPartyStar_TextChanged(object sender, EventArgs e)
        {
            if (txtPartyStar.Text.Trim() != "")
            {
            lblPartyName.Text = txtParty.Text + " " + txtPartyStar.Text.Trim();
            }
            else
            {
                lblPartyName.Text = txtParty.Text+"";
            }
        }

        /// <summary>
        /// The words are always built from the plain amount, before any prefix or suffix is added.
        /// lblOrgWrd keeps an unwrapped copy, because the Leave handler later inserts a line break
        /// into lblAmountInWord.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (txtAmount.Text.Trim() == "" || txtAmount.Text.Length < 0)
            {
                lblAmount.Text = "0.00";
                lblAmountInWord.Text = p.ToWords2(lblAmount.Text);
            }
            else
            {
                lblAmount.Text = txtAmount.Text;
                lblAmountInWord.Text = p.ToWords2(lblAmount.Text);
                lblOrgWrd.Text = lblAmountInWord.Text;
                // The three ifs run in order, and later ones overwrite earlier ones. Prefix "Rs",
                // amount "100" and suffix "/-" give "Rs 100 /-". A suffix with no prefix gives "
                // 100 /-" with a leading space, because the empty prefix is still followed by a
                // space.
                if (txtAmoStar.Text.Trim() != "")
                    lblAmount.Text = txtAmoStar.Text.Trim() + " " + txtAmount.Text;
                if (txtAmountSuffix.Text.Trim() != "")
                    lblAmount.Text = txtAmoStar.Text.Trim() + " " + txtAmount.Text + " " + txtAmountSuffix.Text;
                if (txtAmoStar.Text.Trim() == "" && txtAmountSuffix.Text.Trim()=="")
                    lblAmount.Text = txtAmount.Text;
            }
        }

        /// <summary>
        /// An empty remark shows the placeholder text "PrintRemark".
        /// </summary>
        private void txtChqPrintRemark_TextChanged(object sender, EventArgs e)
        {
            if (txtChqPrintRemark.Text.Trim() == "" || txtChqPrintRemark.Text.Length < 0)
            {
                lblPrintRemark.Text = "PrintRemark";
            }
            else
            {
                string text = txtChqPrintRemark.Text;
                    // Same spacing as the back-side wrap, but with a new line before index 25, 50
                    // and so on. For example "abc" becomes "a b c ".
                    string wrapped = ""; int nextBreak = 25;
                    if (text.Length > 0)
                    {
                        for (int i = 0; i < text.Length; i++)
                        {
                            if (i == nextBreak) { nextBreak = nextBreak + 25; wrapped = wrapped + "\n" + text[i] + " "; }
                            else
                                wrapped = wrapped + text[i] + " ";
                        }
                    }
                    lblPrintRemark.Text = wrapped;
            }
        }

        private void txtAmountSuffix_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every keystroke and looks up the party by exact code. When there is no match,
        /// txtParty keeps its previous text.
        /// </summary>
        private void txtPCode_TextChanged(object sender, EventArgs e)
        {
            string str = "select Partyname from PartyMaster where PartyCode = '" + txtPCode.Text.Trim().Replace("'", "''") + "'";
            DataTable dt = objdbl.ExecuteDataTable(str);
            if(dt.Rows.Count>0)
            txtParty.Text = dt.Rows[0][0].ToString();
        }

        private void txtPayTop_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtPayLeft_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtDateTop_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtDateLeft_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtPartyTop_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtPartyLeft_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAmoTop_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAmoLeft_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtWordTop_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtWordLeft_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtPRemarkTop_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtPremarkLeft_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Navigation keys and Delete are always allowed. Unmodified letters, symbols, whitespace
        /// and punctuation are suppressed. Top-row digits, numpad digits and the numpad decimal key
        /// are then allowed again.
        /// </summary>
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                case Keys.Delete:
                    e.SuppressKeyPress = false;
                    break;
                default:
                    char kcode = (char)e.KeyCode;
                    bool bControlOrAltOrShift = e.Control || e.Alt || e.Shift;
                    bool bLetterOrSymbol = Char.IsLetter(kcode) || Char.IsSymbol(kcode) || Char.IsWhiteSpace(kcode) || Char.IsPunctuation(kcode);
                    // Holding Ctrl, Alt or Shift skips this suppression. That is why Ctrl+V gets
                    // through to the paste handling below.
                    if (!bControlOrAltOrShift && bLetterOrSymbol) e.SuppressKeyPress = true;   // prevent key 
                    if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) ||
                              (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) ||
                              e.KeyCode == Keys.Decimal)
                    {
                        e.SuppressKeyPress = false;  // it is a number
                    }

                    // this is for pasting only
                    if (e.Control && e.KeyCode == Keys.V)
                    {
                        // Keeps only the digits from the clipboard, so a '.' is dropped too.
                        // Pasting "1,250.50" over the whole text of "100" leaves "125050" with the
                        // caret at position 6.
                        string text = Clipboard.GetText(); //get your coptied text
                        string trimmedtext = "";
                        for (int i = 0; i < text.Length; i++)
                            if (Char.IsDigit(text[i]))
                                trimmedtext += text[i].ToString();
                        if (trimmedtext != text)
                        {
                            // Text is not only digits!!

                            e.SuppressKeyPress = true;  // this stop the repeated key from being sent please note: keypress event will still be fired
                            TextBox txtbox = (TextBox)sender;
                            int start = txtbox.SelectionStart;
                            string newText = txtbox.Text;
                            // Replaces the current selection with the digits by hand and puts the
                            // caret just after the inserted text. The suppressed key stops the box
                            // from pasting the unfiltered clipboard as well.
                            newText = newText.Remove(txtbox.SelectionStart, txtbox.SelectionLength);
                            newText = newText.Insert(txtbox.SelectionStart, trimmedtext);
                            txtbox.Text = newText;
                            txtbox.SelectionStart = start + trimmedtext.Length;
                        }
                        else
                        {
                            //Text is only numeric!
                            e.SuppressKeyPress = false;
                            // The pasted text is all digits here, so it is inserted as is, once: the
                            // key is then suppressed so that the box does not paste it again.
                            if (e.KeyData == (Keys.V | Keys.Control))
                            {
                                e.SuppressKeyPress = true;
                                txtAmount.Paste();
                            }
                        }
                    }
                    break;
            }

        }

        /// <summary>
        /// Re-reads both the top and the left box, because either may have changed. Each value is
        /// millimetres times 3.78, rounded up to whole pixels: 20.5 mm gives 77.49, which becomes
        /// 78 px. Text that does not parse, such as an empty box or a lone '.', throws, and the
        /// label stays where it was.
        /// </summary>
        private void txtPayTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // pTop and pLeft are shared fields that every positioning handler overwrites, so
                // they only hold the most recently moved label's values.
                pTop = Convert.ToDouble(txtPayTop.Text) * 3.78; pLeft = Convert.ToDouble(txtPayLeft.Text) * 3.78;
                lblPayee.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            { }
        }

        private void txtPayLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtPayTop.Text) * 3.78; pLeft = Convert.ToDouble(txtPayLeft.Text) * 3.78;
                lblPayee.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            { }
        }

        /// <summary>
        /// Places the party name label with the same millimetre-to-pixel rule as the payee
        /// handlers.
        /// </summary>
        private void txtPartyTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtPartyTop.Text) * 3.78; pLeft = Convert.ToDouble(txtPartyLeft.Text) * 3.78;
                lblPartyName.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            { }
        }

        private void txtPartyLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtPartyTop.Text) * 3.78; pLeft = Convert.ToDouble(txtPartyLeft.Text) * 3.78;
                lblPartyName.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            { }
        }

        /// <summary>
        /// Places the date label with the same millimetre-to-pixel rule.
        /// </summary>
        private void txtDateTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtDateTop.Text) * 3.78; pLeft = Convert.ToDouble(txtDateLeft.Text) * 3.78;
                lblDate.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            { }
        }

        private void txtDateLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtDateTop.Text) * 3.78; pLeft = Convert.ToDouble(txtDateLeft.Text) * 3.78;
                lblDate.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            { }
        }

        /// <summary>
        /// Places the amount label with the same millimetre-to-pixel rule.
        /// </summary>
        private void txtAmoTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtAmoTop.Text) * 3.78; pLeft = Convert.ToDouble(txtAmoLeft.Text) * 3.78;
                lblAmount.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            { }
        }

        private void txtAmoLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtAmoTop.Text) * 3.78; pLeft = Convert.ToDouble(txtAmoLeft.Text) * 3.78;
                lblAmount.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            { }
        }

        /// <summary>
        /// Places the amount-in-words label with the same millimetre-to-pixel rule.
        /// </summary>
        private void txtWordTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtWordTop.Text) * 3.78; pLeft = Convert.ToDouble(txtWordLeft.Text) * 3.78;
                lblAmountInWord.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            { }
        }

        private void txtWordLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtWordTop.Text) * 3.78; pLeft = Convert.ToDouble(txtWordLeft.Text) * 3.78;
                lblAmountInWord.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            { }
        }

        /// <summary>
        /// Places the remark label from its millimetre boxes. The back button sets these boxes to
        /// 15.00 and places the label the same way.
        /// </summary>
        private void txtPRemarkTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtPRemarkTop.Text) * 3.78; pLeft = Convert.ToDouble(txtPremarkLeft.Text) * 3.78;
                lblPrintRemark.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            { }
        }

        private void txtPremarkLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtPRemarkTop.Text) * 3.78; pLeft = Convert.ToDouble(txtPremarkLeft.Text) * 3.78;
                lblPrintRemark.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            { }
        }

        /// <summary>
        /// Rebuilds the payee font from the chosen family, the size and the bold checkbox. The size
        /// must parse as a whole number: "12.5" throws and is ignored. A size of 0 is rejected by
        /// the Font constructor, and that error is swallowed too. Toggling bold takes effect only
        /// on the next key release in this box.
        /// </summary>
        private void txtPaySize_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                lblPayee.Font = new Font(ddlPayFont.Text, Convert.ToInt32(txtPaySize.Text), (cbPay.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            { }
        }

        /// <summary>
        /// Same font rebuild for the party name label.
        /// </summary>
        private void txtPartySize_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                lblPartyName.Font = new Font(ddlPartyFont.Text, Convert.ToInt32(txtPartySize.Text), (cbParty.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            { }
        }

        /// <summary>
        /// Same font rebuild for the date label.
        /// </summary>
        private void txtDateSize_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                lblDate.Font = new Font(ddlDateFont.Text, Convert.ToInt32(txtDateSize.Text), (cbDate.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            { }
        }

        /// <summary>
        /// Same font rebuild for the amount label.
        /// </summary>
        private void txtAmoSize_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                lblAmount.Font = new Font(ddlAmoFont.Text, Convert.ToInt32(txtAmoSize.Text), (cbAmo.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            { }
        }

        /// <summary>
        /// Same font rebuild for the amount-in-words label.
        /// </summary>
        private void txtWordSize_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                lblAmountInWord.Font = new Font(ddlWordFont.Text, Convert.ToInt32(txtWordSize.Text), (cbWord.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            { }
        }

        /// <summary>
        /// Same font rebuild for the remark label.
        /// </summary>
        private void txtPremarkSize_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                lblPrintRemark.Font = new Font(ddlPremarkFont.Text, Convert.ToInt32(txtPremarkSize.Text), (cbPremark.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            { }
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            //For double line seen in Print Report
            string value1 = lblAmountInWord.Text;
            // Splits the words on single spaces and rebuilds them with a space before each one, so
            // the result begins with a space.
            string[] ch = value1.Split(' ');
            string Value = "";

            for (int i = 0; i < ch.Length; i++)
            {
                // Index 15, the sixteenth word, gets "\r\n\n" in place of its space. With 20
                // words, the label shows the first 15, a break, then the last 5. Text with 15
                // words or fewer is unchanged apart from the leading space.
                if (i != 15)
                {
                    Value = Value + " " + ch[i];
                }
                if (i == 15)
                {
                    Value = Value + "\r\n\n" + ch[i];
                }
            }
            lblAmountInWord.Text = "";
            lblAmountInWord.Text = Value;
            ch = null;
            Value = "";
        }

        #endregion "events"
    }
}
