/*
 * Collects cheque details on a Windows Forms screen, saves them as cheque print transactions
 * through the DBL layer, offers to print the front and back of the cheque, and resets the form.
 * AddUpdateFunction reads the controls into the shared objPrint object and inserts or updates it
 * according to oprn. It keeps the saved row's id in ChqPrintRowId, then uses that id to write a
 * print date before each FunPrintCheque call. Closing the form while the edit panel is shown
 * returns to the view panel and re-runs ChequePrint_Load instead of closing. SetName copies the
 * layout fields and the cheque values, as text, into myClass's static members.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Drawing.Printing;
using DBL;

namespace ChequePrintingSoftware
{ 
    public partial class ChequePrint : Form
    {
        private Print p = new Print();
        private string loadedChequeNo = "";
        /// <summary>
        /// One instance serves every save, so a property the current save does not assign keeps the
        /// value from the previous save.
        /// </summary>
        private DBL.ChequePrintTransactionProperty objPrint = new DBL.ChequePrintTransactionProperty();
        private DBL.DBL objdbl = new DBL.DBL();
        private DBL.TemplateMasterProperty objTemp = new DBL.TemplateMasterProperty();
        /// <summary>
        /// Saved as the transaction's TemplateId. It is read with Conversion.Val, so an empty
        /// string stores 0.
        /// </summary>
        private string rowId = string.Empty;
        private bool recordSelected = false;
        private myClass mycls = new myClass();
        /// <summary>
        /// "Add" inserts and "Update" updates. Any other value stores nothing, leaves val at 0, and
        /// so shows no success message.
        /// </summary>
        private string oprn = string.Empty;
        /// <summary>
        /// Row id of the record being edited, or of the row just inserted. It keys the update and
        /// every print-date update.
        /// </summary>
        private string ChqPrintRowId = string.Empty;
        private string str = "";
        private string clickedButton = "";
        private double pTop = 0;
        private double pLeft = 0;
        private double payeeTop = 0;
        private double payeeLeft = 0;
        private double remarkTop = 0;
        private double remarkLeft = 0;
        private double dateTop = 0;
        private double dateLeft = 0;
        private double partyTop = 0;
        private double partyLeft = 0;
        private double amountTop = 0;
        private double amountLeft = 0;
        private double wordsTop = 0;
        private double wordsLeft = 0;

        public ChequePrint()
        {
            InitializeComponent();
        }

        private void ChequePrint_Load(object sender, EventArgs e)
        {
            // The form is centred in the MDI area with integer division, so an MdiWidth of 1365
            // gives a left edge of (1365 - 985) / 2 = 190.
            this.Width = 985;
            this.Height = 435;
            this.Location = new Point((MdiWidth - this.Width) / 2, (MdiHeight - this.Height) / 2); 
            BindGrid();
            panelEdit.Visible = false;
            chkshowsys.Checked = true;
            chkshwsysbank.Checked = true;
            // fillBank rebinds a list only when its checkbox is unchecked. Both boxes were just
            // checked, so this call runs neither query.
            fillBank();
            objdbl.FillsuggestionText("PartyCode", "PartyMaster",txtPCode);
            objdbl.FillsuggestionText("PartyName", "ChequePrintTransaction",txtParty);
            System.Drawing.Text.InstalledFontCollection iif = new System.Drawing.Text.InstalledFontCollection();
            // The guard covers only the loop below. Load is called again from FormClosing, and
            // without this check every font name would be added to all six lists a second time.
            // Only ddlPartyFont is tested because all six lists are filled together.
            if (ddlPartyFont.Items.Count == 0)
            foreach (FontFamily family in iif.Families)
            {
                ddlPartyFont.Items.Add(family.Name);
                ddlDateFont.Items.Add(family.Name);
                ddlPayFont.Items.Add(family.Name);
                ddlWordFont.Items.Add(family.Name);
                ddlAmoFont.Items.Add(family.Name);
                ddlPremarkFont.Items.Add(family.Name);
            }
           ddlBank.Focus();
      }

        /// <summary>
        /// Answering Yes while editing cancels the close and goes back to the view panel. Leaving
        /// the form from the edit panel therefore takes two confirmations.
        /// </summary>
        private void ChequePrint_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult diares = MessageBox.Show("Are you sure you want to Exit ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (diares == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                if (panelEdit.Visible == true)
                {
                    e.Cancel = true;
                    panelEdit.Visible = false;
                    panelView.Visible = true;
                    ChequePrint_Load(null, null);
                }
            }
        }
        private void ChequePrint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is turned into a Tab keystroke, so it moves focus to the next control in
                // tab order instead of pressing a default button.
                SendKeys.Send("{TAB}");
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Close raises FormClosing, so Escape still asks for confirmation.
                this.Close();
            }
        }
        /// <summary>
        /// Saves one cheque. If the cheque number lies outside the selected book's range, the user
        /// must confirm before anything is stored. For book "1001-1050", cheque 1060 is above 1050
        /// and prompts, while cheque 1020 goes to the in-range branch. Only the in-range branch
        /// also adds a PartyMaster row for a party name it has not seen before.
        /// </summary>
        private void AddUpdateFunction()
        {
            try
            {
                
                // A second DBL instance, used here only for the party lookup. Inserts and updates
                // go through the field objdbl.
                DBL.DBL objDbl=new DBL.DBL ();
                string txt = ddlChqbook.Text;
                // If the text has no hyphen, nm has one element and nm[1] throws, which the outer
                // catch reports.
                string[] nm = txt.Split('-');
                // The cheque book text is expected as "start-end", as built by the range column in
                // BindDropDown1. A blank or non-numeric cheque number or bound makes
                // Convert.ToInt32 throw. The outer catch then ends the save with the error shown
                // and nothing stored.
                if (Convert.ToInt32(txtChequeNo.Text) < Convert.ToInt32(nm[0]) || Convert.ToInt32(txtChequeNo.Text)>Convert.ToInt32(nm[1]))
                {
                    DialogResult dr = MessageBox.Show("Cheque Number Not Valid Do You want to continue?", "Information",
    MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (dr == DialogResult.Yes)
                    {
                          int val = 0;
                        // Conversion.Val reads the leading number and does not throw: "12abc"
                        // gives 12 and "" gives 0. Convert.ToInt32 then rounds the resulting
                        // double.
                        objPrint.UserId = Convert.ToInt32(Conversion.Val(myClass.UserID));
                        objPrint.TemplateId = Convert.ToInt32(Conversion.Val(rowId));
                        // A null SelectedValue makes ToString throw before anything is saved.
                        objPrint.BankId = Convert.ToInt32(Conversion.Val(ddlBank.SelectedValue.ToString ()));
                        objPrint.CompanyId = Convert.ToInt32(Conversion.Val(myClass.companyId));
                        objPrint.PartyName = txtParty.Text.Trim();
                        try
                        {
                            // If this fails, the empty catch leaves ChequeBookId at whatever the
                            // shared objPrint held from the previous save.
                            objPrint.ChequeBookId = Convert.ToInt32(Conversion.Val(ddlChqbook.SelectedValue.ToString()));
                        }
                        catch { }
                        objPrint.Amount = Conversion.Val(txtAmount.Text);
                        objPrint.AmountSuffix = txtAmountSuffix.Text;
                        objPrint.ChequeNo = txtChequeNo.Text.Trim();
                        if (cbAcpay.Checked == true)
                        {
                            objPrint.AccountPayee = 1;
                        }
                        else
                            objPrint.AccountPayee = 0;

                        objPrint.isCanceled=chkIsCanceled.Checked?1:0; 

                        // An unchecked date picker stores an empty IssueDate instead of the
                        // picker's text.
                        if (dtDate.Checked)
                        {
                            objPrint.IssueDate = dtDate.Text;
                        }
                        else
                        {
                            objPrint.IssueDate = "";
                        }
                        objPrint.Remark = txtRemark.Text.Trim();
                        objPrint.ChequePrintRemark = txtChqPrintRemark.Text.Trim();
                      
                            if (oprn == "Add")
                        {
                            objPrint.AddCPU = objdbl.GetCPUName();
                            objPrint.AddDate = objdbl.GetServerDate();
                            val = objdbl.Insert(this.objPrint, this.objPrint.Table_name);
                            // The new row is taken to be the one with the largest RowID. That id
                            // is what the later print-date updates write to.
                            ChqPrintRowId = objdbl.ExecuteDataTable("select max(RowID) from ChequePrintTransaction").Rows[0][0].ToString();
                            BindGrid();
                        }
                        else if (oprn == "Update")
                        {
                            // Update finds the row through ChqPrintRowId, which must already hold
                            // the id of the record being edited.
                            objPrint.RowID = Convert.ToInt32(Conversion.Val(ChqPrintRowId));

                            objPrint.ModCPU = objdbl.GetCPUName();
                            objPrint.ModDate = objdbl.GetServerDate();
                            val = objdbl.Update(this.objPrint, this.objPrint.Table_name);
                            BindGrid();
                        }

                        // The success message depends on Insert or Update returning exactly 1.
                        if (val == 1)
                        {
                            MessageBox.Show("Record Saved Successfully.", "Infromation", MessageBoxButtons.OK,
                                            MessageBoxIcon.Asterisk);
                        }
                        // A cancelled cheque is saved but never printed. It takes the else branch,
                        // which returns before the form is cleared, so the entered values stay on
                        // screen.
                        if (chkIsCanceled.Checked == false)
                        {
                        if (chkprintback.Checked == false)
                        {
                            DialogResult dres =
                                       MessageBox.Show("Do you want to Print ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dres == DialogResult.Yes)
                            {
                                if (txtChqPrintRemark.Text.Trim() == "")
                                {
                                    lblPrintRemark.Text = "";
                                }
                                else
                                {
                                    lblPrintRemark.Text = txtChqPrintRemark.Text.Trim();
                                }
                                // The print date is written to the record before the cheque is
                                // sent to the printer. The record is picked by ChqPrintRowId: the
                                // loaded row's id, or in Add mode the new row's, taken after the
                                // Insert.
                                objPrint.RowID = Convert.ToInt32(Conversion.Val(ChqPrintRowId));
                                // Written as day/month/four-digit year from the local clock, not
                                // from the server date used for AddDate and ModDate.
                                objPrint.PrintDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                // The return value is ignored, so printing goes ahead even if the
                                // print date was not stored.
                                objdbl.Update(this.objPrint, this.objPrint.Table_name);

                                // An empty argument prints the front. The call after the back-side
                                // prompt passes "yes".
                                FunPrintCheque("");

                            }
                        }
                        // The back-side path needs a non-empty print remark. With chkprintback
                        // checked and no remark, neither print prompt appears. In this branch the
                        // back-side question is asked whatever the answer to the front question.
                        if (chkprintback.Checked == true && txtChqPrintRemark.Text.Trim() != "")
                        {
                            DialogResult dres1 = MessageBox.Show("Do you want to Print ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dres1 == DialogResult.Yes)
                            {
                                objPrint.RowID = Convert.ToInt32(Conversion.Val(ChqPrintRowId));
                                objPrint.PrintDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                objdbl.Update(this.objPrint, this.objPrint.Table_name);
                                FunPrintCheque("");
                            }
                            DialogResult dres = MessageBox.Show("Do you want to Print Back Side?", "Confirmation",
                                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dres == DialogResult.Yes)
                            {
                                objPrint.RowID = Convert.ToInt32(Conversion.Val(ChqPrintRowId));
                                objPrint.PrintDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                objdbl.Update(this.objPrint, this.objPrint.Table_name);
                                FunPrintCheque("yes");
                            }

                        }
                        // After a save of an uncancelled cheque, the form switches to the larger
                        // edit layout and re-centres.
                        panelView.Visible = false;
                        panelEdit.Visible = true;
                        this.Width = 1005;
                            this.Height = 735;
                            this.Location = new Point((MdiWidth - this.Width) / 2, (MdiHeight - this.Height) / 2); 
                            lblTitle.Location = new Point(194, 7);
                            BindGrid();
                            // clearall and clearTemplate reset the fields. The two selection
                            // handlers are then re-run with null arguments for the current bank
                            // and cheque book.
                            clearall();
                            chkIsCanceled.Checked = false;
                             getImg();
                            clearTemplate();
                            ddlBank_SelectedIndexChanged(null, null);
                            ddlChqbook_SelectedIndexChanged(null, null);
                            ddlBank.Focus();
                        chkprintback.Checked = false;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // No keeps the user in the edit panel on the cheque number, and nothing is
                        // saved.
                        panelEdit.Visible = true;
                        panelView.Visible = false;
                        txtChequeNo.Focus();
                        return;
                    }
                 
                }
                else
                {
                    // The cheque number is within the book's range, so the record is saved without
                    // asking.
                    int val = 0;
                    objPrint.UserId = Convert.ToInt32(Conversion.Val(myClass.UserID));
                    objPrint.TemplateId = Convert.ToInt32(Conversion.Val(rowId));
                    objPrint.BankId = Convert.ToInt32(Conversion.Val(ddlBank.SelectedValue.ToString()));
                    objPrint.CompanyId = Convert.ToInt32(Conversion.Val(myClass.companyId));
                    objPrint.PartyName = txtParty.Text.Trim();
                    DBL.PartyMasterProperty objPartymaster = new DBL.PartyMasterProperty();
                    // Each single quote in the name is doubled so that names containing an
                    // apostrophe still match as SQL text.
                    string strexeSql = "select PartyName from PartyMaster where PartyName = '" + txtParty.Text.Replace("'",
                                                                                                                       ("''")) +
                                       "' and companyid = '" + myClass.companyId + "'";

                    System.Data.DataTable dtParty = objDbl.ExecuteDataTable(strexeSql);
                    // If no party of that name exists for the company, a PartyMaster row is
                    // created from the code and name boxes.
                    if (dtParty.Rows.Count <= 0)
                    {
                        objPartymaster.CompanyId = (Convert.ToInt32(myClass.companyId));
                        objPartymaster.PartyCode = txtPCode.Text;
                        // The chained assignment also sets objPrint.PartyName to the quote-doubled
                        // text. The transaction row then stores that form instead of the trimmed
                        // name set above.
                        objPartymaster.PartyName = objPrint.PartyName = txtParty.Text.ToString().Replace("'", "''");



                        objdbl.Insert(objPartymaster, objPartymaster.Table_name);
                    }
                  
                    // This conversion has no try here. A null SelectedValue throws after any new
                    // PartyMaster row has already been inserted.
                    objPrint.ChequeBookId = Convert.ToInt32(Conversion.Val(ddlChqbook.SelectedValue.ToString()));
                    objPrint.Amount = Conversion.Val(txtAmount.Text);
                    objPrint.ChequeNo = txtChequeNo.Text.Trim();
                    if (cbAcpay.Checked == true)
                    {
                        objPrint.AccountPayee = 1;
                        // Also sets the preview label that shows the payee marking.
                        lblPayee.Text = "A/C Payee";
                    }
                    else
                        objPrint.AccountPayee = 0;


                    objPrint.isCanceled = chkIsCanceled.Checked ? 1 : 0; 
                    
                    objPrint.AmountSuffix = txtAmountSuffix.Text;
                    
                    if (dtDate.Checked)
                    {
                        objPrint.IssueDate = dtDate.Text;
                        // The preview date label takes the same text that is stored.
                        lblDate.Text = dtDate.Text;
                    }
                    else
                    {
                        objPrint.IssueDate = "";
                    }
                    objPrint.Remark = txtRemark.Text;
                    objPrint.ChequePrintRemark = txtChqPrintRemark.Text;
                    if (oprn == "Add")
                    {
                        objPrint.AddCPU = objdbl.GetCPUName();
                        objPrint.AddDate = objdbl.GetServerDate();
                        val = objdbl.Insert(this.objPrint, this.objPrint.Table_name);
                        ChqPrintRowId = objdbl.ExecuteDataTable("select max(RowID) from ChequePrintTransaction").Rows[0][0].ToString();
                        BindGrid();
                    }
                    else if (oprn == "Update")
                    {
                        objPrint.RowID = Convert.ToInt32(Conversion.Val(ChqPrintRowId));
                      
                        objPrint.ModCPU = objdbl.GetCPUName();
                        objPrint.ModDate = objdbl.GetServerDate();
                        val = objdbl.Update(this.objPrint, this.objPrint.Table_name);
                        BindGrid();
                    }

                    if (val == 1)
                    {
                        MessageBox.Show("Record Saved Successfully.", "Infromation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // In this branch a cancelled cheque skips printing and the resize, but still
                    // reaches the clearing steps after the block.
                    if (chkIsCanceled.Checked == false)
                    {
                        if (chkprintback.Checked == false)
                        {
                            DialogResult dres1 = MessageBox.Show("Do you want to Print ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dres1 == DialogResult.Yes)
                            {
                                if (txtChqPrintRemark.Text.Trim() != "")
                                {
                                    lblPrintRemark.Text = txtChqPrintRemark.Text.Trim();
                                }
                                else
                                {
                                    lblPrintRemark.Text = "";
                                }
                                objPrint.RowID = Convert.ToInt32(Conversion.Val(ChqPrintRowId));
                                objPrint.PrintDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                objdbl.Update(this.objPrint, this.objPrint.Table_name);
                                FunPrintCheque("");
                            }
                        }
                        if (chkprintback.Checked == true && txtChqPrintRemark.Text.Trim() != "")
                        {

                            DialogResult dres1 = MessageBox.Show("Do you want to Print ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dres1 == DialogResult.Yes)
                            {
                                objPrint.RowID = Convert.ToInt32(Conversion.Val(ChqPrintRowId));
                                objPrint.PrintDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                objdbl.Update(this.objPrint, this.objPrint.Table_name);
                                FunPrintCheque("");
                                // Here the back-side question is asked only after the user agreed
                                // to print the front.
                                DialogResult dres = MessageBox.Show("Do you want to Print Back Side?", "Confirmation",
                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dres == DialogResult.Yes)
                                {
                                    objPrint.RowID = Convert.ToInt32(Conversion.Val(ChqPrintRowId));
                                    objPrint.PrintDate = DateTime.Now.Date.ToString("dd/MM/yyyy");
                                    objdbl.Update(this.objPrint, this.objPrint.Table_name);
                                    FunPrintCheque("yes");
                                }
                            }

                        }
                        panelView.Visible = false;
                        panelEdit.Visible = true;
                        this.Width = 1005;
                        this.Height = 735;
                        this.Location = new Point((MdiWidth - this.Width) / 2, (MdiHeight - this.Height) / 2); 
                        lblTitle.Location = new Point(194, 7);
                    }
                    // Runs for both cancelled and uncancelled cheques, so the form is always
                    // cleared after an in-range save.
                    BindGrid();
                    clearall();
                    chkIsCanceled.Checked = false;
                      getImg();
                    clearTemplate();
                    txtPCode.Focus();
                    ddlBank_SelectedIndexChanged(null, null);
                    ddlChqbook_SelectedIndexChanged(null, null);
                    chkprintback.Checked = false;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
          
        }
        /// <summary>
        /// Resets entry fields and layout settings to defaults: positions "0.00", sizes "10", font
        /// Arial and margins "0". It also removes the preview background image, which clearTemplate
        /// does not touch.
        /// </summary>
        private void clearall()
        {
            this.txtAmount.Text = "0.00";
            this.txtChequeNo.Text = "";
            this.txtParty.Text = "";
            this.txtPCode.Text = "";
            this.txtPartyStar.Text = "";
            this.txtRemark.Text = "";
            this.txtChqPrintRemark.Text = "";
            this.txtAmoLeft.Text = "0.00";
            this.txtAmoSize.Text = "10";
            this.txtAmoTop.Text = "0.00";
            this.txtDateLeft.Text = "0.00";
            this.txtDateSize.Text = "10";
            this.txtDateTop.Text = "0.00";
            this.txtPartyLeft.Text = "0.00";
            this.txtPartySize.Text = "10";
            this.txtPartyTop.Text = "0.00";
            this.txtPayLeft.Text = "0.00";
            this.txtPaySize.Text = "10";
            this.txtPayTop.Text = "0.00";
            this.txtWordLeft.Text = "0.00";
            this.txtWordSize.Text = "10";
            this.txtWordTop.Text = "0.00";
            this.txtRowID.Text = "0.00";
            this.txtPremarkLeft.Text = "0.00";
            this.txtPremarkSize.Text = "10";
            this.txtPRemarkTop.Text = "0.00";
            this.lblOrgWrd.Text = "";
            this.lblAmountInWord.Text = "";
            this.txtAmoStar.Text = "***";
            this.cbAmo.Checked = false;
            this.cbDate.Checked = false;
            this.cbParty.Checked = false;
            this.cbPay.Checked = false;
            this.cbWord.Checked = false;
            this.cbPremark.Checked = false; 
            this.ddlAmoFont.Text = "Arial";
            this.ddlDateFont.Text = "Arial";
            this.ddlPartyFont.Text = "Arial";
            this.ddlPayFont.Text = "Arial";
            this.ddlWordFont.Text = "Arial";
            this.ddlPremarkFont.Text ="Arial";  
            // All bold boxes were cleared above, so after this only the payee and party fields
            // default to bold.
            cbPay.Checked = true;
            cbParty.Checked = true;
            btnSetting.Text = "Setting<";
            cbLandscape.Checked = false;
            txtleftmrg.Text = "0";
            txttopmrg.Text = "0";
            pnlChqPreview.BackgroundImage = null;

        }
        /// <summary>
        /// Resets much the same fields as clearall but keeps the party code, amount prefix and
        /// margins. It also moves the preview labels back to the panel origin.
        /// </summary>
        public void clearTemplate()
        {

            this.txtAmount.Text = "0.00";
            this.txtParty.Text = "";
            this.txtPartyStar.Text = "";
            this.txtRemark.Text = "";
            this.txtChqPrintRemark.Text ="";
            this.txtAmoSize.Text = "10";
            this.txtDateSize.Text = "10";
            this.txtPremarkSize.Text = "10";
            this.txtPartySize.Text = "10";
            this.txtPaySize.Text = "10";
            this.txtWordSize.Text = "10";
            this.txtAmoLeft.Text = "0.00";
            this.txtAmoTop.Text = "0.00";
            this.txtDateLeft.Text = "0.00";
            this.txtDateTop.Text = "0.00";
            this.txtPartyLeft.Text = "0.00";
            this.txtPartyTop.Text = "0.00";
            this.txtPayLeft.Text = "0.00";
            this.txtPayTop.Text = "0.00";
            this.txtWordLeft.Text = "0.00";
            this.txtWordTop.Text = "0.00";
            this.txtRowID.Text = "0.00";
            this.txtPremarkLeft.Text = "0.00";
            this.txtPRemarkTop.Text = "0.00";
            this.lblOrgWrd.Text = "";
            this.txtChequeNo.Text = "";
            this.cbAmo.Checked = false;
            this.cbDate.Checked = false;
            this.cbParty.Checked = false;
            this.cbPay.Checked = false;
            this.cbWord.Checked = false;
            this.cbPremark.Checked = false;
            this.ddlAmoFont.Text = "Arial";
            this.ddlDateFont.Text = "Arial";
            this.ddlPartyFont.Text = "Arial";
            this.ddlPayFont.Text = "Arial";
            this.ddlWordFont.Text = "Arial";
            this.ddlPremarkFont.Text ="Arial";
            cbPay.Checked = true;
            cbParty.Checked = true;
            btnSetting.Text = "Setting<";
            cbLandscape.Checked = false ;
            // Returns each preview label to the top-left corner, so nothing is left at the
            // previous template's positions.
            lblPayee.Location = new Point(0, 0);
            lblPartyName.Location = new Point(0, 0);
            lblDate.Location = new Point(0, 0);
            lblAmount.Location = new Point(0, 0);
            lblAmountInWord.Location = new Point(0, 0);
            lblPrintRemark.Location =new Point(0, 0); 
        }
        /// <summary>
        /// Fills the cheque book list with each book's range as "start-end". A missing start or end
        /// becomes '0', so a book with start 1001 and no end shows "1001-0". With that range, every
        /// cheque number counts as out of range in AddUpdateFunction.
        /// </summary>
        protected void BindDropDown1()
        {
            DBL.DBL objdbl = new DBL.DBL();
            string sql = "select rowid,(coalesce(startno, '0') || '-'|| coalesce(endno, '0') ) as range from chequebookmaster where bankid='" + ddlBank.SelectedValue + "'";
            DataTable dt = objdbl.ExecuteDataTable(sql);
            ddlChqbook.DataSource = dt;
            ddlChqbook.ValueMember = "RowID";
            ddlChqbook.DisplayMember = "Range";

        }
        /// <summary>
        /// Each bank list is rebound only when its checkbox is unchecked. A placeholder row with
        /// RowID 0 is added to each list, which gives a BankId of 0 if a record is saved with it.
        /// </summary>
        private void fillBank()
        {
            if (chkshwsysbank.Checked == false)
            {

                // UNION drops duplicate rows, so the placeholder appears once even though it is
                // selected once per Bankmaster row. If Bankmaster is empty, the placeholder row is
                // missing as well.
                string strsql = "select 0 as RowID, '<--Select Bank-->>' as BankName from Bankmaster union select rowid,bankname from bankmaster where sysbank !=1 and companyid='" + myClass.companyId + "' order by bankname";
                DataTable dt = objdbl.ExecuteDataTable(strsql);
                ddlSlectBank.DataSource = dt;
                ddlSlectBank.ValueMember = "rowId";
                ddlSlectBank.DisplayMember = "BankName";
            }
            if (chkshowsys.Checked == false)
            {
                string strsql = "select 0 as RowID, '<--Select Bank-->>' as BankName from Bankmaster union select rowid,bankname from bankmaster where sysbank !=1 and companyid='" + myClass.companyId + "' order by bankname";
                DataTable dt = objdbl.ExecuteDataTable(strsql);
                ddlBank.DataSource = dt;
                ddlBank.ValueMember = "rowId";
                ddlBank.DisplayMember = "BankName";
            }
        }
        /// <summary>
        /// Copies positions, sizes and fonts as entered text, without parsing them, into myClass's
        /// static members. Each bold flag follows its checkbox.
        /// </summary>
        private void SetName()
        {
            myClass.AmoInWordLeft = txtWordLeft.Text;
            myClass.AmoInWordTop =  txtWordTop.Text;
            myClass.AmoLeft = txtAmoLeft.Text;
            myClass.AmoTop = txtAmoTop.Text;
            myClass.DateLeft = txtDateLeft.Text;
            myClass.DateTop = txtDateTop.Text;
            myClass.PartyLeft =txtPartyLeft.Text;
            myClass.PartyTop =txtPartyTop.Text;
            myClass.PayLeft =txtPayLeft.Text;
            myClass.PayTop = txtPayTop.Text;
            myClass.AmoInWordSize=  txtWordSize.Text;
            myClass.AmoSize =txtAmoSize.Text;
            myClass.DateSize =txtDateSize.Text;
            myClass.PartySize =txtPartySize.Text;
            myClass.PaySize = txtPaySize.Text;
            myClass.AmoInWordFont =ddlWordFont.Text;
            myClass.AmoFont =ddlAmoFont.Text;
            myClass.DateFont =  ddlDateFont.Text;
            myClass.PartyFont = ddlPartyFont.Text;
            myClass.PayFont = ddlPayFont.Text;
            myClass.RemarkFont =  ddlPremarkFont.Text;
            myClass.RemarkLeft =  txtPremarkLeft.Text;
            myClass.RemarkSize =  txtPremarkSize.Text;
            myClass.RemarkTop =   txtPRemarkTop.Text;
            myClass.LeftMargin = txtleftmrg.Text;
            myClass.TopMargin = txttopmrg.Text;
            
            if (cbPremark.Checked == true)
            {
                myClass.RemarkBold = true;
            }
            else
            {
                myClass.RemarkBold = false;
            }
            if (cbLandscape.Checked == true)
            {
                myClass.landscape = true ;
            }
            else
            {
                myClass.landscape = false ;
            }

            if (cbWord.Checked == true)
                myClass.AmoInWordBold = true;
            else
                myClass.AmoInWordBold = false;
            if (cbAmo.Checked == true)
                myClass.AmoBold = true;
            else
                myClass.AmoBold = false;
            if (cbDate.Checked == true)
                myClass.DateBold = true;
            else
                myClass.DateBold = false;
            if (cbParty.Checked == true)
                myClass.PartyBold = true;
            else
                myClass.PartyBold = false;
            if (cbPay.Checked == true)
                myClass.PayBold = true;
            else
                myClass.PayBold = false;
            myClass.PrefixAmt = txtAmoStar.Text;
            myClass.SufixName = txtPartyStar.Text;
            myClass.amount = txtAmount.Text;
            myClass.Remark = txtChqPrintRemark.Text;
            myClass.AmountSuffix =txtAmountSuffix.Text;  
            // The date is passed as empty when the picker is unchecked, matching what
            // AddUpdateFunction stores.
            if (dtDate.Checked)
            {
                myClass.date = dtDate.Text;
            }
            else
            {
                myClass.date = "";
            }
            myClass.party = txtParty.Text;
            // The account payee flag follows cbAcpay, the same box that sets AccountPayee to 1 or
            // 0 on save.
            if (cbAcpay.Checked == true)
            {
                myClass.acpayee = true;
            }
            else
            {
                myClass.acpayee = false;
            }
        }

    }
}
