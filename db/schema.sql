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

-- Restaurant table sections: a fixed list that is only renamed (frmTableSetup).
CREATE TABLE pos_table_group (
    id integer PRIMARY KEY,
    name text NOT NULL
);
INSERT INTO pos_table_group (id, name) VALUES
    (1, 'الصالة الرئيسية'), (2, 'القسم العائلي'), (3, 'التراس'),
    (4, 'كبار الزوار'), (5, 'الحديقة');

-- Restaurant tables, named uniquely; status 0 free, 1 busy, 2 reserved.
CREATE TABLE pos_table (
    id serial PRIMARY KEY,
    grp_id integer NOT NULL REFERENCES pos_table_group (id),
    name text NOT NULL UNIQUE,
    status integer NOT NULL DEFAULT 0
);

-- POS invoices: only the table column so far; the sale adds the rest.
CREATE TABLE pos_invoice (
    id serial PRIMARY KEY,
    table_name text NOT NULL DEFAULT ''
);

-- The 100 printer-and-report lines of the restaurant settings (line 0 to 99).
CREATE TABLE rest_printer_report (
    line integer PRIMARY KEY,
    name text NOT NULL DEFAULT '',
    printer text NOT NULL DEFAULT '',
    report text NOT NULL DEFAULT '',
    active boolean NOT NULL DEFAULT false
);
INSERT INTO rest_printer_report (line, name) VALUES (0, 'المطبخ'), (1, 'المشروبات');
INSERT INTO rest_printer_report (line) SELECT generate_series(2, 99);

-- The 10 order options (line 0 to 9) and the restaurant's two options.
CREATE TABLE rest_order_option (
    line integer PRIMARY KEY,
    name text NOT NULL DEFAULT '',
    active boolean NOT NULL DEFAULT false
);
INSERT INTO rest_order_option (line, name, active) VALUES (0, 'محلي', true), (1, 'سفري', true), (2, 'توصيل', true);
INSERT INTO rest_order_option (line) SELECT generate_series(3, 9);

CREATE TABLE rest_options (
    print_report boolean NOT NULL DEFAULT true,
    show_order boolean NOT NULL DEFAULT true
);
INSERT INTO rest_options DEFAULT VALUES;

-- POS item groups: a fixed list, ids from 1 (frmItemsSettings takes id = list row + 1).
CREATE TABLE pos_item_group (
    id integer PRIMARY KEY,
    name text NOT NULL
);
INSERT INTO pos_item_group (id, name) VALUES
    (1, 'المشروبات الساخنة'), (2, 'المشروبات الباردة'), (3, 'المقبلات'), (4, 'الأطباق الرئيسية'), (5, 'الحلويات');

-- Stock items; pos_group 0 is none, printer_report names a line of rest_printer_report.
CREATE TABLE stock_item (
    id serial PRIMARY KEY,
    name text NOT NULL,
    price numeric(12,2) NOT NULL DEFAULT 0,
    pos_group integer NOT NULL DEFAULT 0,
    printer_report text NOT NULL DEFAULT ''
);
INSERT INTO stock_item (name, price, pos_group, printer_report) VALUES
    ('شاي', 5, 1, 'المشروبات'), ('قهوة عربية', 8, 1, 'المشروبات'), ('عصير برتقال', 12, 2, 'المشروبات'),
    ('حمص', 10, 3, 'المطبخ'), ('مشاوي مشكلة', 45, 4, 'المطبخ'), ('كنافة', 15, 5, 'المطبخ'),
    ('ماء', 2, 0, ''), ('سلطة خضراء', 9, 0, '');

-- Files attached to a record: voucher is the kind, voucher_id and doc the record it is filed under.
CREATE TABLE attachment (
    id serial PRIMARY KEY,
    voucher text NOT NULL,
    voucher_id text NOT NULL,
    doc text NOT NULL DEFAULT '',
    file_name text NOT NULL,
    data bytea NOT NULL
);
