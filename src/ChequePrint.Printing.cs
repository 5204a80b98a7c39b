/*
 * Prints a cheque from the values typed into this form. FunPrintCheque builds a PrintDocument with
 * a fixed cheque-sized page and optional margins, then attaches one of two page handlers and
 * prints. The front handler reads each field's font, size, bold flag and position from the form's
 * controls, reformats the amount-in-words and remark labels, and draws every field whose checkbox
 * is ticked. The back handler draws only the remark, with wider line wrapping. The TextChanged
 * handlers keep lblAmount and lblPartyName current, because the print handlers draw those labels'
 * text, not the raw inputs.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ChequePrintingSoftware
{
    public partial class ChequePrint : Form
    {
        /// <summary>
        /// Font sizes and positions are parsed from text boxes with Convert, so an empty or
        /// non-numeric box throws a FormatException here and the page is not drawn. Each position
        /// is multiplied by 3.78 and rounded up when drawn: a top of 10 gives 37.8, then 38.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {

            g = e.Graphics;
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            Font fntDate = new Font(ddlDateFont.Text, Convert.ToInt32(txtDateSize.Text), cbDate.Checked ? FontStyle.Bold : FontStyle.Regular);
            Font fntParty = new Font(ddlPartyFont.Text, Convert.ToInt32(txtPartySize.Text), cbParty.Checked ? FontStyle.Bold : FontStyle.Regular);
            Font fntPayee = new Font(ddlPayFont.Text, Convert.ToInt32(txtPaySize.Text), cbPay.Checked ? FontStyle.Bold : FontStyle.Regular);
            Font fntAmo = new Font(ddlAmoFont.Text, Convert.ToInt32(txtAmoSize.Text), cbAmo.Checked ? FontStyle.Bold : FontStyle.Regular);
            Font fntWord = new Font(ddlWordFont.Text, Convert.ToInt32(txtWordSize.Text), cbWord.Checked ? FontStyle.Bold : FontStyle.Regular);
            Font fntPrintRemark = new Font(ddlPremarkFont.Text, Convert.ToInt32(txtPremarkSize.Text), cbPremark.Checked ? FontStyle.Bold : FontStyle.Regular);

            payeeTop = Convert.ToDouble(txtPayTop.Text) * 3.78;
            payeeLeft = Convert.ToDouble(txtPayLeft.Text) * 3.78;
            remarkTop = Convert.ToDouble(txtPRemarkTop.Text) * 3.78;
            remarkLeft = Convert.ToDouble(txtPremarkLeft.Text) * 3.78;

            dateTop = Convert.ToDouble(txtDateTop.Text) * 3.78;
            dateLeft = Convert.ToDouble(txtDateLeft.Text) * 3.78;

            partyTop = Convert.ToDouble(txtPartyTop.Text) * 3.78;
            partyLeft = Convert.ToDouble(txtPartyLeft.Text) * 3.78;

            amountTop = Convert.ToDouble(txtAmoTop.Text) * 3.78;
            amountLeft = Convert.ToDouble(txtAmoLeft.Text) * 3.78;

            wordsTop = Convert.ToDouble(txtWordTop.Text) * 3.78;
            wordsLeft = Convert.ToDouble(txtWordLeft.Text) * 3.78;

            // Rebuilds the amount in words with a line break before the tenth word (index 9).
            // Every word is prefixed by a space, so "One Hundred Only" becomes " One Hundred
            // Only".
            lblAmountInWord.Text = "";
            string sampleText = "";
            string[] array = lblOrgWrd.Text.Split(' ');
            for (int cc = 0; cc < array.Length; ++cc)
            {
                if (cc != 9)
                {
                    sampleText = sampleText + " " + array[cc];
                }
                if (cc == 9)
                {
                    sampleText = sampleText + "\r\n\n " + array[cc];
                }
            }
            lblAmountInWord.Text = "";
            lblAmountInWord.Text = sampleText;
            sampleText = "";
            array = null;
            ///////////////////////Print Remark //////////////////////////////////////////////////////////////////////////////////////////
            if (!chkprintback.Checked)
            {
                // Puts a space after every character and starts a new line before characters 25,
                // 50, 75 and so on. For example "AB" becomes "A B ", and a 30-character remark
                // breaks before its 26th character.
                if(txtChqPrintRemark.Text.Trim() != "")
                {
                    string remark = txtChqPrintRemark.Text;
                    string wrapped = "";
                    int nextBreak = 25;
                    if (remark.Length > 0)
                    {
                        int lastIndex = remark.Length - 1;
                        for (int i = 0; i <= lastIndex; i++)
                        {
                            if (i == nextBreak)
                            {
                                nextBreak += 25;
                                wrapped = wrapped + "\n" + remark[i] + " ";
                            }
                            else
                            {
                                wrapped = wrapped + remark[i] + " ";
                            }
                        }
                    }
                    lblPrintRemark.Text = wrapped;
                }
                else
                {
                 lblPrintRemark.Text  = "";
                }
              
            }
            else
            {
                // When the back option is ticked, the front page blanks the remark, so the remark
                // only appears on the back print.
                lblPrintRemark.Text = "";
            }
            // Each field is drawn only if its checkbox is ticked. Coordinates are the scaled
            // offsets rounded up to whole units.
            if (chkpayee.Checked)
                g.DrawString(lblPayee.Text, fntPayee, blackBrush, Convert.ToInt32(Math.Ceiling(payeeLeft)), Convert.ToInt32(Math.Ceiling(payeeTop)));

            if (chkdate.Checked)
            {
                if (dtDate.Value.ToString() != "")
                    g.DrawString(lblDate.Text, fntDate, blackBrush, Convert.ToInt32(Math.Ceiling(dateLeft)), Convert.ToInt32(Math.Ceiling(dateTop)));
            }
            if (chkprintremark.Checked)
                g.DrawString(lblPrintRemark.Text, fntPrintRemark, blackBrush, Convert.ToInt32(Math.Ceiling(remarkLeft)), Convert.ToInt32(Math.Ceiling(remarkTop)));

            if (chkparty.Checked)
                g.DrawString(lblPartyName.Text, fntParty, blackBrush, Convert.ToInt32(Math.Ceiling(partyLeft)), Convert.ToInt32(Math.Ceiling(partyTop)));

            if (chkamount.Checked)
            {
                // The amount label is skipped when the amount box is empty, even if a prefix or
                // suffix was typed.
                if(txtAmount.Text!="")
                {
                    g.DrawString(lblAmount.Text, fntAmo, blackBrush, Convert.ToInt32(Math.Ceiling(amountLeft)), Convert.ToInt32(Math.Ceiling(amountTop)));
                }
              
            }

            if (chkamountinword.Checked)
                g.DrawString(lblAmountInWord.Text, fntWord, blackBrush, Convert.ToInt32(Math.Ceiling(wordsLeft)), Convert.ToInt32(Math.Ceiling(wordsTop)));
            // The page's brush and fonts hold GDI handles: release them.
            foreach (IDisposable gdi in new IDisposable[] { blackBrush, fntDate, fntParty, fntPayee, fntAmo, fntWord, fntPrintRemark })
                gdi.Dispose();



        }

        /// <summary>
        /// Back-of-cheque page: draws only the remark. It uses the same wrapping as the front page,
        /// but breaks every 60 characters. If the remark box is blank, lblPrintRemark keeps
        /// whatever text it already had, and that text is drawn when chkprintremark is ticked.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {

            remarkTop = Convert.ToDouble(txtPRemarkTop.Text) * 3.78;
            remarkLeft = Convert.ToDouble(txtPremarkLeft.Text) * 3.78;

            g = e.Graphics;
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            Font fntPrintRemark = new Font(ddlPremarkFont.Text, Convert.ToInt32(txtPremarkSize.Text), cbPremark.Checked ? FontStyle.Bold : FontStyle.Regular);
            if(txtChqPrintRemark.Text.Trim() != "")
            {
                string remark = txtChqPrintRemark.Text;
                string wrapped = "";
                int nextBreak = 60;
                if (remark.Length > 0)
                {
                    int lastIndex = remark.Length - 1;
                    for (int i = 0; i <= lastIndex; i++)
                    {
                        if (i == nextBreak)
                        {
                            
                            nextBreak += 60;
                            wrapped = wrapped + "\n" + remark[i] + " ";
                        }
                        else
                        {
                            wrapped = wrapped + remark[i] + " ";
                        }
                    }
                }
                this.lblPrintRemark.Text = wrapped;                          
            }
            if (chkprintremark.Checked)
                g.DrawString(lblPrintRemark.Text, fntPrintRemark, blackBrush, Convert.ToInt32(Math.Ceiling(remarkLeft)), Convert.ToInt32(Math.Ceiling(remarkTop)));
            foreach (IDisposable gdi in new IDisposable[] { blackBrush, fntPrintRemark })
                gdi.Dispose();

        }
        /// <summary>
        /// The import dialog is modal, so BindGrid runs only after the dialog closes. The grid then
        /// shows whatever the dialog imported.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            ImportSalary ImpSalFrm = new ImportSalary();
            ImpSalFrm.ShowDialog();
            ImpSalFrm.Dispose();
            BindGrid();
        }
        /// <summary>
        /// BackPrint chooses the handler: "yes", in any letter case and ignoring surrounding
        /// spaces, prints the back. Any other value prints the front.
        /// </summary>
        private void FunPrintCheque(string BackPrint)
        {
            PrintDocument chk = new PrintDocument();
            PaperSize psize=null;
            // PaperSize takes hundredths of an inch. Landscape swaps the width and height to 342
            // by 858 and also sets the Landscape flag.
            if (cbLandscape.Checked == true)
            {
                psize = new PaperSize("First custom size", 342, 858);
                chk.DefaultPageSettings.Landscape = true;
            }
            else
                psize = new PaperSize("First custom size", 858, 342);
            
            chk.DefaultPageSettings.PaperSize = psize;
            int Mtop, MLeft;
            // Val reads any leading number and gives 0 for text that does not start with one.
            // Convert.ToInt32 then rounds the result to a whole number.
            Mtop = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txttopmrg.Text));
            MLeft = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtleftmrg.Text));
            // If either margin is positive, drawing coordinates start at the margins. Only a
            // positive value replaces the default margin, so a 0 keeps the printer's default for
            // that side.
            if (Mtop > 0 || MLeft > 0)
            {
                chk.OriginAtMargins = true;
                if (Mtop > 0) chk.DefaultPageSettings.Margins.Top = Mtop;
                if (MLeft > 0) chk.DefaultPageSettings.Margins.Left = MLeft;

            }
            else
                chk.OriginAtMargins = false;

            // Mono's printer page counts in points (1/72 inch), not hundredths of an inch: scale
            // it so that the layout lands where it does on Windows (the fonts scale with it).
            if (Type.GetType("Mono.Runtime") != null)
                chk.PrintPage += (s, pe) => pe.Graphics.ScaleTransform(0.72f, 0.72f, System.Drawing.Drawing2D.MatrixOrder.Append);

            // This handler is added after the Mono scaling handler, so on Mono the scale is
            // already applied when the drawing runs.
            if (BackPrint.ToLower().Trim() == "yes")
                chk.PrintPage += new PrintPageEventHandler(this.printDocument2_PrintPage);
            else
                chk.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);

            // Print runs the attached PrintPage handler synchronously before the document is
            // disposed.
            chk.Print();
            chk.Dispose();
        }
        /// <summary>
        /// Builds the printed amount from an optional prefix, the amount and an optional suffix.
        /// For example, prefix "**", amount "500" and suffix "Only" give "** 500 Only". With only a
        /// suffix the result starts with a space: " 500 Only".
        /// </summary>
        private void txtAmoStar_TextChanged(object sender, EventArgs e)
        {
            if (txtAmoStar.Text.Trim() != "")
                lblAmount.Text = txtAmoStar.Text.Trim()  +" "+ txtAmount.Text;
            if (txtAmountSuffix.Text.Trim() != "")
                lblAmount.Text = txtAmoStar.Text.Trim() +" "+ txtAmount.Text + " " + txtAmountSuffix.Text;

            if (txtAmoStar.Text.Trim() == "" && txtAmountSuffix.Text.Trim() == "")
                lblAmount.Text = txtAmount.Text;
        }

        private void txtleftmrg_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits 0–9 and backspace (character 8). Every other key, including
            // the decimal point, is swallowed.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9' && e.KeyChar != '.') || e.KeyChar == 8)
            {
                e.Handled = false;

            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// An empty party name shows "Party" on the label. If a suffix is set, the untrimmed party
        /// text is joined to it with a space, which replaces the placeholder.
        /// </summary>
        private void txtParty_TextChanged(object sender, EventArgs e)
        {
            if (txtParty.Text.Trim() == "")
            {
                lblPartyName.Text = "Party";
            }
            else
            {
                lblPartyName.Text = txtParty.Text.Trim();

            }
            if (txtPartyStar.Text.Trim() != "")
            {
                lblPartyName.Text = txtParty.Text + " " + txtPartyStar.Text.Trim();

            }
         
        }
    }
}
