namespace ChequePrintingSoftware
{
    partial class ChequeBook
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChequeBook));
            this.label1 = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.editPanel = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.cbLandscape = new System.Windows.Forms.CheckBox();
            this.chkshowsysbank = new System.Windows.Forms.CheckBox();
            this.lblimgsel = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.chkSysBank = new System.Windows.Forms.CheckBox();
            this.chkIsDefault = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtRowId = new System.Windows.Forms.TextBox();
            this.imgChq = new System.Windows.Forms.PictureBox();
            this.txtChqImgName = new System.Windows.Forms.TextBox();
            this.btnChqImg = new System.Windows.Forms.Button();
            this.txtChqHeight = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtChqWidth = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtToDate = new System.Windows.Forms.DateTimePicker();
            this.txtToChq = new System.Windows.Forms.TextBox();
            this.dtFromDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtChqToNo = new System.Windows.Forms.Label();
            this.txtChqFromNo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtIdate = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTchq = new System.Windows.Forms.TextBox();
            this.ddlBank = new System.Windows.Forms.ComboBox();
            this.viewPanel = new System.Windows.Forms.Panel();
            this.chksystembank = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.gvChqBook = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.directoryEntry1 = new System.DirectoryServices.DirectoryEntry();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panelSetting = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtleftmrg = new System.Windows.Forms.TextBox();
            this.txttopmrg = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.chkPrintRemarkBack = new System.Windows.Forms.CheckBox();
            this.txtPremarkSize = new System.Windows.Forms.TextBox();
            this.txtPremarkLeft = new System.Windows.Forms.TextBox();
            this.txtPRemarkTop = new System.Windows.Forms.TextBox();
            this.ddlPremarkFont = new System.Windows.Forms.ComboBox();
            this.cbPremark = new System.Windows.Forms.CheckBox();
            this.txtTempRowID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtWordSize = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cbDate = new System.Windows.Forms.CheckBox();
            this.txtAmoSize = new System.Windows.Forms.TextBox();
            this.ddlPayFont = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPayTop = new System.Windows.Forms.TextBox();
            this.txtPayLeft = new System.Windows.Forms.TextBox();
            this.txtWordLeft = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbParty = new System.Windows.Forms.CheckBox();
            this.txtPaySize = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbPay = new System.Windows.Forms.CheckBox();
            this.txtWordTop = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtAmoLeft = new System.Windows.Forms.TextBox();
            this.txtPartyTop = new System.Windows.Forms.TextBox();
            this.ddlWordFont = new System.Windows.Forms.ComboBox();
            this.txtDateSize = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtAmoTop = new System.Windows.Forms.TextBox();
            this.cbAmo = new System.Windows.Forms.CheckBox();
            this.txtPartyLeft = new System.Windows.Forms.TextBox();
            this.lblFontSize = new System.Windows.Forms.Label();
            this.ddlAmoFont = new System.Windows.Forms.ComboBox();
            this.txtPartySize = new System.Windows.Forms.TextBox();
            this.txtDateTop = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtDateLeft = new System.Windows.Forms.TextBox();
            this.ddlPartyFont = new System.Windows.Forms.ComboBox();
            this.ddlDateFont = new System.Windows.Forms.ComboBox();
            this.cbWord = new System.Windows.Forms.CheckBox();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUpd = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pnlChqPreview = new System.Windows.Forms.Panel();
            this.lblPrintRemark = new System.Windows.Forms.Label();
            this.lblAmountInWord = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.lblPayee = new System.Windows.Forms.Label();
            this.lblPartyName = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.chkPreview = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.editPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgChq)).BeginInit();
            this.viewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvChqBook)).BeginInit();
            this.panelSetting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlChqPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(49, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Bank Name :";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(453, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(124, 18);
            this.lblTitle.TabIndex = 18;
            this.lblTitle.Text = "Cheque Book";
            // 
            // editPanel
            // 
            this.editPanel.BackColor = System.Drawing.Color.LightSteelBlue;
            this.editPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.editPanel.Controls.Add(this.label10);
            this.editPanel.Controls.Add(this.cbLandscape);
            this.editPanel.Controls.Add(this.chkshowsysbank);
            this.editPanel.Controls.Add(this.lblimgsel);
            this.editPanel.Controls.Add(this.button2);
            this.editPanel.Controls.Add(this.chkSysBank);
            this.editPanel.Controls.Add(this.chkIsDefault);
            this.editPanel.Controls.Add(this.label24);
            this.editPanel.Controls.Add(this.txtRowId);
            this.editPanel.Controls.Add(this.imgChq);
            this.editPanel.Controls.Add(this.txtChqImgName);
            this.editPanel.Controls.Add(this.btnChqImg);
            this.editPanel.Controls.Add(this.txtChqHeight);
            this.editPanel.Controls.Add(this.label2);
            this.editPanel.Controls.Add(this.txtChqWidth);
            this.editPanel.Controls.Add(this.label3);
            this.editPanel.Controls.Add(this.dtToDate);
            this.editPanel.Controls.Add(this.txtToChq);
            this.editPanel.Controls.Add(this.dtFromDate);
            this.editPanel.Controls.Add(this.label6);
            this.editPanel.Controls.Add(this.label7);
            this.editPanel.Controls.Add(this.txtChqToNo);
            this.editPanel.Controls.Add(this.txtChqFromNo);
            this.editPanel.Controls.Add(this.label4);
            this.editPanel.Controls.Add(this.dtIdate);
            this.editPanel.Controls.Add(this.label9);
            this.editPanel.Controls.Add(this.label8);
            this.editPanel.Controls.Add(this.txtTchq);
            this.editPanel.Controls.Add(this.ddlBank);
            this.editPanel.Controls.Add(this.label1);
            this.editPanel.Location = new System.Drawing.Point(0, 50);
            this.editPanel.Name = "editPanel";
            this.editPanel.Size = new System.Drawing.Size(526, 248);
            this.editPanel.TabIndex = 31;
            // 
            // chkshowsysbank
            // 
            this.chkshowsysbank.AutoSize = true;
            this.chkshowsysbank.Location = new System.Drawing.Point(136, 4);
            this.chkshowsysbank.Name = "chkshowsysbank";
            this.chkshowsysbank.Size = new System.Drawing.Size(137, 17);
            this.chkshowsysbank.TabIndex = 1;
            this.chkshowsysbank.Text = "Show System Bank";
            this.chkshowsysbank.UseVisualStyleBackColor = true;
            this.chkshowsysbank.CheckedChanged += new System.EventHandler(this.chkshowsysbank_CheckedChanged);
            // 
            // lblimgsel
            // 
            this.lblimgsel.AutoSize = true;
            this.lblimgsel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblimgsel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblimgsel.Location = new System.Drawing.Point(355, 209);
            this.lblimgsel.Name = "lblimgsel";
            this.lblimgsel.Size = new System.Drawing.Size(93, 13);
            this.lblimgsel.TabIndex = 24;
            this.lblimgsel.Text = "Format : .JPG";
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(275, 183);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(173, 23);
            this.button2.TabIndex = 22;
            this.button2.Tag = "13";
            this.button2.Text = "&Browse Cheque";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // chkSysBank
            // 
            this.chkSysBank.AutoSize = true;
            this.chkSysBank.Location = new System.Drawing.Point(193, 190);
            this.chkSysBank.Name = "chkSysBank";
            this.chkSysBank.Size = new System.Drawing.Size(76, 17);
            this.chkSysBank.TabIndex = 21;
            this.chkSysBank.Text = "SysBank";
            this.chkSysBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSysBank.UseVisualStyleBackColor = true;
            this.chkSysBank.Visible = false;
            // 
            // chkIsDefault
            // 
            this.chkIsDefault.AutoSize = true;
            this.chkIsDefault.Location = new System.Drawing.Point(136, 193);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Size = new System.Drawing.Size(15, 14);
            this.chkIsDefault.TabIndex = 11;
            this.chkIsDefault.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIsDefault.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(59, 193);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(72, 13);
            this.label24.TabIndex = 20;
            this.label24.Text = "Is Default :";
            // 
            // txtRowId
            // 
            this.txtRowId.Location = new System.Drawing.Point(466, 12);
            this.txtRowId.MaxLength = 8;
            this.txtRowId.Name = "txtRowId";
            this.txtRowId.ShortcutsEnabled = false;
            this.txtRowId.Size = new System.Drawing.Size(50, 21);
            this.txtRowId.TabIndex = 18;
            this.txtRowId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRowId.Visible = false;
            // 
            // imgChq
            // 
            this.imgChq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgChq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgChq.Location = new System.Drawing.Point(275, 108);
            this.imgChq.Name = "imgChq";
            this.imgChq.Size = new System.Drawing.Size(241, 75);
            this.imgChq.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgChq.TabIndex = 17;
            this.imgChq.TabStop = false;
            this.imgChq.Tag = "12";
            this.imgChq.BackColorChanged += new System.EventHandler(this.imgChq_BackColorChanged);
            this.imgChq.BackgroundImageChanged += new System.EventHandler(this.imgChq_BackgroundImageChanged);
            this.imgChq.BindingContextChanged += new System.EventHandler(this.imgChq_BindingContextChanged);
            this.imgChq.Click += new System.EventHandler(this.imgChq_Click);
            // 
            // txtChqImgName
            // 
            this.txtChqImgName.Location = new System.Drawing.Point(449, 185);
            this.txtChqImgName.MaxLength = 8;
            this.txtChqImgName.Name = "txtChqImgName";
            this.txtChqImgName.ShortcutsEnabled = false;
            this.txtChqImgName.Size = new System.Drawing.Size(34, 21);
            this.txtChqImgName.TabIndex = 16;
            this.txtChqImgName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChqImgName.Visible = false;
            // 
            // btnChqImg
            // 
            this.btnChqImg.Location = new System.Drawing.Point(489, 184);
            this.btnChqImg.Name = "btnChqImg";
            this.btnChqImg.Size = new System.Drawing.Size(24, 23);
            this.btnChqImg.TabIndex = 9;
            this.btnChqImg.Text = "Cheque Image";
            this.btnChqImg.UseVisualStyleBackColor = true;
            this.btnChqImg.Visible = false;
            this.btnChqImg.Click += new System.EventHandler(this.btnChqImg_Click);
            // 
            // txtChqHeight
            // 
            this.txtChqHeight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChqHeight.Location = new System.Drawing.Point(136, 135);
            this.txtChqHeight.MaxLength = 8;
            this.txtChqHeight.Name = "txtChqHeight";
            this.txtChqHeight.ShortcutsEnabled = false;
            this.txtChqHeight.Size = new System.Drawing.Size(134, 21);
            this.txtChqHeight.TabIndex = 9;
            this.txtChqHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChqHeight.TextChanged += new System.EventHandler(this.txtChqHeight_TextChanged);
            this.txtChqHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChqHeight_KeyPress);
            this.txtChqHeight.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtChqHeight_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Cheque Height MM :";
            // 
            // txtChqWidth
            // 
            this.txtChqWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChqWidth.Location = new System.Drawing.Point(136, 162);
            this.txtChqWidth.MaxLength = 8;
            this.txtChqWidth.Name = "txtChqWidth";
            this.txtChqWidth.ShortcutsEnabled = false;
            this.txtChqWidth.Size = new System.Drawing.Size(134, 21);
            this.txtChqWidth.TabIndex = 10;
            this.txtChqWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChqWidth.TextChanged += new System.EventHandler(this.txtChqWidth_TextChanged);
            this.txtChqWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChqWidth_KeyPress);
            this.txtChqWidth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtChqWidth_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(13, 166);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Cheque Width MM :";
            // 
            // dtToDate
            // 
            this.dtToDate.Checked = false;
            this.dtToDate.CustomFormat = "dd/MM/yyyy";
            this.dtToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtToDate.Location = new System.Drawing.Point(379, 55);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.ShowCheckBox = true;
            this.dtToDate.Size = new System.Drawing.Size(137, 21);
            this.dtToDate.TabIndex = 5;
            // 
            // txtToChq
            // 
            this.txtToChq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToChq.Location = new System.Drawing.Point(379, 81);
            this.txtToChq.MaxLength = 8;
            this.txtToChq.Name = "txtToChq";
            this.txtToChq.ShortcutsEnabled = false;
            this.txtToChq.Size = new System.Drawing.Size(137, 21);
            this.txtToChq.TabIndex = 7;
            this.txtToChq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtToChq.TextChanged += new System.EventHandler(this.txtToChq_TextChanged);
            this.txtToChq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtToChq_KeyPress);
            this.txtToChq.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtToChq_KeyUp);
            // 
            // dtFromDate
            // 
            this.dtFromDate.Checked = false;
            this.dtFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFromDate.Location = new System.Drawing.Point(136, 55);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.ShowCheckBox = true;
            this.dtFromDate.Size = new System.Drawing.Size(134, 21);
            this.dtFromDate.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(306, 59);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "End Date :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(56, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Start Date :";
            // 
            // txtChqToNo
            // 
            this.txtChqToNo.AutoSize = true;
            this.txtChqToNo.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChqToNo.Location = new System.Drawing.Point(318, 85);
            this.txtChqToNo.Name = "txtChqToNo";
            this.txtChqToNo.Size = new System.Drawing.Size(56, 13);
            this.txtChqToNo.TabIndex = 2;
            this.txtChqToNo.Text = "End No :";
            // 
            // txtChqFromNo
            // 
            this.txtChqFromNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChqFromNo.Location = new System.Drawing.Point(136, 81);
            this.txtChqFromNo.MaxLength = 8;
            this.txtChqFromNo.Name = "txtChqFromNo";
            this.txtChqFromNo.ShortcutsEnabled = false;
            this.txtChqFromNo.Size = new System.Drawing.Size(134, 21);
            this.txtChqFromNo.TabIndex = 6;
            this.txtChqFromNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChqFromNo.TextChanged += new System.EventHandler(this.txtChqFromNo_TextChanged);
            this.txtChqFromNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChqFromNo_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(68, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Start No :";
            // 
            // dtIdate
            // 
            this.dtIdate.CustomFormat = "dd/MM/yyyy";
            this.dtIdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtIdate.Location = new System.Drawing.Point(379, 30);
            this.dtIdate.Name = "dtIdate";
            this.dtIdate.Size = new System.Drawing.Size(137, 21);
            this.dtIdate.TabIndex = 3;
            this.dtIdate.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(39, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Total Cheque :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(296, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Issue Date :";
            this.label8.Visible = false;
            // 
            // txtTchq
            // 
            this.txtTchq.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTchq.Location = new System.Drawing.Point(136, 108);
            this.txtTchq.MaxLength = 10;
            this.txtTchq.Name = "txtTchq";
            this.txtTchq.ReadOnly = true;
            this.txtTchq.ShortcutsEnabled = false;
            this.txtTchq.Size = new System.Drawing.Size(134, 21);
            this.txtTchq.TabIndex = 8;
            this.txtTchq.TabStop = false;
            this.txtTchq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ddlBank
            // 
            this.ddlBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ddlBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ddlBank.FormattingEnabled = true;
            this.ddlBank.Location = new System.Drawing.Point(136, 30);
            this.ddlBank.Name = "ddlBank";
            this.ddlBank.Size = new System.Drawing.Size(134, 21);
            this.ddlBank.TabIndex = 2;
            this.ddlBank.SelectedIndexChanged += new System.EventHandler(this.ddlBank_SelectedIndexChanged);
            // 
            // viewPanel
            // 
            this.viewPanel.BackColor = System.Drawing.Color.Transparent;
            this.viewPanel.Controls.Add(this.chksystembank);
            this.viewPanel.Controls.Add(this.btnClose);
            this.viewPanel.Controls.Add(this.label11);
            this.viewPanel.Controls.Add(this.txtFind);
            this.viewPanel.Controls.Add(this.gvChqBook);
            this.viewPanel.Location = new System.Drawing.Point(0, 49);
            this.viewPanel.Name = "viewPanel";
            this.viewPanel.Size = new System.Drawing.Size(863, 410);
            this.viewPanel.TabIndex = 35;
            // 
            // chksystembank
            // 
            this.chksystembank.AutoSize = true;
            this.chksystembank.Location = new System.Drawing.Point(347, 7);
            this.chksystembank.Name = "chksystembank";
            this.chksystembank.Size = new System.Drawing.Size(137, 17);
            this.chksystembank.TabIndex = 28;
            this.chksystembank.Text = "Show System Bank";
            this.chksystembank.UseVisualStyleBackColor = true;
            this.chksystembank.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new System.Drawing.Point(270, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(70, 24);
            this.btnClose.TabIndex = 27;
            this.btnClose.Text = "&Cancel";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(15, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 13);
            this.label11.TabIndex = 1;
            this.label11.Text = "Find Bank :";
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(90, 5);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(174, 21);
            this.txtFind.TabIndex = 0;
            this.txtFind.TextChanged += new System.EventHandler(this.txtFind_TextChanged);
            // 
            // gvChqBook
            // 
            this.gvChqBook.AllowUserToAddRows = false;
            this.gvChqBook.AllowUserToDeleteRows = false;
            this.gvChqBook.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvChqBook.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gvChqBook.Location = new System.Drawing.Point(0, 40);
            this.gvChqBook.Name = "gvChqBook";
            this.gvChqBook.ReadOnly = true;
            this.gvChqBook.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gvChqBook.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvChqBook.Size = new System.Drawing.Size(863, 370);
            this.gvChqBook.TabIndex = 26;
            this.gvChqBook.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvChqBook_CellContentClick);
            this.gvChqBook.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvChqBook_CellMouseDoubleClick);
            this.gvChqBook.ColumnDividerDoubleClick += new System.Windows.Forms.DataGridViewColumnDividerDoubleClickEventHandler(this.gvChqBook_ColumnDividerDoubleClick);
            this.gvChqBook.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gvChqBook_ColumnHeaderMouseDoubleClick);
            this.gvChqBook.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gvChqBook_RowPostPaint);
            this.gvChqBook.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gvChqBook_RowsAdded);
            this.gvChqBook.Click += new System.EventHandler(this.gvChqBook_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
            this.btnCancel.Location = new System.Drawing.Point(393, 210);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 33);
            this.btnCancel.TabIndex = 47;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.Location = new System.Drawing.Point(314, 210);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 33);
            this.btnSave.TabIndex = 46;
            this.btnSave.Text = "&Save";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Black;
            this.panel10.Location = new System.Drawing.Point(0, 48);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1153, 2);
            this.panel10.TabIndex = 40;
            // 
            // panelSetting
            // 
            this.panelSetting.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panelSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSetting.Controls.Add(this.panel1);
            this.panelSetting.Controls.Add(this.label27);
            this.panelSetting.Controls.Add(this.label26);
            this.panelSetting.Controls.Add(this.chkPrintRemarkBack);
            this.panelSetting.Controls.Add(this.txtPremarkSize);
            this.panelSetting.Controls.Add(this.txtPremarkLeft);
            this.panelSetting.Controls.Add(this.txtPRemarkTop);
            this.panelSetting.Controls.Add(this.ddlPremarkFont);
            this.panelSetting.Controls.Add(this.cbPremark);
            this.panelSetting.Controls.Add(this.txtTempRowID);
            this.panelSetting.Controls.Add(this.label5);
            this.panelSetting.Controls.Add(this.btnOk);
            this.panelSetting.Controls.Add(this.txtWordSize);
            this.panelSetting.Controls.Add(this.label12);
            this.panelSetting.Controls.Add(this.label13);
            this.panelSetting.Controls.Add(this.label17);
            this.panelSetting.Controls.Add(this.cbDate);
            this.panelSetting.Controls.Add(this.txtAmoSize);
            this.panelSetting.Controls.Add(this.btnCancel);
            this.panelSetting.Controls.Add(this.ddlPayFont);
            this.panelSetting.Controls.Add(this.label18);
            this.panelSetting.Controls.Add(this.txtPayTop);
            this.panelSetting.Controls.Add(this.btnSave);
            this.panelSetting.Controls.Add(this.txtPayLeft);
            this.panelSetting.Controls.Add(this.txtWordLeft);
            this.panelSetting.Controls.Add(this.label19);
            this.panelSetting.Controls.Add(this.cbParty);
            this.panelSetting.Controls.Add(this.txtPaySize);
            this.panelSetting.Controls.Add(this.label20);
            this.panelSetting.Controls.Add(this.cbPay);
            this.panelSetting.Controls.Add(this.txtWordTop);
            this.panelSetting.Controls.Add(this.label21);
            this.panelSetting.Controls.Add(this.txtAmoLeft);
            this.panelSetting.Controls.Add(this.txtPartyTop);
            this.panelSetting.Controls.Add(this.ddlWordFont);
            this.panelSetting.Controls.Add(this.txtDateSize);
            this.panelSetting.Controls.Add(this.label22);
            this.panelSetting.Controls.Add(this.txtAmoTop);
            this.panelSetting.Controls.Add(this.cbAmo);
            this.panelSetting.Controls.Add(this.txtPartyLeft);
            this.panelSetting.Controls.Add(this.lblFontSize);
            this.panelSetting.Controls.Add(this.ddlAmoFont);
            this.panelSetting.Controls.Add(this.txtPartySize);
            this.panelSetting.Controls.Add(this.txtDateTop);
            this.panelSetting.Controls.Add(this.label23);
            this.panelSetting.Controls.Add(this.txtDateLeft);
            this.panelSetting.Controls.Add(this.ddlPartyFont);
            this.panelSetting.Controls.Add(this.ddlDateFont);
            this.panelSetting.Controls.Add(this.cbWord);
            this.panelSetting.Location = new System.Drawing.Point(525, 49);
            this.panelSetting.Name = "panelSetting";
            this.panelSetting.Size = new System.Drawing.Size(472, 249);
            this.panelSetting.TabIndex = 47;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.txtleftmrg);
            this.panel1.Controls.Add(this.txttopmrg);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Location = new System.Drawing.Point(3, 201);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(308, 47);
            this.panel1.TabIndex = 45;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(0, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(213, 13);
            this.label33.TabIndex = 80;
            this.label33.Text = "(Mostly require in All in One Printer)";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(5, 4);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(178, 13);
            this.label32.TabIndex = 79;
            this.label32.Text = "If require Enter below Margin ";
            // 
            // txtleftmrg
            // 
            this.txtleftmrg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtleftmrg.Location = new System.Drawing.Point(214, 21);
            this.txtleftmrg.MaxLength = 8;
            this.txtleftmrg.Name = "txtleftmrg";
            this.txtleftmrg.ShortcutsEnabled = false;
            this.txtleftmrg.Size = new System.Drawing.Size(42, 21);
            this.txtleftmrg.TabIndex = 0;
            this.txtleftmrg.Text = "0";
            this.txtleftmrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtleftmrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtleftmrg_KeyPress);
            // 
            // txttopmrg
            // 
            this.txttopmrg.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttopmrg.Location = new System.Drawing.Point(262, 21);
            this.txttopmrg.MaxLength = 8;
            this.txttopmrg.Name = "txttopmrg";
            this.txttopmrg.ShortcutsEnabled = false;
            this.txttopmrg.Size = new System.Drawing.Size(42, 21);
            this.txttopmrg.TabIndex = 1;
            this.txttopmrg.Text = "0";
            this.txttopmrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txttopmrg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtleftmrg_KeyPress);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(269, 4);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(28, 13);
            this.label31.TabIndex = 78;
            this.label31.Text = "Top";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(221, 4);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(28, 13);
            this.label29.TabIndex = 77;
            this.label29.Text = "Left";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(31, 182);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(91, 13);
            this.label27.TabIndex = 71;
            this.label27.Text = "Print Remark :";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Crimson;
            this.label26.Location = new System.Drawing.Point(113, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(260, 13);
            this.label26.TabIndex = 70;
            this.label26.Text = "Size must be in MM [1 Inch = 25.4 MM ]";
            // 
            // chkPrintRemarkBack
            // 
            this.chkPrintRemarkBack.AutoSize = true;
            this.chkPrintRemarkBack.Location = new System.Drawing.Point(4, 161);
            this.chkPrintRemarkBack.Name = "chkPrintRemarkBack";
            this.chkPrintRemarkBack.Size = new System.Drawing.Size(111, 30);
            this.chkPrintRemarkBack.TabIndex = 69;
            this.chkPrintRemarkBack.Text = "Print Remarks \r\nBack :";
            this.chkPrintRemarkBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPrintRemarkBack.UseVisualStyleBackColor = true;
            this.chkPrintRemarkBack.Visible = false;
            // 
            // txtPremarkSize
            // 
            this.txtPremarkSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPremarkSize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPremarkSize.Location = new System.Drawing.Point(271, 178);
            this.txtPremarkSize.MaxLength = 8;
            this.txtPremarkSize.Name = "txtPremarkSize";
            this.txtPremarkSize.ShortcutsEnabled = false;
            this.txtPremarkSize.Size = new System.Drawing.Size(35, 21);
            this.txtPremarkSize.TabIndex = 41;
            this.txtPremarkSize.Text = "10";
            this.txtPremarkSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPremarkSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPremarkSize_KeyPress);
            this.txtPremarkSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPremarkSize_KeyUp);
            // 
            // txtPremarkLeft
            // 
            this.txtPremarkLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPremarkLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPremarkLeft.Location = new System.Drawing.Point(199, 178);
            this.txtPremarkLeft.MaxLength = 8;
            this.txtPremarkLeft.Name = "txtPremarkLeft";
            this.txtPremarkLeft.ShortcutsEnabled = false;
            this.txtPremarkLeft.Size = new System.Drawing.Size(69, 21);
            this.txtPremarkLeft.TabIndex = 40;
            this.txtPremarkLeft.Text = "0.00";
            this.txtPremarkLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPremarkLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPremarkLeft_KeyPress);
            this.txtPremarkLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPremarkLeft_KeyUp);
            // 
            // txtPRemarkTop
            // 
            this.txtPRemarkTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRemarkTop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRemarkTop.Location = new System.Drawing.Point(125, 178);
            this.txtPRemarkTop.MaxLength = 8;
            this.txtPRemarkTop.Name = "txtPRemarkTop";
            this.txtPRemarkTop.ShortcutsEnabled = false;
            this.txtPRemarkTop.Size = new System.Drawing.Size(69, 21);
            this.txtPRemarkTop.TabIndex = 39;
            this.txtPRemarkTop.Text = "0.00";
            this.txtPRemarkTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPRemarkTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPRemarkTop_KeyPress);
            this.txtPRemarkTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPRemarkTop_KeyUp);
            // 
            // ddlPremarkFont
            // 
            this.ddlPremarkFont.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlPremarkFont.FormattingEnabled = true;
            this.ddlPremarkFont.Location = new System.Drawing.Point(310, 178);
            this.ddlPremarkFont.Name = "ddlPremarkFont";
            this.ddlPremarkFont.Size = new System.Drawing.Size(73, 21);
            this.ddlPremarkFont.TabIndex = 42;
            this.ddlPremarkFont.SelectedIndexChanged += new System.EventHandler(this.ddlPremarkFont_SelectedIndexChanged);
            // 
            // cbPremark
            // 
            this.cbPremark.AutoSize = true;
            this.cbPremark.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPremark.Location = new System.Drawing.Point(388, 182);
            this.cbPremark.Name = "cbPremark";
            this.cbPremark.Size = new System.Drawing.Size(15, 14);
            this.cbPremark.TabIndex = 43;
            this.cbPremark.UseVisualStyleBackColor = true;
            this.cbPremark.CheckedChanged += new System.EventHandler(this.cbPremark_CheckedChanged);
            // 
            // txtTempRowID
            // 
            this.txtTempRowID.Location = new System.Drawing.Point(344, -1);
            this.txtTempRowID.Name = "txtTempRowID";
            this.txtTempRowID.Size = new System.Drawing.Size(69, 21);
            this.txtTempRowID.TabIndex = 44;
            this.txtTempRowID.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(30, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 13);
            this.label5.TabIndex = 25;
            this.label5.Text = "Size In Inches";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.images__1_;
            this.btnOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOk.Image = ((System.Drawing.Image)(resources.GetObject("btnOk.Image")));
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(465, 210);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(15, 33);
            this.btnOk.TabIndex = 30;
            this.btnOk.Text = "&Update Template";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Visible = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtWordSize
            // 
            this.txtWordSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWordSize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWordSize.Location = new System.Drawing.Point(271, 151);
            this.txtWordSize.MaxLength = 8;
            this.txtWordSize.Name = "txtWordSize";
            this.txtWordSize.ShortcutsEnabled = false;
            this.txtWordSize.Size = new System.Drawing.Size(35, 21);
            this.txtWordSize.TabIndex = 36;
            this.txtWordSize.Text = "10";
            this.txtWordSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWordSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWordSize_KeyPress);
            this.txtWordSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWordSize_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(39, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Party Name :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(79, 101);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(43, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Date :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(125, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 26);
            this.label17.TabIndex = 9;
            this.label17.Text = "Top Margin \r\n[MM]";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbDate
            // 
            this.cbDate.AutoSize = true;
            this.cbDate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbDate.Location = new System.Drawing.Point(388, 100);
            this.cbDate.Name = "cbDate";
            this.cbDate.Size = new System.Drawing.Size(15, 14);
            this.cbDate.TabIndex = 28;
            this.cbDate.UseVisualStyleBackColor = true;
            this.cbDate.CheckedChanged += new System.EventHandler(this.cbDate_CheckedChanged);
            // 
            // txtAmoSize
            // 
            this.txtAmoSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmoSize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmoSize.Location = new System.Drawing.Point(271, 124);
            this.txtAmoSize.MaxLength = 8;
            this.txtAmoSize.Name = "txtAmoSize";
            this.txtAmoSize.ShortcutsEnabled = false;
            this.txtAmoSize.Size = new System.Drawing.Size(35, 21);
            this.txtAmoSize.TabIndex = 31;
            this.txtAmoSize.Text = "10";
            this.txtAmoSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmoSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmoSize_KeyPress);
            this.txtAmoSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmoSize_KeyUp);
            // 
            // ddlPayFont
            // 
            this.ddlPayFont.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlPayFont.FormattingEnabled = true;
            this.ddlPayFont.Location = new System.Drawing.Point(310, 46);
            this.ddlPayFont.Name = "ddlPayFont";
            this.ddlPayFont.Size = new System.Drawing.Size(73, 21);
            this.ddlPayFont.TabIndex = 17;
            this.ddlPayFont.SelectedIndexChanged += new System.EventHandler(this.ddlPayFont_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(62, 128);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(60, 13);
            this.label18.TabIndex = 3;
            this.label18.Text = "Amount :";
            // 
            // txtPayTop
            // 
            this.txtPayTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPayTop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayTop.Location = new System.Drawing.Point(125, 46);
            this.txtPayTop.MaxLength = 8;
            this.txtPayTop.Name = "txtPayTop";
            this.txtPayTop.ShortcutsEnabled = false;
            this.txtPayTop.Size = new System.Drawing.Size(69, 21);
            this.txtPayTop.TabIndex = 14;
            this.txtPayTop.Tag = "14";
            this.txtPayTop.Text = "0.00";
            this.txtPayTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPayTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPayTop_KeyPress);
            this.txtPayTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPayTop_KeyUp);
            // 
            // txtPayLeft
            // 
            this.txtPayLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPayLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayLeft.Location = new System.Drawing.Point(198, 46);
            this.txtPayLeft.MaxLength = 8;
            this.txtPayLeft.Name = "txtPayLeft";
            this.txtPayLeft.ShortcutsEnabled = false;
            this.txtPayLeft.Size = new System.Drawing.Size(69, 21);
            this.txtPayLeft.TabIndex = 15;
            this.txtPayLeft.Text = "0.00";
            this.txtPayLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPayLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPayLeft_KeyPress);
            this.txtPayLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPayLeft_KeyUp);
            // 
            // txtWordLeft
            // 
            this.txtWordLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWordLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWordLeft.Location = new System.Drawing.Point(198, 151);
            this.txtWordLeft.MaxLength = 8;
            this.txtWordLeft.Name = "txtWordLeft";
            this.txtWordLeft.ShortcutsEnabled = false;
            this.txtWordLeft.Size = new System.Drawing.Size(69, 21);
            this.txtWordLeft.TabIndex = 35;
            this.txtWordLeft.Text = "0.00";
            this.txtWordLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWordLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWordLeft_KeyPress);
            this.txtWordLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWordLeft_KeyUp);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(22, 50);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = "Account Payee :";
            // 
            // cbParty
            // 
            this.cbParty.AutoSize = true;
            this.cbParty.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbParty.Location = new System.Drawing.Point(388, 74);
            this.cbParty.Name = "cbParty";
            this.cbParty.Size = new System.Drawing.Size(15, 14);
            this.cbParty.TabIndex = 23;
            this.cbParty.UseVisualStyleBackColor = true;
            this.cbParty.CheckedChanged += new System.EventHandler(this.cbParty_CheckedChanged);
            // 
            // txtPaySize
            // 
            this.txtPaySize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPaySize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaySize.Location = new System.Drawing.Point(271, 46);
            this.txtPaySize.MaxLength = 8;
            this.txtPaySize.Name = "txtPaySize";
            this.txtPaySize.ShortcutsEnabled = false;
            this.txtPaySize.Size = new System.Drawing.Size(35, 21);
            this.txtPaySize.TabIndex = 16;
            this.txtPaySize.Text = "10";
            this.txtPaySize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPaySize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaySize_KeyPress);
            this.txtPaySize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPaySize_KeyUp);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(198, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 26);
            this.label20.TabIndex = 10;
            this.label20.Text = "Left Margin \r\n[MM]";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbPay
            // 
            this.cbPay.AutoSize = true;
            this.cbPay.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbPay.Location = new System.Drawing.Point(388, 50);
            this.cbPay.Name = "cbPay";
            this.cbPay.Size = new System.Drawing.Size(15, 14);
            this.cbPay.TabIndex = 18;
            this.cbPay.UseVisualStyleBackColor = true;
            this.cbPay.CheckedChanged += new System.EventHandler(this.cbPay_CheckedChanged);
            // 
            // txtWordTop
            // 
            this.txtWordTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWordTop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWordTop.Location = new System.Drawing.Point(125, 151);
            this.txtWordTop.MaxLength = 8;
            this.txtWordTop.Name = "txtWordTop";
            this.txtWordTop.ShortcutsEnabled = false;
            this.txtWordTop.Size = new System.Drawing.Size(69, 21);
            this.txtWordTop.TabIndex = 34;
            this.txtWordTop.Text = "0.00";
            this.txtWordTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWordTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtWordTop_KeyPress);
            this.txtWordTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtWordTop_KeyUp);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(381, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 13);
            this.label21.TabIndex = 12;
            this.label21.Text = "Bold";
            // 
            // txtAmoLeft
            // 
            this.txtAmoLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmoLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmoLeft.Location = new System.Drawing.Point(198, 124);
            this.txtAmoLeft.MaxLength = 8;
            this.txtAmoLeft.Name = "txtAmoLeft";
            this.txtAmoLeft.ShortcutsEnabled = false;
            this.txtAmoLeft.Size = new System.Drawing.Size(69, 21);
            this.txtAmoLeft.TabIndex = 30;
            this.txtAmoLeft.Text = "0.00";
            this.txtAmoLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmoLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmoLeft_KeyPress);
            this.txtAmoLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmoLeft_KeyUp);
            // 
            // txtPartyTop
            // 
            this.txtPartyTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartyTop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyTop.Location = new System.Drawing.Point(125, 71);
            this.txtPartyTop.MaxLength = 8;
            this.txtPartyTop.Name = "txtPartyTop";
            this.txtPartyTop.ShortcutsEnabled = false;
            this.txtPartyTop.Size = new System.Drawing.Size(69, 21);
            this.txtPartyTop.TabIndex = 19;
            this.txtPartyTop.Text = "0.00";
            this.txtPartyTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPartyTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyTop_KeyPress);
            this.txtPartyTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartyTop_KeyUp);
            // 
            // ddlWordFont
            // 
            this.ddlWordFont.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlWordFont.FormattingEnabled = true;
            this.ddlWordFont.Location = new System.Drawing.Point(310, 151);
            this.ddlWordFont.Name = "ddlWordFont";
            this.ddlWordFont.Size = new System.Drawing.Size(73, 21);
            this.ddlWordFont.TabIndex = 37;
            this.ddlWordFont.SelectedIndexChanged += new System.EventHandler(this.ddlWordFont_SelectedIndexChanged);
            // 
            // txtDateSize
            // 
            this.txtDateSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDateSize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateSize.Location = new System.Drawing.Point(271, 97);
            this.txtDateSize.MaxLength = 8;
            this.txtDateSize.Name = "txtDateSize";
            this.txtDateSize.ShortcutsEnabled = false;
            this.txtDateSize.Size = new System.Drawing.Size(35, 21);
            this.txtDateSize.TabIndex = 26;
            this.txtDateSize.Text = "10";
            this.txtDateSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDateSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDateSize_KeyPress);
            this.txtDateSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDateSize_KeyUp);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(10, 155);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(112, 13);
            this.label22.TabIndex = 5;
            this.label22.Text = "Amount InWords :";
            // 
            // txtAmoTop
            // 
            this.txtAmoTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmoTop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmoTop.Location = new System.Drawing.Point(125, 124);
            this.txtAmoTop.MaxLength = 8;
            this.txtAmoTop.Name = "txtAmoTop";
            this.txtAmoTop.ShortcutsEnabled = false;
            this.txtAmoTop.Size = new System.Drawing.Size(69, 21);
            this.txtAmoTop.TabIndex = 29;
            this.txtAmoTop.Text = "0.00";
            this.txtAmoTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmoTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmoTop_KeyPress);
            this.txtAmoTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAmoTop_KeyUp);
            // 
            // cbAmo
            // 
            this.cbAmo.AutoSize = true;
            this.cbAmo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAmo.Location = new System.Drawing.Point(388, 128);
            this.cbAmo.Name = "cbAmo";
            this.cbAmo.Size = new System.Drawing.Size(15, 14);
            this.cbAmo.TabIndex = 33;
            this.cbAmo.UseVisualStyleBackColor = true;
            this.cbAmo.CheckedChanged += new System.EventHandler(this.cbAmo_CheckedChanged);
            // 
            // txtPartyLeft
            // 
            this.txtPartyLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartyLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyLeft.Location = new System.Drawing.Point(198, 71);
            this.txtPartyLeft.MaxLength = 8;
            this.txtPartyLeft.Name = "txtPartyLeft";
            this.txtPartyLeft.ShortcutsEnabled = false;
            this.txtPartyLeft.Size = new System.Drawing.Size(69, 21);
            this.txtPartyLeft.TabIndex = 20;
            this.txtPartyLeft.Text = "0.00";
            this.txtPartyLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPartyLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartyLeft_KeyPress);
            this.txtPartyLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartyLeft_KeyUp);
            // 
            // lblFontSize
            // 
            this.lblFontSize.AutoSize = true;
            this.lblFontSize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontSize.Location = new System.Drawing.Point(271, 19);
            this.lblFontSize.Name = "lblFontSize";
            this.lblFontSize.Size = new System.Drawing.Size(35, 26);
            this.lblFontSize.TabIndex = 25;
            this.lblFontSize.Text = "Font \r\nSize";
            // 
            // ddlAmoFont
            // 
            this.ddlAmoFont.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlAmoFont.FormattingEnabled = true;
            this.ddlAmoFont.Location = new System.Drawing.Point(310, 124);
            this.ddlAmoFont.Name = "ddlAmoFont";
            this.ddlAmoFont.Size = new System.Drawing.Size(73, 21);
            this.ddlAmoFont.TabIndex = 32;
            this.ddlAmoFont.SelectedIndexChanged += new System.EventHandler(this.ddlAmoFont_SelectedIndexChanged);
            // 
            // txtPartySize
            // 
            this.txtPartySize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartySize.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartySize.Location = new System.Drawing.Point(271, 71);
            this.txtPartySize.MaxLength = 8;
            this.txtPartySize.Name = "txtPartySize";
            this.txtPartySize.ShortcutsEnabled = false;
            this.txtPartySize.Size = new System.Drawing.Size(35, 21);
            this.txtPartySize.TabIndex = 21;
            this.txtPartySize.Text = "10";
            this.txtPartySize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPartySize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPartySize_KeyPress);
            this.txtPartySize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPartySize_KeyUp);
            // 
            // txtDateTop
            // 
            this.txtDateTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDateTop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateTop.Location = new System.Drawing.Point(125, 97);
            this.txtDateTop.MaxLength = 8;
            this.txtDateTop.Name = "txtDateTop";
            this.txtDateTop.Size = new System.Drawing.Size(69, 21);
            this.txtDateTop.TabIndex = 24;
            this.txtDateTop.Text = "0.00";
            this.txtDateTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDateTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDateTop_KeyPress);
            this.txtDateTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDateTop_KeyUp);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(312, 19);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 13);
            this.label23.TabIndex = 12;
            this.label23.Text = "Font Name";
            // 
            // txtDateLeft
            // 
            this.txtDateLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDateLeft.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDateLeft.Location = new System.Drawing.Point(198, 97);
            this.txtDateLeft.MaxLength = 8;
            this.txtDateLeft.Name = "txtDateLeft";
            this.txtDateLeft.ShortcutsEnabled = false;
            this.txtDateLeft.Size = new System.Drawing.Size(69, 21);
            this.txtDateLeft.TabIndex = 25;
            this.txtDateLeft.Text = "0.00";
            this.txtDateLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDateLeft.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDateLeft_KeyPress);
            this.txtDateLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDateLeft_KeyUp);
            // 
            // ddlPartyFont
            // 
            this.ddlPartyFont.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlPartyFont.FormattingEnabled = true;
            this.ddlPartyFont.Location = new System.Drawing.Point(310, 71);
            this.ddlPartyFont.Name = "ddlPartyFont";
            this.ddlPartyFont.Size = new System.Drawing.Size(73, 21);
            this.ddlPartyFont.TabIndex = 22;
            this.ddlPartyFont.SelectedIndexChanged += new System.EventHandler(this.ddlPartyFont_SelectedIndexChanged);
            // 
            // ddlDateFont
            // 
            this.ddlDateFont.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlDateFont.FormattingEnabled = true;
            this.ddlDateFont.Location = new System.Drawing.Point(310, 97);
            this.ddlDateFont.Name = "ddlDateFont";
            this.ddlDateFont.Size = new System.Drawing.Size(73, 21);
            this.ddlDateFont.TabIndex = 27;
            this.ddlDateFont.SelectedIndexChanged += new System.EventHandler(this.ddlDateFont_SelectedIndexChanged);
            // 
            // cbWord
            // 
            this.cbWord.AutoSize = true;
            this.cbWord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbWord.Location = new System.Drawing.Point(388, 155);
            this.cbWord.Name = "cbWord";
            this.cbWord.Size = new System.Drawing.Size(15, 14);
            this.cbWord.TabIndex = 38;
            this.cbWord.UseVisualStyleBackColor = true;
            this.cbWord.CheckedChanged += new System.EventHandler(this.cbWord_CheckedChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.images__1_;
            this.btnDelete.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(90, 14);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(33, 33);
            this.btnDelete.TabIndex = 48;
            this.btnDelete.Text = "                                                        &d";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click_1);
            // 
            // btnUpd
            // 
            this.btnUpd.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.images__1_;
            this.btnUpd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpd.Image = ((System.Drawing.Image)(resources.GetObject("btnUpd.Image")));
            this.btnUpd.Location = new System.Drawing.Point(51, 14);
            this.btnUpd.Name = "btnUpd";
            this.btnUpd.Size = new System.Drawing.Size(33, 33);
            this.btnUpd.TabIndex = 47;
            this.btnUpd.Text = "                                                               &e";
            this.btnUpd.UseVisualStyleBackColor = true;
            this.btnUpd.Click += new System.EventHandler(this.btnUpd_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.images__1_;
            this.btnAdd.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.Location = new System.Drawing.Point(12, 14);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(33, 33);
            this.btnAdd.TabIndex = 50;
            this.btnAdd.Text = "                                 &a";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(86, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(44, 13);
            this.label16.TabIndex = 46;
            this.label16.Text = "&Delete";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(14, 1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 13);
            this.label15.TabIndex = 45;
            this.label15.Text = "&Add";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(54, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 44;
            this.label14.Text = "&Edit";
            // 
            // pnlChqPreview
            // 
            this.pnlChqPreview.BackColor = System.Drawing.Color.Transparent;
            this.pnlChqPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlChqPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChqPreview.Controls.Add(this.lblPrintRemark);
            this.pnlChqPreview.Controls.Add(this.lblAmountInWord);
            this.pnlChqPreview.Controls.Add(this.lblAmount);
            this.pnlChqPreview.Controls.Add(this.lblPayee);
            this.pnlChqPreview.Controls.Add(this.lblPartyName);
            this.pnlChqPreview.Controls.Add(this.lblDate);
            this.pnlChqPreview.Location = new System.Drawing.Point(116, 321);
            this.pnlChqPreview.Name = "pnlChqPreview";
            this.pnlChqPreview.Size = new System.Drawing.Size(823, 351);
            this.pnlChqPreview.TabIndex = 48;
            // 
            // lblPrintRemark
            // 
            this.lblPrintRemark.AutoSize = true;
            this.lblPrintRemark.BackColor = System.Drawing.Color.Transparent;
            this.lblPrintRemark.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintRemark.Location = new System.Drawing.Point(660, 18);
            this.lblPrintRemark.Name = "lblPrintRemark";
            this.lblPrintRemark.Size = new System.Drawing.Size(88, 13);
            this.lblPrintRemark.TabIndex = 5;
            this.lblPrintRemark.Text = "PrintRemark";
            this.lblPrintRemark.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblPrintRemark_MouseMove);
            // 
            // lblAmountInWord
            // 
            this.lblAmountInWord.AutoSize = true;
            this.lblAmountInWord.BackColor = System.Drawing.Color.Transparent;
            this.lblAmountInWord.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmountInWord.Location = new System.Drawing.Point(524, 18);
            this.lblAmountInWord.Name = "lblAmountInWord";
            this.lblAmountInWord.Size = new System.Drawing.Size(105, 13);
            this.lblAmountInWord.TabIndex = 4;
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
            this.lblAmount.TabIndex = 3;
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
            this.lblPayee.TabIndex = 2;
            this.lblPayee.Text = "Payee";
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
            this.lblPartyName.TabIndex = 1;
            this.lblPartyName.Text = "Party";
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
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date";
            this.lblDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseDown);
            this.lblDate.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblDate_MouseMove);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Location = new System.Drawing.Point(127, 1);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(52, 13);
            this.label25.TabIndex = 49;
            this.label25.Text = "&View All";
            // 
            // button1
            // 
            this.button1.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.images__1_;
            this.button1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = global::ChequePrintingSoftware.Properties.Resources.AQ_view;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(130, 14);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(33, 33);
            this.button1.TabIndex = 49;
            this.button1.Text = "                                                        &V";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btn_ViewAll);
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPreview.Location = new System.Drawing.Point(11, 318);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(81, 32);
            this.chkPreview.TabIndex = 21;
            this.chkPreview.Text = "Cheque\r\nPreview";
            this.chkPreview.UseVisualStyleBackColor = false;
            this.chkPreview.CheckedChanged += new System.EventHandler(this.chkPreview_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Crimson;
            this.label28.Location = new System.Drawing.Point(387, 303);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(289, 13);
            this.label28.TabIndex = 72;
            this.label28.Text = "You can setup details by Drag && Drop Label";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // cbLandscape
            // 
            this.cbLandscape.AutoSize = true;
            this.cbLandscape.Location = new System.Drawing.Point(136, 217);
            this.cbLandscape.Name = "cbLandscape";
            this.cbLandscape.Size = new System.Drawing.Size(15, 14);
            this.cbLandscape.TabIndex = 23;
            this.cbLandscape.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(25, 217);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(106, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Print Landscape :";
            // 
            // ChequeBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.images__1_;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(999, 707);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.chkPreview);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnUpd);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.pnlChqPreview);
            this.Controls.Add(this.panelSetting);
            this.Controls.Add(this.editPanel);
            this.Controls.Add(this.viewPanel);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChequeBook";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChequeBook_FormClosing);
            this.Load += new System.EventHandler(this.ChequeBook_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ChequeBook_KeyDown);
            this.editPanel.ResumeLayout(false);
            this.editPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgChq)).EndInit();
            this.viewPanel.ResumeLayout(false);
            this.viewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvChqBook)).EndInit();
            this.panelSetting.ResumeLayout(false);
            this.panelSetting.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlChqPreview.ResumeLayout(false);
            this.pnlChqPreview.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel editPanel;
        private System.Windows.Forms.TextBox txtChqHeight;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtChqWidth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtToDate;
        private System.Windows.Forms.TextBox txtToChq;
        private System.Windows.Forms.DateTimePicker dtFromDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label txtChqToNo;
        private System.Windows.Forms.TextBox txtChqFromNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox ddlBank;
        private System.Windows.Forms.Panel viewPanel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.DataGridView gvChqBook;
        private System.Windows.Forms.TextBox txtTchq;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtIdate;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnUpd;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnChqImg;
        private System.Windows.Forms.TextBox txtChqImgName;
        private System.Windows.Forms.PictureBox imgChq;
        private System.Windows.Forms.TextBox txtRowId;
        private System.Windows.Forms.Panel panelSetting;
        private System.Windows.Forms.TextBox txtWordSize;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox cbDate;
        private System.Windows.Forms.TextBox txtAmoSize;
        private System.Windows.Forms.ComboBox ddlPayFont;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtPayTop;
        private System.Windows.Forms.TextBox txtPayLeft;
        private System.Windows.Forms.TextBox txtWordLeft;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox cbParty;
        private System.Windows.Forms.TextBox txtPaySize;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox cbPay;
        private System.Windows.Forms.TextBox txtWordTop;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtAmoLeft;
        private System.Windows.Forms.TextBox txtPartyTop;
        private System.Windows.Forms.ComboBox ddlWordFont;
        private System.Windows.Forms.TextBox txtDateSize;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtAmoTop;
        private System.Windows.Forms.CheckBox cbAmo;
        private System.Windows.Forms.TextBox txtPartyLeft;
        private System.Windows.Forms.Label lblFontSize;
        private System.Windows.Forms.ComboBox ddlAmoFont;
        private System.Windows.Forms.TextBox txtPartySize;
        private System.Windows.Forms.TextBox txtDateTop;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtDateLeft;
        private System.Windows.Forms.ComboBox ddlPartyFont;
        private System.Windows.Forms.ComboBox ddlDateFont;
        private System.Windows.Forms.CheckBox cbWord;
        private System.Windows.Forms.Panel pnlChqPreview;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblPrintRemark;
        private System.Windows.Forms.Label lblAmountInWord;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblPayee;
        private System.Windows.Forms.Label lblPartyName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TextBox txtPremarkSize;
        private System.Windows.Forms.TextBox txtPremarkLeft;
        private System.Windows.Forms.TextBox txtPRemarkTop;
        private System.Windows.Forms.ComboBox ddlPremarkFont;
        private System.Windows.Forms.CheckBox cbPremark;
        private System.Windows.Forms.TextBox txtTempRowID;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox chkPrintRemarkBack;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox chkIsDefault;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox chkPreview;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox chkSysBank;
        private System.Windows.Forms.Label label28;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label lblimgsel;
        private System.Windows.Forms.CheckBox chkshowsysbank;
        private System.Windows.Forms.CheckBox chksystembank;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtleftmrg;
        private System.Windows.Forms.TextBox txttopmrg;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox cbLandscape;
        private System.Windows.Forms.Label label10;
    }
}
