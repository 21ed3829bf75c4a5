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
INSERT INTO users (user_name, password, full_name, read_only, sys_admin) VALUES ('admin', 'admin', 'مدير النظام Administrator', false, true),
    ('cashier', 'cashier', 'الكاشير Cashier', false, false);

-- The barcode given to each voucher text, 12 digits, unique.
CREATE SEQUENCE voucher_barcode_seq START 100000000001;
CREATE TABLE voucher_barcode (
    voucher text PRIMARY KEY,
    barcode char(12) NOT NULL UNIQUE DEFAULT nextval('voucher_barcode_seq')::text
);

-- The stores that frmStor lists; frmPosSetup keeps the chosen store's name.
CREATE TABLE stores (
    id serial PRIMARY KEY,
    name text NOT NULL UNIQUE
);
INSERT INTO stores (name) VALUES ('المخزن الرئيسي Main store'), ('مخزن المطبخ Kitchen store');

-- POS users (frmUser) ---------------------------------------------------------------------------
-- The chart of accounts: kind 'حساب تفصيلي' is a detail account (the only kind a POS card takes
-- by id), 'حساب رئيسي' a main account above them.
CREATE TABLE accounts (
    id text PRIMARY KEY,
    acc_name text NOT NULL,
    acc_kind text NOT NULL DEFAULT 'حساب تفصيلي'
);
INSERT INTO accounts (id, acc_name, acc_kind) VALUES
    ('1', 'الأصول Assets', 'حساب رئيسي'),
    ('1101', 'الصندوق Cash box', 'حساب تفصيلي'),
    ('1102', 'البنك - الشبكة Bank card', 'حساب تفصيلي'),
    ('1201', 'العميل النقدي Cash customer', 'حساب تفصيلي'),
    ('1301', 'المخزون Stock', 'حساب تفصيلي'),
    ('2', 'الخصوم Liabilities', 'حساب رئيسي'),
    ('2101', 'ضريبة القيمة المضافة VAT', 'حساب تفصيلي'),
    ('4', 'الإيرادات Revenue', 'حساب رئيسي'),
    ('4101', 'المبيعات Sales', 'حساب تفصيلي'),
    ('4102', 'مرتجع المبيعات Sales returns', 'حساب تفصيلي'),
    ('4103', 'الحسم الممنوح Discount given', 'حساب تفصيلي'),
    ('5', 'المصروفات Expenses', 'حساب رئيسي'),
    ('5101', 'تكلفة البضاعة المباعة Cost of sales', 'حساب تفصيلي');

CREATE TABLE cost_center (
    id text PRIMARY KEY,
    cost_name text NOT NULL
);
INSERT INTO cost_center (id, cost_name) VALUES ('1', 'المركز الرئيسي Main center');

-- The names of the item prices, in the order of the price columns.
CREATE TABLE price_name (
    id serial PRIMARY KEY,
    price_name text NOT NULL
);
INSERT INTO price_name (price_name) VALUES ('سعر البيع Sale price'), ('سعر الجملة Wholesale price'), ('سعر التجزئة Retail price');

-- The store's settings row: the default price name of new cards.
CREATE TABLE stor_setting (
    id serial PRIMARY KEY,
    default_price text NOT NULL
);
INSERT INTO stor_setting (default_price) VALUES ('سعر البيع Sale price');

CREATE TABLE item_origin (
    id serial PRIMARY KEY,
    origin_name text NOT NULL
);
INSERT INTO item_origin (origin_name) VALUES ('محلي Local'), ('مستورد Imported');

CREATE TABLE tax_type (
    id serial PRIMARY KEY,
    tax_name text NOT NULL
);
INSERT INTO tax_type (tax_name) VALUES ('ضريبة القيمة المضافة VAT'), ('معفى Exempt'), ('نسبة صفرية Zero rate');

-- The POS user cards: the accounts, defaults, printer and permissions of each cashier.
-- cost_method: 1 average, 2 last purchase price, 3 FIFO, 4 LIFO; tax_kind 'سلعة' goods, 'خدمة' service.
CREATE TABLE pos_user (
    id int PRIMARY KEY,
    user_name text NOT NULL,
    cash_acc text NOT NULL DEFAULT '',
    sales_acc text NOT NULL DEFAULT '',
    rsales_acc text NOT NULL DEFAULT '',
    discount_acc text NOT NULL DEFAULT '',
    customer_acc text NOT NULL DEFAULT '',
    cost_acc text NOT NULL DEFAULT '',
    stock_acc text NOT NULL DEFAULT '',
    tax_acc text NOT NULL DEFAULT '',
    cost_method text NOT NULL DEFAULT '1',
    merge_rows boolean NOT NULL DEFAULT false,
    default_price text NOT NULL DEFAULT '',
    report text NOT NULL DEFAULT '',
    printer text NOT NULL DEFAULT '',
    item_origin int NOT NULL DEFAULT 1,
    tax_type text NOT NULL DEFAULT '',
    tax_kind text NOT NULL DEFAULT 'سلعة',
    price_inc_tax boolean NOT NULL DEFAULT false,
    tax_col boolean NOT NULL DEFAULT false,
    pnl_prd boolean NOT NULL DEFAULT false,
    default_price_index int NOT NULL DEFAULT 0,
    tax_percent text NOT NULL DEFAULT '',
    allow_pos boolean NOT NULL DEFAULT true,
    allow_prd boolean NOT NULL DEFAULT true,
    allow_set boolean NOT NULL DEFAULT true,
    allow_invoice_set boolean NOT NULL DEFAULT true,
    allow_prd_set boolean NOT NULL DEFAULT true,
    allow_return boolean NOT NULL DEFAULT true,
    allow_credit boolean NOT NULL DEFAULT true,
    allow_discount boolean NOT NULL DEFAULT true,
    allow_reprice boolean NOT NULL DEFAULT true,
    allow_edit boolean NOT NULL DEFAULT true,
    scale_barcode boolean NOT NULL DEFAULT false,
    cost_center text NOT NULL DEFAULT '',
    rest_options boolean NOT NULL DEFAULT true
);
INSERT INTO pos_user (id, user_name, cash_acc, sales_acc, rsales_acc, discount_acc, customer_acc, cost_acc, stock_acc, tax_acc,
    default_price, report, tax_type, tax_percent, cost_center)
VALUES (1, 'admin', '1101', '4101', '4102', '4103', '1201', '5101', '1301', '2101',
    'سعر البيع Sale price', 'PosInvoice.frx', 'ضريبة القيمة المضافة VAT', '15', '1');

-- The payment accounts offered when paying a voucher (vocher 'POS', book = the POS card id).
CREATE TABLE voucher_pay_account (
    vocher text NOT NULL,
    book text NOT NULL,
    acc_id text NOT NULL REFERENCES accounts (id),
    PRIMARY KEY (vocher, book, acc_id)
);
INSERT INTO voucher_pay_account (vocher, book, acc_id) VALUES ('POS', '1', '1101'), ('POS', '1', '1102');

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
-- A few tables to start with; no screen of this program reserves one or marks it busy.
INSERT INTO pos_table (grp_id, name, status) VALUES (1, 'طاولة الشباك', 0), (1, 'طاولة الركن', 1), (1, 'طاولة العائلة', 2), (3, 'طاولة الحديقة', 2);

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

-- The sale (frmMain): the POS invoices and their lines. invoice_no counts up from 1; user_id is the
-- POS card (pos_user.id) and user_name its cashier; customer_acc is set for credit invoices only.
CREATE TABLE pos_invoice (
    id serial PRIMARY KEY,
    invoice_no serial NOT NULL UNIQUE,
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
