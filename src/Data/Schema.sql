-- HomeFinancing database: created from this file when the database file does not exist.
CREATE TABLE t_Funds (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    账户名称 TEXT NOT NULL DEFAULT '',
    简拼 TEXT DEFAULT '',
    开户银行 TEXT DEFAULT '',
    开户地 TEXT DEFAULT '',
    开户日期 DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    开户人 TEXT DEFAULT '',
    账号 TEXT DEFAULT '',
    卡号 TEXT DEFAULT '',
    初始金额 REAL NOT NULL DEFAULT 0,
    账户余额 REAL NOT NULL DEFAULT 0,
    到期日期 DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    识别码 TEXT DEFAULT '',
    账单日 INTEGER NOT NULL DEFAULT 0,
    还款日 INTEGER NOT NULL DEFAULT 0,
    备注 TEXT DEFAULT ''
);

CREATE TABLE t_Bill (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    日期 DATETIME,
    账户 INTEGER,
    收支项目 INTEGER,
    支付方式 INTEGER,
    经手人 INTEGER,
    收入 REAL NOT NULL DEFAULT 0,
    支出 REAL NOT NULL DEFAULT 0,
    相关账户ID INTEGER,
    相关人员 TEXT DEFAULT '',
    相关单据ID INTEGER,
    还款日期 DATETIME,
    已还 REAL NOT NULL DEFAULT 0,
    欠款 REAL NOT NULL DEFAULT 0,
    摘要 TEXT DEFAULT '',
    操作类型 INTEGER NOT NULL
);

-- The data layer reads bills under the ID-suffixed names.
CREATE VIEW v_Bill AS SELECT *, 账户 AS 账户ID, 收支项目 AS 收支项目ID, 支付方式 AS 支付方式ID, 经手人 AS 经手人ID,
    欠款 AS 欠额, 操作类型 AS 操作类型ID FROM t_Bill;

CREATE TABLE T_SubjectType (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL,
    Type INTEGER NOT NULL DEFAULT 0,
    SortType INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE T_Subject (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL,
    JP TEXT DEFAULT '',
    TypeID INTEGER NOT NULL,
    Memo TEXT DEFAULT ''
);

CREATE TABLE T_Person (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL,
    JP TEXT DEFAULT '',
    Memo TEXT DEFAULT ''
);

CREATE TABLE T_PayType (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL,
    JP TEXT DEFAULT '',
    Memo TEXT DEFAULT ''
);

CREATE TABLE T_OperateType (
    ID INTEGER PRIMARY KEY,
    Name TEXT NOT NULL,
    Type INTEGER NOT NULL DEFAULT 0
);
INSERT INTO T_OperateType (ID, Name, Type) VALUES (1, '收入', 0), (2, '支出', 0), (3, '转入', 0), (4, '转出', 0),
    (5, '借入', 1), (6, '借出', 1), (7, '借出归还', 1), (8, '借入归还', 1);

-- The licence end as a Julian day: the trial's 30 days from the database's creation.
CREATE TABLE regist_code (liceTTl REAL NOT NULL);
INSERT INTO regist_code (liceTTl) VALUES (julianday('now', 'localtime') + 30);

-- Operators who may log in; the first one is created with an empty password.
CREATE TABLE T_Operator (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL,
    Password TEXT NOT NULL DEFAULT ''
);
INSERT INTO T_Operator (Name, Password) VALUES ('admin', '');

-- 记事本
CREATE TABLE T_Notebook (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL,
    Date DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    Memo TEXT DEFAULT ''
);

-- 定期收支：Type 0 收入、1 支出，Day 为每月的第几天
CREATE TABLE T_Regular (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Name TEXT NOT NULL,
    Type INTEGER NOT NULL DEFAULT 0,
    Money REAL NOT NULL DEFAULT 0,
    Day INTEGER NOT NULL DEFAULT 1,
    Memo TEXT DEFAULT ''
);
-- The bill history (dlgHistoryDetail) reads bills under these names, in entry order by b_operNum.
CREATE VIEW v_History AS SELECT B.ID AS b_operNum, B.操作类型 AS b_operType, B.日期 AS Date, O.Name AS Type,
    P.Name AS Payee, B.相关人员 AS TransactionParty, B.收入 AS DepositAmount, B.支出 AS PaymentAmount,
    F.账户余额 AS AccountBalance, S.Name AS CategoryName, F.账户名称 AS AccountName, B.摘要 AS Description
    FROM t_Bill B LEFT JOIN T_OperateType O ON B.操作类型 = O.ID LEFT JOIN T_Person P ON B.经手人 = P.ID
    LEFT JOIN T_Subject S ON B.收支项目 = S.ID LEFT JOIN t_Funds F ON B.账户 = F.ID;
