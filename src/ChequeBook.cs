/*
 * Manages the current company's cheque books. A grid lists the books. Add, Edit, double-click and
 * Delete move between a small list layout and a large edit layout, which holds the book fields, a
 * template editor and a scaled preview. Save runs val first. Then insert or update writes the
 * ChequeBookMaster row through DBL, and AddTemplate writes the TemplateMaster row keyed by the
 * book id in txtRowId. The fields rowId, recordSelected, Image5FileName and pWidth/pHeight carry
 * state between grid clicks, image browsing and saving, so a row must be loaded before Edit or
 * Delete acts. Template offsets are typed in millimetres or set by dragging labels on
 * pnlChqPreview, and are converted at 3.78 pixels per millimetre in both directions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Drawing.Imaging;
using System.IO;
using System.Drawing.Printing;
using Microsoft.VisualBasic;

namespace ChequePrintingSoftware
{
    public partial class ChequeBook : Form
    {
        /// <summary>
        /// Helper for key filtering, grid row painting and raw SQL statements through
        /// insert_update_delete. Its static members also hold the company id, the user id and the
        /// print settings that SetName copies.
        /// </summary>
        myClass objMycls = new myClass();
        /// <summary>
        /// Data layer shared by most methods for queries, inserts, updates, deletes, the CPU name
        /// and the server date. BindDropDown, BindGrid and txtFind_TextChanged create their own
        /// local instance instead.
        /// </summary>
        DBL.DBL objdbl = new DBL.DBL();
        /// <summary>
        /// One instance is reused for every save. BankId, StartNo, EndNo and TotalChq are assigned
        /// only inside an if. When that condition fails, the field keeps the value from the
        /// previous save made while the form was open.
        /// </summary>
        DBL.ChequeBookMasterProperty objChq = new DBL.ChequeBookMasterProperty();
        /// <summary>
        /// Reused template record. AddTemplate refills every layout column on each call, but RowID
        /// and the Add/Mod stamps are set only in the branch that uses them.
        /// </summary>
        DBL.TemplateMasterProperty objTemp = new DBL.TemplateMasterProperty();

        /// <summary>
        /// Dialog shared by GetPicture, imgChq_Click and button2_Click. Those handlers set FileName
        /// to null after use, so a later cancelled dialog is read as no selection instead of the
        /// previous path.
        /// </summary>
        OpenFileDialog od = new OpenFileDialog();
        /// <summary>
        /// Empty means the form is adding a new book, which is the test val and btnSave_Click use.
        /// Grid clicks put the book id here and clearall empties it. Display replaces it with the
        /// template's RowID when the book has a template.
        /// </summary>
        string rowId = string.Empty;
        /// <summary>
        /// str is scratch SQL text shared by several methods. Image5FileName is the file name under
        /// ChqImage that insert and update save and store. Image1FileName and ImagePath1 belong to
        /// the btnChqImg_Click path.
        /// </summary>
        string str = ""; string Image5FileName = ""; string ImagePath1 = ""; string Image1FileName = "";

        /// <summary>
        /// Folder that GetPicture makes sure exists before an image is picked.
        /// </summary>
        string directoryPath = "";
        /// <summary>
        /// Full path of the last picked image. A cancelled pick puts this path back into imgChq.
        /// </summary>
        string ImagePath5 = "";

        /// <summary>
        /// Shared result table for val, insert, update, Display and ddlBank_SelectedIndexChanged.
        /// Some methods declare a local dt that hides this field.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Set only after a grid row has loaded fully. Edit and Delete refuse to act while it is
        /// false.
        /// </summary>
        bool recordSelected;
        /// <summary>
        /// Cheque size in preview pixels, that is millimetres × 3.78. The size boxes' handlers and
        /// the grid loaders keep these current, and insert and update store these pixel values as
        /// ChqWidth and ChqHeight.
        /// </summary>
        double pHeight = 0; double pWidth = 0;
        /// <summary>
        /// Scratch values for each label move. Display also uses them for the panel size.
        /// </summary>
        double pTop = 0; double pLeft = 0;

        /// <summary>
        /// This is Constructor
        /// </summary>
        public ChequeBook()
        {
            // Only builds the designer controls; ChequeBook_Load loads banks, the grid and fonts.
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// This is Enter & Require Condition & Validation
        /// </summary>
        /// <returns> for Validation </returns>
        private bool val()

        {

            // Index 0 is the placeholder row with RowID 0 that the bank queries put first. Blank
            // text catches a combo whose typed text is empty.
            if (ddlBank.SelectedIndex == 0 || ddlBank.Text.Trim() == "")
            {
                MessageBox.Show("Please Select Bank Name.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ddlBank.Focus();
                return false;
            }
            else if (txtChqFromNo.Text.Trim() == "")
            {
                // Checks run in order and stop at the first failure, which focuses the offending
                // control and returns false so no save happens.
                MessageBox.Show("Start No Cannot be Blank.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtChqFromNo.Focus();
                return false;
            }
            else if (txtToChq.Text.Trim() == "")
            {
                MessageBox.Show("End No Cannot be Blank.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtToChq.Focus();
                return false;
            }
            
            else if (txtChqHeight.Text.Trim() == "")
            {
                MessageBox.Show("Cheque Height No Cannot be Blank.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtChqHeight.Focus();
                return false;
            }
            else if (txtChqWidth.Text.Trim() == "")
            {
                MessageBox.Show("Cheque Width Cannot be Blank.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtChqWidth.Focus();
                return false;
            }
            else if (Convert.ToDouble(dtToDate.Value.ToString("yyyyMMdd")) < Convert.ToDouble(dtFromDate.Value.ToString("yyyyMMdd")))
            {
                // Both pickers are compared as yyyyMMdd numbers, so only whole days count. This
                // happens even when a picker is unticked, in which case its shown value is still
                // compared.
                MessageBox.Show("End Date Must Be Grater Than To Start Date ", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                dtToDate.Focus();
                return false;
            }
            /*******************************for duplicate****************/
            if (rowId == string.Empty)
            {
                // First check: a book with exactly the same start and end on this bank, not
                // limited to the current company. int.Parse relies on the KeyPress filters keeping
                // both boxes to digits.
                string str = "select StartNo,EndNo,(startno ||'-'||endno ) as ChqNo from ChequeBookMaster where StartNo=" + int.Parse(txtChqFromNo.Text.Trim()) + " and EndNo=" + int.Parse(txtToChq.Text.Trim()) + "  and BankId=" + ddlBank.SelectedValue.ToString() ;
                dt = objdbl.ExecuteDataTable(str);
                if (dt.Rows.Count > 0)
                {
                    // Yes goes on to the overlap check below, and No cancels the save.
                    DialogResult dr = MessageBox.Show("Chequebook Already Exists! Do You want to Continue ?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                    if (dr == DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            if (rowId == string.Empty)
            {
                // Overlap test against every book of this bank in the current company. It warns
                // when either the new start or the new end falls inside an existing range, or the
                // new range encloses one. For example, an existing 100–149 and a new 140–199
                // trigger it because 140 lies within. Answering Yes only moves on to the next row.
                string str = "select startno,endno from chequebookmaster where bankid=" + ddlBank.SelectedValue.ToString() + " and companyid=" + myClass.companyId + " ";
                // This local table hides the field dt for the rest of this block.
                DataTable dt = objdbl.ExecuteDataTable(str);
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        int strno = int.Parse(dt.Rows[i]["Startno"].ToString());
                        int endstrno = int.Parse(dt.Rows[i]["endno"].ToString());
                        if (int.Parse(txtChqFromNo.Text.Trim()) >= strno & int.Parse(txtChqFromNo.Text.Trim()) <= endstrno || int.Parse(txtToChq.Text.Trim()) >= strno & int.Parse(txtToChq.Text.Trim()) <= endstrno || int.Parse(txtChqFromNo.Text.Trim()) <= strno & int.Parse(txtToChq.Text.Trim()) >= endstrno)
                        {
                            DialogResult dr = MessageBox.Show("Chequebook Already Exists! Do You want to Continue ?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                            if (dr == DialogResult.No)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            // Edit path. The range is rechecked when the start or the end differs from the stored
            // row.
            if (rowId != string.Empty)
            {
                // txtRowId holds the book id that the grid click or double-click loaded.
                str = "select StartNo,EndNo from ChequeBookMaster where rowid=" + txtRowId.Text;
                dt = objdbl.ExecuteDataTable(str);
                if (dt.Rows.Count > 0)
                {
                    // The stored numbers are compared as text with the trimmed boxes. For example,
                    // stored 100 and 149 with "100" and "149" typed skips the recheck, because an
                    // unchanged range needs none.
                    if (dt.Rows[0]["StartNo"].ToString() != txtChqFromNo.Text.Trim() || dt.Rows[0]["EndNo"].ToString() != txtToChq.Text.Trim())
                    {
                        // Finds books on this bank with exactly the new start and end.
                        str = "select StartNo,EndNo from ChequeBookMaster where StartNo=" + int.Parse(txtChqFromNo.Text.Trim()) + " and EndNo=" + int.Parse(txtToChq.Text.Trim()) + "  and bankid=" + ddlBank.SelectedValue.ToString();
                        dt = objdbl.ExecuteDataTable(str);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            int chqno = int.Parse(dt.Rows[i]["startno"].ToString());
                            int chqend = int.Parse(dt.Rows[i]["endno"].ToString());
                            if (dt.Rows.Count > 0)
                            {
                                if (int.Parse(txtChqFromNo.Text.Trim()) >= chqno || int.Parse(txtChqToNo.Text.Trim()) <= chqend)
                                {
                                    DialogResult dr = MessageBox.Show("Chequebok is Already Exist! Do You want to Continue ?", "Information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                                    if (dr == DialogResult.No)
                                    {
                                        return false;
                                    }

                                }
                            }
                        }

                    }
                }
            }
            // Reached when every check passed or the user answered Yes to each warning.
            return true;
        }
        /// <summary>
        /// Load all Function
        /// </summary>
        private void ChequeBook_Load(object sender, EventArgs e)
        {
            // List layout, 865 × 415, centred on the MDI parent's size. For example, an MdiWidth
            // of 1365 gives x = (1365 − 865) / 2 = 250.
            this.Width = 865;
            this.Height = 415;
            this.Location = new Point(((ChequePrintingSoftware.MdiWidth-  this.Width) / 2), ((ChequePrintingSoftware.MdiHeight-  this.Height) / 2));
            lblTitle.Location = new Point(430, 10);

            // BindDropDown runs first. Ticking chkshowsysbank next fires its handler, which
            // rebinds ddlBank with the wider bank list.
            BindDropDown();
            chkshowsysbank.Checked = true;
            // The grid is filled before viewPanel shows, so the list view opens populated.
            BindGrid();
            viewPanel.Visible = true;

            button1.Visible = false;
            label25.Visible = false;
            
           
            #region

            // Each installed family goes into all six font lists, so each printed element can have
            // its own font.
            System.Drawing.Text.InstalledFontCollection fonts = new System.Drawing.Text.InstalledFontCollection();
            System.Drawing.FontFamily[] fontfamilies = fonts.Families;
            foreach (System.Drawing.FontFamily fontfamily in fontfamilies)
            {
                ddlPartyFont.Items.Add(fontfamily.Name);
                ddlDateFont.Items.Add(fontfamily.Name);
                ddlPayFont.Items.Add(fontfamily.Name);
                ddlWordFont.Items.Add(fontfamily.Name);
                ddlAmoFont.Items.Add(fontfamily.Name);
                ddlPremarkFont.Items.Add(fontfamily.Name);
                
            }

            #endregion

            // Setting Text to an installed family selects that item. That raises
            // SelectedIndexChanged, which rebuilds the matching preview label's font.
            ddlAmoFont.Text = "Arial";
            ddlDateFont.Text = "Arial";
            ddlPartyFont.Text = "Arial";
            ddlPayFont.Text = "Arial";
            ddlWordFont.Text = "Arial";
            ddlPremarkFont.Text = "Arial";

            // Payee, party and amount start bold. clearall applies the same default again.
            cbPay.Checked = true; cbParty.Checked = true; cbAmo.Checked = true;
            
            // Nothing is loaded yet, so Edit and Delete refuse until a grid row is clicked.
            recordSelected = false;

            txtChqImgName.Text = "";
            // The edit, settings and preview controls stay hidden until Add, Edit or a
            // double-click opens the large layout.
            editPanel.Visible = false;
            panelSetting.Visible = false;
            pnlChqPreview.BackgroundImage = null;
            chkPreview.Visible = false;
            label28.Visible = false;

        }
        /// <summary>
        /// This is Setting Part
        /// </summary>
        private void SetName()
        {
            // Copies the template editor into static members of myClass. Positions, sizes, fonts
            // and margins are copied as raw text, with no millimetre-to-pixel conversion, and the
            // checkboxes become bools.
            myClass.AmoInWordLeft = txtWordLeft.Text;
            myClass.AmoInWordTop = txtWordTop.Text;
            myClass.AmoLeft = txtAmoLeft.Text;
            myClass.AmoTop = txtAmoTop.Text;

            myClass.DateLeft = txtDateLeft.Text;
            myClass.DateTop = txtDateTop.Text;

            myClass.PartyLeft = txtPartyLeft.Text;
            myClass.PartyTop = txtPartyTop.Text;

            myClass.PayLeft = txtPayLeft.Text;
            myClass.PayTop = txtPayTop.Text;

            myClass.AmoInWordSize = txtWordSize.Text;
            myClass.AmoSize = txtAmoSize.Text;
                myClass.DateSize = txtDateSize.Text;
            myClass.PartySize = txtPartySize.Text;
                myClass.PaySize = txtPaySize.Text;

            myClass.AmoInWordFont = ddlWordFont.Text;
            myClass.AmoFont = ddlAmoFont.Text;
            myClass.DateFont = ddlDateFont.Text;
            myClass.PartyFont = ddlPartyFont.Text;
                myClass.PayFont = ddlPayFont.Text;
                myClass.RemarkFont = ddlPremarkFont.Text;



            myClass.RemarkLeft = txtPremarkLeft.Text;
            myClass.RemarkSize = txtPremarkSize.Text;
            myClass.RemarkTop = txtPRemarkTop.Text;
myClass.LeftMargin = txtleftmrg.Text;
myClass.TopMargin = txttopmrg.Text;


            // Each bold or landscape box maps straight to a bool; unticked gives false.
            if (cbPremark.Checked) { myClass.RemarkBold = true; } else { myClass.RemarkBold = false; }
           
            if (cbLandscape.Checked)
            {
                myClass.landscape  = true; 
            } else { myClass.landscape  = false; }
            if (cbWord.Checked) myClass.AmoInWordBold = true; else myClass.AmoInWordBold = false;
            if (cbAmo.Checked) myClass.AmoBold = true; else myClass.AmoBold = false;
            if (cbDate.Checked) myClass.DateBold = true; else myClass.DateBold = false;
            if (cbParty.Checked) myClass.PartyBold = true; else myClass.PartyBold = false;
            if (cbPay.Checked) myClass.PayBold = true; else myClass.PayBold = false;

        }
        /// <summary>
        /// This is for binding ALL DropDown
        /// </summary>
        protected void BindDropDown()
        {
            DBL.DBL objdbl = new DBL.DBL();
            // The placeholder comes from a union with Bankmaster, so it appears only when
            // Bankmaster has at least one row. It sorts first because '<' orders before letters,
            // which holds while no bank name begins with a lower character such as a digit.
            string strSql = "select 0 as RowID, '<--Select Bank-->>' as BankName from Bankmaster union select RowID,BankName from Bankmaster where CompanyId= '" + myClass.companyId + "' order by BankName asc";
            DataTable dt = objdbl.ExecuteDataTable(strSql);
            // ValueMember RowID is what val, insert and the other queries read through
            // SelectedValue.
            ddlBank.DataSource = dt;
            ddlBank.ValueMember = "RowID";
            ddlBank.DisplayMember = "BankName";

        }
        /// <summary>
        /// This is Showing all record to gridview
        /// </summary>
        protected void BindGrid()
        {
            DBL.DBL objdbl = new DBL.DBL();
            // Width and height are divided by 3.78 to show millimetres; for example, 812.7 px
            // gives 215.00. Start and end dates come twice: once formatted dd/MM/yyyy for
            // ConvertStringToDatetime and once raw as SDate/EDate. The bank name filter drops
            // books without a matching bank, because a NULL name never matches LIKE.
            string strSql = "select cbm.RowID ,bm.BankName,bm.sysbank,strftime('%d/%m/%Y',cbm.StartDate) As StartDate,cbm.StartDate as SDate,strftime('%d/%m/%Y',cbm.EndDate) As EndDate,cbm.EndDate as EDate,cbm.StartNo,cbm.EndNo,cbm.TotalChq,(cbm.ChqWidth/3.78) as ChqWidth,(cbm.ChqHeight/3.78) as ChqHeight,cbm.chqimg,cbm.IsDefault from chequebookmaster cbm left outer join bankmaster bm on bm.rowid=cbm.bankid where bm.bankname like '%" + txtFind.Text.Replace("'", "''") + "%' and cbm.companyid= '" + myClass.companyId + "' order by cbm.enddate desc";
            DataTable dt = objdbl.ExecuteDataTable(strSql);
            gvChqBook.DataSource = dt;
            // RowID is hidden but still read by the click, edit, update and preview code.
            gvChqBook.Columns["RowID"].Visible = false;
            gvChqBook.Columns["StartDate"].HeaderText = "Start Date";
            gvChqBook.Columns["EndDate"].HeaderText = "End Date";
            gvChqBook.Columns["StartNo"].HeaderText = "Start No";
            gvChqBook.Columns["EndNo"].HeaderText = "End No";
            gvChqBook.Columns["TotalChq"].HeaderText = "Total Cheque";
            gvChqBook.Columns["ChqWidth"].HeaderText = "ChqWidth";
            gvChqBook.Columns["ChqHeight"].HeaderText = "ChqHeight";
            gvChqBook.Columns["ChqImg"].HeaderText = "ChqImg";
            gvChqBook.Columns["IsDefault"].HeaderText = "IsDefault";
            gvChqBook.Columns["sysbank"].HeaderText = "SysBank";
            gvChqBook.Columns["SDate"].HeaderText = "STart_Date";
            gvChqBook.Columns["EDate"].HeaderText = "End_Date";
            // Only the display format is set; the cells keep the full double that the click
            // handlers reformat with #0.00.
            gvChqBook.Columns["ChqWidth"].DefaultCellStyle.Format = "0.00";
            gvChqBook.Columns["ChqHeight"].DefaultCellStyle.Format = "0.00";

            gvChqBook.Columns["StartNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gvChqBook.Columns["EndNo"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gvChqBook.Columns["TotalChq"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gvChqBook.Columns["ChqWidth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            gvChqBook.Columns["ChqHeight"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


            // These hidden columns still carry the values gvChqBook_Click reads: image name,
            // default flag and system bank flag.
            gvChqBook.Columns["ChqImg"].Visible = false;
            gvChqBook.Columns["IsDefault"].Visible = false;
            gvChqBook.Columns["sysbank"].Visible = false;
            gvChqBook.Columns["SDate"].Visible = false;
            gvChqBook.Columns["EDate"].Visible = false;
            gvChqBook.Columns["BankName"].Width = 200;
            gvChqBook.Columns["StartNo"].Width = 90;
            gvChqBook.Columns["EndNo"].Width = 90;
            gvChqBook.Columns["TotalChq"].Width = 60;
            gvChqBook.Columns["StartDate"].Width = 90;
            gvChqBook.Columns["EndDate"].Width = 90;
            gvChqBook.Columns["ChqWidth"].Width = 100;
            gvChqBook.Columns["ChqHeight"].Width = 100;
        }
        /// <summary>
        /// Conversion all Formats string To datetime
        /// </summary>
        public DateTime ConvertStringToDatetime(string date)
        {
            // Expects day/month/year separated by '/': part 0 is the day, part 1 the month and
            // part 2 the year. Fewer parts, non-numeric parts or an impossible day throw, and the
            // grid handlers swallow that in their outer catch.
            int ExpYear = int.Parse(date.Split('/')[2]);
            int ExpMonth = int.Parse(date.Split('/')[1]);
            int ExpDay = int.Parse(date.Split('/')[0]);
            return new DateTime(ExpYear, ExpMonth, ExpDay);
        }

        private void gvChqBook_Click(object sender, EventArgs e)
        {
            // The outer empty catch makes a click with no current row, such as one on an empty
            // grid, do nothing.
            try
            {
                // Cleared first so a row without an image leaves no name from an earlier pick to
                // be saved.
                Image5FileName = "";
                // A non-empty rowId switches val and btnSave_Click to edit mode.
                rowId = gvChqBook.CurrentRow.Cells["RowID"].Value.ToString();
                txtRowId.Text= gvChqBook.CurrentRow.Cells["RowID"].Value.ToString();
                // Setting Text selects the list item with that name. If the bank is not in the
                // current list, the selection stays where it was.
                ddlBank.Text = gvChqBook.CurrentRow.Cells["BankName"].Value.ToString();
                
                // The formatted cell is empty when the stored date is NULL, and then the picker
                // keeps its previous value.
                if (gvChqBook.CurrentRow.Cells["StartDate"].Value.ToString() != "")
                {

                    dtFromDate.Value = ConvertStringToDatetime(gvChqBook.CurrentRow.Cells["StartDate"].Value.ToString());
                }
                if (gvChqBook.CurrentRow.Cells["EndDate"].Value.ToString() != "")
                {

                    dtToDate.Value = ConvertStringToDatetime(gvChqBook.CurrentRow.Cells["EndDate"].Value.ToString());
                }
                // Setting these two boxes fires their TextChanged handlers, which recompute
                // txtTchq before it is overwritten just below.
                txtChqFromNo.Text = gvChqBook.CurrentRow.Cells["StartNo"].Value.ToString();
                txtToChq.Text = gvChqBook.CurrentRow.Cells["EndNo"].Value.ToString();
                txtTchq.Text = gvChqBook.CurrentRow.Cells["TotalChq"].Value.ToString();
                // The grid value is already in millimetres, because BindGrid divided it; it is
                // shown here with two decimals.
                txtChqWidth.Text = Convert.ToDouble(gvChqBook.CurrentRow.Cells["ChqWidth"].Value.ToString()).ToString("#0.00");
                txtChqHeight.Text = Convert.ToDouble(gvChqBook.CurrentRow.Cells["ChqHeight"].Value.ToString()).ToString("#0.00");
                // Convert.ToBoolean accepts only "True" or "False" text in any case. Any other
                // text throws, the outer catch then skips every later step, and recordSelected
                // stays false.
                chkIsDefault.Checked = Convert.ToBoolean(gvChqBook.CurrentRow.Cells["IsDefault"].Value.ToString());
                chkSysBank.Checked = Convert.ToBoolean(gvChqBook.CurrentRow.Cells["SysBank"].Value.ToString());
                pnlChqPreview.BackgroundImage = null;
                chkPreview.Checked = false;
                
                // UpImage needs the current row and ddlBank's new selection. It falls back to a
                // bundled preview image when the book has no image of its own.
                UpImage();

                try
                {
                    // The size boxes' TextChanged handlers already did this when the text changed.
                    // This covers a reload where the text stayed the same.
                    pHeight = Convert.ToDouble(txtChqHeight.Text) * 3.78;
                }
                catch { }
                try
                {
                    pWidth = Convert.ToDouble(txtChqWidth.Text) * 3.78;
                }
                catch { }
                // Here txtChqImgName holds the bare file name, which btnDelete_Click_1 joins to
                // the ChqImage folder.
                txtChqImgName.Text = gvChqBook.CurrentRow.Cells["ChqImg"].Value.ToString();
                try
                {                    
                    imgChq.BackgroundImage = null;
                    Image5FileName = gvChqBook.CurrentRow.Cells["ChqImg"].Value.ToString();
                    if (Image5FileName != "")
                    {
                                                    
                        // The picture box loads the stored image from the ChqImage folder. insert
                        // and update later save imgChq.Image back under Image5FileName.
                        imgChq.ImageLocation = Application.StartupPath + "/ChqImage/" +Image5FileName;
                    }
                    else
                    {
                    }                
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // Set only after every step above succeeded, which enables Edit and Delete.
                recordSelected = true;

                // Ticking the pickers means a later save writes the book's dates back, not
                // whatever objChq last held.
                dtFromDate.Checked = true;
                dtToDate.Checked = true;


            }
            catch
            {
            }
        }
        /// <summary>
        /// by this you can search as per bankname from database
        /// </summary>
        private void txtFind_TextChanged(object sender, EventArgs e)
        {
            DBL.DBL objdbl = new DBL.DBL();
            // Runs on each keystroke. The search is a substring match because the text is wrapped
            // in %, and a typed % or _ acts as a LIKE wildcard. An apostrophe is doubled so it
            // matches literally. Only the data source is replaced; BindGrid's column setup is not
            // repeated here.
            string strSql = "select cbm.rowid,bm.bankname,bm.sysbank,strftime('%d/%m/%Y',cbm.StartDate) As StartDate,cbm.StartDate as SDate,strftime('%d/%m/%Y',cbm.EndDate) As EndDate,cbm.EndDate as EDate,cbm.startno,cbm.endno,cbm.totalchq,(cbm.ChqWidth / 3.78) as ChqWidth, (cbm.ChqHeight/3.78) as ChqHeight,cbm.chqimg,cbm.isdefault from chequebookmaster cbm left outer join bankmaster bm on bm.rowid=cbm.bankid where bankname like '%" + txtFind.Text.Replace("'", "''") + "%' and cbm.companyid='" + myClass.companyId + "' order by cbm.enddate desc";
            DataTable dt = objdbl.ExecuteDataTable(strSql);
            gvChqBook.DataSource = dt;
        }

        /// <summary>
        /// this is for when you click cancel button then automatic clear all page
        /// </summary>
        private void clearall()
        {
            // Resets the form to a blank new book. btnSave_Click, btnCancel_Click, btnAdd_Click,
            // btnClose_Click, btn_ViewAll and delete all rely on it.
            dtIdate.Text = "";            
            dtFromDate.Text = "";
            dtToDate.Text = "";
            txtChqFromNo.Text = "";
            txtToChq.Text = "";
            txtTchq.Text = "";
            txtChqImgName.Text = "";
            txtChqHeight.Text = "";
            txtChqWidth.Text = "";
            txtChqImgName.Text = "";
            imgChq.Image = null;
            // Emptying rowId and txtRowId puts the next save back into insert mode.
            rowId = string.Empty;
            txtRowId.Text = "";
            txtTempRowID.Text = "";

            // Every bold box is unticked and then three are ticked again just below, matching the
            // defaults set on load. Each change fires that element's font handler.
            cbAmo.Checked = false; cbDate.Checked = false; cbParty.Checked = false; cbPay.Checked = false; cbWord.Checked = false; cbPremark.Checked=false;
            
            ddlAmoFont.Text = "Arial";
            ddlDateFont.Text = "Arial";
            ddlPartyFont.Text = "Arial";
            ddlPayFont.Text = "Arial";
            ddlWordFont.Text = "Arial";
            ddlPremarkFont.Text = "Arial";



            cbPay.Checked = true; cbParty.Checked = true; cbAmo.Checked = true;
            chkIsDefault.Checked = false;
            chkPreview.Checked = false;
            // Cleared so a later insert does not save an image chosen for the previous book.
            Image5FileName = "";
            // Default Setting
            
                txtPayTop.Text = "13.49";
                // Default offsets in millimetres. The label positions set further down are fixed
                // pixels, not these values × 3.78; for example, the date left 162.70 mm × 3.78
                // rounds up to 616 px, not 625. The first keystroke in a box therefore moves its
                // label.
                txtPayLeft.Text = "11.90";

                txtPartyTop.Text = "14.02";
                txtPartyLeft.Text = "27.78";

                txtDateTop.Text = "4.23";
                txtDateLeft.Text = "162.70"; 

                txtAmoLeft.Text = "156.35";
                txtAmoTop.Text = "29.63";

                txtWordTop.Text = "23.54";
                txtWordLeft.Text = "27.25";

                txtPRemarkTop.Text = "42.33";
                txtPremarkLeft.Text = "16.40";

//lable margin
                txttopmrg.Text = "0";
                // Zero extra margin is the default for both directions.
                txtleftmrg.Text = "0";
                //lable text coordinate
                lblDate.Location = new System.Drawing.Point(625, 26);
                lblPartyName.Location = new System.Drawing.Point(100, 53);
                lblPayee.Location = new System.Drawing.Point(39, 53);
                lblAmount.Location = new System.Drawing.Point(586, 111);
                lblAmountInWord.Location = new System.Drawing.Point(105, 93);
                lblPrintRemark.Location = new System.Drawing.Point(58, 167);

            pnlChqPreview.BackgroundImage = null;
            chkPreview.Visible = false;
            // Landscape printing is off for a new book.
            cbLandscape.Checked = false;
        }

        private void CopyImage()
        {
            // Every failure is swallowed, including a null image or a missing file.
            try
            {
                // With a book loaded, the file named in txtChqImgName under the startup path is
                // deleted and that name reused for the save below.
                if (txtRowId.Text != "")
                {
                    MessageBox.Show(Application.StartupPath + txtChqImgName.Text);
                    File.Delete(Application.StartupPath + txtChqImgName.Text);
                    Image1FileName = txtChqImgName.Text;
                }
                // Saves the picture box image under the startup path joined with Image1FileName.
                imgChq.Image.Save(Application.StartupPath + Image1FileName);
            }
            catch
            {
            }
        }

        public void imgsave()
        {
            try
            {
                // Every failure is swallowed, including a null image or no ImageLocation. Both
                // branches below save to the same path under the startup folder.
                string ImgPath = imgChq.Image.ToString();
                ImgPath = Path.GetExtension(imgChq.ImageLocation.ToString());
                if (!File.Exists(Application.StartupPath + txtChqImgName.Text))
                {
                    if (File.Exists(Application.StartupPath + txtChqImgName.Text))
                    {
                    }
                    else
                    {
                    }
                    MessageBox.Show(Application.StartupPath + txtChqImgName.Text);
                    imgChq.Image.Save(Application.StartupPath + txtChqImgName.Text);


                }
                else
                {
                    imgChq.Image.Save(Application.StartupPath + txtChqImgName.Text);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// this is add Template norecord-:add and record exist:-update
        /// </summary>
        public void AddTemplate()
        {
            // Insert or update of the template linked by ChequeId. txtTempRowID holding a template
            // id selects the update branch.
            // Conversion.Val reads the leading number and gives 0 for empty or non-numeric text.
            // For example, "12.5mm" gives 12.5 and "" gives 0.
            objTemp.UserID = Convert.ToInt32(Conversion.Val(myClass.UserID));
            objTemp.CompanyId = Convert.ToInt32(Conversion.Val(myClass.companyId));
            objTemp.BankId = Convert.ToInt32(Conversion.Val(ddlBank.SelectedValue.ToString()));
            objTemp.ChequeId = Convert.ToInt32(Conversion.Val(txtRowId.Text));
            // Bold flags are stored as 1 or 0. Display reads them back by comparing the returned
            // text with "true".
            objTemp.AccountPayeeBold = (cbPay.Checked ? 1 : 0);
            objTemp.AccountPayeeFont = ddlPayFont.Text;
            objTemp.AccountPayeeLeft = Conversion.Val(txtPayLeft.Text);
            objTemp.AccountPayeeSize = Conversion.Val(txtPaySize.Text);
            objTemp.AccountPayeeTop = Conversion.Val(txtPayTop.Text);
            objTemp.AmountFont = ddlAmoFont.Text;
            objTemp.AmountFontBold = (cbAmo.Checked ? 1 : 0);
            objTemp.AmountFontSize = Conversion.Val(txtAmoSize.Text);
            objTemp.AmountLeft = Conversion.Val(txtAmoLeft.Text);
            objTemp.AmountTop = Conversion.Val(txtAmoTop.Text);
            objTemp.DateFont = ddlDateFont.Text;
            objTemp.DateFontBold = (cbDate.Checked ? 1 : 0);
            objTemp.DateFontSize = Conversion.Val(txtDateSize.Text);
            objTemp.DateLeft = Conversion.Val(txtDateLeft.Text);
            objTemp.DateTop = Conversion.Val(txtDateTop.Text);
            objTemp.InwordsFont = ddlWordFont.Text;
            objTemp.InwordsFontBold = (cbWord.Checked ? 1 : 0);
            objTemp.InwordsFontSize = Conversion.Val(txtWordSize.Text);
            objTemp.InwordsLeft = Conversion.Val(txtWordLeft.Text);
            objTemp.InwordsTop = Conversion.Val(txtWordTop.Text);
            objTemp.PartyFont = ddlPartyFont.Text;
            objTemp.PartyFontBold = (cbParty.Checked ? 1 : 0);
            // Landscape is stored with the other template flags; Display restores cbLandscape from
            // it.
            objTemp.Landscape = (cbLandscape.Checked ? 1 : 0);
            objTemp.PartyFontSize = Conversion.Val(txtPartySize.Text);
            objTemp.PartyNameLeft = Conversion.Val(txtPartyLeft.Text);
            objTemp.PartyNameTop = Conversion.Val(txtPartyTop.Text);
            objTemp.RemarkBold = (cbPremark.Checked ? 1 : 0);
            objTemp.RemarkFont = ddlPremarkFont.Text;
            objTemp.RemarkLeft = Conversion.Val(txtPremarkLeft.Text);
            objTemp.RemarkSize = Conversion.Val(txtPremarkSize.Text);
            objTemp.RemarkTop = Conversion.Val(txtPRemarkTop.Text);
objTemp.LeftMargin = Conversion.Val(txtleftmrg.Text);
objTemp.TopMargin = Conversion.Val(txttopmrg.Text);



            // Nothing is written without a book id. For a new book, insert has just put the new
            // book's row id into txtRowId.
            if (txtRowId.Text != "")
            {
                if (txtTempRowID.Text != "")
                {
                    // Update branch: the template keeps its RowID and gets modification stamps
                    // only.
                    objTemp.RowID = Conversion.Val(txtTempRowID.Text);
                    objTemp.ModCPU = objdbl.GetCPUName();
                    objTemp.ModDate = objdbl.GetServerDate();                    
                    objdbl.Update(objTemp, objTemp.Table_name);
                }
                else
                {
                    // Insert branch, taken when Display found no template for this book, which it
                    // shows by emptying txtTempRowID.
                    objTemp.AddCPU = objdbl.GetCPUName();
                    objTemp.AddDate = objdbl.GetServerDate();
                    objdbl.Insert(objTemp, objTemp.Table_name);
                }
                
            }
        }
        /// <summary>
        /// if you click save button then perform all operation like add or update as per your choice
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving happens only when val passes. The reset steps after the inner branches run on
            // every successful validation.
            if (val())
            {
                //******************Validation**************//
                if (Conversion.Val(txtChqFromNo.Text) < 0)
                {
                    // Conversion.Val gives a negative number for text starting with '-'. The save
                    // is refused, but the form is still cleared by the steps below.
                    MessageBox.Show("Start No Invalid", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Edit and Delete are disabled again until a row is reselected.
                    recordSelected = false;
                    //****************INSERT*************//
                    if (rowId == string.Empty)
                    {
                        // insert runs before AddTemplate because it puts the new book id into
                        // txtRowId, which becomes the template's ChequeId.
                        insert();
                        ///***********************Template**********/
                        AddTemplate();
                    }
                    else
                    {
                        string Id = gvChqBook.CurrentRow.Cells["RowID"].ToString();
                        ///******************Update Template********/

                        txtTempRowID.Text = objdbl.ExecuteDataTable("select rowid from templatemaster where chequeid='" + txtRowId.Text.Replace("'", "''") + "'").Rows[0]["Rowid"].ToString();
                        // The lookup above puts this book's template id into txtTempRowID, so
                        // AddTemplate takes its update branch. Rows[0] throws when the book has no
                        // template, and nothing in this handler catches it.
                        AddTemplate();                    
                        ///******************Update********/

                        update(); 

                        // clearall below sets rowId to empty again.
                        rowId = null; 
                    }
                }
                // Back to a blank new book with the placeholder bank selected and the default 92 ×
                // 215 mm size.
                clearall();
                ddlBank.SelectedIndex = 0;
                ddlBank.Focus();
                // With the placeholder selected, getImage finds no bank row and its catch leaves
                // the preview unchanged.
                getImage();
                txtChqHeight.Text = "92";txtChqWidth.Text = "215";
                imgChq.BackgroundImage = null;
            }
            

            
            // Shows View All, which returns to the list layout.
            button1.Visible = true;
        }
        /// <summary>
        /// ADD Operation
        /// </summary>
        protected void insert()
        {
            try
            {
                // The image is saved into the ChqImage folder before the row is written, so the
                // stored name points to a saved file.
                if(Image5FileName!="")

                {
                imgChq.Image.Save(Application.StartupPath + "/ChqImage/" + Image5FileName);
                }
            }
            catch (Exception ex)
            {
                // A book is not stored with the name of an image that was not saved.
                MessageBox.Show(ex.Message);
                Image5FileName = "";
            }
            // Convert.ToInt32 parses the user and company ids from text; a non-numeric value
            // throws out of the save.
            objChq.UserID = Convert.ToInt32(myClass.UserID);
            // SelectedIndex is -1 when typed text matches no item; BankId then keeps its last
            // value.
            if (!(ddlBank.SelectedIndex == -1))
            {
                objChq.BankId = Convert.ToInt32(ddlBank.SelectedValue.ToString());
            }
            objChq.CompanyId = Convert.ToInt32(myClass.companyId);
            // An unticked picker stores no date, not whatever objChq last held.
            objChq.StartDate = "";
            objChq.EndDate = "";
            if (dtFromDate.Checked)
            {
                objChq.StartDate = dtFromDate.Text;
            }
            if (dtToDate.Checked)
            {
                objChq.EndDate = dtToDate.Text;
            }
            if (txtChqFromNo.Text.Trim() != "")
            {
                // Convert.ToInt32 relies on the digit-only KeyPress filter on these boxes.
                objChq.StartNo = Convert.ToInt32(txtChqFromNo.Text);
            }
            if (txtToChq.Text.Trim() != "")
            {
                objChq.EndNo = Convert.ToInt32(txtToChq.Text);
            }
            if (txtTchq.Text.Trim() != "")
            {
                objChq.TotalChq = Convert.ToInt32(txtTchq.Text);
            }
            
            // Stored in pixels, which BindGrid divides by 3.78 to show millimetres again.
            objChq.ChqWidth = pWidth;
            objChq.ChqHeight = pHeight;
            objChq.AddCPU = objdbl.GetCPUName();
            // A new row has no modification stamp yet.
            objChq.ModCPU = "";
            objChq.AddDate = objdbl.GetServerDate();
            objChq.ModDate = "";
            

            // Clears the default flag on every book of this bank before the new one is written, in
            // any company, so the bank ends with this book as its only default.
            if (chkIsDefault.Checked)
            {
                str = "update ChequeBookMaster set IsDefault='0' where bankid='" + ddlBank.SelectedValue + "'";
                objMycls.insert_update_delete(str);
            }
                objChq.IsDefault = (chkIsDefault.Checked ? 1 : 0);
                objChq.ChqImg = Image5FileName;
            objdbl.Insert(objChq, objChq.Table_name);
            MessageBox.Show("Record Saved Successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reads the highest row id back and takes it as the row just inserted; AddTemplate
            // uses it as ChequeId.
            str = "select max(rowid) from ChequeBookMaster";
            dt = objdbl.ExecuteDataTable(str);
            txtRowId.Text = dt.Rows[0][0].ToString();
            // Display runs after the grid refresh. It sizes the preview from the new row and finds
            // no template yet, so it empties txtTempRowID and AddTemplate then inserts one.
            BindGrid();
            Display();
        }
        /// <summary>
        /// UPDATE operation
        /// </summary>
        protected void update()
        {
            
            try
            {
                // Same image save as insert, but a failure is ignored and the name is still
                // stored.
                if(Image5FileName!="")
                {
                imgChq.Image.Save(Application.StartupPath + "/ChqImage/" + Image5FileName);
                }
            }
            catch { }
            // The id comes from the grid's current row, not from rowId, because Display may have
            // replaced rowId with the template id.
            objChq.RowID = Convert.ToDouble(gvChqBook.CurrentRow.Cells["RowID"].Value.ToString());
            objChq.UserID = Convert.ToInt32(myClass.UserID);
            if (!(ddlBank.SelectedIndex == -1))
            {
                objChq.BankId = Convert.ToInt32(ddlBank.SelectedValue.ToString());
            }
            objChq.CompanyId = Convert.ToInt32(myClass.companyId);
            // An unticked picker keeps the book's own stored date, not whatever objChq last held.
            dt = objdbl.ExecuteDataTable("select StartDate,EndDate,AddCPU,AddDate from ChequeBookMaster where RowID=@RowID", new SQLiteParameter("@RowID", objChq.RowID));
            objChq.StartDate = dt.Rows[0]["StartDate"].ToString();
            objChq.EndDate = dt.Rows[0]["EndDate"].ToString();
            if (dtFromDate.Checked)
            {
                objChq.StartDate = dtFromDate.Text;
            }
            if (dtToDate.Checked)
            {
                objChq.EndDate = dtToDate.Text;
            }
            if (txtChqFromNo.Text.Trim() != "")
            {
                objChq.StartNo = Convert.ToInt32(txtChqFromNo.Text);
            }
            if (txtToChq.Text.Trim() != "")
            {
                objChq.EndNo = Convert.ToInt32(txtToChq.Text);
            }
            if (txtTchq.Text.Trim() != "")
            {
                objChq.TotalChq = Convert.ToInt32(txtTchq.Text);
            }
            objChq.ChqWidth = pWidth;
            objChq.ChqHeight = pHeight;
            // An empty name stores no image for the book, so UpImage falls back to the bundled
            // preview image.
            objChq.ChqImg = Image5FileName;

            // Clears the default flag on every book of this bank, as insert does, before this row
            // is written with the box's value.
            if (chkIsDefault.Checked)
            {
                str = "update ChequeBookMaster set IsDefault=" + 0 + " where BankId='"+ddlBank.SelectedValue+"'";
                objMycls.insert_update_delete(str);
            }


            objChq.IsDefault = (chkIsDefault.Checked ? 1 : 0);
            // The book keeps who added it and when; the edit is stamped as its modification.
            objChq.AddCPU = dt.Rows[0]["AddCPU"].ToString();
            objChq.ModCPU = objdbl.GetCPUName();
            objChq.AddDate = dt.Rows[0]["AddDate"].ToString();
            objChq.ModDate = objdbl.GetServerDate();
            objdbl.Update(objChq, objChq.Table_name);
            MessageBox.Show("Record Saved Successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Keeps txtRowId on the edited book so the following Display loads its template.
            txtRowId.Text = gvChqBook.CurrentRow.Cells["RowID"].Value.ToString();
            
            BindGrid();
            Display();
        }
        /// <summary>
        /// this is for view Panel show
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

            // With an empty grid the button does nothing, and the edit layout stays open.
            if (gvChqBook.Rows.Count == 0)
            { }

            else
            {

                // Returns to the list layout and clears the form, so a later Save would insert.
                recordSelected = false;
                editPanel.Visible = false;
                panelSetting.Visible = false;
                viewPanel.Visible = true;
                this.Width = 865;
                this.Height = 415;
                txtChqImgName.Text = "";
                clearall();
                this.Location = new Point(((ChequePrintingSoftware.MdiWidth - this.Width) / 2), ((ChequePrintingSoftware.MdiHeight - this.Height) / 2));
                lblTitle.Location = new Point(430, 10);
                button1.Visible = false;
                label25.Visible = false;
                // Ticking reloads ddlBank with every bank, as Load does, so a grid row of a
                // system bank can be loaded again.
                chkshowsysbank.Checked = true;
                pnlChqPreview.BackgroundImage = null;
            }
        }
        /// <summary>
        /// this is for add Operation 
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Large edit layout, 1005 × 735, centred on the MDI parent in the same way as the list
            // layout.
            this.Width = 1005;
            this.Height = 735;
            this.Location = new Point(((ChequePrintingSoftware.MdiWidth - this.Width) / 2), ((ChequePrintingSoftware.MdiHeight - this.Height) / 2));
            editPanel.Visible = true;
            panelSetting.Visible = true;
            lblTitle.Location = new Point(501, 10);
            // clearall empties the size boxes, so the default 92 mm height and 215 mm width are
            // set again just below.
            clearall();
            button1.Visible = true;
            label25.Visible = true;
            txtChqHeight.Text = "92"; txtChqWidth.Text = "215";
            // When ticked, the list has shown non-system banks of any company plus shown system
            // banks of this company. This differs from chkshowsysbank_CheckedChanged, which does
            // not require isshown on the non-system part.
            if (chkshowsysbank.Checked)
            {
                string strSql = "select 0 as RowID, '<--Select Bank-->>' as BankName from Bankmaster union select rowid,bankname from bankmaster where sysbank !=1 and isshown=1 union select rowid,bankname from bankmaster where sysbank=1 and isshown=1 and companyid='" + myClass.companyId + "' order by bankname";
                DataTable dt = objdbl.ExecuteDataTable(strSql);
                ddlBank.DataSource = dt;
                ddlBank.ValueMember = "rowId";
                ddlBank.DisplayMember = "BankName";
            
            }
            viewPanel.Visible = false;
            chkPreview.Visible = false;
            pnlChqPreview.Visible = true;
            label28.Visible = true;
            // Selecting the placeholder raises ddlBank_SelectedIndexChanged, which unticks
            // chkSysBank.
            ddlBank.SelectedIndex = 0;
            ddlBank.Select();

            cbAmo.Checked = true;
        }
        /// <summary>
        /// this is for Update operation 
        /// </summary>
        private void btnUpd_Click(object sender, EventArgs e)
        {
            // Acts only from the list layout. With the edit layout already open, the click only
            // focuses the bank list.
            if (editPanel.Visible == false)
            {
                // Only a grid row that loaded fully opens the edit layout.
                if (recordSelected == false)
                {
                    MessageBox.Show("Please Select Record To Update.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.Width = 1005;
                    this.Height = 735;
                    this.Location = new Point(((ChequePrintingSoftware.MdiWidth - this.Width) / 2), ((ChequePrintingSoftware.MdiHeight - this.Height) / 2));
                    lblTitle.Location = new Point(501, 10);
                    editPanel.Visible = true;
                    panelSetting.Visible = true;
                    pnlChqPreview.Visible = true;
                    viewPanel.Visible = false;
                    chkPreview.Visible = true;
                    pnlChqPreview.BackgroundImage = null;
                    button1.Visible = true;
                    label25.Visible = true;
                    // UpImage picks a bundled preview image when the book has none. Display then
                    // sizes the preview and loads the template.
                    UpImage();
                    Display();
                    try
                    {
                        imgChq.BackgroundImage = null;
                        // The stored image name is reloaded so a save without a new pick keeps the
                        // same file.
                        Image5FileName =  gvChqBook.CurrentRow.Cells["ChqImg"].Value.ToString();
                        if (Image5FileName != "")
                        {
                            imgChq.ImageLocation = Application.StartupPath + "/ChqImage/" + Image5FileName;
                        }
                        else
                        {
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            ddlBank.Select();
        }
        /// <summary>
        /// this is for delete Operation 
        /// </summary>
        private void btnDelete_Click_1(object sender, EventArgs e)
        {
            // Delete works only from the list layout and only after a row has loaded fully.
            if (editPanel.Visible == false)
            {
                if (recordSelected == false)
                {
                    MessageBox.Show("Please Select Record To Delete.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DialogResult dr = MessageBox.Show("Are you sure you want to delete this record ?", "Confirmation", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        try
                        {
                            // The template goes first because it refers to the book id. rowId here
                            // is still the book id, since the grid click does not run Display.
                            str = "delete from TemplateMaster where chequeid=" + Convert.ToInt32(rowId);
                            objMycls.insert_update_delete(str);

                            objChq.RowID = Convert.ToInt32(rowId);
                            // Delete returns the number of rows removed, and the success message
                            // shows only when that is exactly one.
                            int res = objdbl.Delete(objChq, objChq.Table_name, "");

                            try
                            {
                                imgChq.Image = null;
                                pnlChqPreview.BackgroundImage = null;
                                imgChq.BackgroundImage = null;
                                imgChq.Image = null;
                                // txtChqImgName holds the bare file name that the grid click
                                // loaded. A missing file or a locked image is ignored by the inner
                                // catch.
                                File.Delete(Application.StartupPath + "//ChqImage//" + txtChqImgName.Text);
                            }
                            catch { }
                            gvChqBook.RefreshEdit();



                            if (res == 1)
                            {
                                MessageBox.Show("Record Delete Successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            // Resets the form and rebinds the grid so the deleted book disappears.
                            clearall();
                            BindGrid();
                        }
                        catch
                        {
                        }
                    }
                }
            }
             // Runs on every path, so Delete or Edit needs a fresh row selection afterwards.
             recordSelected = false;
            btnAdd.Select();
        }
        /// <summary>
        /// data filling all control as per row selection in gridview
        /// </summary>
        private void gvChqBook_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Loads the row as gvChqBook_Click does, then opens the edit layout straight away.
                Image5FileName = "";
                rowId = gvChqBook.CurrentRow.Cells["RowID"].Value.ToString();
                txtRowId.Text = gvChqBook.CurrentRow.Cells["RowID"].Value.ToString();
                ddlBank.Text = gvChqBook.CurrentRow.Cells["BankName"].Value.ToString();
                if (gvChqBook.CurrentRow.Cells["SDate"].Value.ToString() != "")
                {

                    // As in gvChqBook_Click, the dd/MM/yyyy column goes into the picker.
                    dtFromDate.Value = ConvertStringToDatetime(gvChqBook.CurrentRow.Cells["StartDate"].Value.ToString());
                }
                if (gvChqBook.CurrentRow.Cells["EDate"].Value.ToString() != "")
                {

                dtToDate.Value = ConvertStringToDatetime(gvChqBook.CurrentRow.Cells["EndDate"].Value.ToString());
                }
                txtChqFromNo.Text = gvChqBook.CurrentRow.Cells["StartNo"].Value.ToString();
                txtToChq.Text = gvChqBook.CurrentRow.Cells["EndNo"].Value.ToString();
                txtTchq.Text = gvChqBook.CurrentRow.Cells["TotalChq"].Value.ToString();
                txtChqWidth.Text = Convert.ToDouble(gvChqBook.CurrentRow.Cells["ChqWidth"].Value.ToString()).ToString("#0.00");
                txtChqHeight.Text = Convert.ToDouble(gvChqBook.CurrentRow.Cells["ChqHeight"].Value.ToString()).ToString("#0.00");
                pnlChqPreview.BackgroundImage = null;
                // The preview checkbox is offered only for a loaded book.
                chkPreview.Visible = true;
                chkPreview.Checked = false;
                UpImage();
                
                try
                {
                    pHeight = Convert.ToDouble(txtChqHeight.Text) * 3.78;
                }
                catch { }
                try
                {
                    pWidth = Convert.ToDouble(txtChqWidth.Text) * 3.78;
                }
                catch { }
                try
                {
                  imgChq.BackgroundImage = null;
                  Image5FileName = gvChqBook.CurrentRow.Cells["ChqImg"].Value.ToString();
                  if (Image5FileName != "")
                  {
                      imgChq.ImageLocation = Application.StartupPath + "/ChqImage/" + Image5FileName;
                  }
                  else
                  {
                  }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // Marks the book as loaded before the layout switches.
                recordSelected = true;
            
                editPanel.Visible = true;
                panelSetting.Visible = true;
                viewPanel.Visible = false;
                ddlBank.Select();

                // Display runs after the boxes are filled because it queries by bank, start
                // number, end number and txtRowId.
                Display();
                this.Width = 1005;
                this.Height = 735;
                this.Location = new Point(((ChequePrintingSoftware.MdiWidth - this.Width) / 2), ((ChequePrintingSoftware.MdiHeight - this.Height) / 2));
                label25.Visible = true;
                button1.Visible = true;
            }
            catch { }
        }
        /// <summary>
        /// this is for Binding Template 
        /// </summary>
        private void Display()
        { 
            #region
             // Sizes the preview from the cheque book's stored width and height, which are kept in
             // pixels, not millimetres. Here pTop holds the width and pLeft the height, despite their
             // names.
             str = "SELECT ChqWidth, ChqHeight, ChqImg FROM ChequeBookMaster where BankId=" + ddlBank.SelectedValue.ToString() + " and StartNo= '" + txtChqFromNo.Text.Replace("'", "''") + "' and endno='" + txtToChq.Text.Replace("'", "''") + "'";
            // The query matches the book by bank, start number and end number, so it needs those
            // boxes filled first.
            dt = objdbl.ExecuteDataTable(str);
            if (dt.Rows.Count > 0)
            {

                pTop = Convert.ToDouble(dt.Rows[0][0].ToString());
                pLeft = Convert.ToDouble(dt.Rows[0][1].ToString());
                pnlChqPreview.Size = new System.Drawing.Size(Convert.ToInt32(Math.Ceiling(pTop)), Convert.ToInt32(Math.Ceiling(pLeft)));

            }

            #endregion
            #region
            // Looks up the template by the book id in txtRowId.
            str = "select * from TemplateMaster where ChequeId = '" + txtRowId.Text.Replace("'", "''") + "'";
            dt = objdbl.ExecuteDataTable(str);
            if (dt.Rows.Count > 0)
            {
                txtTempRowID.Text = dt.Rows[0]["RowID"].ToString();
                // From here rowId holds the template id, and only update reads the book id from
                // the grid instead.
                rowId = dt.Rows[0]["RowID"].ToString();
                txtAmoLeft.Text = dt.Rows[0]["AmountLeft"].ToString();
                txtAmoSize.Text = dt.Rows[0]["AmountFontSize"].ToString();
                txtAmoTop.Text = dt.Rows[0]["AmountTop"].ToString();
                txtDateLeft.Text = dt.Rows[0]["DateLeft"].ToString();
                txtDateSize.Text = dt.Rows[0]["DateFontSize"].ToString();
                txtDateTop.Text = dt.Rows[0]["DateTop"].ToString();
                txtPartyLeft.Text = dt.Rows[0]["PartyNameLeft"].ToString();
                txtPartySize.Text = dt.Rows[0]["PartyFontSize"].ToString();
                txtPartyTop.Text = dt.Rows[0]["PartyNameTop"].ToString();
                txtPayLeft.Text = dt.Rows[0]["AccountPayeeLeft"].ToString();
                txtPaySize.Text = dt.Rows[0]["AccountPayeeSize"].ToString();
                txtPayTop.Text = dt.Rows[0]["AccountPayeeTop"].ToString();
                txtWordLeft.Text = dt.Rows[0]["InwordsLeft"].ToString();
                txtWordSize.Text = dt.Rows[0]["InwordsFontSize"].ToString();
                txtWordTop.Text = dt.Rows[0]["InwordsTop"].ToString();
                ddlAmoFont.Text = dt.Rows[0]["AmountFont"].ToString();
                ddlDateFont.Text = dt.Rows[0]["DateFont"].ToString();
                ddlPartyFont.Text = dt.Rows[0]["PartyFont"].ToString();
                ddlPayFont.Text = dt.Rows[0]["AccountPayeeFont"].ToString();
                ddlWordFont.Text = dt.Rows[0]["InwordsFont"].ToString();
                ddlPremarkFont.Text = dt.Rows[0]["RemarkFont"].ToString();
                txtPremarkLeft.Text = dt.Rows[0]["RemarkLeft"].ToString();
                txtPRemarkTop.Text = dt.Rows[0]["RemarkTop"].ToString();
                txtPremarkSize.Text = dt.Rows[0]["RemarkSize"].ToString();
txttopmrg.Text = dt.Rows[0]["TopMargin"].ToString();
txtleftmrg.Text = dt.Rows[0]["LeftMargin"].ToString();

                // Each bold flag is ticked only when the stored value reads back as "true"; any
                // other value unticks it.
                if (dt.Rows[0]["RemarkBold"].ToString().ToLower() == "true") cbPremark.Checked = true; else cbPremark.Checked = false;
                if (dt.Rows[0]["AmountFontBold"].ToString().ToLower() == "true") cbAmo.Checked = true; else cbAmo.Checked = false;
                if (dt.Rows[0]["DateFontBold"].ToString().ToLower() == "true") cbDate.Checked = true; else cbDate.Checked = false;
                if (dt.Rows[0]["PartyFontBold"].ToString().ToLower() == "true") cbParty.Checked = true; else cbParty.Checked = false;
                if (dt.Rows[0]["AccountPayeeBold"].ToString().ToLower() == "true") cbPay.Checked = true; else cbPay.Checked = false;
                if (dt.Rows[0]["InwordsFontBold"].ToString().ToLower() == "true") cbWord.Checked = true; else cbWord.Checked = false;
                if (dt.Rows[0]["Landscape"].ToString().ToLower() == "true") cbLandscape.Checked = true; else cbLandscape.Checked = false;

                // Stored template offsets in millimetres become preview pixels at 3.78 px per mm,
                // rounded up. For example, 13.49 mm × 3.78 = 50.99, which becomes 51 px. Location
                // takes (left, top), so pLeft goes first.
                pTop = Convert.ToDouble(txtPayTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtPayLeft.Text) * 3.78;
                lblPayee.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));

                pTop = Convert.ToDouble(txtDateTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtDateLeft.Text) * 3.78;
                lblDate.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));

                pTop = Convert.ToDouble(txtAmoTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtAmoLeft.Text) * 3.78;
                lblAmount.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));

                pTop = Convert.ToDouble(txtWordTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtWordLeft.Text) * 3.78;
                lblAmountInWord.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));

                pTop = Convert.ToDouble(txtPartyTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtPartyLeft.Text) * 3.78;
                lblPartyName.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), (Convert.ToInt32(Math.Ceiling(pTop))));

                pTop = Convert.ToDouble(txtPRemarkTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtPremarkLeft.Text) * 3.78;
                lblPrintRemark.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            else
            {
                // No template yet, so AddTemplate's next call takes its insert branch.
                txtTempRowID.Text = "";
            }
            #endregion
        }

        private void txtToChq_TextChanged(object sender, EventArgs e)
        {
            if (txtChqFromNo.Text.Trim() != "" && txtToChq.Text.Trim() != "")
            {
                // The total counts both ends. For example, 100 to 149 gives 149 − 100 + 1 = 50.
                // When either box is empty the total keeps its last value.
                txtTchq.Text = (Conversion.Val(txtToChq.Text) - Conversion.Val(txtChqFromNo.Text) + 1).ToString();
            }
        }

        private void ChequeBook_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asks on every close, including Escape and the grid-less Close calls; No cancels it.
            DialogResult dr = MessageBox.Show("Are you sure you want to Exit ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No)
            {
                e.Cancel = true;
            }
        }
        private void txtChqFromNo_TextChanged(object sender, EventArgs e)
        {
            if (txtChqFromNo.Text.Trim() != "" && txtToChq.Text.Trim() != "")
            {
                txtTchq.Text = (Conversion.Val(txtToChq.Text) - Conversion.Val(txtChqFromNo.Text) + 1).ToString();
            }
        }

        private void ChequeBook_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Enter moves focus like Tab from any control. Escape closes
            // through the confirmation above.
            if (e.KeyCode == Keys.Return)
                SendKeys.Send("{TAB}");
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void txtChqFromNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering for the start number is delegated to myClass.Numeric.
            objMycls.Numeric(e, false);
        }

        private void txtToChq_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.Numeric(e, false);
        }


        private void gvChqBook_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Lets myClass restyle the rows each time the grid adds rows.
            objMycls.GridAlterRow(gvChqBook);
        }

        private void gvChqBook_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row painting is handed to myClass with the form's font.
            objMycls.Gridindex(gvChqBook, e, this.Font);

        }

        private void gvChqBook_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header double-click drops back to the list view without clearing the form.
            editPanel.Visible = false;
            viewPanel.Visible = true;
        }

        private void gvChqBook_ColumnDividerDoubleClick(object sender, DataGridViewColumnDividerDoubleClickEventArgs e)
        {
            editPanel.Visible = false;
            viewPanel.Visible = true;
        }
        /// <summary>
        /// this is for Cheque image Upload
        /// </summary>
        private void btnChqImg_Click(object sender, EventArgs e)
        {
            #region
            // A new local dialog hides the shared field, so FileName is empty after a cancel.
            OpenFileDialog od = new OpenFileDialog();
            // The title asks for JPG, but the pattern also lists gif, bmp and png files.
            od.Filter = "Image Files(*.jpg; *.jpeg;)|*.jpg; *.jpeg; *.gif; *.bmp; *.png;";
            od.Title = "Cheque Image Must be in JPG/JPEG Format";
            if (od.ShowDialog() == DialogResult.OK)
            {
                // The Bitmap locks the chosen file. It is drawn as a thumbnail and disposed right
                // after to release that lock.
                System.Drawing.Image img = new Bitmap(od.FileName);
                
                string name = od.SafeFileName;
                string directoryPath = Application.StartupPath + "/ChqImage";
                try
                {
                    if (!System.IO.Directory.Exists(directoryPath))
                    {
                        System.IO.Directory.CreateDirectory(directoryPath);
                    }
                }
                catch
                {
                }
                imgChq.BackgroundImage = img.GetThumbnailImage(imgChq.Width, imgChq.Height, null, new System.IntPtr());
                img.Dispose();
                od.RestoreDirectory = true;
                // Here the box gets a "/ChqImage/bank_start_end.jpg" path, unlike the grid
                // loaders, which put a bare file name in it.
                txtChqImgName.Text = "/ChqImage/" + ddlBank.Text + "_" + txtChqFromNo.Text + "_" + txtToChq.Text + ".jpg";
            }
            #endregion
            // FileName is empty when the dialog was cancelled; that case goes to the else branch.
            if (od.FileName != "")
            {
                ImagePath1 = od.FileName;

                imgChq.ImageLocation = od.FileName;
                try
                {
                    imgChq.BackgroundImage = null;
                    if (ddlBank.Text == "")
                    {
                        // Remove keeps the extension from the last dot. For example, "scan.jpeg"
                        // gives ".jpeg" and the name "1.jpeg". A file name without a dot throws
                        // inside the try and leaves the name unchanged.
                        Image1FileName = (1 + od.SafeFileName.Remove(0, od.SafeFileName.LastIndexOf("."))).Replace("'", "''");
                    }
                    else
                    {
                        Image1FileName = (ddlBank.Text + "_" + txtChqFromNo.Text + "_" + txtToChq.Text + od.SafeFileName.Remove(0, od.SafeFileName.LastIndexOf("."))).Replace("'", "''");
                    }
                }
                catch
                {
                }
                od.FileName = null;
            }
            else
            {
                if (Image1FileName == "")
                {
                }
                else
                {
                    imgChq.ImageLocation = ImagePath1;
                }
            }
        }

        private void txtChqHeight_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Convert.ToInt32 rounds rather than rounding up. For example, 92 mm × 3.78 =
                // 347.76 gives 348 px. The width keeps its last value.
                pHeight = Convert.ToDouble(txtChqHeight.Text)*3.78;
                pnlChqPreview.Size = new System.Drawing.Size(Convert.ToInt32(pWidth), Convert.ToInt32(pHeight));
            }
            catch { }
        }

        private void txtChqWidth_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pWidth = Convert.ToDouble(txtChqWidth.Text)*3.78;
                pnlChqPreview.Size = new System.Drawing.Size(Convert.ToInt32(pWidth), Convert.ToInt32(pHeight));
            }
            catch { }
        }

        private void txtChqWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Decimal input is delegated to myClass.NumericWithDot with the box, so the box's
            // current text can be taken into account.
            objMycls.NumericWithDot(e, txtChqWidth);
        }

        private void txtChqHeight_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtChqHeight);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        #region "Textbox Change Coordinates On Chequebook" 

        /// <summary>
        /// Every Top and Left handler recomputes both coordinates and moves the label, rounding up.
        /// For example, a party left of 27.78 mm × 3.78 = 105.01 places the label at 106 px. Text
        /// that is not a number throws and leaves the label where it was.
        /// </summary>
        private void txtPayTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtPayTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtPayLeft.Text) * 3.78;
                lblPayee.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch { }
        }

        private void txtPartyTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtPartyTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtPartyLeft.Text) * 3.78;
                lblPartyName.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch { }
        }

        private void txtDateTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtDateTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtDateLeft.Text) * 3.78;
                lblDate.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch { }
        }

        private void txtAmoTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtAmoTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtAmoLeft.Text) * 3.78;
                lblAmount.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch { }
        }

        private void txtWordTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtWordTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtWordLeft.Text) * 3.78;
                lblAmountInWord.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch { }
        }
        private void txtPRemarkTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtPRemarkTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtPremarkLeft.Text) * 3.78;
                lblPrintRemark.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch { }
        }

        /// <summary>
        /// Same conversion as the Top handlers, so either box of a pair moves the label.
        /// </summary>
        private void txtPayLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtPayTop.Text)*3.78;
                pLeft = Convert.ToDouble(txtPayLeft.Text)*3.78;
                lblPayee.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch { }
        }

        private void txtPartyLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtPartyTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtPartyLeft.Text) * 3.78;
                lblPartyName.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch { }
        }

        private void txtDateLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtDateTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtDateLeft.Text) * 3.78;
                lblDate.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch { }
        }

        private void txtAmoLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtAmoTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtAmoLeft.Text) * 3.78;
                lblAmount.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch { }
        }

        private void txtWordLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtWordTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtWordLeft.Text) * 3.78;
                lblAmountInWord.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch { }
        }
        private void txtPremarkLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                pTop = Convert.ToDouble(txtPRemarkTop.Text) * 3.78;
                pLeft = Convert.ToDouble(txtPremarkLeft.Text) * 3.78;
                lblPrintRemark.Location = new System.Drawing.Point(Convert.ToInt32(Math.Ceiling(pLeft)), Convert.ToInt32(Math.Ceiling(pTop)));
            }
            catch { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // This list-view button opens the large edit layout for a new book, like btnAdd_Click,
            // but without rebinding the bank list or selecting the placeholder.
            this.Width = 1005;
            this.Height = 735;
            this.Location = new Point(((ChequePrintingSoftware.MdiWidth - this.Width) / 2), ((ChequePrintingSoftware.MdiHeight - this.Height) / 2));
            lblTitle.Location = new Point(502, 10);
            clearall();
            viewPanel.Visible = false;
            editPanel.Visible = true;
            button1.Visible = true;
            label25.Visible = true;
            panelSetting.Visible = true;
            ddlBank.Select();
            // clearall emptied the size boxes, so the default 92 × 215 mm size is set again.
            txtChqHeight.Text = "92"; txtChqWidth.Text = "215";
        }

        private void txtPayTop_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtPayTop);

        }

        private void txtPayLeft_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtPayLeft);
        }

        private void txtPartyTop_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtPartyTop);
        }

        private void txtPartyLeft_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtPartyLeft);
        }

        private void txtDateTop_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtDateTop);
        }

        private void txtDateLeft_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtDateLeft);
        }

        private void txtAmoTop_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtAmoTop);
        }

        private void txtWordTop_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtWordTop);
        }

        private void txtAmoLeft_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtAmoLeft);
        }

        private void txtWordLeft_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtWordLeft);
        }

        private void txtPRemarkTop_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtPRemarkTop);
        }

        private void txtPremarkLeft_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.NumericWithDot(e, txtPremarkLeft);
        }

        private void txtPaySize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Font size boxes go through myClass.Numeric with true, unlike the start and end
            // boxes, which pass false.
            objMycls.Numeric(e, true);
        }

        private void txtPartySize_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.Numeric(e, true);
        }

        private void txtDateSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.Numeric(e, true);
        }

        private void txtAmoSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.Numeric(e, true);
        }

        private void txtWordSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.Numeric(e, true);
        }

        private void txtPremarkSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            objMycls.Numeric(e, true);
        }
        #endregion
        /// <summary>
        /// this is for getting path from system
        /// </summary>
        
        private void GetPicture()
        {
            // The dialog result is not checked; callers read od.FileName instead, which is empty
            // after a cancel.
            od.Filter = "JPEG Images|*.jpg";
            od.FilterIndex = 1;
            od.ShowDialog();
            
            // Creates the ChqImage folder under the startup path on first use so insert and update
            // can save into it. A failure here is ignored.
            directoryPath = Application.StartupPath + "/ChqImage";
            try
            {
                if (!System.IO.Directory.Exists(directoryPath))
                {
                    System.IO.Directory.CreateDirectory(directoryPath);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// this is when you click the picture box then call Getpicture() and after select picture it show that selecting picture
        /// </summary>
        
        private void imgChq_Click(object sender, EventArgs e)
        {
            // Clicking the thumbnail picks an image just as the Browse Cheque button does.
            GetPicture();
            
            if (od.FileName != "")
            {
                ImagePath5 = od.FileName;

                imgChq.ImageLocation = od.FileName;
                pnlChqPreview.BackgroundImage = null;
                // Image.FromFile keeps the picked file locked while it is the preview background.
                pnlChqPreview.BackgroundImage = System.Drawing.Image.FromFile(od.FileName);

                try
                {
                    imgChq.BackgroundImage = null;
                        // Saved as bank_start_end plus the picked file's extension. A bank name
                        // with an apostrophe gets it doubled in the file name.
                        Image5FileName = (ddlBank.Text + "_" + txtChqFromNo.Text + "_" + txtToChq.Text + od.SafeFileName.Remove(0, od.SafeFileName.LastIndexOf("."))).Replace("'", "''");
                    
                }
                catch
                {
                }
                od.FileName = null;
            }
            else
            {
                // After a cancel, the last picked image is shown again if a name had been chosen.
                if (Image5FileName == "")
                {
                }
                else
                {
                    imgChq.ImageLocation = ImagePath5;
                }
            }   
        }

        private void btn_ViewAll(object sender, EventArgs e)
        {
            // Returns to the list layout and clears the form, as btnCancel_Click does, but also
            // when the grid is empty.
            recordSelected = false;
            this.Width = 865;
            this.Height = 415;
            viewPanel.Visible = true;
            editPanel.Visible = false;
            panelSetting.Visible = false;
            txtChqImgName.Text = "";
            label28.Visible = false;
            clearall();
            pnlChqPreview.BackgroundImage = null;

            this.Location = new Point(((ChequePrintingSoftware.MdiWidth - this.Width) / 2), ((ChequePrintingSoftware.MdiHeight - this.Height) / 2));
            lblTitle.Location = new Point(430, 10);
            // Ticking reloads the wider bank list, as ChequeBook_Load does.
            chkshowsysbank.Checked = true;
            button1.Visible = false;
            label25.Visible = false;
        }

        /// <summary>
        /// Drag anchor in label coordinates. Only lblDate_MouseDown records it, and the MouseMove
        /// handlers of all six labels read it.
        /// </summary>
        Point MouseDownLocation;

        private void lblDate_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The press point inside the label is kept so the label moves with the pointer
                // instead of jumping its corner to it.
                MouseDownLocation = e.Location;
            }
            else
            {
                lblDate.MinimumSize = new Size(0, 0);
            }
        }

        private void lblDate_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The label moves by the pointer's offset from the anchor. For example, an anchor
                // x of 10 and a pointer at 25 moves it 15 px right. The new pixel position is then
                // written back in millimetres: 616 px / 3.78 gives "162.96".
                lblDate.Left = e.X + lblDate.Left - MouseDownLocation.X;
                lblDate.Top = e.Y + lblDate.Top - MouseDownLocation.Y;
                txtDateTop.Text = (lblDate.Location.Y / 3.78).ToString("#0.00");
                txtDateLeft.Text = (lblDate.Location.X / 3.78).ToString("#0.00");
            }
            else
            {
                lblDate.MinimumSize = new Size(0, 0);
            }
        }

        private void lblPartyName_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Uses the shared anchor, since this label records no press point of its own.
                lblPartyName.Left = e.X + lblPartyName.Left - MouseDownLocation.X;
                lblPartyName.Top = e.Y + lblPartyName.Top - MouseDownLocation.Y;
                txtPartyTop.Text = (lblPartyName.Location.Y / 3.78).ToString("#0.00");
                txtPartyLeft.Text = (lblPartyName.Location.X / 3.78).ToString("#0.00");
            }
            else
            {
                lblPartyName.MinimumSize = new Size(0, 0);
            }
        }

        private void lblPayee_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same drag conversion; the payee label's position goes back to the payee top and
                // left boxes.
                lblPayee.Left = e.X + lblPayee.Left - MouseDownLocation.X;
                lblPayee.Top = e.Y + lblPayee.Top - MouseDownLocation.Y;
                txtPayTop.Text = (lblPayee.Location.Y / 3.78).ToString("#0.00");
                txtPayLeft.Text = (lblPayee.Location.X / 3.78).ToString("#0.00");
            }
        }

        private void lblAmount_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same drag conversion, written to the amount top and left boxes.
                lblAmount.Left = e.X + lblAmount.Left - MouseDownLocation.X;
                lblAmount.Top = e.Y + lblAmount.Top - MouseDownLocation.Y;
                txtAmoTop.Text = (lblAmount.Location.Y / 3.78).ToString("#0.00");
                txtAmoLeft.Text = (lblAmount.Location.X / 3.78).ToString("#0.00");
            }
        }

        private void lblAmountInWord_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same drag conversion, written to the amount-in-words top and left boxes.
                lblAmountInWord.Left = e.X + lblAmountInWord.Left - MouseDownLocation.X;
                lblAmountInWord.Top = e.Y + lblAmountInWord.Top - MouseDownLocation.Y;
                txtWordTop.Text = (lblAmountInWord.Location.Y / 3.78).ToString("#0.00");
                txtWordLeft.Text = (lblAmountInWord.Location.X / 3.78).ToString("#0.00");
            }
        }

        private void lblPrintRemark_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Same drag conversion, written to the remark top and left boxes.
                lblPrintRemark.Left = e.X + lblPrintRemark.Left - MouseDownLocation.X;
                lblPrintRemark.Top = e.Y + lblPrintRemark.Top - MouseDownLocation.Y;
                txtPRemarkTop.Text = (lblPrintRemark.Location.Y / 3.78).ToString("#0.00");
                txtPremarkLeft.Text = (lblPrintRemark.Location.X / 3.78).ToString("#0.00");
            }
        }

        private void imgChq_BackgroundImageChanged(object sender, EventArgs e)
        {
        }

        private void imgChq_BindingContextChanged(object sender, EventArgs e)
        {
        }

        private void imgChq_BackColorChanged(object sender, EventArgs e)
        {
        }

        private void chkPreview_CheckedChanged(object sender, EventArgs e)
        {
                try
                {
                    // Ticking loads a background only while the grid has a selected row; unticking
                    // always clears it.
                    if (chkPreview.Checked)
                    {
                        if(gvChqBook.SelectedRows.Count>0)
                        {
                            // Checks whether the current grid row's book on this bank has an
                            // image. A missing row throws into the empty catch.
                            string str="select chqimg from chequebookmaster where bankid ='"+ddlBank.SelectedValue.ToString()+"' and rowid="+gvChqBook.CurrentRow.Cells["RowID"].Value.ToString()+"";
                        DataTable dt=objdbl.ExecuteDataTable(str);
                        if (dt.Rows[0][0].ToString().Trim() != "")
                        {
                           // The file loaded is the one named by Image5FileName, which the grid
                           // loaders set from the same column.
                           pnlChqPreview.BackgroundImage = System.Drawing.Image.FromFile(Application.StartupPath + "/ChqImage/" + Image5FileName);
                        }
                        else
                        {
                            // A book without its own image falls back to one of four bundled bank
                            // images, chosen by exact bank name. Any other name leaves no
                            // background.
                            if (ddlBank.Text == "SBI")
                            {
                                pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.SBI;
                            }
                            else if (ddlBank.Text == "Axis")
                            {
                                pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.Axis;
                            }
                            else if (ddlBank.Text == "HDFC")
                            {
                                pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.HDFC;
                            }
                            else if (ddlBank.Text == "IDBI")
                            {
                                pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.IDBI;
                            }
                        }

                        }
                    }
                    else
                    {
                        pnlChqPreview.BackgroundImage = null;
                    }
                }
                catch
                {
                }
            
        }

        private void chkshowsysbank_CheckedChanged(object sender, EventArgs e)
        {
            // Unticked, the list holds only this company's non-system banks. Rebinding replaces
            // the data source, so the selection changes.
            if (!chkshowsysbank.Checked)
            {
                string strSql = "select 0 as RowID, '<--Select Bank-->>' as BankName from Bankmaster union select rowid,bankname from bankmaster where sysbank !=1 and companyid='" + myClass.companyId + "' order by bankname";
                
                DataTable dt = objdbl.ExecuteDataTable(strSql);
                ddlBank.DataSource = dt;
                ddlBank.ValueMember = "rowId";
                ddlBank.DisplayMember = "BankName";

            }
            else
            {

                // Ticked, the list holds non-system banks of any company plus this company's
                // system banks that are flagged shown.
                string strSql = "select 0 as RowID, '<--Select Bank-->>' as BankName from Bankmaster union select rowid,bankname from bankmaster where sysbank !=1 union select rowid,bankname from bankmaster where sysbank =1 and isshown=1 and companyid='" + myClass.companyId + "' order by bankname";

                DataTable dt = objdbl.ExecuteDataTable(strSql);
                ddlBank.DataSource = dt;
                ddlBank.ValueMember = "rowId";
                ddlBank.DisplayMember = "BankName";
            
            }
        }
        /// <summary>
        /// get image of sysbank inside picture box and user can give his image also if user want to prefer own bank image then remove system img and give own
        /// </summary>
        private void getImage()
        {
            try
            {
                // Reads the system bank flag of the selected bank. With no matching row, Rows[0]
                // throws into the empty catch and nothing changes.
                string str = "select sysbank from bankmaster where rowid='" + ddlBank.SelectedValue.ToString() + "'";
                DataTable dt = objdbl.ExecuteDataTable(str);
                // Only the text "True" counts as a system bank. Such a bank gets a bundled preview
                // image when its exact name has one.
                if (dt.Rows[0][0].ToString() == "True")
                {
                    chkSysBank.Checked = true;
                    if (ddlBank.Text == "SBI")
                    {
                        pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.SBI;

                    }
                    else if (ddlBank.Text == "Axis")
                    {
                        pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.Axis;

                    }
                    else if (ddlBank.Text == "HDFC")
                    {
                        pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.HDFC;

                    }
                    else if (ddlBank.Text == "IDBI")
                    {
                        pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.IDBI;

                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// when you click on edit button then it will load all images to picture box
        /// </summary>
        
        private void UpImage()
        {
            // Needs a current grid row and a bank selection that matches that row's bank. With no
            // match, Rows[0] throws, and btnUpd_Click has no catch around it.
            string str = "select chqimg from chequebookmaster where bankid=" + ddlBank.SelectedValue.ToString() + " and companyid=" + myClass.companyId + " and rowid="+gvChqBook.CurrentRow.Cells["RowID"].Value.ToString()+"";
            DataTable dt = objdbl.ExecuteDataTable(str);
            // A stored image name leaves the preview alone; the callers load that image from the
            // ChqImage folder themselves.
            if (dt.Rows[0][0].ToString().Trim() != "")
            {
            }
            else
            {
                getImage();
            }
        }

        private void ddlBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // This also runs while the list is being rebound. Index 0 is the placeholder and
                // only unticks chkSysBank.
                if(ddlBank.SelectedIndex!=0)
                {
                    str = "select sysbank from bankmaster where Rowid=" + ddlBank.SelectedValue.ToString() + "";
                    dt = objdbl.ExecuteDataTable(str);

                    // A system bank with a bundled image gets a fixed 816 × 351 px preview and
                    // that image. A non-system bank has its preview background cleared.
                    if (dt.Rows[0][0].ToString() == "True")
                    {
                        chkSysBank.Checked = true;
                        if (ddlBank.Text == "Axis")
                        {
                            pnlChqPreview.Size = new System.Drawing.Size(816, 351);
                            pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.Axis;
                        }
                        else if (ddlBank.Text == "HDFC")
                        {
                            pnlChqPreview.Size = new System.Drawing.Size(816, 351);
                            pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.HDFC;
                        }
                        else if (ddlBank.Text == "IDBI")
                        {
                            pnlChqPreview.Size = new System.Drawing.Size(816, 351);
                            pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.IDBI;
                        }
                        else if (ddlBank.Text == "SBI")
                        {
                            pnlChqPreview.Size = new System.Drawing.Size(816, 351);
                            pnlChqPreview.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.SBI;
                        }
                    }
                    else
                    {
                        pnlChqPreview.BackgroundImage = null;
                    }

                }
                else { 
                    chkSysBank.Checked = false;
                }
            }
            catch
            {
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Same flow as imgChq_Click, reached from the Browse Cheque button.
            GetPicture();
            if (od.FileName != "")
            {
                ImagePath5 = od.FileName;

                imgChq.ImageLocation = od.FileName;
                pnlChqPreview.BackgroundImage = null;
                pnlChqPreview.BackgroundImage = System.Drawing.Image.FromFile(od.FileName);
                try
                {
                    imgChq.BackgroundImage = null;
                    // The name under ChqImage is bank_start_end plus the picked file's extension.
                    // insert and update save the image under that name.
                    Image5FileName = (ddlBank.Text + "_" + txtChqFromNo.Text + "_" + txtToChq.Text + od.SafeFileName.Remove(0, od.SafeFileName.LastIndexOf("."))).Replace("'", "''");
                    
                }
                catch
                {
                }
                od.FileName = null;
            }
            else
            {
                if (Image5FileName == "")
                {
                }
                else
                {
                    imgChq.ImageLocation = ImagePath5;
                }
            }
            
        }

        private void txtPaySize_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The preview label font is rebuilt from the font name, a whole-number size and
                // the bold box. A size such as "10.5" or an empty box throws, the catch swallows
                // it, and the old font stays.
                lblPayee.Font = new Font(ddlPayFont.Text, Convert.ToInt32(txtPaySize.Text), (cbPay.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void ddlPayFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                 // Runs for list changes too, including the selections made on load and by
                 // clearall.
                 lblPayee.Font = new Font(ddlPayFont.Text, Convert.ToInt32(txtPaySize.Text), (cbPay.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void cbPay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                 lblPayee.Font = new Font(ddlPayFont.Text, Convert.ToInt32(txtPaySize.Text), (cbPay.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void txtPartySize_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The same rebuild for the party name label, from its own font list, size box and
                // bold box.
                lblPartyName.Font = new Font(ddlPartyFont.Text, Convert.ToInt32(txtPartySize.Text), (cbParty.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void ddlPartyFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblPartyName.Font = new Font(ddlPartyFont.Text, Convert.ToInt32(txtPartySize.Text), (cbParty.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void cbParty_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                lblPartyName.Font = new Font(ddlPartyFont.Text, Convert.ToInt32(txtPartySize.Text), (cbParty.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void txtDateSize_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The same rebuild for the date label.
                lblDate.Font = new Font(ddlDateFont.Text, Convert.ToInt32(txtDateSize.Text), (cbDate.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void ddlDateFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblDate.Font = new Font(ddlDateFont.Text, Convert.ToInt32(txtDateSize.Text), (cbDate.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void cbDate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                lblDate.Font = new Font(ddlDateFont.Text, Convert.ToInt32(txtDateSize.Text), (cbDate.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void txtAmoSize_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The same rebuild for the amount label.
                lblAmount.Font = new Font(ddlAmoFont.Text, Convert.ToInt32(txtAmoSize.Text), (cbAmo.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void ddlAmoFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblAmount.Font = new Font(ddlAmoFont.Text, Convert.ToInt32(txtAmoSize.Text), (cbAmo.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void cbAmo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                lblAmount.Font = new Font(ddlAmoFont.Text, Convert.ToInt32(txtAmoSize.Text), (cbAmo.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void txtWordSize_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The same rebuild for the amount-in-words label.
                lblAmountInWord.Font = new Font(ddlWordFont.Text, Convert.ToInt32(txtWordSize.Text), (cbWord.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void ddlWordFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblAmountInWord.Font = new Font(ddlWordFont.Text, Convert.ToInt32(txtWordSize.Text), (cbWord.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void cbWord_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                lblAmountInWord.Font = new Font(ddlWordFont.Text, Convert.ToInt32(txtWordSize.Text), (cbWord.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void txtPremarkSize_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The same rebuild for the remark label.
                lblPrintRemark.Font = new Font(ddlPremarkFont.Text, Convert.ToInt32(txtPremarkSize.Text), (cbPremark.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void ddlPremarkFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblPrintRemark.Font = new Font(ddlPremarkFont.Text, Convert.ToInt32(txtPremarkSize.Text), (cbPremark.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void cbPremark_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                lblPrintRemark.Font = new Font(ddlPremarkFont.Text, Convert.ToInt32(txtPremarkSize.Text), (cbPremark.Checked ? FontStyle.Bold : FontStyle.Regular));
            }
            catch { }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
        }

        private void txtToChq_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtChqHeight_TextChanged(object sender, EventArgs e)
        {
            try
            {
                 // TextChanged also fires when code sets the text, for example on grid loads,
                 // clearall and the default size. The preview is resized each time, and the width
                 // keeps its last value.
                 pHeight = Convert.ToDouble(txtChqHeight.Text)*3.78;
                pnlChqPreview.Size = new System.Drawing.Size(Convert.ToInt32(pWidth), Convert.ToInt32(pHeight));
            }
            catch { }
        }

        private void txtChqWidth_TextChanged(object sender, EventArgs e)
        {
            try
            {
                 // Mirrors the height handler. For example, 215 mm × 3.78 = 812.7 rounds to an 813
                 // px width.
                 pWidth = Convert.ToDouble(txtChqWidth.Text)*3.78;
                pnlChqPreview.Size = new System.Drawing.Size(Convert.ToInt32(pWidth), Convert.ToInt32(pHeight));
            }
            catch { }
        }
        
        private void gvChqBook_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtleftmrg_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through, so the margin boxes take whole
            // millimetres. The designer wires this to both txtleftmrg and txttopmrg.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') && e.KeyChar != '.' || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }


    }
}
