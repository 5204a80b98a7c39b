/*
 * Event handlers for the cheque print form keep the preview panel's labels, fonts, positions and
 * background in step with the edit controls, and they refill the bank, cheque book and grid lists.
 * Database reads go through objdbl.ExecuteDataTable, with queries limited to myClass.companyId.
 * Choosing a bank loads its cheque books and selects the first one, which fires
 * ddlChqbook_SelectedIndexChanged. That handler reloads the background, calls Display() and
 * proposes the next cheque number. Dragging a label moves it using the shared MouseDownLocation
 * and writes its position back to the matching Top and Left boxes, scaled down by 3.78. The grid's
 * click and double-click handlers bind the chosen transaction, and double-click also switches to
 * the edit panel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

using DBL;

namespace ChequePrintingSoftware
{
    public partial class ChequePrint : Form
    {
        #region AmountSuffix textbox leave event
        /// <summary>
        /// Rebuilds the amount label when focus leaves the suffix box. A blank or all-space suffix
        /// shows the amount alone. Otherwise the label shows the amount, a space and the trimmed
        /// suffix, so "1500" with " *** " gives "1500 ***".
        /// </summary>
        private void txtAmountSuffix_Leave(object sender, EventArgs e)
        {
            if (txtAmountSuffix.Text.Trim() == "")
            {
                lblAmount.Text = txtAmount.Text ?? "";
            }
            else
            {
                lblAmount.Text = "";
                lblAmount.Text = txtAmount.Text + " " + txtAmountSuffix.Text.Trim();
            }

        }
        #endregion


        #region ChequeBooks dropdown selectindex changed event

        private void ddlChqbook_SelectedIndexChanged(object sender, EventArgs e)
        {
            string party = "", amount = "";
            try
            {
                
                // The party and amount are saved before clearall() and put back at the end. The
                // cheque number is always replaced by the next number for the selected book.
                party = txtParty.Text;
                amount = txtAmount.Text;
                clearall();


                // The selected book's row must exist for this company; if the query returns no
                // rows, the user is told (unless the placeholder, RowID 0, is chosen), Rows[0]
                // throws and the catch puts party and amount back.
                string cmdst1 = "select chqimg,bankid,rowid from chequebookmaster where rowid=" + ddlChqbook.SelectedValue.ToString() + " and companyid=" + myClass.companyId;
                DataTable dtimg = objdbl.ExecuteDataTable(cmdst1);
                if (dtimg.Rows.Count == 0 && ddlChqbook.SelectedValue.ToString() != "0") MessageBox.Show("Cheque Book Not Found.");
                // Column 0 is chqimg. A non-blank value is a file name under the ChqImage folder
                // beside the executable. A blank value falls back to the built-in images, which
                // exist only for system banks.
                if (dtimg.Rows[0][0].ToString().Trim() != "")
                {
                    // A missing image file is reported, and the rest of the refresh still runs.
                    try { pnlChqPreview.BackgroundImage = Image.FromFile(Application.StartupPath + "/ChqImage/" + dtimg.Rows[0][0].ToString()); }
                    catch (System.IO.FileNotFoundException) { MessageBox.Show("Cheque Image Not Found."); }
                }
                else
                {
                    // Column 1 of the cheque book row is its bankid, used to look up whether the
                    // bank is a system bank and what it is called.
                    string cmdst2 = "select sysbank,bankname from bankmaster where rowid=" + dtimg.Rows[0][1].ToString();
                    DataTable dt = objdbl.ExecuteDataTable(cmdst2);
                    // sysbank is compared as the text "True". Only a system bank named exactly
                    // HDFC, Axis, IDBI or SBI after trimming gets a built-in image, with the panel
                    // resized to 816 by 351. Any other bank keeps whatever background the panel
                    // already had.
                    if (dt.Rows[0][0].ToString() == "True")
                    {
                        if (dt.Rows[0][1].ToString().Trim() == "HDFC")
                        {
                            pnlChqPreview.Size = new System.Drawing.Size(816, 351);
                            pnlChqPreview.BackgroundImage = Properties.Resources.HDFC;
                        }
                        else if (dt.Rows[0][1].ToString().Trim() == "Axis")
                        {
                            pnlChqPreview.Size = new System.Drawing.Size(816, 351);
                            pnlChqPreview.BackgroundImage = Properties.Resources.Axis;
                        }
                        else if (dt.Rows[0][1].ToString().Trim() == "IDBI")
                        {
                            pnlChqPreview.Size = new System.Drawing.Size(816, 351);
                            pnlChqPreview.BackgroundImage = Properties.Resources.IDBI;
                        }
                        else if (dt.Rows[0][1].ToString().Trim() == "SBI")
                        {
                            pnlChqPreview.Size = new System.Drawing.Size(816, 351);
                            pnlChqPreview.BackgroundImage = Properties.Resources.SBI;
                        }
                    }
                }
                // Display() runs after the background is set and before the cheque number and
                // suffix are filled in below.
                Display();
                // Proposes the next number in this book: if the highest printed cheque is 1024,
                // the query returns 1025. With no printed cheques, max() yields NULL, the cell
                // reads as an empty string, and the else branch uses the book's start number.
                string cmdst = "select max(chequeno)+1 from chequeprinttransaction where chequebookid=" + ddlChqbook.SelectedValue.ToString();
                DataTable dt1 = objdbl.ExecuteDataTable(cmdst);
                if (dt1.Rows[0][0].ToString() != "")
                {
                    // The same query is run a second time here, and its single cell becomes the
                    // cheque number.
                    txtChequeNo.Text = objdbl.ExecuteDataTable(cmdst).Rows[0][0].ToString();
                    // The suffix is copied from the book's highest-numbered printed cheque, so a
                    // book keeps the suffix it was last printed with.
                    txtAmountSuffix.Text = objdbl.ExecuteDataTable("select amountsuffix from chequeprinttransaction where chequebookid=" + ddlChqbook.SelectedValue.ToString() + " and chequeno=(select max(chequeno) from chequeprinttransaction where chequebookid=" + ddlChqbook.SelectedValue.ToString() + ")").Rows[0][0].ToString();
                }
                else
                {
                    // Only startno (column 0) is used, so the first cheque of an unused book is
                    // proposed. endno is read but not checked here.
                    string cmdstno = "select startno,endno from chequebookmaster where rowid=" + ddlChqbook.SelectedValue.ToString();
                    txtChequeNo.Text = objdbl.ExecuteDataTable(cmdstno).Rows[0][0].ToString();
                    // A book with no printed cheques starts with the suffix "***".
                    txtAmountSuffix.Text = "***";
                }
                txtParty.Text = party; txtAmount.Text = amount;

            }
            catch
            {
                // Any failure, including Rows[0] on an empty result, lands here. Only party and
                // amount are put back; every other field stays as clearall() left it.
                txtParty.Text = party; txtAmount.Text = amount;
            }

        }
        #endregion


        #region Bank dropdown selectindex changed event
        /// <summary>
        /// Loads the cheque books of the chosen bank for this company. Selecting the first book
        /// then runs the cheque book handler, which fills the number, suffix and background.
        /// </summary>
        private void ddlBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is skipped, so nothing is reloaded or cleared for it.
                if (ddlBank.SelectedIndex != 0)
                {
                    // Each book is shown as "start-end", for example "100001-100050". Ordering by
                    // isDefault desc puts a book flagged as default first, so it is the one picked
                    // below.
                    DataTable dtChqBook = objdbl.ExecuteDataTable("Select (StartNo ||'-'||endno) ChNo,RowID,isDefault as i from ChequeBookMaster where CompanyID=" + myClass.companyId + " and Bankid=" + ddlBank.SelectedValue.ToString() + " order by isDefault desc  ");
                    ddlChqbook.DataSource = dtChqBook;
                    ddlChqbook.ValueMember = "rowid";
                    ddlChqbook.DisplayMember = "ChNo";
                    // With no books for this bank, the prompt text is shown, and clearTemplate()
                    // and getImg() reset the preview instead of the cheque book handler.
                    if (dtChqBook.Rows.Count == 0)
                    {
                        ddlChqbook.Text = "<--- Select Cheque Book --->";
                        clearTemplate();
                        getImg();
                    }
                   
                    // Setting SelectedIndex to 0 raises ddlChqbook_SelectedIndexChanged. If the
                    // book list is empty, the assignment throws and the empty catch below ends the
                    // handler.
                    if (ddlBank.SelectedIndex > -1)
                        ddlChqbook.SelectedIndex = 0;
                    else ddlChqbook.SelectedIndex = -1;
                }
            }
            catch
            {
            }

        }
        #endregion


        #region GridView:Select Bank Dropdown selectindex changed
        /// <summary>
        /// Filters the history grid by bank. Index 0 or no selection (-1) goes to BindGrid()
        /// instead.
        /// </summary>
        private void ddlSlectBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ddlSlectBank.SelectedIndex > 0)
            {
                // The query starts from ChequeBookMaster, but the where clause on cpt columns
                // keeps only rows that have a transaction for this bank and company. AccountPayee
                // 'True' is shown as Yes and anything else as No. IsCanceled becomes 1 or 0, so a
                // NULL reads as 0.
                string cmdselect = "SELECT cpt.RowID, cpt.BankId, cpt.ChequeBookId, cpt.ChequeNo, bm.BankName,cpt.PartyName, (cbm.StartNo ||'-'|| cbm.EndNo) AS ChNo, cpt.Amount," +
                    "(CASE WHEN cpt.AccountPayee = 'True' THEN 'Yes' ELSE 'No' END) AS AccountPayee, cpt.IssueDate, cpt.PrintDate,cpt.Remark,cpt.ChequePrintRemark, (case iscanceled when 1 then 1 else 0 end) as IsCanceled FROM ChequeBookMaster cbm LEFT OUTER JOIN " +
                    "ChequePrintTransaction cpt  ON cbm.RowID = cpt.ChequeBookId LEFT OUTER JOIN BankMaster bm ON bm.RowID = cpt.BankId where cpt.BankId = '" + ddlSlectBank.SelectedValue.ToString() + "' and cpt.CompanyID=" + myClass.companyId + " order by Bankname";
                DataTable dtCheques = objdbl.ExecuteDataTable(cmdselect);
                gvChqPrint.DataSource = dtCheques;
               
            }
            else
            {
                BindGrid();
            }
        }
        #endregion


        #region For changing the font of different Labels
        #region lblPayee
        /// <summary>
        /// Rebuilds the payee font from the family name in the dropdown, the whole-number size in
        /// the text box and the bold box. Font(string, float, FontStyle) measures in points, so
        /// "12" gives a 12 point font. A blank or non-numeric size makes Convert.ToInt32 throw, and
        /// the label keeps its old font.
        /// </summary>
        private void ddlPayFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblPayee.Font = new Font(ddlPayFont.Text, Convert.ToInt32(txtPaySize.Text)
                                    , (cbPay.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            {
            }
        }
        #endregion
        #region lblPartyName
        /// <summary>
        /// Same font rebuild as the payee handler, applied to the party name from its own dropdown,
        /// size box and bold box.
        /// </summary>
        private void ddlPartyFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblPartyName.Font = new Font(ddlPartyFont.Text, Convert.ToInt32(txtPartySize.Text)
                                    , (cbParty.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            {
            }
        }
        #endregion
        #region lbldate
        /// <summary>
        /// Same font rebuild, applied to the date label.
        /// </summary>
        private void ddlDateFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblDate.Font = new Font(ddlDateFont.Text, Convert.ToInt32(txtDateSize.Text)
                                    , (cbDate.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            {
            }
        }
        #endregion
        #region lblAmount
        /// <summary>
        /// Same font rebuild, applied to the amount label.
        /// </summary>
        private void ddlAmoFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblAmount.Font = new Font(ddlAmoFont.Text, Convert.ToInt32(txtAmoSize.Text)
                                    , (cbAmo.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            {
            }
        }
        #endregion
        #region lblAmountInWord
        /// <summary>
        /// Same font rebuild, applied to the amount-in-words label.
        /// </summary>
        private void ddlWordFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblAmountInWord.Font = new Font(ddlWordFont.Text, Convert.ToInt32(txtWordSize.Text)
                                    , (cbWord.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            {
            }
        }
        #endregion
        #region lblPrintRemark
        /// <summary>
        /// Same font rebuild, applied to the print remark label.
        /// </summary>
        private void ddlPremarkFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblPrintRemark.Font = new Font(ddlPremarkFont.Text, Convert.ToInt32(txtPremarkSize.Text)
                                    , (cbPremark.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            {
            }
        }
        #endregion
        #endregion


        #region Remark for party dropdown selectindex changed
        private void ddlParty_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion


        #region MouseEvent

        #region PnltemplateChq:lblDate mouse

        /// <summary>
        /// Records where the left button was pressed, in the label's own coordinates. The drag
        /// handlers below use this point as the grab offset.
        /// </summary>
        private void lblDate_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                MouseDownLocation = e.Location;
            }
        }

        /// <summary>
        /// e.X and e.Y are relative to the label, so adding the difference from the grab point
        /// moves the label with the cursor. For example, with Left 100, a grab at X 10 and the
        /// mouse now at X 25, the new Left is 115.
        /// </summary>
        private void lblDate_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                lblDate.Left = e.X + lblDate.Left - MouseDownLocation.X;
                lblDate.Top = e.Y + lblDate.Top - MouseDownLocation.Y;
                // Positions are written back divided by 3.78 with two decimals: Left 115 shows as
                // "30.42" and Top 189 as "50.00". chkprintback_CheckedChanged multiplies by 3.78
                // to go back to pixels.
                txtDateTop.Text = (lblDate.Location.Y / 3.78).ToString("#0.00");
                txtDateLeft.Text = (lblDate.Location.X / 3.78).ToString("#0.00");

            }
        }
        private void lblDate_MouseUp(object sender, MouseEventArgs e)
        {
        }
        private void lblDate_MouseLeave(object sender, EventArgs e)
        {
        }

        #endregion

        #region PnltemplateChq:lblPartyName mouse
        /// <summary>
        /// Same drag arithmetic as the date label, reading the shared MouseDownLocation, and
        /// updating the party Top and Left boxes.
        /// </summary>
        private void lblPartyName_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                lblPartyName.Left = e.X + lblPartyName.Left - MouseDownLocation.X;
                lblPartyName.Top = e.Y + lblPartyName.Top - MouseDownLocation.Y;
                txtPartyTop.Text = (lblPartyName.Location.Y / 3.78).ToString("#0.00");
                txtPartyLeft.Text = (lblPartyName.Location.X / 3.78).ToString("#0.00");

            }
        }
        #endregion

        #region PnltemplateChq:lblPayee mouse
        /// <summary>
        /// Same drag arithmetic, updating the payee Top and Left boxes.
        /// </summary>
        private void lblPayee_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                lblPayee.Left = e.X + lblPayee.Left - MouseDownLocation.X;
                lblPayee.Top = e.Y + lblPayee.Top - MouseDownLocation.Y;
                txtPayTop.Text = (lblPayee.Location.Y / 3.78).ToString("#0.00");
                txtPayLeft.Text = (lblPayee.Location.X / 3.78).ToString("#0.00");

            }
        }
        #endregion

        #region PnltemplateChq:lblAmount mouse
        /// <summary>
        /// Same drag arithmetic, updating the amount Top and Left boxes.
        /// </summary>
        private void lblAmount_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                lblAmount.Left = e.X + lblAmount.Left - MouseDownLocation.X;
                lblAmount.Top = e.Y + lblAmount.Top - MouseDownLocation.Y;
                txtAmoTop.Text = (lblAmount.Location.Y / 3.78).ToString("#0.00");
                txtAmoLeft.Text = (lblAmount.Location.X / 3.78).ToString("#0.00");

            }
        }
        #endregion

        #region PnltemplateChq:lblAmountInWord mouse

        /// <summary>
        /// Same drag arithmetic, updating the amount-in-words Top and Left boxes.
        /// </summary>
        private void lblAmountInWord_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                lblAmountInWord.Left = e.X + lblAmountInWord.Left - MouseDownLocation.X;
                lblAmountInWord.Top = e.Y + lblAmountInWord.Top - MouseDownLocation.Y;
                txtWordTop.Text = (lblAmountInWord.Location.Y / 3.78).ToString("#0.00");
                txtWordLeft.Text = (lblAmountInWord.Location.X / 3.78).ToString("#0.00");

            }
        }
        #endregion

        #region PnltemplateChq:lblPRemark mouse

        /// <summary>
        /// Same drag arithmetic. The print remark positions go to txtPRemarkTop and txtPremarkLeft.
        /// </summary>
        private void lblPrintRemark_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                lblPrintRemark.Left = e.X + lblPrintRemark.Left - MouseDownLocation.X;
                lblPrintRemark.Top = e.Y + lblPrintRemark.Top - MouseDownLocation.Y;
                txtPRemarkTop.Text = (lblPrintRemark.Location.Y / 3.78).ToString("#0.00");
                txtPremarkLeft.Text = (lblPrintRemark.Location.X / 3.78).ToString("#0.00");
            }
        }

        #endregion
        #endregion


        #region Text Show on Click Event of Different Lable in pnltemplateChq
        private void lblDate_Click(object sender, EventArgs e)
        {
        }

        private void lblPartyName_Click(object sender, EventArgs e)
        {
        }
        private void lblPayee_Click(object sender, EventArgs e)
        {
        }
        private void lblPrintRemark_LocationChanged(object sender, EventArgs e)
        {
        }
        #endregion


        #region PreviewTemplate Field Details CheckedChanged Event
        /// <summary>
        /// Each of these check boxes shows its label while ticked and hides it while clear.
        /// </summary>
        private void chkpayee_CheckedChanged(object sender, EventArgs e)
        {
            if (chkpayee.Checked == false)
            {
                lblPayee.Visible = false;
            }
            if (chkpayee.Checked == true)
            {
                lblPayee.Visible = true;
            }
        }

        private void chkparty_CheckedChanged(object sender, EventArgs e)
        {
            if (chkparty.Checked == true)
                lblPartyName.Visible = true;
            else
                lblPartyName.Visible = false;
        }

        private void chkdate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkdate.Checked == false)
            {
                lblDate.Visible = false;
            }
            if (chkdate.Checked == true)
            {
                lblDate.Visible = true;
            }
        }

        private void chkamount_CheckedChanged(object sender, EventArgs e)
        {
            if (chkamount.Checked == false)
            {
                lblAmount.Visible = false;
            }
            if (chkamount.Checked == true)
            {
                lblAmount.Visible = true;
            }
        }

        private void chkamountinword_CheckedChanged(object sender, EventArgs e)
        {
            if (chkamountinword.Checked == false)
            {
                lblAmountInWord.Visible = false;
            }
            if (chkamountinword.Checked == true)
            {
                lblAmountInWord.Visible = true;
            }
        }

        private void chkprintremark_CheckedChanged(object sender, EventArgs e)
        {
            if (chkprintremark.Checked == false)
            {
                lblPrintRemark.Visible = false;
            }
            if (chkprintremark.Checked == true)
            {
                lblPrintRemark.Visible = true;
            }
        }
        /// <summary>
        /// Ticked: the remark label is hidden and only the back button is shown, with the text
        /// "&gt;&gt;Back". Cleared: both buttons are hidden, and the front layout is rebuilt only
        /// when a bank other than index 0 is chosen.
        /// </summary>
        private void chkprintback_CheckedChanged(object sender, EventArgs e)
        {
            if (chkprintback.Checked == true)
            {
                lblPrintRemark.Visible = false;
                btnfront.Visible = false;
                btnback.Visible = true;
                btnback.Text = ">>Back";
            }
            if (chkprintback.Checked == false)
            {
                btnfront.Visible = false;
                btnback.Visible = false;
                if (ddlBank.SelectedIndex != 0)
                {
                    lblPayee.Visible = true;
                    lblPartyName.Visible = true;
                    lblDate.Visible = true;
                    lblAmount.Visible = true;
                    lblAmountInWord.Visible = true;
                    lblPrintRemark.Visible = true;
                    // SetName() runs before the remark is repositioned. The remark's Top and Left
                    // boxes are then reset from the fields x and y.
                    SetName();
                    txtPremarkLeft.Text = x.ToString();
                    txtPRemarkTop.Text = y.ToString();
                    try
                    {
                        // Converts the boxes back to pixels; for example, 10.5 becomes 39.69. A
                        // non-numeric box throws, and the catch skips the wrap and the move.
                        pTop = Convert.ToDouble(txtPRemarkTop.Text) * 3.78;
                        pLeft = Convert.ToDouble(txtPremarkLeft.Text) * 3.78;
                        if (txtChqPrintRemark.Text.Trim() != "")
                        {
                            string word = txtChqPrintRemark.Text;
                            string s = "";

                            // Builds the preview text with a space after every character and a
                            // line break before the characters at index 25, 50, 75 and so on. A
                            // 30-character remark gives 25 spaced characters, a newline, then the
                            // last 5. "AB" becomes "A B ".
                            int size = 25;
                            if (word.Length > 0)
                            {
                                for (int i = 0; i < word.Length; i++)
                                {
                                    if (i != size)
                                    {
                                        s += word[i].ToString() + " ";
                                    }
                                    else
                                    {
                                        size += 25;
                                        s += "\n" + word[i].ToString() + " ";
                                    }
                                }
                            }
                            lblPrintRemark.Text = s;
                        }
                        // Ceiling before the cast rounds up, so 39.69 becomes 40.
                        lblPrintRemark.Location = new Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
                     }
                    catch
                    {
                    }
                // This reloads the preview background using the same rules as the cheque book
                // change handler. With no book chosen, or its row gone, the preview is left as it is.
                try
                {
                string cmdst1 = "select chqimg,bankid from chequebookmaster where rowid="+ddlChqbook.SelectedValue.ToString() +" and companyid="+myClass.companyId;
				DataTable dtimg=objdbl.ExecuteDataTable(cmdst1);
				if (dtimg.Rows[0][0].ToString().Trim() != "")
                {
                    // Unlike the cheque book handler, a missing image file here is not reported;
                    // the catch below ends the reload without a message.
                    pnlChqPreview.BackgroundImage = Image.FromFile(Application.StartupPath + "/ChqImage/" + dtimg.Rows[0][0].ToString());
                }
				else
				{
					string cmdst2 = "select sysbank,bankname from bankmaster where rowid="+dtimg.Rows[0][1].ToString();
					DataTable dt=objdbl.ExecuteDataTable(cmdst2);
					if(dt.Rows[0][0].ToString()=="True")
					{
						if (dt.Rows[0][1].ToString().Trim() == "HDFC")
                        {
                            pnlChqPreview.Size = new System.Drawing.Size(816, 351);
                            pnlChqPreview.BackgroundImage = Properties.Resources.HDFC;
                        }
						else if (dt.Rows[0][1].ToString().Trim() == "Axis")
                        {
                            pnlChqPreview.Size = new System.Drawing.Size(816, 351);
                            pnlChqPreview.BackgroundImage = Properties.Resources.Axis;
                        }
						else if (dt.Rows[0][1].ToString().Trim() == "IDBI")
                        {
                            pnlChqPreview.Size = new System.Drawing.Size(816, 351);
                            pnlChqPreview.BackgroundImage = Properties.Resources.IDBI;
                        }
						else if (dt.Rows[0][1].ToString().Trim() == "SBI")
                        {
                            pnlChqPreview.Size = new System.Drawing.Size(816, 351);
                            pnlChqPreview.BackgroundImage = Properties.Resources.SBI;
                        }
						
					}
				}
                }
                catch
                {
                }
                    
                }
            }
        }
        #endregion


        #region ShowSysDtBank checkbox CheckedChanged event
        /// <summary>
        /// Rebuilds the bank dropdown and the cheque book list to include or leave out system
        /// banks. Resetting ddlBank's DataSource changes its selection, which can raise
        /// ddlBank_SelectedIndexChanged before the book list below is set.
        /// </summary>
        private void chkshowsys_CheckedChanged(object sender, EventArgs e)
        {
            if (chkshowsys.Checked)
            {
                // The placeholder row has RowID 0 and sorts in with the bank names. Checked: this
                // company's non-system banks plus its shown system banks. Unchecked: only this
                // company's non-system banks.
                string cmdselect = "select 0 as RowID, '<--Select Bank-->>' as BankName from Bankmaster union select rowid,bankname from bankmaster where sysbank !=1 and companyid='" + myClass.companyId + "' " +
                    "union select rowid,bankname from bankmaster where sysbank =1 and isshown=1 and companyid='" + myClass.companyId + "' order by bankname";
                DataTable dtBanks = objdbl.ExecuteDataTable(cmdselect);
                ddlBank.DataSource = dtBanks;
                ddlBank.ValueMember = "rowId";
                ddlBank.DisplayMember = "BankName";

                // Books are limited to this company, but the bank subquery checks only isshown.
                // Banks with isshown=1 are included whether or not they are system banks.
                DataTable dtChqBook1 = objdbl.ExecuteDataTable("Select (StartNo ||'-'||endno) ChNo,RowID from ChequeBookMaster where CompanyID=" + myClass.companyId + " and Bankid IN (select Rowid from bankmaster where isshown=1 and sysbank=0 union select rowid from bankmaster where isshown=1 and sysbank=1) order by isDefault desc");
                ddlChqbook.DataSource = dtChqBook1;
                ddlChqbook.ValueMember = "rowid";
                ddlChqbook.DisplayMember = "ChNo";
                if (dtChqBook1.Rows.Count == 0)
                {
                    ddlChqbook.Text = "<--- Select Cheque Book --->";
                }
                // The first book is selected only when a bank is selected and at least one book
                // exists, which runs the cheque book handler. Otherwise nothing is selected.
                if (ddlBank.SelectedIndex > -1 && dtChqBook1.Rows.Count > 0)
                    ddlChqbook.SelectedIndex = 0;
                else ddlChqbook.SelectedIndex = -1;
            }


            else
            {
                // Unchecked: the placeholder plus this company's non-system banks only.
                string cmdselect = "select 0 as RowID, '<--Select Bank-->>' as BankName from Bankmaster union select rowid,bankname from bankmaster where sysbank !=1 and companyid='" + myClass.companyId + "' order by bankname";
                DataTable dtBanks = objdbl.ExecuteDataTable(cmdselect);
                ddlBank.DataSource = dtBanks;
                ddlBank.ValueMember = "rowId";
                ddlBank.DisplayMember = "BankName";

                // Books of shown non-system banks for this company, default first. No book is
                // selected afterwards, so the user must pick one.
                DataTable dtChqBook1 = objdbl.ExecuteDataTable("select (startno ||'-'||endno ) as chno,rowid from ChequeBookMaster where CompanyID=" + myClass.companyId + " and bankid IN (select Rowid from bankmaster where sysbank!=1  and isshown=1) order by isDefault desc");
                ddlChqbook.DataSource = dtChqBook1;
                ddlChqbook.ValueMember = "rowid";
                ddlChqbook.DisplayMember = "ChNo";
                if (dtChqBook1.Rows.Count == 0)
                {
                    ddlChqbook.Text = "<--- Select Cheque Book --->";
                }
                ddlChqbook.SelectedIndex = -1;

            }
        }
        #endregion


        #region ShowSysBank Checkbox CheckedChanged Event
        /// <summary>
        /// Fills the grid's bank filter with the same two bank lists as chkshowsys_CheckedChanged.
        /// Changing the DataSource can raise ddlSlectBank_SelectedIndexChanged and refilter the
        /// grid.
        /// </summary>
        private void chkshwsysbank_CheckedChanged(object sender, EventArgs e)
        {
            if (chkshwsysbank.Checked)
            {
                string cmdselect = "select 0 as RowID, '<--Select Bank-->>' as BankName from Bankmaster union select rowid,bankname from bankmaster where sysbank !=1 and companyid='" + myClass.companyId + "' " +
                   "union select rowid,bankname from bankmaster where sysbank =1 and isshown=1 and companyid='" + myClass.companyId + "' order by bankname";
                DataTable dtBanks = objdbl.ExecuteDataTable(cmdselect);
                ddlSlectBank.DataSource = dtBanks;
                ddlSlectBank.ValueMember = "rowId";
                ddlSlectBank.DisplayMember = "BankName";
            }
            else
            {
                string cmdselect = "select 0 as RowID, '<--Select Bank-->>' as BankName from Bankmaster union select rowid,bankname from bankmaster where sysbank !=1 and companyid='" + myClass.companyId + "' order by bankname";
                DataTable dtBanks = objdbl.ExecuteDataTable(cmdselect);
                ddlSlectBank.DataSource = dtBanks;
                ddlSlectBank.ValueMember = "rowId";
                ddlSlectBank.DisplayMember = "BankName";
            }
        }
        #endregion


        #region Printing:PReview on Off and Remark on Back on Back CheckedChanged event
        /// <summary>
        /// Ticked: the background is cleared and the five front labels are hidden, leaving only the
        /// print remark on the panel. Cleared: the five labels come back and the background is
        /// reloaded.
        /// </summary>
        private void chkPrintRemarkBack_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrintRemarkBack.Checked == true)
            {
                pnlChqPreview.BackgroundImage = null;
                lblDate.Visible = false;
                lblPayee.Visible = false;
                lblPartyName.Visible = false;
                lblAmount.Visible = false;
                lblAmountInWord.Visible = false;
            }
            else
            {
                lblDate.Visible = true;
                lblPayee.Visible = true;
                lblPartyName.Visible = true;
                lblAmount.Visible = true;
                lblAmountInWord.Visible = true;
                try
                {
                   // The image name comes from column 2 of the class-level table dt. If dt has no
                   // rows or the file is missing, the exception is swallowed and the panel stays
                   // blank.
                   pnlChqPreview.BackgroundImage = Image.FromFile(Application.StartupPath + "/ChqImage/" + dt.Rows[0][2].ToString());
                }
                catch
                {
                }
            }
        }
        #endregion


        #region Font setting for AcPayee,date,Party,Amount,AmountInWord,Remark
        /// <summary>
        /// Re-runs the payee font rebuild when the bold box changes. The dropdown and the check box
        /// both apply the same three inputs.
        /// </summary>
        private void cbPay_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                lblPayee.Font = new Font(ddlPayFont.Text, Convert.ToInt32(txtPaySize.Text)
                                    , (cbPay.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Bold toggle for the party name font.
        /// </summary>
        private void cbParty_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                lblPartyName.Font = new Font(ddlPartyFont.Text, Convert.ToInt32(txtPartySize.Text)
                                    , (cbParty.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Bold toggle for the date font.
        /// </summary>
        private void cbDate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                lblDate.Font = new Font(ddlDateFont.Text, Convert.ToInt32(txtDateSize.Text)
                                    , (cbDate.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Bold toggle for the amount font.
        /// </summary>
        private void cbAmo_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                lblAmount.Font = new Font(ddlAmoFont.Text, Convert.ToInt32(txtAmoSize.Text)
                                    , (cbAmo.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Bold toggle for the amount-in-words font.
        /// </summary>
        private void cbWord_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                lblAmountInWord.Font = new Font(ddlWordFont.Text, Convert.ToInt32(txtWordSize.Text)
                                    , (cbWord.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Bold toggle for the print remark font.
        /// </summary>
        private void cbPremark_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                lblPrintRemark.Font = new Font(ddlPremarkFont.Text, Convert.ToInt32(txtPremarkSize.Text)
                                    , (cbPremark.Checked == true) ? FontStyle.Bold : FontStyle.Regular);
            }
            catch
            {
            }
        }



        #endregion

        /// <summary>
        /// Ticked prints the fixed text "A/C Payee"; cleared leaves the label empty but still
        /// visible.
        /// </summary>
        private void cbAcpay_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAcpay.Checked == true)
            {
                lblPayee.Text = "A/C Payee";
            }
            else
            {
                lblPayee.Text = "";
            }
        }

        /// <summary>
        /// Runs mycls.GridAlterRow over the whole grid each time rows are added, including during
        /// data binding.
        /// </summary>
        private void gvChqPrint_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            mycls.GridAlterRow(gvChqPrint);
        }

        /// <summary>
        /// A single click binds the current row's transaction and runs chkData(). Setting
        /// cbPay.Checked raises cbPay_CheckedChanged only if it was clear, which rebuilds the payee
        /// font as bold.
        /// </summary>
        private void gvChqPrint_Click(object sender, EventArgs e)
        {
            TransactionBind();
            chkData();
            cbPay.Checked = true;
        }

        private void gvChqPrint_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-click opens the edit panel only while recordSelected is true.
            if (recordSelected)
            {
                // TransactionBind() fills the fields before Display() and chkData() run further
                // down, so the preview is built from the selected row.
                TransactionBind();
                
                panelEdit.Visible = true;
                panelView.Visible = false;
                // The edit layout is 1005 by 735 and is centred in the parent area. For example,
                // MdiWidth 1365 gives a left edge of (1365 - 1005) / 2 = 180.
                this.Width = 1005;
                this.Height = 735;
                this.Location = new Point((ChequePrintingSoftware.MdiWidth - this.Width) / 2, (ChequePrintingSoftware.MdiHeight - this.Height) / 2);
                lblTitle.Location = new Point(194, 7);
                ddlBank.Focus();
                Display();
                chkData();
                cbPay.Checked = true;

            }

        }

        private void gvChqPrint_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // mycls.Gridindex draws over each row after it is painted, using the form's font.
            mycls.Gridindex(gvChqPrint, e, this.Font);
        }

        /// <summary>
        /// Double-clicking a column header returns to the view layout, 1000 by 447 and centred the
        /// same way, with focus on the Add button.
        /// </summary>
        private void gvChqPrint_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            panelEdit.Visible = false;
            panelView.Visible = true;
            this.Height = 447;
            this.Width = 1000;
            this.Location = new Point((ChequePrintingSoftware.MdiWidth - this.Width) / 2, (ChequePrintingSoftware.MdiHeight - this.Height) / 2);
            btnAdd.Select();
        }

        /// <summary>
        /// A column divider double-click does the same switch back to the view layout.
        /// </summary>
        private void gvChqPrint_ColumnDividerDoubleClick(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            panelEdit.Visible = false;
            panelView.Visible = true;
            this.Height = 447;
            this.Width = 1000;
            this.Location = new Point((ChequePrintingSoftware.MdiWidth - this.Width) / 2, (ChequePrintingSoftware.MdiHeight - this.Height) / 2);
            btnAdd.Select();
        }

        private void pnlChqPreview_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The date label copies the picker's displayed text while the picker's check box is
        /// ticked. When it is clear, the label is blanked.
        /// </summary>
        private void dtDate_ValueChanged(object sender, EventArgs e)
        {
            if (dtDate.Checked)
            {
                lblDate.Text = dtDate.Text;
            }
            else
            {
                lblDate.Text = "";
            }
        }

    }
}
