-- The tables of LanmeRelDataContext's mapping (src/DataContext), on PostgreSQL.
CREATE SCHEMA dbo;

CREATE TABLE dbo."RemittanceAdvice" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "RAType" varchar(10),
    "DCEanCode" varchar(255),
    "DCName" varchar(255),
    "DCPostalAddress1" varchar(255),
    "DCPostalAddress2" varchar(255),
    "SupplierEanLocationCode" varchar(255),
    "SupplierEanDispatchPoint" varchar(255),
    "DCVatRegNo" varchar(255),
    "SupplierNumber" varchar(255),
    "SupplierName" varchar(255),
    "SupplierAddress1" varchar(255),
    "SupplierAddress2" varchar(255),
    "SupplierAddress3" varchar(255),
    "SupplierPostalCode" varchar(6),
    "SupplierVatRegNo" varchar(255),
    "PaymentNumber" varchar(255),
    "ExtractedDate" date,
    "RADate" date,
    "TermsCode" varchar(5),
    "TermsDays" integer,
    "TimeStamp" bytea NOT NULL DEFAULT '\x00',
    "CreatedAt" timestamp,
    "LastViewed" timestamp,
    "Old" boolean NOT NULL,
    "DCPostalCode" varchar NOT NULL
);

CREATE TABLE dbo."RemittanceAdviceDetail" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "RemittanceAdviceId" uuid NOT NULL REFERENCES dbo."RemittanceAdvice" ("Id") ON DELETE CASCADE,
    "DocumentDate" date,
    "DocumentType" varchar(5),
    "SupplierDocumentNo" varchar(255),
    "StoreCode" varchar(10),
    "StoreName" varchar(255),
    "StoreEanCode" varchar(255),
    "DocumentAmountExcl" numeric(18,2),
    "DocumentAmountIncl" numeric(18,2),
    "DiscountAmountIncl" numeric(18,2),
    "DiscountAmountExcl" numeric(18,2),
    "VatAmountPayable" numeric(18,2),
    "NetAmountIncl" numeric(18,2),
    "Timestamp" bytea NOT NULL DEFAULT '\x00',
    "CreatedAt" timestamp
);

CREATE TABLE dbo."RemittanceAdviceTaxInvoice" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "RemittanceAdviceId" uuid NOT NULL REFERENCES dbo."RemittanceAdvice" ("Id") ON DELETE CASCADE,
    "InvoiceNumber" varchar(255)
);

CREATE TABLE dbo."RemittanceAdviceOldTaxInvoice" (
    "Id" uuid NOT NULL PRIMARY KEY REFERENCES dbo."RemittanceAdviceTaxInvoice" ("Id") ON DELETE CASCADE,
    "InvoiceNumber" varchar(255) NOT NULL,
    "CommissionDeductedDesciption" varchar(255),
    "CommissionDeducted" numeric(18,2),
    "VatOnCommissionDescription" varchar(255),
    "VatOnCommission" numeric(18,2),
    "InclCommissionDeductedRADescription" varchar(255),
    "InclCommissionDeductedRA" numeric(18,2),
    "Timestamp" bytea NOT NULL DEFAULT '\x00',
    "CreatedAt" timestamp
);

CREATE TABLE dbo."RemittanceAdviceTaxCreditNote" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "RemittanceAdviceId" uuid NOT NULL REFERENCES dbo."RemittanceAdvice" ("Id") ON DELETE CASCADE,
    "CreditNoteNumber" varchar(255),
    "CreatedAt" timestamp
);

CREATE TABLE dbo."RemittanceAdviceOtherTax" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "RemittanceAdviceTaxInvocieId" uuid REFERENCES dbo."RemittanceAdviceTaxInvoice" ("Id"),
    "RemittanceAdviceTaxCreditNoteId" uuid REFERENCES dbo."RemittanceAdviceTaxCreditNote" ("Id"),
    "TotalDescription" varchar(255),
    "Amount" numeric(18,2),
    "TimeStamp" bytea NOT NULL DEFAULT '\x00',
    "CreatedAt" timestamp
);

CREATE TABLE dbo."RemittanceAdviceOtherTotal" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "RemittanceAdviceId" uuid NOT NULL REFERENCES dbo."RemittanceAdvice" ("Id") ON DELETE CASCADE,
    "TotalDescription" varchar(255),
    "Amount" numeric(18,2),
    "CreatedAt" timestamp
);

CREATE TABLE dbo."RemittanceAdviceTotalPayment" (
    "Id" uuid NOT NULL PRIMARY KEY,
    "RemittanceAdviceId" uuid NOT NULL REFERENCES dbo."RemittanceAdvice" ("Id") ON DELETE CASCADE
);
