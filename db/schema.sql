-- The program's PostgreSQL schema. db/setup.sh creates the database and loads this file.

-- The company row that Gen.owner and Gen.logo read (columns in the order Gen.owner returns them).
CREATE TABLE company (
    id serial PRIMARY KEY,
    name_ar text NOT NULL DEFAULT '',
    name_en text NOT NULL DEFAULT '',
    tel text NOT NULL DEFAULT '',
    mobile text NOT NULL DEFAULT '',
    fax text NOT NULL DEFAULT '',
    email text NOT NULL DEFAULT '',
    website text NOT NULL DEFAULT '',
    address_ar text NOT NULL DEFAULT '',
    address_en text NOT NULL DEFAULT '',
    city text NOT NULL DEFAULT '',
    country text NOT NULL DEFAULT '',
    po_box text NOT NULL DEFAULT '',
    commercial_no text NOT NULL DEFAULT '',
    currency_ar text NOT NULL DEFAULT '',
    currency_en text NOT NULL DEFAULT '',
    tax_no text NOT NULL DEFAULT '',
    tax_percent numeric(6,2) NOT NULL DEFAULT 0,
    remarks text NOT NULL DEFAULT '',
    money_decimals text NOT NULL DEFAULT '00',
    qty_decimals text NOT NULL DEFAULT '000',
    logo bytea
);
INSERT INTO company (name_ar, name_en, tel, currency_ar, currency_en, tax_no, tax_percent)
VALUES ('مطعم براتيكس', 'BrateTix Restaurant', '0100000000', 'ريال', 'SAR', '300000000000003', 15);

-- The program's users. read_only users may look but not change settings.
CREATE TABLE users (
    id serial PRIMARY KEY,
    user_name text NOT NULL UNIQUE,
    password text NOT NULL DEFAULT '',
    full_name text NOT NULL DEFAULT '',
    read_only boolean NOT NULL DEFAULT false,
    sys_admin boolean NOT NULL DEFAULT false
);
INSERT INTO users (user_name, password, full_name, read_only, sys_admin) VALUES ('admin', 'admin', 'مدير النظام Administrator', false, true);

-- The barcode given to each voucher text, 12 digits, unique.
CREATE SEQUENCE voucher_barcode_seq START 100000000001;
CREATE TABLE voucher_barcode (
    voucher text PRIMARY KEY,
    barcode char(12) NOT NULL UNIQUE DEFAULT nextval('voucher_barcode_seq')::text
);

-- The sale (frmMain): the POS invoices and their lines. invoice_no counts up from 1; user_id is the
-- POS card (pos_user.id) and user_name its cashier; customer_acc is set for credit invoices only.
CREATE TABLE pos_invoice (
    id serial PRIMARY KEY,
    invoice_no int NOT NULL UNIQUE,
    invoice_date timestamp NOT NULL DEFAULT now(),
    user_id int NOT NULL DEFAULT 0,
    user_name text NOT NULL DEFAULT '',
    table_name text NOT NULL DEFAULT '',
    is_sale boolean NOT NULL DEFAULT true,
    is_cash boolean NOT NULL DEFAULT true,
    customer_acc text NOT NULL DEFAULT '',
    pay_acc text NOT NULL DEFAULT '',
    sub_total numeric(14,2) NOT NULL DEFAULT 0,
    discount numeric(14,2) NOT NULL DEFAULT 0,
    tax numeric(14,2) NOT NULL DEFAULT 0,
    net_total numeric(14,2) NOT NULL DEFAULT 0,
    paid numeric(14,2) NOT NULL DEFAULT 0,
    change numeric(14,2) NOT NULL DEFAULT 0,
    posted boolean NOT NULL DEFAULT false
);
CREATE TABLE pos_invoice_line (
    id serial PRIMARY KEY,
    invoice_id int NOT NULL REFERENCES pos_invoice (id) ON DELETE CASCADE,
    item_id text NOT NULL,
    item_name text NOT NULL,
    qty numeric(14,3) NOT NULL,
    price numeric(14,2) NOT NULL,
    total numeric(14,2) NOT NULL
);

-- The stores that frmStor lists; frmPosSetup keeps the chosen store's name.
CREATE TABLE stores (
    id serial PRIMARY KEY,
    name text NOT NULL UNIQUE
);
INSERT INTO stores (name) VALUES ('المخزن الرئيسي Main store'), ('مخزن المطبخ Kitchen store');
