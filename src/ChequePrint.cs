/*
 * Declares the controls and working fields of a Windows Forms cheque printing form, gives it
 * read-only access to the main window's MDI client size, and frees its component container when
 * the form is disposed. The size properties keep no copy of their own: each access reads the
 * current static value, so the form sees any later change. All declared fields start unassigned
 * (null or zero) until code elsewhere creates and wires them.
 */
#pragma warning disable 219
#pragma warning disable 168
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace ChequePrintingSoftware
{
    public partial class ChequePrint : Form
    {
        #region properties

        /// <summary>
        /// Combines the Control modifier with the V key by bitwise OR, giving the single Keys value
        /// that a key handler receives for Ctrl+V, so one equality test can match the paste
        /// shortcut.
        /// </summary>
        private const Keys PasteKeys = (Keys.V | Keys.Control);

        /// <summary>
        /// The main window's MDI client area, in which the form centres itself.
        /// </summary>
        private static int MdiWidth { get { return ChequePrintingSoftware.MdiWidth; } }
        /// <summary>
        /// Like MdiWidth, this reads the static MdiHeight of ChequePrintingSoftware on every
        /// access, so it follows any later change there rather than a value captured when the form
        /// was built.
        /// </summary>
        private static int MdiHeight { get { return ChequePrintingSoftware.MdiHeight; } }
        #endregion

        #region controls and fields
        Panel panelCheque;
        Label label18;
        TextBox txtAmount;
        TextBox txtAmoStar;
        TextBox txtPartyStar;
        DateTimePicker dtDate;
        Label label17;
        Label label16;
        Label label15;
        CheckBox cbAcpay;
        ComboBox ddlChqbook;
        Label label4;
        Button btnPrint;
        Button btnCancel;
        Button btnPreview;
        Button btnSetting;
        Button btnOk;
        Label lblTitle;
        ComboBox ddlBank;
        Label label20;
        Panel panelSetting;
        Label label1;
        TextBox txtWordSize;
        Label label3;
        Label label5;
        Label label9;
        CheckBox cbDate;
        TextBox txtAmoSize;
        ComboBox ddlPayFont;
        Label label6;
        TextBox txtPayTop;
        TextBox txtPayLeft;
        TextBox txtWordLeft;
        Label label7;
        CheckBox cbParty;
        TextBox txtPaySize;
        Label label11;
        CheckBox cbPay;
        TextBox txtWordTop;
        Label label14;
        TextBox txtAmoLeft;
        TextBox txtPartyTop;
        ComboBox ddlWordFont;
        TextBox txtDateSize;
        Label label8;
        TextBox txtAmoTop;
        CheckBox cbAmo;
        TextBox txtPartyLeft;
        Label lblFontSize;
        ComboBox ddlAmoFont;
        TextBox txtPartySize;
        TextBox txtDateTop;
        Label label13;
        CheckBox cbWord;
        TextBox txtDateLeft;
        ComboBox ddlPartyFont;
        ComboBox ddlDateFont;
        Panel panel2;
        TextBox txtRowID;
        Label label2;
        TextBox txtChequeNo;
        Panel panelEdit;
        Panel panelView;
        Label label10;
        Panel panel8;
        Button btnDelete;
        Button btnUpd;
        Button btnAdd;
        DataGridView gvChqPrint;
        Label label12;
        TextBox txtFind;
        Label label19;
        Label label21;
        Label label22;
        TextBox txtRemark;
        Label label23;
        CheckBox cbLandscape;
        ComboBox ddlSlectBank;
        Label label24;
        TextBox txtChqPrintRemark;
        Label label25;
        TextBox txtPremarkSize;
        TextBox txtPremarkLeft;
        TextBox txtPRemarkTop;
        ComboBox ddlPremarkFont;
        CheckBox cbPremark;
        Panel pnlPriview;
        Button btnBrowse;
        Panel pnlChqPreview;
        Label lblPartyName;
        Label lblDate;
        Label lblPayee;
        Button button1;
        Label lblPrintRemark;
        Label lblAmountInWord;
        Label lblAmount;
        CheckBox chkPrintRemarkBack;
        Label label26;
        Label label27;
        TextBox txtAmountSuffix;
        Label label28;
        PrintDocument printDocument1;
        CheckBox chkIsCanceled;
        CheckBox chkprintremark;
        CheckBox chkamountinword;
        CheckBox chkamount;
        CheckBox chkpayee;
        CheckBox chkparty;
        CheckBox chkdate;
        Label label30;

        /// <summary>
        /// Point is a struct, so this starts at (0, 0) rather than null until a value is stored.
        /// </summary>
        Point MouseDownLocation;
        Label lblOrgWrd;
        CheckBox chkprintback;
        Button btnback;
        Button btnfront;
        DataTable dt;
        double x; double y;
        Graphics g;
        PrintDocument printDocument2;

        #endregion

        /// <summary>
        /// Releases the component container only on the explicit disposal path, where disposing is
        /// true, because during finalization other managed objects may already be gone; the null
        /// check covers a form that never created a container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base Form still releases its window
            // handle and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds the components that Dispose releases; while it stays null, Dispose goes straight
        /// to the base class.
        /// </summary>
        System.ComponentModel.IContainer components;
        CheckBox chkshwsysbank;
        CheckBox chkshowsys;
        TextBox txtPCode;
        Button btnImport;
        Label label31;
        Label label29;
        TextBox txttopmrg;
        TextBox txtleftmrg;
        Panel panel1;
        Label label33;
        Label label32;
        TextBox txtParty;

    }

}
