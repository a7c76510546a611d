-- The DepositWiz database: the tables of the mapped classes (ProviderLib.BusinessLogicLayerV2) and the
-- DatabaseVersion extended property that NetworkHelper.IsDatabaseCompatible compares with the
-- AssemblyDatabaseCompatibility attribute of ProviderLib.

CREATE TABLE DepositAccounts (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    AccountName NVARCHAR(255),
    BankName NVARCHAR(255),
    MicrCode NVARCHAR(255),
    PersonalName NVARCHAR(255),
    BankAddress1 NVARCHAR(255),
    BankAddress2 NVARCHAR(255),
    BankCity NVARCHAR(255),
    BankState NVARCHAR(255),
    BankZipCode NVARCHAR(255),
    PersonalAddress1 NVARCHAR(255),
    PersonalAddress2 NVARCHAR(255),
    PersonalCity NVARCHAR(255),
    PersonalState NVARCHAR(255),
    PersonalZipCode NVARCHAR(255),
    IsCheckingAccount BIT
);

CREATE TABLE DepositSlips (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    DepositName NVARCHAR(255),
    Date DATETIME,
    LessCashReceived DECIMAL(19,5),
    DepositAccountId INT REFERENCES DepositAccounts(Id)
);

CREATE TABLE DepositItems (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    TransactionType INT,
    Amount DECIMAL(19,5),
    CheckDate NVARCHAR(255),
    Name NVARCHAR(255),
    CheckNumber NVARCHAR(255),
    DepositSlipId INT REFERENCES DepositSlips(Id)
);

CREATE TABLE FastFillEntries (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    Name NVARCHAR(255),
    TransactionType INT,
    Amount DECIMAL(19,5)
);

EXEC sp_addextendedproperty @name = N'DatabaseVersion', @value = N'1.0.0.0';
