namespace ChequePrintingSoftware
{
    partial class ChequePrint
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.panelView = new System.Windows.Forms.Panel();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnUpd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.ddlSlectBank = new System.Windows.Forms.ComboBox();
            this.chkshwsysbank = new System.Windows.Forms.CheckBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.gvChqPrint = new System.Windows.Forms.DataGridView();
            this.panelCheque = new System.Windows.Forms.Panel();
            this.panelSetting = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlPriview = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ddlBank = new System.Windows.Forms.ComboBox();
            this.chkshowsys = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ddlChqbook = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtChequeNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtDate = new System.Windows.Forms.DateTimePicker();
            this.cbAcpay = new System.Windows.Forms.CheckBox();
            this.chkIsCanceled = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtParty = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPartyStar = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtAmoStar = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtAmountSuffix = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtChqPrintRemark = new System.Windows.Forms.TextBox();
            this.chkprintback = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.txtRowID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPayTop = new System.Windows.Forms.TextBox();
            this.txtPayLeft = new System.Windows.Forms.TextBox();
            this.txtPaySize = new System.Windows.Forms.TextBox();
            this.ddlPayFont = new System.Windows.Forms.ComboBox();
            this.cbPay = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPartyTop = new System.Windows.Forms.TextBox();
            this.txtPartyLeft = new System.Windows.Forms.TextBox();
            this.txtPartySize = new System.Windows.Forms.TextBox();
            this.ddlPartyFont = new System.Windows.Forms.ComboBox();
            this.cbParty = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtDateTop = new System.Windows.Forms.TextBox();
            this.txtDateLeft = new System.Windows.Forms.TextBox();
            this.txtDateSize = new System.Windows.Forms.TextBox();
            this.ddlDateFont = new System.Windows.Forms.ComboBox();
            this.cbDate = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAmoTop = new System.Windows.Forms.TextBox();
            this.txtAmoLeft = new System.Windows.Forms.TextBox();
            this.txtAmoSize = new System.Windows.Forms.TextBox();
            this.ddlAmoFont = new System.Windows.Forms.ComboBox();
            this.cbAmo = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtWordTop = new System.Windows.Forms.TextBox();
            this.txtWordLeft = new System.Windows.Forms.TextBox();
            this.txtWordSize = new System.Windows.Forms.TextBox();
            this.ddlWordFont = new System.Windows.Forms.ComboBox();
            this.cbWord = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtPRemarkTop = new System.Windows.Forms.TextBox();
            this.txtPremarkLeft = new System.Windows.Forms.TextBox();
            this.txtPremarkSize = new System.Windows.Forms.TextBox();
            this.ddlPremarkFont = new System.Windows.Forms.ComboBox();
            this.cbPremark = new System.Windows.Forms.CheckBox();
            this.chkPrintRemarkBack = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtleftmrg = new System.Windows.Forms.TextBox();
            this.txttopmrg = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cbLandscape = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.chkpayee = new System.Windows.Forms.CheckBox();
            this.chkparty = new System.Windows.Forms.CheckBox();
            this.chkdate = new System.Windows.Forms.CheckBox();
            this.chkamount = new System.Windows.Forms.CheckBox();
            this.chkamountinword = new System.Windows.Forms.CheckBox();
            this.chkprintremark = new System.Windows.Forms.CheckBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnback = new System.Windows.Forms.Button();
            this.btnfront = new System.Windows.Forms.Button();
            this.lblOrgWrd = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.pnlChqPreview = new System.Windows.Forms.Panel();
            this.lblPrintRemark = new System.Windows.Forms.Label();
            this.lblAmountInWord = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblPayee = new System.Windows.Forms.Label();
            this.lblPartyName = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.panelView.SuspendLayout();
            this.panelEdit.SuspendLayout();
            this.panelCheque.SuspendLayout();
            this.panelSetting.SuspendLayout();
            this.pnlPriview.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlChqPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvChqPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(420, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(124, 18);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Cheque Print";
            // 
            // panelView
            // 
            this.panelView.Controls.Add(this.btnAdd);
            this.panelView.Controls.Add(this.btnUpd);
            this.panelView.Controls.Add(this.btnDelete);
            this.panelView.Controls.Add(this.btnImport);
            this.panelView.Controls.Add(this.label11);
            this.panelView.Controls.Add(this.txtFind);
            this.panelView.Controls.Add(this.label24);
            this.panelView.Controls.Add(this.ddlSlectBank);
            this.panelView.Controls.Add(this.chkshwsysbank);
            this.panelView.Controls.Add(this.panel8);
            this.panelView.Controls.Add(this.gvChqPrint);
            this.panelView.Location = new System.Drawing.Point(0, 30);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(969, 366);
            this.panelView.TabIndex = 1;
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.panelCheque);
            this.panelEdit.Controls.Add(this.panelSetting);
            this.panelEdit.Controls.Add(this.panel2);
            this.panelEdit.Controls.Add(this.pnlPriview);
            this.panelEdit.Location = new System.Drawing.Point(0, 30);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(989, 666);
            this.panelEdit.TabIndex = 2;
            this.panelEdit.Visible = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 28);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnUpd
            // 
            this.btnUpd.Location = new System.Drawing.Point(85, 4);
            this.btnUpd.Name = "btnUpd";
            this.btnUpd.Size = new System.Drawing.Size(75, 28);
            this.btnUpd.TabIndex = 1;
            this.btnUpd.Text = "Edit";
            this.btnUpd.UseVisualStyleBackColor = true;
            this.btnUpd.Click += new System.EventHandler(this.btnUpd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(164, 4);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 28);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(243, 4);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 28);
            this.btnImport.TabIndex = 3;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(326, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(78, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Find Party :";
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(406, 7);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(160, 21);
            this.txtFind.TabIndex = 5;
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(576, 11);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "Bank :";
            // 
            // ddlSlectBank
            // 
            this.ddlSlectBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlSlectBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlSlectBank.FormattingEnabled = true;
            this.ddlSlectBank.Location = new System.Drawing.Point(620, 7);
            this.ddlSlectBank.Name = "ddlSlectBank";
            this.ddlSlectBank.Size = new System.Drawing.Size(180, 21);
            this.ddlSlectBank.TabIndex = 7;
            this.ddlSlectBank.SelectedIndexChanged += new System.EventHandler(this.ddlSlectBank_SelectedIndexChanged);
            // 
            // chkshwsysbank
            // 
            this.chkshwsysbank.AutoSize = true;
            this.chkshwsysbank.Location = new System.Drawing.Point(808, 9);
            this.chkshwsysbank.Name = "chkshwsysbank";
            this.chkshwsysbank.Size = new System.Drawing.Size(137, 17);
            this.chkshwsysbank.TabIndex = 8;
            this.chkshwsysbank.Text = "Show System Bank";
            this.chkshwsysbank.UseVisualStyleBackColor = true;
            this.chkshwsysbank.CheckedChanged += new System.EventHandler(this.chkshwsysbank_CheckedChanged);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Black;
            this.panel8.Location = new System.Drawing.Point(0, 38);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(969, 2);
            this.panel8.TabIndex = 9;
            // 
            // gvChqPrint
            // 
            this.gvChqPrint.AllowUserToAddRows = false;
            this.gvChqPrint.AllowUserToDeleteRows = false;
            this.gvChqPrint.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvChqPrint.Location = new System.Drawing.Point(0, 42);
            this.gvChqPrint.Name = "gvChqPrint";
            this.gvChqPrint.ReadOnly = true;
            this.gvChqPrint.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvChqPrint.Size = new System.Drawing.Size(969, 324);
            this.gvChqPrint.TabIndex = 10;
            this.gvChqPrint.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvChqPrint_CellMouseDoubleClick);
            this.gvChqPrint.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.gvChqPrint_ColumnDividerDoubleClick);
            this.gvChqPrint.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvChqPrint_ColumnHeaderMouseDoubleClick);
            this.gvChqPrint.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gvChqPrint_RowPostPaint);
            this.gvChqPrint.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gvChqPrint_RowsAdded);
            this.gvChqPrint.Click += new System.EventHandler(this.gvChqPrint_Click);
            // 
            // panelCheque
            // 
            this.panelCheque.Controls.Add(this.label1);
            this.panelCheque.Controls.Add(this.ddlBank);
            this.panelCheque.Controls.Add(this.chkshowsys);
            this.panelCheque.Controls.Add(this.label4);
            this.panelCheque.Controls.Add(this.ddlChqbook);
            this.panelCheque.Controls.Add(this.label2);
            this.panelCheque.Controls.Add(this.txtChequeNo);
            this.panelCheque.Controls.Add(this.label3);
            this.panelCheque.Controls.Add(this.dtDate);
            this.panelCheque.Controls.Add(this.cbAcpay);
            this.panelCheque.Controls.Add(this.chkIsCanceled);
            this.panelCheque.Controls.Add(this.label6);
            this.panelCheque.Controls.Add(this.txtPCode);
            this.panelCheque.Controls.Add(this.label7);
            this.panelCheque.Controls.Add(this.txtParty);
            this.panelCheque.Controls.Add(this.label8);
            this.panelCheque.Controls.Add(this.txtPartyStar);
            this.panelCheque.Controls.Add(this.label9);
            this.panelCheque.Controls.Add(this.txtAmount);
            this.panelCheque.Controls.Add(this.label14);
            this.panelCheque.Controls.Add(this.txtAmoStar);
            this.panelCheque.Controls.Add(this.label15);
            this.panelCheque.Controls.Add(this.txtAmountSuffix);
            this.panelCheque.Controls.Add(this.label16);
            this.panelCheque.Controls.Add(this.txtRemark);
            this.panelCheque.Controls.Add(this.label25);
            this.panelCheque.Controls.Add(this.txtChqPrintRemark);
            this.panelCheque.Controls.Add(this.chkprintback);
            this.panelCheque.Controls.Add(this.btnPrint);
            this.panelCheque.Controls.Add(this.btnPreview);
            this.panelCheque.Controls.Add(this.btnCancel);
            this.panelCheque.Controls.Add(this.btnSetting);
            this.panelCheque.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelCheque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCheque.Location = new System.Drawing.Point(3, 0);
            this.panelCheque.Name = "panelCheque";
            this.panelCheque.Size = new System.Drawing.Size(510, 285);
            this.panelCheque.TabIndex = 0;
            // 
            // panelSetting
            // 
            this.panelSetting.Controls.Add(this.label26);
            this.panelSetting.Controls.Add(this.txtRowID);
            this.panelSetting.Controls.Add(this.label5);
            this.panelSetting.Controls.Add(this.label17);
            this.panelSetting.Controls.Add(this.label20);
            this.panelSetting.Controls.Add(this.lblFontSize);
            this.panelSetting.Controls.Add(this.label23);
            this.panelSetting.Controls.Add(this.label21);
            this.panelSetting.Controls.Add(this.label19);
            this.panelSetting.Controls.Add(this.txtPayTop);
            this.panelSetting.Controls.Add(this.txtPayLeft);
            this.panelSetting.Controls.Add(this.txtPaySize);
            this.panelSetting.Controls.Add(this.ddlPayFont);
            this.panelSetting.Controls.Add(this.cbPay);
            this.panelSetting.Controls.Add(this.label12);
            this.panelSetting.Controls.Add(this.txtPartyTop);
            this.panelSetting.Controls.Add(this.txtPartyLeft);
            this.panelSetting.Controls.Add(this.txtPartySize);
            this.panelSetting.Controls.Add(this.ddlPartyFont);
            this.panelSetting.Controls.Add(this.cbParty);
            this.panelSetting.Controls.Add(this.label13);
            this.panelSetting.Controls.Add(this.txtDateTop);
            this.panelSetting.Controls.Add(this.txtDateLeft);
            this.panelSetting.Controls.Add(this.txtDateSize);
            this.panelSetting.Controls.Add(this.ddlDateFont);
            this.panelSetting.Controls.Add(this.cbDate);
            this.panelSetting.Controls.Add(this.label18);
            this.panelSetting.Controls.Add(this.txtAmoTop);
            this.panelSetting.Controls.Add(this.txtAmoLeft);
            this.panelSetting.Controls.Add(this.txtAmoSize);
            this.panelSetting.Controls.Add(this.ddlAmoFont);
            this.panelSetting.Controls.Add(this.cbAmo);
            this.panelSetting.Controls.Add(this.label22);
            this.panelSetting.Controls.Add(this.txtWordTop);
            this.panelSetting.Controls.Add(this.txtWordLeft);
            this.panelSetting.Controls.Add(this.txtWordSize);
            this.panelSetting.Controls.Add(this.ddlWordFont);
            this.panelSetting.Controls.Add(this.cbWord);
            this.panelSetting.Controls.Add(this.label27);
            this.panelSetting.Controls.Add(this.txtPRemarkTop);
            this.panelSetting.Controls.Add(this.txtPremarkLeft);
            this.panelSetting.Controls.Add(this.txtPremarkSize);
            this.panelSetting.Controls.Add(this.ddlPremarkFont);
            this.panelSetting.Controls.Add(this.cbPremark);
            this.panelSetting.Controls.Add(this.chkPrintRemarkBack);
            this.panelSetting.Controls.Add(this.panel1);
            this.panelSetting.Controls.Add(this.label10);
            this.panelSetting.Controls.Add(this.cbLandscape);
            this.panelSetting.Controls.Add(this.btnOk);
            this.panelSetting.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSetting.Location = new System.Drawing.Point(514, 0);
            this.panelSetting.Name = "panelSetting";
            this.panelSetting.Size = new System.Drawing.Size(472, 285);
            this.panelSetting.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(0, 288);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(989, 2);
            this.panel2.TabIndex = 2;
            // 
            // pnlPriview
            // 
            this.pnlPriview.Controls.Add(this.label30);
            this.pnlPriview.Controls.Add(this.chkpayee);
            this.pnlPriview.Controls.Add(this.chkparty);
            this.pnlPriview.Controls.Add(this.chkdate);
            this.pnlPriview.Controls.Add(this.chkamount);
            this.pnlPriview.Controls.Add(this.chkamountinword);
            this.pnlPriview.Controls.Add(this.chkprintremark);
            this.pnlPriview.Controls.Add(this.btnBrowse);
            this.pnlPriview.Controls.Add(this.button1);
            this.pnlPriview.Controls.Add(this.btnback);
            this.pnlPriview.Controls.Add(this.btnfront);
            this.pnlPriview.Controls.Add(this.lblOrgWrd);
            this.pnlPriview.Controls.Add(this.label28);
            this.pnlPriview.Controls.Add(this.pnlChqPreview);
            this.pnlPriview.Location = new System.Drawing.Point(0, 291);
            this.pnlPriview.Name = "pnlPriview";
            this.pnlPriview.Size = new System.Drawing.Size(989, 375);
            this.pnlPriview.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bank Name :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddlBank
            // 
            this.ddlBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlBank.FormattingEnabled = true;
            this.ddlBank.Location = new System.Drawing.Point(130, 6);
            this.ddlBank.Name = "ddlBank";
            this.ddlBank.Size = new System.Drawing.Size(200, 21);
            this.ddlBank.TabIndex = 1;
            this.ddlBank.SelectedIndexChanged += new System.EventHandler(this.ddlBank_SelectedIndexChanged);
            // 
            // chkshowsys
            // 
            this.chkshowsys.AutoSize = true;
            this.chkshowsys.Location = new System.Drawing.Point(340, 8);
            this.chkshowsys.Name = "chkshowsys";
            this.chkshowsys.Size = new System.Drawing.Size(137, 17);
            this.chkshowsys.TabIndex = 2;
            this.chkshowsys.Text = "Show System Bank";
            this.chkshowsys.UseVisualStyleBackColor = true;
            this.chkshowsys.CheckedChanged += new System.EventHandler(this.chkshowsys_CheckedChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(5, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 21);
            this.label4.TabIndex = 3;
            this.label4.Text = "Cheque Book :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddlChqbook
            // 
            this.ddlChqbook.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlChqbook.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlChqbook.FormattingEnabled = true;
            this.ddlChqbook.Location = new System.Drawing.Point(130, 33);
            this.ddlChqbook.Name = "ddlChqbook";
            this.ddlChqbook.Size = new System.Drawing.Size(150, 21);
            this.ddlChqbook.TabIndex = 4;
            this.ddlChqbook.SelectedIndexChanged += new System.EventHandler(this.ddlChqbook_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(285, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "Cheque No :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChequeNo.Location = new System.Drawing.Point(375, 33);
            this.txtChequeNo.MaxLength = 10;
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(125, 21);
            this.txtChequeNo.TabIndex = 6;
            this.txtChequeNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChequeNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChequeNo_KeyPress);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(5, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 21);
            this.label3.TabIndex = 7;
            this.label3.Text = "Date :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtDate
            // 
            this.dtDate.CustomFormat = "dd/MM/yyyy";
            this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDate.Location = new System.Drawing.Point(130, 60);
            this.dtDate.Name = "dtDate";
            this.dtDate.ShowCheckBox = true;
            this.dtDate.Size = new System.Drawing.Size(150, 21);
            this.dtDate.TabIndex = 8;
            this.dtDate.ValueChanged += new System.EventHandler(this.dtDate_ValueChanged);
            // 
            // cbAcpay
            // 
            this.cbAcpay.AutoSize = true;
            this.cbAcpay.Location = new System.Drawing.Point(290, 62);
            this.cbAcpay.Name = "cbAcpay";
            this.cbAcpay.Size = new System.Drawing.Size(84, 17);
            this.cbAcpay.TabIndex = 9;
            this.cbAcpay.Text = "A/C Payee";
            this.cbAcpay.UseVisualStyleBackColor = true;
            this.cbAcpay.CheckedChanged += new System.EventHandler(this.cbAcpay_CheckedChanged);
            // 
            // chkIsCanceled
            // 
            this.chkIsCanceled.AutoSize = true;
            this.chkIsCanceled.Location = new System.Drawing.Point(390, 62);
            this.chkIsCanceled.Name = "chkIsCanceled";
            this.chkIsCanceled.Size = new System.Drawing.Size(94, 17);
            this.chkIsCanceled.TabIndex = 10;
            this.chkIsCanceled.Text = "Is Canceled";
            this.chkIsCanceled.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(5, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 21);
            this.label6.TabIndex = 11;
            this.label6.Text = "Party Code :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPCode
            // 
            this.txtPCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPCode.Location = new System.Drawing.Point(130, 87);
            this.txtPCode.Name = "txtPCode";
            this.txtPCode.Size = new System.Drawing.Size(150, 21);
            this.txtPCode.TabIndex = 12;
            this.txtPCode.TextChanged += new System.EventHandler(this.txtPCode_TextChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(5, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 21);
            this.label7.TabIndex = 13;
            this.label7.Text = "Party Name :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtParty
            // 
            this.txtParty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtParty.Location = new System.Drawing.Point(130, 114);
            this.txtParty.Name = "txtParty";
            this.txtParty.Size = new System.Drawing.Size(370, 21);
            this.txtParty.TabIndex = 14;
            this.txtParty.TextChanged += new System.EventHandler(this.txtParty_TextChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(5, 141);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 21);
            this.label8.TabIndex = 15;
            this.label8.Text = "Party Suffix :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPartyStar
            // 
            this.txtPartyStar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartyStar.Location = new System.Drawing.Point(130, 141);
            this.txtPartyStar.Name = "txtPartyStar";
            this.txtPartyStar.Size = new System.Drawing.Size(150, 21);
            this.txtPartyStar.TabIndex = 16;
            this.txtPartyStar.TextChanged += new System.EventHandler(this.txtPartyStar_TextChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(5, 168);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 21);
            this.label9.TabIndex = 17;
            this.label9.Text = "Amount :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmount.Location = new System.Drawing.Point(130, 168);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(150, 21);
            this.txtAmount.TabIndex = 18;
            this.txtAmount.Text = "0.00";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(283, 168);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 21);
            this.label14.TabIndex = 19;
            this.label14.Text = "Prefix :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmoStar
            // 
            this.txtAmoStar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmoStar.Location = new System.Drawing.Point(342, 168);
            this.txtAmoStar.Name = "txtAmoStar";
            this.txtAmoStar.Size = new System.Drawing.Size(50, 21);
            this.txtAmoStar.TabIndex = 20;
            this.txtAmoStar.Text = "***";
            this.txtAmoStar.TextChanged += new System.EventHandler(this.txtAmoStar_TextChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(393, 168);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(52, 21);
            this.label15.TabIndex = 21;
            this.label15.Text = "Suffix :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmountSuffix
            // 
            this.txtAmountSuffix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmountSuffix.Location = new System.Drawing.Point(447, 168);
            this.txtAmountSuffix.Name = "txtAmountSuffix";
            this.txtAmountSuffix.Size = new System.Drawing.Size(53, 21);
            this.txtAmountSuffix.TabIndex = 22;
            this.txtAmountSuffix.TextChanged += new System.EventHandler(this.txtAmountSuffix_TextChanged);
            this.txtAmountSuffix.Leave += new System.EventHandler(this.txtAmountSuffix_Leave);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(5, 195);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 21);
            this.label16.TabIndex = 23;
            this.label16.Text = "Remark :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(130, 195);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(370, 21);
            this.txtRemark.TabIndex = 24;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(5, 222);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(120, 21);
            this.label25.TabIndex = 25;
            this.label25.Text = "Print Remark :";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtChqPrintRemark
            // 
            this.txtChqPrintRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChqPrintRemark.Location = new System.Drawing.Point(130, 222);
            this.txtChqPrintRemark.Name = "txtChqPrintRemark";
            this.txtChqPrintRemark.Size = new System.Drawing.Size(250, 21);
            this.txtChqPrintRemark.TabIndex = 26;
            this.txtChqPrintRemark.TextChanged += new System.EventHandler(this.txtChqPrintRemark_TextChanged);
            // 
            // chkprintback
            // 
            this.chkprintback.AutoSize = true;
            this.chkprintback.Location = new System.Drawing.Point(386, 224);
            this.chkprintback.Name = "chkprintback";
            this.chkprintback.Size = new System.Drawing.Size(105, 17);
            this.chkprintback.TabIndex = 27;
            this.chkprintback.Text = "Print On Back";
            this.chkprintback.UseVisualStyleBackColor = true;
            this.chkprintback.CheckedChanged += new System.EventHandler(this.chkprintback_CheckedChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(130, 250);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(85, 28);
            this.btnPrint.TabIndex = 28;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(219, 250);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(85, 28);
            this.btnPreview.TabIndex = 29;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(308, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.Location = new System.Drawing.Point(397, 250);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(103, 28);
            this.btnSetting.TabIndex = 31;
            this.btnSetting.Text = "Setting<";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Crimson;
            this.label26.Location = new System.Drawing.Point(113, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(260, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Size must be in MM [1 Inch = 25.4 MM ]";
            // 
            // txtRowID
            // 
            this.txtRowID.Location = new System.Drawing.Point(344, 0);
            this.txtRowID.Name = "txtRowID";
            this.txtRowID.Size = new System.Drawing.Size(69, 21);
            this.txtRowID.TabIndex = 1;
            this.txtRowID.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Size In MM";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(125, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 26);
            this.label17.TabIndex = 3;
            this.label17.Text = "Top Margin \r\n[MM]";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(198, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 26);
            this.label20.TabIndex = 4;
            this.label20.Text = "Left Margin \r\n[MM]";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Location = new System.Drawing.Point(271, 19);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(35, 26);
            this.lblFontSize.TabIndex = 5;
            this.lblFontSize.Text = "Font \r\nSize";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(312, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 6;
            this.label23.Text = "Font Name";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(381, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 7;
            this.label21.Text = "Bold";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(22, 50);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "Account Payee :";
            // 
            // txtPayTop
            // 
            this.txtPayTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPayTop.Location = new System.Drawing.Point(125, 46);
            this.txtPayTop.MaxLength = 8;
            this.txtPayTop.Name = "txtPayTop";
            this.txtPayTop.Size = new System.Drawing.Size(69, 21);
            this.txtPayTop.TabIndex = 9;
            this.txtPayTop.Text = "0.00";
            this.txtPayTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPayTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPayTop_KeyDown);
            this.txtPayTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPayTop_KeyUp);
            // 
            // txtPayLeft
            // 
            this.txtPayLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPayLeft.Location = new System.Drawing.Point(198, 46);
            this.txtPayLeft.MaxLength = 8;
            this.txtPayLeft.Name = "txtPayLeft";
            this.txtPayLeft.Size = new System.Drawing.Size(69, 21);
            this.txtPayLeft.TabIndex = 10;
            this.txtPayLeft.Text = "0.00";
            this.txtPayLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPayLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPayLeft_KeyDown);
            this.txtPayLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPayLeft_KeyUp);
            // 
            // txtPaySize
            // 
            this.txtPaySize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaySize.Location = new System.Drawing.Point(271, 46);
            this.txtPaySize.MaxLength = 8;
            this.txtPaySize.Name = "txtPaySize";
            this.txtPaySize.Size = new System.Drawing.Size(35, 21);
            this.txtPaySize.TabIndex = 11;
            this.txtPaySize.Text = "10";
            this.txtPaySize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaySize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPaySize_KeyUp);
            // 
            // ddlPayFont
            // 
            this.ddlPayFont.FormattingEnabled = true;
            this.ddlPayFont.Location = new System.Drawing.Point(310, 46);
            this.ddlPayFont.Name = "ddlPayFont";
            this.ddlPayFont.Size = new System.Drawing.Size(73, 21);
            this.ddlPayFont.TabIndex = 12;
            this.ddlPayFont.Text = "Arial";
            this.ddlPayFont.SelectedIndexChanged += new System.EventHandler(this.ddlPayFont_SelectedIndexChanged);
            // 
            // cbPay
            // 
            this.cbPay.AutoSize = true;
            this.cbPay.Location = new System.Drawing.Point(388, 50);
            this.cbPay.Name = "cbPay";
            this.cbPay.Size = new System.Drawing.Size(15, 14);
            this.cbPay.TabIndex = 13;
            this.cbPay.UseVisualStyleBackColor = true;
            this.cbPay.CheckedChanged += new System.EventHandler(this.cbPay_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(39, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 13);
            this.label12.TabIndex = 14;
            this.label12.Text = "Party Name :";
            // 
            // txtPartyTop
            // 
            this.txtPartyTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartyTop.Location = new System.Drawing.Point(125, 71);
            this.txtPartyTop.MaxLength = 8;
            this.txtPartyTop.Name = "txtPartyTop";
            this.txtPartyTop.Size = new System.Drawing.Size(69, 21);
            this.txtPartyTop.TabIndex = 15;
            this.txtPartyTop.Text = "0.00";
            this.txtPartyTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPartyTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyTop_KeyDown);
            this.txtPartyTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartyTop_KeyUp);
            // 
            // txtPartyLeft
            // 
            this.txtPartyLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartyLeft.Location = new System.Drawing.Point(198, 71);
            this.txtPartyLeft.MaxLength = 8;
            this.txtPartyLeft.Name = "txtPartyLeft";
            this.txtPartyLeft.Size = new System.Drawing.Size(69, 21);
            this.txtPartyLeft.TabIndex = 16;
            this.txtPartyLeft.Text = "0.00";
            this.txtPartyLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPartyLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartyLeft_KeyDown);
            this.txtPartyLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartyLeft_KeyUp);
            // 
            // txtPartySize
            // 
            this.txtPartySize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartySize.Location = new System.Drawing.Point(271, 71);
            this.txtPartySize.MaxLength = 8;
            this.txtPartySize.Name = "txtPartySize";
            this.txtPartySize.Size = new System.Drawing.Size(35, 21);
            this.txtPartySize.TabIndex = 17;
            this.txtPartySize.Text = "10";
            this.txtPartySize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPartySize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartySize_KeyUp);
            // 
            // ddlPartyFont
            // 
            this.ddlPartyFont.FormattingEnabled = true;
            this.ddlPartyFont.Location = new System.Drawing.Point(310, 71);
            this.ddlPartyFont.Name = "ddlPartyFont";
            this.ddlPartyFont.Size = new System.Drawing.Size(73, 21);
            this.ddlPartyFont.TabIndex = 18;
            this.ddlPartyFont.Text = "Arial";
            this.ddlPartyFont.SelectedIndexChanged += new System.EventHandler(this.ddlPartyFont_SelectedIndexChanged);
            // 
            // cbParty
            // 
            this.cbParty.AutoSize = true;
            this.cbParty.Location = new System.Drawing.Point(388, 75);
            this.cbParty.Name = "cbParty";
            this.cbParty.Size = new System.Drawing.Size(15, 14);
            this.cbParty.TabIndex = 19;
            this.cbParty.UseVisualStyleBackColor = true;
            this.cbParty.CheckedChanged += new System.EventHandler(this.cbParty_CheckedChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(79, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 13);
            this.label13.TabIndex = 20;
            this.label13.Text = "Date :";
            // 
            // txtDateTop
            // 
            this.txtDateTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDateTop.Location = new System.Drawing.Point(125, 97);
            this.txtDateTop.MaxLength = 8;
            this.txtDateTop.Name = "txtDateTop";
            this.txtDateTop.Size = new System.Drawing.Size(69, 21);
            this.txtDateTop.TabIndex = 21;
            this.txtDateTop.Text = "0.00";
            this.txtDateTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDateTop.TextChanged += new System.EventHandler(this.txtDateTop_TextChanged);
            this.txtDateTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDateTop_KeyDown);
            this.txtDateTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDateTop_KeyUp);
            // 
            // txtDateLeft
            // 
            this.txtDateLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDateLeft.Location = new System.Drawing.Point(198, 97);
            this.txtDateLeft.MaxLength = 8;
            this.txtDateLeft.Name = "txtDateLeft";
            this.txtDateLeft.Size = new System.Drawing.Size(69, 21);
            this.txtDateLeft.TabIndex = 22;
            this.txtDateLeft.Text = "0.00";
            this.txtDateLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDateLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDateLeft_KeyDown);
            this.txtDateLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDateLeft_KeyUp);
            // 
            // txtDateSize
            // 
            this.txtDateSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDateSize.Location = new System.Drawing.Point(271, 97);
            this.txtDateSize.MaxLength = 8;
            this.txtDateSize.Name = "txtDateSize";
            this.txtDateSize.Size = new System.Drawing.Size(35, 21);
            this.txtDateSize.TabIndex = 23;
            this.txtDateSize.Text = "10";
            this.txtDateSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDateSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDateSize_KeyUp);
            // 
            // ddlDateFont
            // 
            this.ddlDateFont.FormattingEnabled = true;
            this.ddlDateFont.Location = new System.Drawing.Point(310, 97);
            this.ddlDateFont.Name = "ddlDateFont";
            this.ddlDateFont.Size = new System.Drawing.Size(73, 21);
            this.ddlDateFont.TabIndex = 24;
            this.ddlDateFont.Text = "Arial";
            this.ddlDateFont.SelectedIndexChanged += new System.EventHandler(this.ddlDateFont_SelectedIndexChanged);
            // 
            // cbDate
            // 
            this.cbDate.AutoSize = true;
            this.cbDate.Location = new System.Drawing.Point(388, 101);
            this.cbDate.Name = "cbDate";
            this.cbDate.Size = new System.Drawing.Size(15, 14);
            this.cbDate.TabIndex = 25;
            this.cbDate.UseVisualStyleBackColor = true;
            this.cbDate.CheckedChanged += new System.EventHandler(this.cbDate_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(62, 128);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 26;
            this.label18.Text = "Amount :";
            // 
            // txtAmoTop
            // 
            this.txtAmoTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmoTop.Location = new System.Drawing.Point(125, 124);
            this.txtAmoTop.MaxLength = 8;
            this.txtAmoTop.Name = "txtAmoTop";
            this.txtAmoTop.Size = new System.Drawing.Size(69, 21);
            this.txtAmoTop.TabIndex = 27;
            this.txtAmoTop.Text = "0.00";
            this.txtAmoTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmoTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmoTop_KeyDown);
            this.txtAmoTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmoTop_KeyUp);
            // 
            // txtAmoLeft
            // 
            this.txtAmoLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmoLeft.Location = new System.Drawing.Point(198, 124);
            this.txtAmoLeft.MaxLength = 8;
            this.txtAmoLeft.Name = "txtAmoLeft";
            this.txtAmoLeft.Size = new System.Drawing.Size(69, 21);
            this.txtAmoLeft.TabIndex = 28;
            this.txtAmoLeft.Text = "0.00";
            this.txtAmoLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmoLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmoLeft_KeyDown);
            this.txtAmoLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmoLeft_KeyUp);
            // 
            // txtAmoSize
            // 
            this.txtAmoSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmoSize.Location = new System.Drawing.Point(271, 124);
            this.txtAmoSize.MaxLength = 8;
            this.txtAmoSize.Name = "txtAmoSize";
            this.txtAmoSize.Size = new System.Drawing.Size(35, 21);
            this.txtAmoSize.TabIndex = 29;
            this.txtAmoSize.Text = "10";
            this.txtAmoSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmoSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmoSize_KeyUp);
            // 
            // ddlAmoFont
            // 
            this.ddlAmoFont.FormattingEnabled = true;
            this.ddlAmoFont.Location = new System.Drawing.Point(310, 124);
            this.ddlAmoFont.Name = "ddlAmoFont";
            this.ddlAmoFont.Size = new System.Drawing.Size(73, 21);
            this.ddlAmoFont.TabIndex = 30;
            this.ddlAmoFont.Text = "Arial";
            this.ddlAmoFont.SelectedIndexChanged += new System.EventHandler(this.ddlAmoFont_SelectedIndexChanged);
            // 
            // cbAmo
            // 
            this.cbAmo.AutoSize = true;
            this.cbAmo.Location = new System.Drawing.Point(388, 128);
            this.cbAmo.Name = "cbAmo";
            this.cbAmo.Size = new System.Drawing.Size(15, 14);
            this.cbAmo.TabIndex = 31;
            this.cbAmo.UseVisualStyleBackColor = true;
            this.cbAmo.CheckedChanged += new System.EventHandler(this.cbAmo_CheckedChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 155);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(112, 13);
            this.label22.TabIndex = 32;
            this.label22.Text = "Amount InWords :";
            // 
            // txtWordTop
            // 
            this.txtWordTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWordTop.Location = new System.Drawing.Point(125, 151);
            this.txtWordTop.MaxLength = 8;
            this.txtWordTop.Name = "txtWordTop";
            this.txtWordTop.Size = new System.Drawing.Size(69, 21);
            this.txtWordTop.TabIndex = 33;
            this.txtWordTop.Text = "0.00";
            this.txtWordTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWordTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWordTop_KeyDown);
            this.txtWordTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWordTop_KeyUp);
            // 
            // txtWordLeft
            // 
            this.txtWordLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWordLeft.Location = new System.Drawing.Point(198, 151);
            this.txtWordLeft.MaxLength = 8;
            this.txtWordLeft.Name = "txtWordLeft";
            this.txtWordLeft.Size = new System.Drawing.Size(69, 21);
            this.txtWordLeft.TabIndex = 34;
            this.txtWordLeft.Text = "0.00";
            this.txtWordLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWordLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWordLeft_KeyDown);
            this.txtWordLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWordLeft_KeyUp);
            // 
            // txtWordSize
            // 
            this.txtWordSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWordSize.Location = new System.Drawing.Point(271, 151);
            this.txtWordSize.MaxLength = 8;
            this.txtWordSize.Name = "txtWordSize";
            this.txtWordSize.Size = new System.Drawing.Size(35, 21);
            this.txtWordSize.TabIndex = 35;
            this.txtWordSize.Text = "10";
            this.txtWordSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWordSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWordSize_KeyPress);
            this.txtWordSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWordSize_KeyUp);
            // 
            // ddlWordFont
            // 
            this.ddlWordFont.FormattingEnabled = true;
            this.ddlWordFont.Location = new System.Drawing.Point(310, 151);
            this.ddlWordFont.Name = "ddlWordFont";
            this.ddlWordFont.Size = new System.Drawing.Size(73, 21);
            this.ddlWordFont.TabIndex = 36;
            this.ddlWordFont.Text = "Arial";
            this.ddlWordFont.SelectedIndexChanged += new System.EventHandler(this.ddlWordFont_SelectedIndexChanged);
            // 
            // cbWord
            // 
            this.cbWord.AutoSize = true;
            this.cbWord.Location = new System.Drawing.Point(388, 155);
            this.cbWord.Name = "cbWord";
            this.cbWord.Size = new System.Drawing.Size(15, 14);
            this.cbWord.TabIndex = 37;
            this.cbWord.UseVisualStyleBackColor = true;
            this.cbWord.CheckedChanged += new System.EventHandler(this.cbWord_CheckedChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(31, 182);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(91, 13);
            this.label27.TabIndex = 38;
            this.label27.Text = "Print Remark :";
            // 
            // txtPRemarkTop
            // 
            this.txtPRemarkTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRemarkTop.Location = new System.Drawing.Point(125, 178);
            this.txtPRemarkTop.MaxLength = 8;
            this.txtPRemarkTop.Name = "txtPRemarkTop";
            this.txtPRemarkTop.Size = new System.Drawing.Size(69, 21);
            this.txtPRemarkTop.TabIndex = 39;
            this.txtPRemarkTop.Text = "0.00";
            this.txtPRemarkTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPRemarkTop.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPRemarkTop_KeyDown);
            this.txtPRemarkTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPRemarkTop_KeyPress);
            this.txtPRemarkTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPRemarkTop_KeyUp);
            // 
            // txtPremarkLeft
            // 
            this.txtPremarkLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPremarkLeft.Location = new System.Drawing.Point(198, 178);
            this.txtPremarkLeft.MaxLength = 8;
            this.txtPremarkLeft.Name = "txtPremarkLeft";
            this.txtPremarkLeft.Size = new System.Drawing.Size(69, 21);
            this.txtPremarkLeft.TabIndex = 40;
            this.txtPremarkLeft.Text = "0.00";
            this.txtPremarkLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPremarkLeft.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPremarkLeft_KeyDown);
            this.txtPremarkLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPremarkLeft_KeyPress);
            this.txtPremarkLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPremarkLeft_KeyUp);
            // 
            // txtPremarkSize
            // 
            this.txtPremarkSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPremarkSize.Location = new System.Drawing.Point(271, 178);
            this.txtPremarkSize.MaxLength = 8;
            this.txtPremarkSize.Name = "txtPremarkSize";
            this.txtPremarkSize.Size = new System.Drawing.Size(35, 21);
            this.txtPremarkSize.TabIndex = 41;
            this.txtPremarkSize.Text = "10";
            this.txtPremarkSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPremarkSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPremarkSize_KeyPress);
            this.txtPremarkSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPremarkSize_KeyUp);
            // 
            // ddlPremarkFont
            // 
            this.ddlPremarkFont.FormattingEnabled = true;
            this.ddlPremarkFont.Location = new System.Drawing.Point(310, 178);
            this.ddlPremarkFont.Name = "ddlPremarkFont";
            this.ddlPremarkFont.Size = new System.Drawing.Size(73, 21);
            this.ddlPremarkFont.TabIndex = 42;
            this.ddlPremarkFont.Text = "Arial";
            this.ddlPremarkFont.SelectedIndexChanged += new System.EventHandler(this.ddlPremarkFont_SelectedIndexChanged);
            // 
            // cbPremark
            // 
            this.cbPremark.AutoSize = true;
            this.cbPremark.Location = new System.Drawing.Point(388, 182);
            this.cbPremark.Name = "cbPremark";
            this.cbPremark.Size = new System.Drawing.Size(15, 14);
            this.cbPremark.TabIndex = 43;
            this.cbPremark.UseVisualStyleBackColor = true;
            this.cbPremark.CheckedChanged += new System.EventHandler(this.cbPremark_CheckedChanged);
            // 
            // chkPrintRemarkBack
            // 
            this.chkPrintRemarkBack.AutoSize = true;
            this.chkPrintRemarkBack.Location = new System.Drawing.Point(4, 161);
            this.chkPrintRemarkBack.Name = "chkPrintRemarkBack";
            this.chkPrintRemarkBack.Size = new System.Drawing.Size(111, 30);
            this.chkPrintRemarkBack.TabIndex = 44;
            this.chkPrintRemarkBack.Text = "Print Remarks \r\nBack :";
            this.chkPrintRemarkBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPrintRemarkBack.UseVisualStyleBackColor = true;
            this.chkPrintRemarkBack.Visible = false;
            this.chkPrintRemarkBack.CheckedChanged += new System.EventHandler(this.chkPrintRemarkBack_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.txtleftmrg);
            this.panel1.Controls.Add(this.txttopmrg);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label29);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(3, 201);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(308, 47);
            this.panel1.TabIndex = 45;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(0, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(213, 13);
            this.label33.TabIndex = 0;
            this.label33.Text = "(Mostly require in All in One Printer)";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(5, 4);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(178, 13);
            this.label32.TabIndex = 1;
            this.label32.Text = "If require Enter below Margin ";
            // 
            // txtleftmrg
            // 
            this.txtleftmrg.Location = new System.Drawing.Point(214, 21);
            this.txtleftmrg.MaxLength = 8;
            this.txtleftmrg.Name = "txtleftmrg";
            this.txtleftmrg.Size = new System.Drawing.Size(42, 21);
            this.txtleftmrg.TabIndex = 2;
            this.txtleftmrg.Text = "0";
            this.txtleftmrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtleftmrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtleftmrg_KeyPress);
            // 
            // txttopmrg
            // 
            this.txttopmrg.Location = new System.Drawing.Point(262, 21);
            this.txttopmrg.MaxLength = 8;
            this.txttopmrg.Name = "txttopmrg";
            this.txttopmrg.Size = new System.Drawing.Size(42, 21);
            this.txttopmrg.TabIndex = 3;
            this.txttopmrg.Text = "0";
            this.txttopmrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txttopmrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtleftmrg_KeyPress);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(269, 4);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(28, 13);
            this.label31.TabIndex = 4;
            this.label31.Text = "Top";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(221, 4);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(28, 13);
            this.label29.TabIndex = 5;
            this.label29.Text = "Left";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(318, 209);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(106, 13);
            this.label10.TabIndex = 46;
            this.label10.Text = "Print Landscape :";
            // 
            // cbLandscape
            // 
            this.cbLandscape.AutoSize = true;
            this.cbLandscape.Location = new System.Drawing.Point(430, 209);
            this.cbLandscape.Name = "cbLandscape";
            this.cbLandscape.Size = new System.Drawing.Size(15, 14);
            this.cbLandscape.TabIndex = 47;
            this.cbLandscape.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(318, 232);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(145, 30);
            this.btnOk.TabIndex = 48;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(5, 4);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(89, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Print Fields :";
            // 
            // chkpayee
            // 
            this.chkpayee.AutoSize = true;
            this.chkpayee.Checked = true;
            this.chkpayee.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkpayee.Location = new System.Drawing.Point(10, 24);
            this.chkpayee.Name = "chkpayee";
            this.chkpayee.Size = new System.Drawing.Size(120, 17);
            this.chkpayee.TabIndex = 1;
            this.chkpayee.Text = "Payee";
            this.chkpayee.UseVisualStyleBackColor = true;
            this.chkpayee.CheckedChanged += new System.EventHandler(this.chkpayee_CheckedChanged);
            // 
            // chkparty
            // 
            this.chkparty.AutoSize = true;
            this.chkparty.Checked = true;
            this.chkparty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkparty.Location = new System.Drawing.Point(10, 46);
            this.chkparty.Name = "chkparty";
            this.chkparty.Size = new System.Drawing.Size(120, 17);
            this.chkparty.TabIndex = 2;
            this.chkparty.Text = "Party Name";
            this.chkparty.UseVisualStyleBackColor = true;
            this.chkparty.CheckedChanged += new System.EventHandler(this.chkparty_CheckedChanged);
            // 
            // chkdate
            // 
            this.chkdate.AutoSize = true;
            this.chkdate.Checked = true;
            this.chkdate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkdate.Location = new System.Drawing.Point(10, 68);
            this.chkdate.Name = "chkdate";
            this.chkdate.Size = new System.Drawing.Size(120, 17);
            this.chkdate.TabIndex = 3;
            this.chkdate.Text = "Date";
            this.chkdate.UseVisualStyleBackColor = true;
            this.chkdate.CheckedChanged += new System.EventHandler(this.chkdate_CheckedChanged);
            // 
            // chkamount
            // 
            this.chkamount.AutoSize = true;
            this.chkamount.Checked = true;
            this.chkamount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkamount.Location = new System.Drawing.Point(10, 90);
            this.chkamount.Name = "chkamount";
            this.chkamount.Size = new System.Drawing.Size(120, 17);
            this.chkamount.TabIndex = 4;
            this.chkamount.Text = "Amount";
            this.chkamount.UseVisualStyleBackColor = true;
            this.chkamount.CheckedChanged += new System.EventHandler(this.chkamount_CheckedChanged);
            // 
            // chkamountinword
            // 
            this.chkamountinword.AutoSize = true;
            this.chkamountinword.Checked = true;
            this.chkamountinword.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkamountinword.Location = new System.Drawing.Point(10, 112);
            this.chkamountinword.Name = "chkamountinword";
            this.chkamountinword.Size = new System.Drawing.Size(120, 17);
            this.chkamountinword.TabIndex = 5;
            this.chkamountinword.Text = "Amount In Words";
            this.chkamountinword.UseVisualStyleBackColor = true;
            this.chkamountinword.CheckedChanged += new System.EventHandler(this.chkamountinword_CheckedChanged);
            // 
            // chkprintremark
            // 
            this.chkprintremark.AutoSize = true;
            this.chkprintremark.Checked = true;
            this.chkprintremark.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkprintremark.Location = new System.Drawing.Point(10, 134);
            this.chkprintremark.Name = "chkprintremark";
            this.chkprintremark.Size = new System.Drawing.Size(120, 17);
            this.chkprintremark.TabIndex = 6;
            this.chkprintremark.Text = "Print Remark";
            this.chkprintremark.UseVisualStyleBackColor = true;
            this.chkprintremark.CheckedChanged += new System.EventHandler(this.chkprintremark_CheckedChanged);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(8, 165);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(150, 28);
            this.btnBrowse.TabIndex = 7;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrows_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 197);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 28);
            this.button1.TabIndex = 8;
            this.button1.Text = "Print";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnback
            // 
            this.btnback.Location = new System.Drawing.Point(8, 229);
            this.btnback.Name = "btnback";
            this.btnback.Size = new System.Drawing.Size(150, 28);
            this.btnback.TabIndex = 9;
            this.btnback.Text = ">>Back";
            this.btnback.UseVisualStyleBackColor = true;
            this.btnback.Visible = false;
            this.btnback.Click += new System.EventHandler(this.btnback_Click);
            // 
            // btnfront
            // 
            this.btnfront.Location = new System.Drawing.Point(8, 261);
            this.btnfront.Name = "btnfront";
            this.btnfront.Size = new System.Drawing.Size(150, 28);
            this.btnfront.TabIndex = 10;
            this.btnfront.Text = "<<Front";
            this.btnfront.UseVisualStyleBackColor = true;
            this.btnfront.Visible = false;
            this.btnfront.Click += new System.EventHandler(this.btnfront_Click);
            // 
            // lblOrgWrd
            // 
            this.lblOrgWrd.AutoSize = true;
            this.lblOrgWrd.Location = new System.Drawing.Point(8, 300);
            this.lblOrgWrd.Name = "lblOrgWrd";
            this.lblOrgWrd.Size = new System.Drawing.Size(0, 13);
            this.lblOrgWrd.TabIndex = 11;
            this.lblOrgWrd.Visible = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Crimson;
            this.label28.Location = new System.Drawing.Point(400, 3);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(289, 13);
            this.label28.TabIndex = 12;
            this.label28.Text = "You can setup details by Drag && Drop Label";
            // 
            // pnlChqPreview
            // 
            this.pnlChqPreview.Controls.Add(this.lblPrintRemark);
            this.pnlChqPreview.Controls.Add(this.lblAmountInWord);
            this.pnlChqPreview.Controls.Add(this.lblAmount);
            this.pnlChqPreview.Controls.Add(this.lblPayee);
            this.pnlChqPreview.Controls.Add(this.lblPartyName);
            this.pnlChqPreview.Controls.Add(this.lblDate);
            this.pnlChqPreview.BackColor = System.Drawing.Color.White;
            this.pnlChqPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlChqPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChqPreview.Location = new System.Drawing.Point(165, 20);
            this.pnlChqPreview.Name = "pnlChqPreview";
            this.pnlChqPreview.Size = new System.Drawing.Size(816, 351);
            this.pnlChqPreview.TabIndex = 13;
            this.pnlChqPreview.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlChqPreview_MouseClick);
            // 
            // lblPrintRemark
            // 
            this.lblPrintRemark.AutoSize = true;
            this.lblPrintRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintRemark.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintRemark.Location = new System.Drawing.Point(660, 18);
            this.lblPrintRemark.Name = "lblPrintRemark";
            this.lblPrintRemark.Size = new System.Drawing.Size(88, 13);
            this.lblPrintRemark.TabIndex = 0;
            this.lblPrintRemark.Text = "PrintRemark";
            this.lblPrintRemark.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblPrintRemark_MouseMove);
            this.lblPrintRemark.LocationChanged += new System.EventHandler(this.lblPrintRemark_LocationChanged);
            // 
            // lblAmountInWord
            // 
            this.lblAmountInWord.AutoSize = true;
            this.lblAmountInWord.BackColor = System.Drawing.Color.Transparent;
            this.lblAmountInWord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountInWord.Location = new System.Drawing.Point(524, 18);
            this.lblAmountInWord.Name = "lblAmountInWord";
            this.lblAmountInWord.Size = new System.Drawing.Size(105, 13);
            this.lblAmountInWord.TabIndex = 1;
            this.lblAmountInWord.Text = "AmountInWord";
            this.lblAmountInWord.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblAmountInWord_MouseMove);
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount.Location = new System.Drawing.Point(461, 18);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(57, 13);
            this.lblAmount.TabIndex = 2;
            this.lblAmount.Text = "Amount";
            this.lblAmount.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblAmount_MouseMove);
            // 
            // lblPayee
            // 
            this.lblPayee.AutoSize = true;
            this.lblPayee.BackColor = System.Drawing.Color.Transparent;
            this.lblPayee.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayee.Location = new System.Drawing.Point(350, 18);
            this.lblPayee.Name = "lblPayee";
            this.lblPayee.Size = new System.Drawing.Size(47, 13);
            this.lblPayee.TabIndex = 3;
            this.lblPayee.Text = "Payee";
            this.lblPayee.Click += new System.EventHandler(this.lblPayee_Click);
            this.lblPayee.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblPayee_MouseMove);
            // 
            // lblPartyName
            // 
            this.lblPartyName.AutoSize = true;
            this.lblPartyName.BackColor = System.Drawing.Color.Transparent;
            this.lblPartyName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPartyName.Location = new System.Drawing.Point(181, 18);
            this.lblPartyName.Name = "lblPartyName";
            this.lblPartyName.Size = new System.Drawing.Size(42, 13);
            this.lblPartyName.TabIndex = 4;
            this.lblPartyName.Text = "Party";
            this.lblPartyName.Click += new System.EventHandler(this.lblPartyName_Click);
            this.lblPartyName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblPartyName_MouseMove);
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(39, 18);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(37, 13);
            this.lblDate.TabIndex = 5;
            this.lblDate.Text = "Date";
            this.lblDate.Click += new System.EventHandler(this.lblDate_Click);
            this.lblDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDown);
            this.lblDate.MouseLeave += new System.EventHandler(this.lblDate_MouseLeave);
            this.lblDate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseMove);
            this.lblDate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseUp);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // ChequePrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(969, 396);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.panelView);
            this.Controls.Add(this.panelEdit);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChequePrint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cheque Print";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChequePrint_FormClosing);
            this.Load += new System.EventHandler(this.ChequePrint_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChequePrint_KeyDown);
            this.panelView.ResumeLayout(false);
            this.panelView.PerformLayout();
            this.panelEdit.ResumeLayout(false);
            this.panelEdit.PerformLayout();
            this.panelCheque.ResumeLayout(false);
            this.panelCheque.PerformLayout();
            this.panelSetting.ResumeLayout(false);
            this.panelSetting.PerformLayout();
            this.pnlPriview.ResumeLayout(false);
            this.pnlPriview.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlChqPreview.ResumeLayout(false);
            this.pnlChqPreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvChqPrint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
