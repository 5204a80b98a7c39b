-- The cheque printing database. DBL runs this script once, when it makes the file beside the program.
-- Flags the code reads back as "True" are bit; dates are text, yyyy-MM-dd.

CREATE TABLE CompanyMaster (
    RowID INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyName text,
    CompanyAddress text
);

CREATE TABLE BankMaster (
    RowID INTEGER PRIMARY KEY AUTOINCREMENT,
    BankName text,
    BankAddress text,
    BankCity text,
    BankState text,
    BankZipCode text,
    BankPhone text,
    BankEmail text,
    BankWebsite text,
    BankRemarks text,
    IFSCCode text,
    MICARCode text,
    CompanyID integer,
    sysbank bit,
    isshown bit
);

CREATE TABLE PartyMaster (
    RowID INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyId integer,
    PartyCode text,
    PartyName text
);

CREATE TABLE ChequeBookMaster (
    RowID INTEGER PRIMARY KEY AUTOINCREMENT,
    UserID integer,
    BankId integer,
    CompanyId integer,
    StartNo integer,
    EndNo integer,
    TotalChq integer,
    StartDate text,
    EndDate text,
    ChqWidth real,
    ChqHeight real,
    ChqImg text,
    IsDefault bit,
    AddCPU text,
    AddDate text,
    ModCPU text,
    ModDate text
);

CREATE TABLE TemplateMaster (
    RowID INTEGER PRIMARY KEY AUTOINCREMENT,
    UserID integer,
    CompanyId integer,
    BankId integer,
    ChequeId integer,
    AccountPayeeFont text,
    AccountPayeeBold bit,
    AccountPayeeLeft real,
    AccountPayeeTop real,
    AccountPayeeSize real,
    AmountFont text,
    AmountFontBold bit,
    AmountLeft real,
    AmountTop real,
    AmountFontSize real,
    DateFont text,
    DateFontBold bit,
    DateLeft real,
    DateTop real,
    DateFontSize real,
    InwordsFont text,
    InwordsFontBold bit,
    InwordsLeft real,
    InwordsTop real,
    InwordsFontSize real,
    PartyFont text,
    PartyFontBold bit,
    PartyNameLeft real,
    PartyNameTop real,
    PartyFontSize real,
    RemarkFont text,
    RemarkBold bit,
    RemarkLeft real,
    RemarkTop real,
    RemarkSize real,
    Landscape bit,
    LeftMargin real,
    TopMargin real,
    AddCPU text,
    AddDate text,
    ModCPU text,
    ModDate text
);

CREATE TABLE ChequePrintTransaction (
    RowID INTEGER PRIMARY KEY AUTOINCREMENT,
    UserId integer,
    TemplateId integer,
    BankId integer,
    CompanyId integer,
    ChequeBookId integer,
    PartyName text,
    ChequeNo integer,
    Amount real,
    AmountSuffix text,
    AccountPayee integer,
    IssueDate text,
    PrintDate text,
    Remark text,
    ChequePrintRemark text,
    isCanceled integer,
    AddCPU text,
    AddDate text,
    ModCPU text,
    ModDate text
);

-- The reports' views: each cheque with its bank and company.
CREATE VIEW BankWiseCheque AS
SELECT cpt.RowID, cpt.BankId, bm.BankName, cpt.PartyName, cpt.ChequeNo, cpt.IssueDate, cpt.Amount,
       cpt.CompanyId, cm.CompanyName, cm.CompanyAddress
FROM ChequePrintTransaction cpt
LEFT OUTER JOIN BankMaster bm ON bm.RowID = cpt.BankId
LEFT OUTER JOIN CompanyMaster cm ON cm.RowID = cpt.CompanyId;

CREATE VIEW ChequePrint_Bank_Company_Print_Master AS
SELECT cpt.RowID, cpt.BankId, bm.BankName, cpt.PartyName, cpt.ChequeNo, cpt.IssueDate, cpt.Amount,
       cpt.PrintDate, cpt.PrintDate AS ConDate, cpt.CompanyId, cm.CompanyName, cm.CompanyAddress
FROM ChequePrintTransaction cpt
LEFT OUTER JOIN BankMaster bm ON bm.RowID = cpt.BankId
LEFT OUTER JOIN CompanyMaster cm ON cm.RowID = cpt.CompanyId;

CREATE VIEW PartyWiseChequeView AS
SELECT cpt.RowID, cpt.BankId, bm.BankName, cpt.PartyName, cpt.ChequeNo, cpt.IssueDate, cpt.Amount,
       cpt.PrintDate, cpt.IssueDate AS ConDate, cpt.CompanyId, cm.CompanyName, cm.CompanyAddress
FROM ChequePrintTransaction cpt
LEFT OUTER JOIN BankMaster bm ON bm.RowID = cpt.BankId
LEFT OUTER JOIN CompanyMaster cm ON cm.RowID = cpt.CompanyId;

CREATE VIEW chequecancelledview AS
SELECT cpt.RowID, cpt.BankId, bm.BankName, cpt.PartyName, cpt.ChequeNo, cpt.IssueDate, cpt.Amount,
       cpt.isCanceled, cpt.IssueDate AS ConDate, cpt.CompanyId, cm.CompanyName, cm.CompanyAddress
FROM ChequePrintTransaction cpt
LEFT OUTER JOIN BankMaster bm ON bm.RowID = cpt.BankId
LEFT OUTER JOIN CompanyMaster cm ON cm.RowID = cpt.CompanyId;

-- Each printed cheque with its book's range; the report works out the missing numbers.
CREATE VIEW MissingChequeView AS
SELECT cbm.BankId, bm.BankName, cbm.RowID AS ChequeBookId, cbm.StartNo, cbm.EndNo,
       cbm.StartNo || '-' || cbm.EndNo AS ChequeRange, cpt.ChequeNo, '' AS MissingCheque,
       cbm.CompanyId, cm.CompanyName, cm.CompanyAddress
FROM ChequeBookMaster cbm
INNER JOIN ChequePrintTransaction cpt ON cpt.ChequeBookId = cbm.RowID
LEFT OUTER JOIN BankMaster bm ON bm.RowID = cbm.BankId
LEFT OUTER JOIN CompanyMaster cm ON cm.RowID = cbm.CompanyId;

-- One company (myClass.companyId and UserID are "1") and the system banks the program has cheque images for.
INSERT INTO CompanyMaster (RowID, CompanyName, CompanyAddress) VALUES (1, 'My Company', '');
INSERT INTO BankMaster (BankName, CompanyID, sysbank, isshown) VALUES ('SBI', 1, 1, 1);
INSERT INTO BankMaster (BankName, CompanyID, sysbank, isshown) VALUES ('HDFC', 1, 1, 1);
INSERT INTO BankMaster (BankName, CompanyID, sysbank, isshown) VALUES ('IDBI', 1, 1, 1);
INSERT INTO BankMaster (BankName, CompanyID, sysbank, isshown) VALUES ('Axis', 1, 1, 1);
