/*
 * Loads, edits and saves the print layout for a cheque book, checks and records cheques, and
 * positions the labels on the on-screen cheque preview. Display reads the cheque book's size and
 * background image, then its TemplateMaster row, fills the editing controls and places each
 * preview label by turning stored millimetres into pixels. btnOk_Click writes those controls back,
 * inserting or updating depending on whether Display found a row. btnPrint_Click and
 * btnPreview_Click set clickedButton before calling ValidationFunction, which branches on it.
 * TransactionBind copies a BindGrid row into the form and sets ChqPrintRowId and loadedChequeNo,
 * which validation and saving read later.
 */
namespace ChequePrintingSoftware
{
    using DBL;
    using Microsoft.VisualBasic;
    using System;
    using System.Data;
    using System.Drawing;

    using System.Windows.Forms;

    public partial class ChequePrint : Form
    {
        /// <summary>
        /// Fills the preview panel and every template control for the cheque book chosen in
        /// ddlChqbook. Its text must look like "start-end", for example "100001-100050", because
        /// both size queries split on '-' and index parts [0] and [1]. Form-level fields str, dt,
        /// pTop, pLeft, x, y and rowId are overwritten here and shared with the rest of the form.
        /// The template part runs whether or not either size query found a row.
        /// </summary>
        private void Display()
        {
            string Str = ddlChqbook.Text;
            string[] ChqBP;
            string[] ch;
            DataTable objdt;
            // Split once at the start for the bank branch; with "100001-100050", ch[0] is "100001"
            // and ch[1] is "100050".
            ch = Str.Split('-');
            // With only the placeholder showing in the bank list, the cheque book is found by its
            // number range alone. The branch below also filters on BankId.
            if (ddlBank.Text == "<--- Select Bank Name --->")
            {
                Str = ddlChqbook.Text;

                ChqBP = Str.Split('-');
                // Each single quote in the range text is doubled, so a quote stays inside the SQL
                // string literal and does not end it.
                str = "SELECT ChqWidth, ChqHeight, ChqImg FROM ChequeBookMaster where StartNo= '" + ChqBP[0].Replace("'", "''") + "' and endno='" + ChqBP[1].Replace("'", "''") + "'";
                // dt is the form-level table that getImg also uses, so whatever it held before is
                // replaced here.
                dt = objdbl.ExecuteDataTable(str);
                if (dt.Rows.Count > 0)
                {
                    // Despite their names, pTop holds ChqWidth and pLeft holds ChqHeight here. Size
                    // takes (width, height), so the order is correct. Unlike the label positions
                    // below, these values are used as pixels directly with no 3.78 scaling.
                    pTop = Convert.ToDouble(dt.Rows[0][0].ToString());
                    pLeft = Convert.ToDouble(dt.Rows[0][1].ToString());
                    pnlChqPreview.Size = new Size(Convert.ToInt32(Math.Ceiling(pTop)), Convert.ToInt32(Math.Ceiling(pLeft)));
                    // If the image file is missing or cannot be read, FromFile throws and the
                    // empty catch keeps the panel's previous background. The size set above still
                    // applies.
                    try
                    {
                        pnlChqPreview.BackgroundImage = Image.FromFile(Application.StartupPath + "/ChqImage/" + dt.Rows[0][2].ToString());
                    }
                    catch
                    {
                    };
                }
            }
            // Index 0 is taken as the placeholder entry, so this branch runs only for a real bank.
            if (ddlBank.SelectedIndex > 0)
            {
                // The bank id is added without quotes, so it is compared as a number. The two
                // range parts are quoted like the query above.
                str = "SELECT ChqWidth, ChqHeight, ChqImg FROM ChequeBookMaster where BankId=" + ddlBank.SelectedValue + " and StartNo= '" + ch[0].Replace("'", "''") + "' and endno='" + ch[1].Replace("'", "''") + "'";

                dt = objdbl.ExecuteDataTable(str);
                if (dt.Rows.Count > 0)
                {
                    // The two branches run the same steps. With an empty ChqImg, the path ends at
                    // the ChqImage folder itself, so FromFile fails, the catch swallows it, and
                    // only the panel size changes.
                    if (dt.Rows[0][2].ToString() != "")
                    {


                        pTop = Convert.ToDouble(dt.Rows[0][0].ToString());
                        pLeft = Convert.ToDouble(dt.Rows[0][1].ToString());
                        pnlChqPreview.Size = new Size(Convert.ToInt32(Math.Ceiling(pTop)), Convert.ToInt32(Math.Ceiling(pLeft)));
                        try
                        {
                            pnlChqPreview.BackgroundImage = Image.FromFile(Application.StartupPath + "/ChqImage/" + dt.Rows[0][2].ToString());
                        }
                        catch
                        {
                        }
                    }
                    else if (dt.Rows[0][2].ToString() == "")
                    {
                        pTop = Convert.ToDouble(dt.Rows[0][0].ToString());
                        pLeft = Convert.ToDouble(dt.Rows[0][1].ToString());
                        pnlChqPreview.Size = new Size(Convert.ToInt32(Math.Ceiling(pTop)), Convert.ToInt32(Math.Ceiling(pLeft)));
                        try
                        {
                            pnlChqPreview.BackgroundImage = Image.FromFile(Application.StartupPath + "/ChqImage/" + dt.Rows[0][2].ToString());
                        }
                        catch
                        {
                        }
                    }
                }

            }
            // Templates are keyed by ChequeId alone, so each cheque book has one layout, and only
            // the first matching row is read. ddlChqbook.SelectedValue must not be null here, or
            // ToString throws.
            objdt = objdbl.ExecuteDataTable("select * from TemplateMaster where ChequeId = " + ddlChqbook.SelectedValue.ToString());
            if (objdt.Rows.Count > 0)
            {
                //Fill All Text Boxes   
                txtRowID.Text = objdt.Rows[0]["RowID"].ToString();
                // The row id goes into the visible txtRowID, which btnOk_Click reads to choose
                // between update and insert, and into the rowId field.
                rowId = objdt.Rows[0]["RowID"].ToString();
                txtAmoLeft.Text = objdt.Rows[0]["AmountLeft"].ToString();
                txtAmoSize.Text = objdt.Rows[0]["AmountFontSize"].ToString();
                txtAmoTop.Text = objdt.Rows[0]["AmountTop"].ToString();
                txtDateLeft.Text = objdt.Rows[0]["DateLeft"].ToString();
                txtDateSize.Text = objdt.Rows[0]["DateFontSize"].ToString();
                txtDateTop.Text = objdt.Rows[0]["DateTop"].ToString();
                txtPartyLeft.Text = objdt.Rows[0]["PartyNameLeft"].ToString();
                txtPartySize.Text = objdt.Rows[0]["PartyFontSize"].ToString();
                txtPartyTop.Text = objdt.Rows[0]["PartyNameTop"].ToString();
                txtPayLeft.Text = objdt.Rows[0]["AccountPayeeLeft"].ToString();
                txtPaySize.Text = objdt.Rows[0]["AccountPayeeSize"].ToString();
                txtPayTop.Text = objdt.Rows[0]["AccountPayeeTop"].ToString();
                txtWordLeft.Text = objdt.Rows[0]["InwordsLeft"].ToString();
                txtWordSize.Text = objdt.Rows[0]["InwordsFontSize"].ToString();
                txtWordTop.Text = objdt.Rows[0]["InwordsTop"].ToString();
                ddlAmoFont.Text = objdt.Rows[0]["AmountFont"].ToString();
                ddlDateFont.Text = objdt.Rows[0]["DateFont"].ToString();
                ddlPartyFont.Text = objdt.Rows[0]["PartyFont"].ToString();
                ddlPayFont.Text = objdt.Rows[0]["AccountPayeeFont"].ToString();
                ddlWordFont.Text = objdt.Rows[0]["InwordsFont"].ToString();
                ddlPremarkFont.Text = objdt.Rows[0]["RemarkFont"].ToString();
                txtPremarkLeft.Text = objdt.Rows[0]["RemarkLeft"].ToString();
                txtPremarkSize.Text = objdt.Rows[0]["RemarkSize"].ToString();
                txtPRemarkTop.Text = objdt.Rows[0]["RemarkTop"].ToString();

                // The margins are only shown for editing and saved again by btnOk_Click. No
                // preview label is moved by them here.
                txttopmrg.Text = objdt.Rows[0]["TopMargin"].ToString();
                txtleftmrg.Text = objdt.Rows[0]["LeftMargin"].ToString();



                x = Convert.ToDouble(txtPremarkLeft.Text);
                y = Convert.ToDouble(txtPRemarkTop.Text);
                // A box is checked only when the stored text equals "true" ignoring case. Any
                // other value, including "1" or an empty field, leaves it unchecked.
                if (objdt.Rows[0]["RemarkBold"].ToString().ToLower() == "true")
                {
                    cbPremark.Checked = true;
                }
                else
                {
                    cbPremark.Checked = false;
                }
                if (objdt.Rows[0]["AmountFontBold"].ToString().ToLower() == "true")
                {
                    cbAmo.Checked = true;
                }
                else
                {
                    cbAmo.Checked = false;
                }
                if (objdt.Rows[0]["DateFontBold"].ToString().ToLower() == "true")
                {
                    cbDate.Checked = true;
                }
                else
                {
                    cbDate.Checked = false;
                }
                if (objdt.Rows[0]["PartyFontBold"].ToString().ToLower() == "true")
                {
                    cbParty.Checked = true;
                }
                else
                {
                    cbParty.Checked = false;
                }
                if (objdt.Rows[0]["AccountPayeeBold"].ToString().ToLower() == "true")
                {
                    cbPay.Checked = true;
                }
                else
                {
                    cbPay.Checked = false;
                }
                if (objdt.Rows[0]["InwordsFontBold"].ToString().ToLower() == "true")
                {
                    cbWord.Checked = true;
                }
                else
                {
                    cbWord.Checked = false;
                }
                if (objdt.Rows[0]["Landscape"].ToString().ToLower() == "true")
                {
                    cbLandscape.Checked = true;
                }
                else
                {
                    cbLandscape.Checked = false;
                }
                // Template positions are stored in millimetres and converted to screen pixels by
                // multiplying by 3.78, which is about 96 dpi divided by 25.4 mm per inch. For
                // example, 20 mm becomes 75.6 and is rounded up by Math.Ceiling to 76 px. Point
                // takes (left, top), so pLeft goes first even though it is computed second.
                pTop = Convert.ToDouble(txtPayTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtPayLeft.Text) * 3.78;
                this.lblPayee.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
                pTop = Convert.ToDouble(txtDateTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtDateLeft.Text) * 3.78;
                this.lblDate.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
                pTop = Convert.ToDouble(txtAmoTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtAmoLeft.Text) * 3.78;
                this.lblAmount.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
                pTop = Convert.ToDouble(txtWordTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtWordLeft.Text) * 3.78;
                this.lblAmountInWord.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
                pTop = Convert.ToDouble(txtPartyTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtPartyLeft.Text) * 3.78;
                this.lblPartyName.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));

                // The print-remark label uses the same millimetre values saved in x and y above,
                // here scaled by 3.78 to pixels.
                pTop = Convert.ToDouble(txtPRemarkTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtPremarkLeft.Text) * 3.78;
                this.lblPrintRemark.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            else
            {
                // With no template, txtRowID is cleared so btnOk_Click inserts a new row. The
                // other boxes and the label positions keep whatever they showed before.
                txtRowID.Text = "";
            }
        }

        /// <summary>
        /// Returns true when the cheque may go ahead. It may show Yes/No prompts, move focus to the
        /// field at fault, and blank lblPartyName when the user continues without a party.
        /// </summary>
        private bool ValidationFunction()
        {
            DialogResult result;
            // The preview path checks only the party name. Bank, cheque book, cheque number and
            // amount are checked only on the print path. clickedButton is set to "preview" before the
            // preview, and back to "" before the print.
            if (clickedButton == "preview")
            {
                if (txtParty.Text.Trim() == "")
                {
                    result = MessageBox.Show("Party Name Is Not Selected... \nDo You Want To Continue?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (result == DialogResult.No)
                    {
                        txtParty.Focus();
                        return false;
                    }
                    else
                    {
                        // The user chose to go on without a party, so the preview label is emptied
                        // and no earlier name is shown or printed.
                        lblPartyName.Text = "";
                    }
                }

                return true;
            }
            else
            {

                // Both no selection (-1) and the placeholder at index 0 are refused for the bank.
                // The cheque book test refuses only -1, so its first entry gets through.
                if (ddlBank.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select Bank Name.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ddlBank.Focus();
                    return false;
                }
                else if (ddlChqbook.SelectedIndex < 0)
                {
                    MessageBox.Show("Select Cheque Book.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ddlChqbook.Focus();
                    return false;
                }
                else
                {
                    if (txtChequeNo.Text.Trim() != "")
                    {
                        long chqNo;
                        // TryParse's result is ignored. Text that is not a whole number leaves
                        // chqNo at 0, so the duplicate query looks for cheque number 0.
                        long.TryParse(txtChequeNo.Text.Trim(), out chqNo);
                        // Duplicates count only within the same company, bank and cheque book. The
                        // same number in another book is not reported.
                        String Squery = "select chequeno from  chequeprinttransaction where chequeno=" + chqNo
                            + " and companyid=" + myClass.companyId
                            + " and bankid=" + ddlBank.SelectedValue + " and chequebookid=" + ddlChqbook.SelectedValue.ToString();
                        DataTable objdt = objdbl.ExecuteDataTable(Squery);
                        int no = objdt.Rows.Count;
                        if (no >= 1)
                        {
                            // A duplicate always triggers the warning for a new cheque, when
                            // ChqPrintRowId is empty or null. When editing, it warns only if
                            // exactly one row matches and its number differs from loadedChequeNo, the number
                            // the cheque was loaded with. That way, saving an edited cheque
                            // without changing its number does not warn against itself.
                            if (ChqPrintRowId == "" || ChqPrintRowId is null || (ChqPrintRowId != "" && no == 1 && objdt.Rows[0]["Chequeno"].ToString() != loadedChequeNo))
                            {
                                DialogResult res;
                                res = MessageBox.Show("Cheque Number Already Exist.Do You Want To Continue?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                                if (res == DialogResult.No)
                                {
                                    txtChequeNo.Focus(); return false;
                                }
                            }
                        }

                    }
                    else
                    {
                        // A blank cheque number stops the save outright. A missing party or a zero
                        // amount can still be overridden by the user.
                        MessageBox.Show("ChequeNo can not be blank");
                        txtChequeNo.Focus();
                        return false;
                    }
                    if (txtParty.Text.Trim() == "")
                    {
                        result = MessageBox.Show("Party Name Is Not Selected...\nDo You Want To Continue?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                        if (result == DialogResult.No)
                        {
                            txtParty.Focus();
                            return false;
                        }
                        else
                        {
                            lblPartyName.Text = "";
                        }
                    }
                    // Conversion.Val reads the amount as the save does, so text that is no
                    // number counts as zero.
                    if (txtAmount.Text.Trim() == "" || Conversion.Val(txtAmount.Text)==0 )
                    {
                        DialogResult res;
                        res = MessageBox.Show("Amount is Zero Do You want to Continue ?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                        if (res == DialogResult.No)
                        {
                            txtAmount.Focus();
                            return false;
                        }
                    }

                }
                // Reached when every check passed or the user chose to continue at each prompt.
                return true;
            }
        }

        /// <summary>
        /// Loads every cheque transaction of the current company into gvChqPrint, then hides the id
        /// columns and sets headers, alignment and widths. The query uses SQLite syntax: || joins
        /// start and end into ChNo in the same "start-end" form Display splits. The WHERE on
        /// cpt.CompanyId keeps only book rows that have a transaction for this company. IsCanceled
        /// comes out as 1 or 0, IssueDate is formatted dd/mm/yyyy for display, and the raw IDate
        /// stays hidden for TransactionBind. Rows sort by bank name, newest row first.
        /// </summary>
        protected void BindGrid()
        {
            string SQuery = "SELECT cpt.RowID, cpt.BankId, cpt.ChequeBookId, cpt.ChequeNo,bm.BankName, cpt.PartyName, (startno||'-'||endno) as ChNo,cpt.Amount, (CASE WHEN cpt.AccountPayee = '1' THEN 'Yes' ELSE 'No' END) AS AccountPayee, strftime('%d/%m/%Y',IssueDate) as IssueDate,Issuedate IDate,strftime('%d/%m/%Y',PrintDate) as PrintDate,  cpt.Remark, cpt.ChequePrintRemark, cpt.AmountSuffix , (case cpt.iscanceled when 1 then 1 else 0 end) as IsCanceled from chequebookmaster cbm left outer join ChequePrintTransaction cpt on  cbm.RowID = cpt.ChequeBookId  LEFT OUTER JOIN BankMaster bm ON bm.RowID = cpt.BankId  WHERE cpt.CompanyId = '" + myClass.companyId + "' ORDER BY bm.BankName,cpt.rowid desc ";
            DataTable dt = objdbl.ExecuteDataTable(SQuery);
            gvChqPrint.DataSource = dt;
            // These indexers use the query's column aliases. Renaming an alias in SQuery makes the
            // matching line throw.
            gvChqPrint.Columns["RowID"].Visible = false;
            gvChqPrint.Columns["BankId"].Visible = false;
            gvChqPrint.Columns["AmountSuffix"].Visible = false;
            gvChqPrint.Columns["ChequeBookId"].Visible = false;
            gvChqPrint.Columns["IsCanceled"].Visible = false;
            gvChqPrint.Columns["ChequeNo"].HeaderText = "Cheque No";
            gvChqPrint.Columns["BankName"].HeaderText = "Bank Name";
            gvChqPrint.Columns["PartyName"].HeaderText = "Party Name";
            gvChqPrint.Columns["Amount"].HeaderText = "Amount";
            gvChqPrint.Columns["AccountPayee"].HeaderText = "A/C Pay";
            gvChqPrint.Columns["IssueDate"].HeaderText = "Issue Date";
            gvChqPrint.Columns["IDate"].HeaderText = "IDate";
            gvChqPrint.Columns["PrintDate"].HeaderText = "Print Date";
            gvChqPrint.Columns["ChequePrintRemark"].HeaderText = "Print Remark";
            gvChqPrint.Columns["AmountSuffix"].HeaderText = "Amount Suffix";
            gvChqPrint.Columns["IsCanceled"].HeaderText = "Is Canceled";

            gvChqPrint.Columns["ChequeNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gvChqPrint.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gvChqPrint.Columns["ChNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gvChqPrint.Columns["ChNo"].Width = 100;
            gvChqPrint.Columns["ChNo"].HeaderText = "Cheque Range";
            gvChqPrint.Columns["ChequeNo"].Width = 60;
            gvChqPrint.Columns["AccountPayee"].Width = 30;
            gvChqPrint.Columns["BankName"].Width = 115;
            gvChqPrint.Columns["PartyName"].Width = 135;
            gvChqPrint.Columns["IssueDate"].Width = 75;
            gvChqPrint.Columns["PrintDate"].Width = 75;
            gvChqPrint.Columns["Amount"].Width = 100;
            gvChqPrint.Columns["Remark"].Width = 111;
            gvChqPrint.Columns["ChequePrintRemark"].Width = 135;
            gvChqPrint.Columns["IsCanceled"].Width = 100;
            // IDate keeps the unformatted issue date, which TransactionBind converts back into
            // dtDate. It is only hidden here, not removed.
            gvChqPrint.Columns["IDate"].Visible = false;
        }

        /// <summary>
        /// Copies the grid's current row into the entry controls so the cheque can be edited and
        /// saved again as an update.
        /// </summary>
        private void TransactionBind()
        {
            try
            {
                // The outer catch swallows everything, so a null CurrentRow or a missing cell
                // value leaves the form partly filled and recordSelected unset. ChqPrintRowId is set first,
                // which switches btnPrint_Click into update mode.
                ChqPrintRowId = gvChqPrint.CurrentRow.Cells["RowID"].Value.ToString();
                ddlBank.SelectedValue = gvChqPrint.CurrentRow.Cells["BankId"].Value;
                ddlChqbook.SelectedValue = gvChqPrint.CurrentRow.Cells["ChequeBookId"].Value;
                txtChequeNo.Text = gvChqPrint.CurrentRow.Cells["ChequeNo"].Value.ToString();
                // loadedChequeNo keeps the cheque number as loaded, so ValidationFunction can tell this
                // cheque's own row from a real duplicate.
                loadedChequeNo = gvChqPrint.CurrentRow.Cells["ChequeNo"].Value.ToString();
                txtParty.Text = gvChqPrint.CurrentRow.Cells["PartyName"].Value.ToString();
                txtAmount.Text = gvChqPrint.CurrentRow.Cells["Amount"].Value.ToString();
                txtRemark.Text = gvChqPrint.CurrentRow.Cells["Remark"].Value.ToString();
                txtChqPrintRemark.Text = gvChqPrint.CurrentRow.Cells["ChequePrintRemark"].Value.ToString();
                txtAmountSuffix.Text = gvChqPrint.CurrentRow.Cells["AmountSuffix"].Value.ToString();

                // The grid holds "Yes" or "No" from BindGrid's CASE expression, so only "Yes"
                // ticks the account-payee box.
                if (gvChqPrint.CurrentRow.Cells["AccountPayee"].Value.ToString() == "Yes")
                {
                    cbAcpay.Checked = true;
                }
                else
                {
                    cbAcpay.Checked = false;
                }
                // BindGrid turns IsCanceled into 1 or 0, so this compares against the text "1".
                if (gvChqPrint.CurrentRow.Cells["IsCanceled"].Value.ToString() == "1")
                {
                    chkIsCanceled.Checked = true;
                }
                else
                {
                    chkIsCanceled.Checked = false;
                }
                try
                {
                    // The inner catch keeps a bad or empty date from skipping the recordSelected flag below.
                    dtDate.Value = Convert.ToDateTime(gvChqPrint.CurrentRow.Cells["IDate"].Value);
                }
                catch
                {
                }
                recordSelected = true;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Picks the preview background for the selected bank. It first reads the bank's sysbank
        /// flag. A system bank gets a built-in image from the resources, chosen by exact bank name,
        /// and a fixed 816 by 351 panel. Any other system-bank name leaves the panel as it was. A
        /// bank that is not a system bank reloads the full template through Display. A missing bank
        /// row makes Rows[0] throw, and the outer empty catch ends the method silently.
        /// </summary>
        public void getImg()
        {
            string chequeNo, party, amount;
            try
            {
                string sql="select sysbank from bankmaster where rowid=" + ddlBank.SelectedValue.ToString();
                dt = objdbl.ExecuteDataTable(sql);
                // Only the exact text "True" counts as a system bank. Any other value falls
                // through to the Display path.
                if (dt.Rows[0][0].ToString() == "True")
                {
                    if (ddlBank.Text == "SBI")
                    {
                        pnlChqPreview.Size = new Size(816, 351);
                        pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.SBI;
                    }
                    else if (ddlBank.Text == "HDFC")
                    {
                        pnlChqPreview.Size = new Size(816, 351);
                        pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.HDFC;
                    }
                    else if (ddlBank.Text == "IDBI")
                    {
                        pnlChqPreview.Size = new Size(816, 351);
                        pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.IDBI;
                    }
                    else if (ddlBank.Text == "Axis")
                    {
                        pnlChqPreview.Size = new Size(816, 351);
                        pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.Axis;
                    }
                }
                else
                {
                    try
                    {
                        // The cheque number, party and amount are saved before clearall and
                        // Display run and written back after, so the reload keeps the user's
                        // typing.
                        chequeNo = txtChequeNo.Text;
                        party = txtParty.Text;
                        amount = txtAmount.Text;


                        clearall();
                        Display();

                        txtChequeNo.Text = chequeNo;
                        txtParty.Text = party;
                        txtAmount.Text = amount;
                    }
                    catch
                    { }
                }
            }
            catch
            { };
        }

        /// <summary>
        /// Moves the preview labels to fixed default positions in millimetres, using the same 3.78
        /// factor as Display. For example, the date label goes to 169 mm left, which is 638.82 and
        /// ceils to 639 px, and 6 mm top, which is 22.68 and ceils to 23 px. The template text
        /// boxes are not touched, so a later btnOk_Click saves whatever they hold, not these
        /// defaults.
        /// </summary>
        public void templateDesign()
        {
            try
            {
                pTop = 3 * 3.78;
                pLeft = 3 * 3.78;
                this.lblPayee.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
                pTop = 6 * 3.78;
                pLeft = 169 * 3.78;
                this.lblDate.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
                pTop = 35 * 3.78;
                pLeft = 165 * 3.78;
                this.lblAmount.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
                pTop = 25 * 3.78;
                pLeft = 32 * 3.78;
                this.lblAmountInWord.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
                pTop = 19 * 3.78;
                pLeft = 20 * 3.78;
                this.lblPartyName.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));

                pTop = 55 * 3.78;
                pLeft = 75 * 3.78;
                this.lblPrintRemark.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Whichever branch runs, lblDate gets dtDate.Text, so the preview date always follows the
        /// picker's displayed text. The payee label reads "A/C Payee" only while cbAcpay is ticked
        /// and is empty otherwise.
        /// </summary>
        public void chkData()
        {
            if (dtDate.Checked == true && lblDate.Text == "")
            {
                lblDate.Text = dtDate.Text;
            }
            else
            {
                lblDate.Text = dtDate.Text;
            }
            if (cbAcpay.Checked == true)
            {
                lblPayee.Text = "A/C Payee";
            }
            else
            {
                lblPayee.Text = "";
            }
        }

        private void btnSetting_Click(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// An empty clickedButton selects ValidationFunction's full print checks rather than the
        /// party-only preview check.
        /// </summary>
        private void btnPrint_Click(System.Object sender, System.EventArgs e)
        {
            clickedButton = "";
            if (ValidationFunction())
            {
                SetName();
                // A non-null ChqPrintRowId means a row was loaded from the grid, so the cheque is
                // updated. It is reset to null after either save (an Add leaves the new row's id
                // in it) so the next print adds a new row. An empty string here would still count
                // as an update. A new cheque starts with no print date (objPrint is reused).
                if (ChqPrintRowId != null)
                {
                    oprn = "Update";
                    AddUpdateFunction();
                    ChqPrintRowId = null;
                }
                else
                {
                    oprn = "Add";
                    objPrint.PrintDate = null;
                    AddUpdateFunction();
                    ChqPrintRowId = null;
                }
            }
        }

        /// <summary>
        /// Saves the template controls to TemplateMaster after the user confirms. Every number is
        /// read with Conversion.Val, so a blank or non-numeric box is saved as 0, and each bold or
        /// landscape box is saved as 1 or 0. Any exception from the database calls is shown as its
        /// message, and the form stays as it was.
        /// </summary>
        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
            int result;
            try
            {

                // Taken together, the three guards refuse both lists at index 0, no bank with the
                // placeholder book text, and a bank with the placeholder book text. So a real
                // cheque book must be chosen, with or without a bank.
                if (ddlBank.SelectedIndex == 0 && ddlChqbook.SelectedIndex == 0)
                {
                    MessageBox.Show("Please Select Bank Or ChequeBook", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else if (ddlBank.SelectedIndex == 0 && ddlChqbook.Text == "<--- Select Cheque Book --->")
                {
                    MessageBox.Show("Please Select Bank Or ChequeBook", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else if (ddlBank.SelectedIndex != 0 && ddlChqbook.Text == "<--- Select Cheque Book --->")
                {
                    MessageBox.Show("Please Select Bank Or ChequeBook", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    if (MessageBox.Show("Are you sure you want to change Template ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        result = 0;
                        // The ids go through Val before Convert.ToInt32, so text that is not a
                        // number becomes 0 instead of throwing.
                        objTemp.UserID = Convert.ToInt32(Conversion.Val(myClass.UserID));
                        objTemp.CompanyId = Convert.ToInt32(Conversion.Val(myClass.companyId));
                        objTemp.BankId = Convert.ToInt32(Conversion.Val(ddlBank.SelectedValue.ToString()));
                        objTemp.ChequeId = Convert.ToInt32(Conversion.Val(ddlChqbook.SelectedValue.ToString()));

                        objTemp.AccountPayeeBold = cbPay.Checked ? 1 : 0;
                        objTemp.AccountPayeeFont = ddlPayFont.Text;
                        objTemp.AccountPayeeLeft = Conversion.Val(txtPayLeft.Text);
                        objTemp.AccountPayeeSize = Conversion.Val(txtPaySize.Text);
                        objTemp.AccountPayeeTop = Conversion.Val(txtPayTop.Text);
                        objTemp.AmountFont = ddlAmoFont.Text;
                        objTemp.AmountFontBold = cbAmo.Checked ? 1 : 0;
                        objTemp.AmountFontSize = Conversion.Val(txtAmoSize.Text);
                        objTemp.AmountLeft = Conversion.Val(txtAmoLeft.Text);
                        objTemp.AmountTop = Conversion.Val(txtAmoTop.Text);
                        objTemp.DateFont = ddlDateFont.Text;
                        objTemp.DateFontBold = cbDate.Checked ? 1 : 0;
                        objTemp.DateFontSize = Conversion.Val(txtDateSize.Text);
                        objTemp.DateLeft = Conversion.Val(txtDateLeft.Text);
                        objTemp.DateTop = Conversion.Val(txtDateTop.Text);
                        objTemp.InwordsFont = ddlWordFont.Text;
                        objTemp.InwordsFontBold = cbWord.Checked ? 1 : 0;
                        objTemp.InwordsFontSize = Conversion.Val(txtWordSize.Text);
                        objTemp.InwordsLeft = Conversion.Val(txtWordLeft.Text);
                        objTemp.InwordsTop = Conversion.Val(txtWordTop.Text);
                        objTemp.PartyFont = ddlPartyFont.Text;
                        objTemp.PartyFontBold = cbParty.Checked ? 1 : 0;
                        objTemp.Landscape = cbLandscape.Checked ? 1 : 0;
                        objTemp.PartyFontSize = Conversion.Val(txtPartySize.Text);
                        objTemp.PartyNameLeft = Conversion.Val(txtPartyLeft.Text);
                        objTemp.PartyNameTop = Conversion.Val(txtPartyTop.Text);
                        objTemp.RemarkBold = cbPremark.Checked ? 1 : 0;
                        objTemp.RemarkFont = ddlPremarkFont.Text;
                        objTemp.RemarkLeft = Conversion.Val(txtPremarkLeft.Text);
                        objTemp.RemarkSize = Conversion.Val(txtPremarkSize.Text);
                        objTemp.RemarkTop = Conversion.Val(txtPRemarkTop.Text);

                        objTemp.LeftMargin = Conversion.Val(txtleftmrg.Text);
                        objTemp.TopMargin = Conversion.Val(txttopmrg.Text);


                        // A non-empty txtRowID, filled by Display from an existing template, means
                        // update. Otherwise a new template row is inserted. Either shows success
                        // only when exactly one row is affected.
                        if (txtRowID.Text != "")
                        {
                            objTemp.RowID = Conversion.Val(txtRowID.Text);
                            // An update stamps only the ModCPU and ModDate fields, and an insert
                            // stamps only AddCPU and AddDate, so each row keeps who created it and
                            // who last changed it.
                            objTemp.ModCPU = objdbl.GetCPUName();
                            objTemp.ModDate = objdbl.GetServerDate();
                            result = objdbl.Update(objTemp, objTemp.Table_name);
                            if (result == 1)
                            {
                                MessageBox.Show("Record Saved Successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                ddlBank.Focus();
                            }
                        }
                        else
                        {
                            objTemp.AddCPU = objdbl.GetCPUName();
                            objTemp.AddDate = objdbl.GetServerDate();
                            result = objdbl.Insert(objTemp, objTemp.Table_name);
                            if (result == 1)
                            {
                                MessageBox.Show("Record Saved Successfully.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                ddlBank.Focus();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Previews without saving, using the lighter preview validation chosen by clickedButton.
        /// </summary>
        private void btnPreview_Click(System.Object sender, System.EventArgs e)
        {
            clickedButton = "preview";
            if (ValidationFunction())
            {

                // The remark label gets the trimmed remark, or is emptied, before any preview, so
                // the front side shows the current text.
                if (txtChqPrintRemark.Text.Trim() == "") this.lblPrintRemark.Text = ""; else this.lblPrintRemark.Text = txtChqPrintRemark.Text.Trim();
                // Without back printing, only the front is previewed.
                if (!chkprintback.Checked)
                {
                    FunPrintCheque("");
                }
                // With back printing ticked, a preview happens only when a print remark exists.
                // Ticked with an empty remark, nothing is previewed.
                if (chkprintback.Checked && txtChqPrintRemark.Text.Trim() != "")
                {
                    // The front is previewed first. The back is offered only after it, and only
                    // when the user answers Yes.
                    FunPrintCheque("");
                    DialogResult res;
                    res = MessageBox.Show("Do YOu Want To Preview Back Side?", "Cheque Print", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        // Before the back side is previewed, the print date alone is stamped on
                        // the loaded transaction (objPrint holds the last saved cheque, or nothing,
                        // so it is not written back). If no row was loaded, Val turns a null or
                        // empty ChqPrintRowId into 0, so the update targets RowID 0.
                        this.objdbl.ExecuteNonQuery("update ChequePrintTransaction set PrintDate = @PrintDate where RowID = @RowID", new System.Data.SQLite.SQLiteParameter("@PrintDate", DateTime.Now.ToString("yyyy-MM-dd")), new System.Data.SQLite.SQLiteParameter("@RowID", Conversion.Val(ChqPrintRowId)));
                        FunPrintCheque("yes");
                    }

                }
            }
        }

    }

}
