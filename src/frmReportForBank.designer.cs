using System.Windows.Forms;

namespace ChequePrintingSoftware
{
    partial class frmReportForBank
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportForBank));
            this.dgvReports = new System.Windows.Forms.DataGridView();
            this.pnlGridSelection = new System.Windows.Forms.Panel();
            this.rbtselect = new System.Windows.Forms.RadioButton();
            this.rbtAll = new System.Windows.Forms.RadioButton();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.lblto = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpTodate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.btnok = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlbtn = new System.Windows.Forms.Panel();
            this.pnlComboSelection = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbgrp = new System.Windows.Forms.ComboBox();
            this.rbtnSelectGrp = new System.Windows.Forms.RadioButton();
            this.rbntAllGrp = new System.Windows.Forms.RadioButton();
            this.pnlSpecialChoice = new System.Windows.Forms.Panel();
            this.cmbDate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.cmborderby = new System.Windows.Forms.ComboBox();
            this.lblorderby = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReports)).BeginInit();
            this.pnlGridSelection.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlbtn.SuspendLayout();
            this.pnlComboSelection.SuspendLayout();
            this.pnlSpecialChoice.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvReports
            // 
            this.dgvReports.AllowUserToAddRows = false;
            this.dgvReports.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvReports.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReports.Location = new System.Drawing.Point(0, 0);
            this.dgvReports.Name = "dgvReports";
            this.dgvReports.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReports.Size = new System.Drawing.Size(841, 394);
            this.dgvReports.TabIndex = 0;
            this.dgvReports.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvReports_RowsAdded);
            this.dgvReports.SelectionChanged += new System.EventHandler(this.dgvReports_SelectionChanged);
            // 
            // pnlGridSelection
            // 
            this.pnlGridSelection.BackColor = System.Drawing.Color.Transparent;
            this.pnlGridSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlGridSelection.Controls.Add(this.rbtselect);
            this.pnlGridSelection.Controls.Add(this.rbtAll);
            this.pnlGridSelection.Location = new System.Drawing.Point(12, 47);
            this.pnlGridSelection.Name = "pnlGridSelection";
            this.pnlGridSelection.Size = new System.Drawing.Size(203, 34);
            this.pnlGridSelection.TabIndex = 1;
            // 
            // rbtselect
            // 
            this.rbtselect.AutoSize = true;
            this.rbtselect.Location = new System.Drawing.Point(89, 6);
            this.rbtselect.Name = "rbtselect";
            this.rbtselect.Size = new System.Drawing.Size(74, 17);
            this.rbtselect.TabIndex = 1;
            this.rbtselect.TabStop = true;
            this.rbtselect.Text = "Selected";
            this.rbtselect.UseVisualStyleBackColor = true;
            this.rbtselect.CheckedChanged += new System.EventHandler(this.rbtselect_CheckedChanged);
            // 
            // rbtAll
            // 
            this.rbtAll.AutoSize = true;
            this.rbtAll.Checked = true;
            this.rbtAll.Location = new System.Drawing.Point(5, 6);
            this.rbtAll.Name = "rbtAll";
            this.rbtAll.Size = new System.Drawing.Size(78, 17);
            this.rbtAll.TabIndex = 0;
            this.rbtAll.TabStop = true;
            this.rbtAll.Text = "All Select";
            this.rbtAll.UseVisualStyleBackColor = true;
            this.rbtAll.CheckedChanged += new System.EventHandler(this.rbtAll_CheckedChanged);
            // 
            // pnlDate
            // 
            this.pnlDate.BackColor = System.Drawing.Color.Transparent;
            this.pnlDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDate.Controls.Add(this.lblto);
            this.pnlDate.Controls.Add(this.label1);
            this.pnlDate.Controls.Add(this.dtpTodate);
            this.pnlDate.Controls.Add(this.dtpFromDate);
            this.pnlDate.Location = new System.Drawing.Point(224, 47);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(385, 34);
            this.pnlDate.TabIndex = 2;
            this.pnlDate.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDate_Paint);
            // 
            // lblto
            // 
            this.lblto.AutoSize = true;
            this.lblto.Location = new System.Drawing.Point(238, 9);
            this.lblto.Name = "lblto";
            this.lblto.Size = new System.Drawing.Size(21, 13);
            this.lblto.TabIndex = 3;
            this.lblto.Text = "To";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "From";
            // 
            // dtpTodate
            // 
            this.dtpTodate.CustomFormat = "dd/MM/yyyy";
            this.dtpTodate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTodate.Location = new System.Drawing.Point(266, 6);
            this.dtpTodate.Name = "dtpTodate";
            this.dtpTodate.Size = new System.Drawing.Size(110, 21);
            this.dtpTodate.TabIndex = 1;
            this.dtpTodate.ValueChanged += new System.EventHandler(this.dtpTodate_ValueChanged);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(122, 6);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(110, 21);
            this.dtpFromDate.TabIndex = 0;
            this.dtpFromDate.ValueChanged += new System.EventHandler(this.dtpFromDate_ValueChanged);
            // 
            // btnok
            // 
            this.btnok.Location = new System.Drawing.Point(10, 6);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 23);
            this.btnok.TabIndex = 3;
            this.btnok.Text = "&Ok";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(91, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlbtn
            // 
            this.pnlbtn.BackColor = System.Drawing.Color.Transparent;
            this.pnlbtn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlbtn.Controls.Add(this.btnok);
            this.pnlbtn.Controls.Add(this.btnCancel);
            this.pnlbtn.Location = new System.Drawing.Point(677, 487);
            this.pnlbtn.Name = "pnlbtn";
            this.pnlbtn.Size = new System.Drawing.Size(176, 35);
            this.pnlbtn.TabIndex = 5;
            // 
            // pnlComboSelection
            // 
            this.pnlComboSelection.BackColor = System.Drawing.Color.Transparent;
            this.pnlComboSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlComboSelection.Controls.Add(this.label2);
            this.pnlComboSelection.Controls.Add(this.cmbgrp);
            this.pnlComboSelection.Controls.Add(this.rbtnSelectGrp);
            this.pnlComboSelection.Controls.Add(this.rbntAllGrp);
            this.pnlComboSelection.Location = new System.Drawing.Point(12, 7);
            this.pnlComboSelection.Name = "pnlComboSelection";
            this.pnlComboSelection.Size = new System.Drawing.Size(557, 34);
            this.pnlComboSelection.TabIndex = 6;
            this.pnlComboSelection.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Group Name :";
            // 
            // cmbgrp
            // 
            this.cmbgrp.Enabled = false;
            this.cmbgrp.FormattingEnabled = true;
            this.cmbgrp.Items.AddRange(new object[] {
            "With Date",
            "Without Date"});
            this.cmbgrp.Location = new System.Drawing.Point(317, 6);
            this.cmbgrp.Name = "cmbgrp";
            this.cmbgrp.Size = new System.Drawing.Size(223, 21);
            this.cmbgrp.TabIndex = 2;
            this.cmbgrp.SelectedIndexChanged += new System.EventHandler(this.cmbgrp_SelectedIndexChanged);
            // 
            // rbtnSelectGrp
            // 
            this.rbtnSelectGrp.AutoSize = true;
            this.rbtnSelectGrp.Location = new System.Drawing.Point(89, 6);
            this.rbtnSelectGrp.Name = "rbtnSelectGrp";
            this.rbtnSelectGrp.Size = new System.Drawing.Size(113, 17);
            this.rbtnSelectGrp.TabIndex = 1;
            this.rbtnSelectGrp.TabStop = true;
            this.rbtnSelectGrp.Text = "Selected Group";
            this.rbtnSelectGrp.UseVisualStyleBackColor = true;
            this.rbtnSelectGrp.CheckedChanged += new System.EventHandler(this.rbtnSelectGrp_CheckedChanged);
            // 
            // rbntAllGrp
            // 
            this.rbntAllGrp.AutoSize = true;
            this.rbntAllGrp.Checked = true;
            this.rbntAllGrp.Location = new System.Drawing.Point(5, 6);
            this.rbntAllGrp.Name = "rbntAllGrp";
            this.rbntAllGrp.Size = new System.Drawing.Size(78, 17);
            this.rbntAllGrp.TabIndex = 0;
            this.rbntAllGrp.TabStop = true;
            this.rbntAllGrp.Text = "All Group";
            this.rbntAllGrp.UseVisualStyleBackColor = true;
            this.rbntAllGrp.CheckedChanged += new System.EventHandler(this.rbntAllGrp_CheckedChanged);
            // 
            // pnlSpecialChoice
            // 
            this.pnlSpecialChoice.BackColor = System.Drawing.Color.Transparent;
            this.pnlSpecialChoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSpecialChoice.Controls.Add(this.cmborderby);
            this.pnlSpecialChoice.Controls.Add(this.lblorderby);
            this.pnlSpecialChoice.Controls.Add(this.cmbDate);
            this.pnlSpecialChoice.Controls.Add(this.label3);
            this.pnlSpecialChoice.Location = new System.Drawing.Point(617, 47);
            this.pnlSpecialChoice.Name = "pnlSpecialChoice";
            this.pnlSpecialChoice.Size = new System.Drawing.Size(407, 34);
            this.pnlSpecialChoice.TabIndex = 7;
            // 
            // cmbDate
            // 
            this.cmbDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDate.FormattingEnabled = true;
            this.cmbDate.Items.AddRange(new object[] {
            "With Date"});
            this.cmbDate.Location = new System.Drawing.Point(281, 3);
            this.cmbDate.Name = "cmbDate";
            this.cmbDate.Size = new System.Drawing.Size(121, 21);
            this.cmbDate.TabIndex = 1;
            this.cmbDate.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(203, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Date Type :";
            this.label3.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvReports);
            this.panel1.Location = new System.Drawing.Point(12, 87);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(841, 394);
            this.panel1.TabIndex = 8;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // cmborderby
            // 
            this.cmborderby.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmborderby.FormattingEnabled = true;
            this.cmborderby.Items.AddRange(new object[] {
            "ChequeNo",
            "IssueDate",
            "PartyName"});
            this.cmborderby.Location = new System.Drawing.Point(88, 6);
            this.cmborderby.Name = "cmborderby";
            this.cmborderby.Size = new System.Drawing.Size(121, 21);
            this.cmborderby.TabIndex = 3;
            // 
            // lblorderby
            // 
            this.lblorderby.AutoSize = true;
            this.lblorderby.Location = new System.Drawing.Point(10, 10);
            this.lblorderby.Name = "lblorderby";
            this.lblorderby.Size = new System.Drawing.Size(67, 13);
            this.lblorderby.TabIndex = 2;
            this.lblorderby.Text = "Order by :";
            // 
            // frmReportForBank
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::ChequePrintingSoftware.Properties.Resources.images__1_;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1028, 532);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlSpecialChoice);
            this.Controls.Add(this.pnlComboSelection);
            this.Controls.Add(this.pnlbtn);
            this.Controls.Add(this.pnlDate);
            this.Controls.Add(this.pnlGridSelection);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReportForBank";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Form";
            this.Load += new System.EventHandler(this.frmReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReports)).EndInit();
            this.pnlGridSelection.ResumeLayout(false);
            this.pnlGridSelection.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.pnlbtn.ResumeLayout(false);
            this.pnlComboSelection.ResumeLayout(false);
            this.pnlComboSelection.PerformLayout();
            this.pnlSpecialChoice.ResumeLayout(false);
            this.pnlSpecialChoice.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridView dgvReports;
        private Panel pnlGridSelection;
        private RadioButton rbtselect;
        private RadioButton rbtAll;
        private Panel pnlDate;
        private DateTimePicker dtpTodate;
        private DateTimePicker dtpFromDate;
        private Button btnok;
        private Button btnCancel;
        private Panel pnlbtn;
        private Panel pnlComboSelection;
        private RadioButton rbtnSelectGrp;
        private RadioButton rbntAllGrp;
        private ComboBox cmbgrp;
        private Label label2;
        private Panel pnlSpecialChoice;
        private ComboBox cmbDate;
        private Label label3;
        private Panel panel1;
        public System.Drawing.Printing.PrintDocument printDocument1;
        public Label lblto;
        public Label label1;
        private ComboBox cmborderby;
        private Label lblorderby;
    }
}
