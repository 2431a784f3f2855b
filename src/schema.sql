-- db_billing.db: Program creates it from this file in the working directory when it is absent.
CREATE TABLE tbl_business (business_name TEXT, address TEXT, contact_person TEXT, telephone TEXT, business_slogan TEXT, gst TEXT, place TEXT);
CREATE TABLE tbl_login (id INTEGER, username TEXT, password TEXT, empid INTEGER, usertype TEXT);
CREATE TABLE tbl_regdate (reg_date TEXT, renew_date TEXT);
CREATE TABLE tbl_customer (customer_id INTEGER, customer_name TEXT, address TEXT, phone TEXT, balance_date TEXT, status INTEGER, email TEXT);
CREATE TABLE tbl_supplier (supplier_id INTEGER PRIMARY KEY, supplier_name TEXT, address TEXT, phone TEXT);
CREATE TABLE tbl_employee (employee_id INTEGER PRIMARY KEY, employee_name TEXT, address TEXT, phone TEXT);
CREATE TABLE tbl_tax (taxid INTEGER, tax TEXT, updte TEXT);
CREATE TABLE tbl_hsn (hsn_id INTEGER PRIMARY KEY, hsn_code TEXT, taxid INTEGER);
CREATE TABLE tbl_uom (uom_id INTEGER PRIMARY KEY, uom_name TEXT);
CREATE TABLE tbl_category (category_id INTEGER PRIMARY KEY, category_name TEXT);
CREATE TABLE tbl_item (item_id INTEGER PRIMARY KEY, item_name TEXT, cost REAL, sell_price REAL, vat REAL);
CREATE TABLE tbl_stock (stock_id INTEGER PRIMARY KEY, item_id INTEGER, quantity INTEGER);
CREATE TABLE tbl_saletemp_details (auto_id INTEGER, sales_id INTEGER, item_id INTEGER, quantity INTEGER, cost REAL, price REAL, vat REAL, discount REAL, total_cost REAL, total_price REAL, sub_total REAL, price_cost TEXT);
CREATE TABLE tbl_sale_details (auto_id INTEGER, sales_id INTEGER, item_id INTEGER, quantity INTEGER, cost REAL, price REAL, vat REAL, discount REAL, total_cost REAL, total_price REAL, sub_total REAL, price_cost TEXT);
CREATE TABLE tbl_sale (SALES_ID INTEGER, sales_date TEXT, sales_time TEXT, status INTEGER, customer_id INTEGER, remarks TEXT, paid_amount TEXT, source TEXT, pay_mode TEXT, card_no TEXT, bank TEXT, cheque_no TEXT, total_amount TEXT, balance TEXT, prefix TEXT, inv_id INTEGER, invoice_no TEXT);
CREATE TABLE tbl_billdetails (id INTEGER, SALES_ID INTEGER, invno TEXT, Sales_Date TEXT, Sales_Time TEXT, customer_id INTEGER, customer_name TEXT, Payment TEXT, term_of_payment TEXT, collection_full TEXT, Change TEXT, total_price REAL, vat REAL, sub_total REAL, item_name TEXT);
