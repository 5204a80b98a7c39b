namespace ChequePrintingSoftware
{
    partial class ChequePrintingSoftware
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuMaster = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChequeBook = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChequePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBankReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBankWiseCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintDateWiseCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPartyWiseCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMissingCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCancelledCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMaster,
            this.mnuReports});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1366, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnuMaster
            // 
            this.mnuMaster.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChequeBook,
            this.mnuChequePrint});
            this.mnuMaster.Name = "mnuMaster";
            this.mnuMaster.Size = new System.Drawing.Size(62, 20);
            this.mnuMaster.Text = "&Cheque";
            // 
            // mnuChequeBook
            // 
            this.mnuChequeBook.Name = "mnuChequeBook";
            this.mnuChequeBook.Size = new System.Drawing.Size(152, 22);
            this.mnuChequeBook.Text = "Cheque &Book";
            this.mnuChequeBook.Click += new System.EventHandler(this.mnuChequeBook_Click);
            // 
            // mnuChequePrint
            // 
            this.mnuChequePrint.Name = "mnuChequePrint";
            this.mnuChequePrint.Size = new System.Drawing.Size(152, 22);
            this.mnuChequePrint.Text = "Cheque &Print";
            this.mnuChequePrint.Click += new System.EventHandler(this.mnuChequePrint_Click);
            // 
            // mnuReports
            // 
            this.mnuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBankReport,
            this.mnuBankWiseCheque,
            this.mnuPrintDateWiseCheque,
            this.mnuPartyWiseCheque,
            this.mnuMissingCheque,
            this.mnuCancelledCheque});
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Size = new System.Drawing.Size(59, 20);
            this.mnuReports.Text = "&Reports";
            // 
            // mnuBankReport
            // 
            this.mnuBankReport.Name = "mnuBankReport";
            this.mnuBankReport.Size = new System.Drawing.Size(220, 22);
            this.mnuBankReport.Text = "Bank";
            this.mnuBankReport.Click += new System.EventHandler(this.mnuBankReport_Click);
            // 
            // mnuBankWiseCheque
            // 
            this.mnuBankWiseCheque.Name = "mnuBankWiseCheque";
            this.mnuBankWiseCheque.Size = new System.Drawing.Size(220, 22);
            this.mnuBankWiseCheque.Text = "Bank Wise Cheque";
            this.mnuBankWiseCheque.Click += new System.EventHandler(this.mnuBankWiseCheque_Click);
            // 
            // mnuPrintDateWiseCheque
            // 
            this.mnuPrintDateWiseCheque.Name = "mnuPrintDateWiseCheque";
            this.mnuPrintDateWiseCheque.Size = new System.Drawing.Size(220, 22);
            this.mnuPrintDateWiseCheque.Text = "Print Date Wise Cheque";
            this.mnuPrintDateWiseCheque.Click += new System.EventHandler(this.mnuPrintDateWiseCheque_Click);
            // 
            // mnuPartyWiseCheque
            // 
            this.mnuPartyWiseCheque.Name = "mnuPartyWiseCheque";
            this.mnuPartyWiseCheque.Size = new System.Drawing.Size(220, 22);
            this.mnuPartyWiseCheque.Text = "Customer Wise Cheque";
            this.mnuPartyWiseCheque.Click += new System.EventHandler(this.mnuPartyWiseCheque_Click);
            // 
            // mnuMissingCheque
            // 
            this.mnuMissingCheque.Name = "mnuMissingCheque";
            this.mnuMissingCheque.Size = new System.Drawing.Size(220, 22);
            this.mnuMissingCheque.Text = "Missing Cheque";
            this.mnuMissingCheque.Click += new System.EventHandler(this.mnuMissingCheque_Click);
            // 
            // mnuCancelledCheque
            // 
            this.mnuCancelledCheque.Name = "mnuCancelledCheque";
            this.mnuCancelledCheque.Size = new System.Drawing.Size(220, 22);
            this.mnuCancelledCheque.Text = "Cancelled Cheque";
            this.mnuCancelledCheque.Click += new System.EventHandler(this.mnuCancelledCheque_Click);
            // 
            // ChequePrintingSoftware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1366, 740);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ChequePrintingSoftware";
            this.Text = "Cheque Printing Software";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ChequePrintingSoftware_Load);
            this.Resize += new System.EventHandler(this.ChequePrintingSoftware_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuMaster;
        private System.Windows.Forms.ToolStripMenuItem mnuChequeBook;
        private System.Windows.Forms.ToolStripMenuItem mnuChequePrint;
        private System.Windows.Forms.ToolStripMenuItem mnuReports;
        private System.Windows.Forms.ToolStripMenuItem mnuBankReport;
        private System.Windows.Forms.ToolStripMenuItem mnuBankWiseCheque;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintDateWiseCheque;
        private System.Windows.Forms.ToolStripMenuItem mnuPartyWiseCheque;
        private System.Windows.Forms.ToolStripMenuItem mnuMissingCheque;
        private System.Windows.Forms.ToolStripMenuItem mnuCancelledCheque;
    }
}
