/*
 * Row classes for the DBL data layer. Each subclass sets Table_name in its constructor. DBL.Insert
 * and DBL.Update turn every public property other than Table_name and RowID into a column and an
 * @parameter of the same name, so each property name must match its column exactly. Adding,
 * removing or renaming a property changes the SQL those methods build.
 */
namespace DBL
{
    /// <summary>
    /// A row of a table: the public properties of a subclass are the table's columns.
    /// </summary>
    public class PropertyClass
    {
        /// <summary>
        /// Not a column, because DBL.Columns filters it out by name. Callers such as ImportSalary
        /// pass it as the table argument to Insert.
        /// </summary>
        public string Table_name { get; set; }
        public double RowID { get; set; }
    }

    public class ChequePrintTransactionProperty : PropertyClass
    {
        /// <summary>
        /// Table_name must equal the table whose columns the properties below name. Every one of
        /// them goes into each insert and update.
        /// </summary>
        public ChequePrintTransactionProperty() { Table_name = "ChequePrintTransaction"; }

        /// <summary>
        /// Ints never set are written as 0, not NULL. ImportSalary leaves AccountPayee and
        /// isCanceled at 0 this way.
        /// </summary>
        public int UserId { get; set; }
        public int TemplateId { get; set; }
        public int BankId { get; set; }
        public int CompanyId { get; set; }
        public int ChequeBookId { get; set; }
        public string PartyName { get; set; }
        public string ChequeNo { get; set; }
        public double Amount { get; set; }
        public string AmountSuffix { get; set; }
        public int AccountPayee { get; set; }
        /// <summary>
        /// ToColumnValue stores a dd/MM/yyyy string as yyyy-MM-dd, which the SQL's strftime reads,
        /// so 05/03/2024 is stored as 2024-03-05.
        /// </summary>
        public string IssueDate { get; set; }
        /// <summary>
        /// Strings left null, such as PrintDate when ImportSalary adds a cheque, go in as NULL.
        /// Update writes them too, overwriting whatever the row held.
        /// </summary>
        public string PrintDate { get; set; }
        public string Remark { get; set; }
        public string ChequePrintRemark { get; set; }
        public int isCanceled { get; set; }
        public string AddCPU { get; set; }
        /// <summary>
        /// GetServerDate's yyyy-MM-dd HH:mm:ss text does not match dd/MM/yyyy, so it is stored
        /// unchanged.
        /// </summary>
        public string AddDate { get; set; }
        public string ModCPU { get; set; }
        public string ModDate { get; set; }
    }

    public class TemplateMasterProperty : PropertyClass
    {
        public TemplateMasterProperty() { Table_name = "TemplateMaster"; }

        public int UserID { get; set; }
        public int CompanyId { get; set; }
        public int BankId { get; set; }
        public int ChequeId { get; set; }
        public string AccountPayeeFont { get; set; }
        public int AccountPayeeBold { get; set; }
        public double AccountPayeeLeft { get; set; }
        public double AccountPayeeTop { get; set; }
        public double AccountPayeeSize { get; set; }
        public string AmountFont { get; set; }
        public int AmountFontBold { get; set; }
        public double AmountLeft { get; set; }
        public double AmountTop { get; set; }
        public double AmountFontSize { get; set; }
        public string DateFont { get; set; }
        public int DateFontBold { get; set; }
        public double DateLeft { get; set; }
        public double DateTop { get; set; }
        public double DateFontSize { get; set; }
        public string InwordsFont { get; set; }
        public int InwordsFontBold { get; set; }
        public double InwordsLeft { get; set; }
        public double InwordsTop { get; set; }
        public double InwordsFontSize { get; set; }
        public string PartyFont { get; set; }
        public int PartyFontBold { get; set; }
        public double PartyNameLeft { get; set; }
        public double PartyNameTop { get; set; }
        public double PartyFontSize { get; set; }
        public string RemarkFont { get; set; }
        public int RemarkBold { get; set; }
        public double RemarkLeft { get; set; }
        public double RemarkTop { get; set; }
        public double RemarkSize { get; set; }
        public int Landscape { get; set; }
        public double LeftMargin { get; set; }
        public double TopMargin { get; set; }
        public string AddCPU { get; set; }
        public string AddDate { get; set; }
        public string ModCPU { get; set; }
        public string ModDate { get; set; }
    }

    public class PartyMasterProperty : PropertyClass
    {
        public PartyMasterProperty() { Table_name = "PartyMaster"; }

        public int CompanyId { get; set; }
        public string PartyCode { get; set; }
        public string PartyName { get; set; }
    }

    public class ChequeBookMasterProperty : PropertyClass
    {
        public ChequeBookMasterProperty() { Table_name = "ChequeBookMaster"; }

        public int UserID { get; set; }
        public int BankId { get; set; }
        public int CompanyId { get; set; }
        /// <summary>
        /// ImportSalary refuses an import when the next number plus the payee count minus one
        /// exceeds EndNo.
        /// </summary>
        public int StartNo { get; set; }
        public int EndNo { get; set; }
        public int TotalChq { get; set; }
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public double ChqWidth { get; set; }
        public double ChqHeight { get; set; }
        public string ChqImg { get; set; }
        public int IsDefault { get; set; }
        public string AddCPU { get; set; }
        public string AddDate { get; set; }
        public string ModCPU { get; set; }
        public string ModDate { get; set; }
    }
}
