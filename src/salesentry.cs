/*
 * A point-of-sale form that builds one invoice at a time. Added items go into draft rows in
 * tbl_saletemp_details under the number in txtinvno. A grid and a running total are reloaded from
 * those rows after every change. Save and Print then copies the drafts into tbl_sale_details,
 * writes a tbl_sale header and payment fields into tbl_billdetails, opens billingdemo, takes the
 * sold quantities out of tbl_stock and starts the next invoice. All SQL goes through one shared
 * connection that most methods open and close themselves. A method must therefore not call another
 * that opens it while it is already open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Data.SQLite;
using System.Windows.Forms;

namespace DESKTOP_POS
{
    public partial class salesentry : Form
    {
        /// <summary>
        /// The one connection every query here uses. chkstockavailability and stockincrement
        /// neither open nor close it, so they run on whatever state their caller left it in.
        /// </summary>
        SQLiteConnection con;

        SQLiteCommand sqlite_cmd;           
        SQLiteDataReader sqlite_datareader;   
        /// <summary>
        /// Public static values set by this form. salessid is set on Load and again in FinalSave to
        /// the invoice just saved, right before billingdemo is created. customercodee is set only
        /// on Load.
        /// </summary>
        public static int salessid = 0,customercodee = 0;
        /// <summary>
        /// customernamee is set when a typed name matches a customer and cleared on Load.
        /// invoicetime is overwritten with the current time by add_items (HH-mm-ss) and by
        /// add_quantity and add_billingdetails (HH:mm:ss), so the last of these to run decides its
        /// format.
        /// </summary>
        public static string customernamee = "", invoicedate = "", invoicetime = "";
        /// <summary>
        /// Shared adapter field that several methods replace with a new adapter before each Fill,
        /// so it only ever holds the latest query.
        /// </summary>
        SQLiteDataAdapter da;
        /// <summary>
        /// Nothing in this class assigns indexRow, so it stays 0 and CellEndEdit always picks the
        /// grid's first row for dr.
        /// </summary>
        int indexRow = 0;
        int indexcolumn = 0;
        /// <summary>
        /// invid holds the next number within a bill prefix, as computed by filltaxinvid. taxinv
        /// joins prefix and number: prefix "A" with invid "12" gives "A12".
        /// </summary>
        string invid = "";
        string taxinv = "";

        /// <summary>
        /// Item names for txtitem's suggestions. Autoitemname adds to this list without clearing
        /// it, so calling it again repeats every name.
        /// </summary>
        private AutoCompleteStringCollection coll = new AutoCompleteStringCollection();   
        /// <summary>
        /// Customer names for txtcustname's suggestions. Auto adds to this list without clearing
        /// it.
        /// </summary>
        private AutoCompleteStringCollection collnn = new AutoCompleteStringCollection();   

        public salesentry()
        {
            // A relative data source, so db_billing.db is found in the process's current working
            // directory.
            con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
            InitializeComponent();
            // Runs before Load. It clears every draft row and puts the next invoice number into
            // txtinvno, which Load then reads.
            fillinvnumber();
        }


        private void salesentry_Load(object sender, EventArgs e)
        {
            // The date is stored as text in day-month-year form. FinalSave later saves this text
            // as the sale date.
            txtdate.Text = DateTime.Now.ToString("dd-MM-yyyy");
            cbtaxa.Text = "YES";
            cbpaymode.Text = "CASH";
            // txtcustcode is internal, so code outside the form can fill it before the form loads.
            // The customer code is then taken from it. Otherwise fillinvnumber has already set
            // txtinvno and the second branch is the one that runs.
            if (txtcustcode.Text != "")
            {
                // Convert.ToInt32 throws FormatException if txtinvno or txtcustcode holds anything
                // that is not an integer.
                salessid = Convert.ToInt32(txtinvno.Text);
                customercodee = Convert.ToInt32(txtcustcode.Text);
                invoicedate = txtdate.Text;
                // The suggestion lists are loaded only inside these branches. If txtinvno were
                // empty, neither list would be filled.
                Auto();
                Autoitemname();
            }
            else if (txtinvno.Text != "")
            {
                salessid = Convert.ToInt32(txtinvno.Text);
                customercodee = 0;
                customernamee = "";
                invoicedate = txtdate.Text;
                Auto();
                Autoitemname();
                
            }
          
        }

        private void txtcustname_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke and matches only the full name exactly. Until then,
            // txtcustcode is empty. With duplicate names, the last row's id wins.
            da = new SQLiteDataAdapter("select * from tbl_customer  where customer_name=@customername ", con);
            da.SelectCommand.Parameters.AddWithValue("@customername", txtcustname.Text);

            DataTable table = new DataTable();
            this.da.Fill(table);
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    txtcustcode.Text = (table.Rows[i]["customer_id"].ToString());
                    // Set only on an exact match. A later mismatch clears txtcustcode but leaves
                    // customernamee holding the last matched name.
                    customernamee = txtcustname.Text;
                    
                }
            }
            else
                txtcustcode.Text = "";
        }

        /// <summary>
        /// Loads every customer name in alphabetical order into collnn and attaches it to
        /// txtcustname. The connection is not opened here, because Fill opens a closed connection
        /// itself and closes it again.
        /// </summary>
        public void Auto()  
        {
           
            da = new SQLiteDataAdapter("select customer_name from tbl_customer order by customer_name asc", con);

            DataTable table = new DataTable();
            this.da.Fill(table);
            
            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    collnn.Add(table.Rows[i]["customer_name"].ToString());
                }
            }
        

            // Suggest only shows a drop-down of matches and does not complete the text, so the
            // full name must still be typed or picked for txtcustname_TextChanged to find the
            // customer.
            txtcustname.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtcustname.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtcustname.AutoCompleteCustomSource = collnn;
        }
 
        /// <summary>
        /// Clears the draft table and shows the next sale number. It runs in the constructor and
        /// again after each save, each time opening and closing the connection itself.
        /// </summary>
        private void fillinvnumber()
        {
            con.Open();
            // No sales_id filter, so every unsaved draft of any invoice is discarded whenever the
            // form is built or a bill is saved.
            string del = "delete from tbl_saletemp_details ";
            SQLiteCommand deltemptble = new SQLiteCommand(del, con);
            deltemptble.ExecuteNonQuery();


            SQLiteCommand sqlite_cmd1;
            // max() over an empty table gives one row holding NULL, which reads back as "", so the
            // first invoice becomes 1. With a highest SALES_ID of 41 the box shows 42.
            sqlite_cmd1 = new SQLiteCommand("select max(SALES_ID)+1 as id from tbl_sale ", con);
            sqlite_cmd1.ExecuteNonQuery();
            sqlite_cmd1.CommandType = CommandType.Text;
            SQLiteDataReader sqlite_datareader1 = sqlite_cmd1.ExecuteReader();
            int coli = 1;
         
                // An aggregate query returns exactly one row, so this loop body runs once.
                while (sqlite_datareader1.Read())
                {

                    if (sqlite_datareader1["id"].ToString() != "")
                    {
                        txtinvno.Text = sqlite_datareader1["id"].ToString();
                    }
                    else
                    {
                        txtinvno.Text = "1";
                    }

                }
                sqlite_datareader1.Close();
                con.Close();

            

        }

        /// <summary>
        /// Finds the next bill number within one prefix and leaves it in invid. Each prefix counts
        /// on its own: if the highest "A" bill is 7, an "A" bill gets 8, while the first "B" bill
        /// gets 1.
        /// </summary>
        private void filltaxinvid(string prefix)
        {
            con.Open();
            SQLiteCommand sqlite_cmd1;
            sqlite_cmd1 = new SQLiteCommand("select max(inv_id)+1 as id from tbl_sale where prefix=@prefix ", con);
            sqlite_cmd1.Parameters.AddWithValue("@prefix", prefix);
            sqlite_cmd1.ExecuteNonQuery();
            sqlite_cmd1.CommandType = CommandType.Text;
            SQLiteDataReader sqlite_datareader1 = sqlite_cmd1.ExecuteReader();
            int coli = 1;
           
                while (sqlite_datareader1.Read())
                {

                    if (sqlite_datareader1["id"].ToString() != "")
                    {
                        // Only invid is set here. FinalSave joins it to the prefix afterwards to
                        // build taxinv.
                        invid = sqlite_datareader1["id"].ToString();
                    }
                    else
                    {
                        invid = "1";
                    }

                }
                sqlite_datareader1.Close();
                con.Close();

           

        }

        /// <summary>
        /// Order matters here. add_quantity and add_billingdetails both read txtitem, so it is
        /// cleared only after them. A bill row is added only when the stock check let the line in.
        /// The grid is reloaded last so the total reflects the change.
        /// </summary>
        private void btnAdditem_Click(object sender, EventArgs e)
        {
            // txtinvno is empty only between FinalSave clearing it and fillinvnumber filling it
            // again, so in normal use this branch runs.
            if (txtinvno.Text != "")
            {
                checkduplicatesales();          //method to check for duplicate sales entry and insert into tbl sales
                if (add_quantity())             //method to update the quantity after an item is saved and increase the quantity based on item selected
                    add_billingdetails();
                txtitem.Text = "";
                // The grid and total are reloaded even when nothing was added, which keeps them in
                // step with the draft table.
                loadsalesdetails();
            }
        }

       

        
        //method to add items in the tbl_saletermp_details
        private bool add_items()
        {
                // Adds a new draft line with quantity 1 for the item named in txtitem, but only
                // when stock covers one unit. Returns whether it added one.
                bool added = false;
                int newslid = 0;
                int itemid = 0;
                double quantity = 0;
                double cost = 0;
                double sell_price = 0;
                double vat = 0;
                double discount = 0;
                double totalcost = 0;
                double totalprice = 0;
                double subtotal = 0;
                string price_cost = "";
                // An empty name shows a message, and the method returns false without touching the
                // database.
                if (txtitem.Text == "")
                {
                    MessageBox.Show("PLEASE SELECT A PRODUCT.");
                }
                else
                {

                    con.Open();
                    SQLiteCommand sqlite_cmd1;
                    // Draft ids run across the whole temp table and start again at 1 after each
                    // save, because fillinvnumber empties the table.
                    sqlite_cmd1 = new SQLiteCommand("select Max(auto_id)+1 as id from tbl_saletemp_details ", con);
                    sqlite_cmd1.ExecuteNonQuery();
                    sqlite_cmd1.CommandType = CommandType.Text;
                    SQLiteDataReader sqlite_datareader1 = sqlite_cmd1.ExecuteReader();
                    int coli = 1;
                     
                        while (sqlite_datareader1.Read())
                        {

                            if (sqlite_datareader1["id"].ToString() != "")
                            {
                                newslid = Convert.ToInt32(sqlite_datareader1["id"].ToString());
                            }
                            else
                            {
                                newslid = 1;
                            }

                        }
                        sqlite_datareader1.Close();


                        // The item is matched by exact name. If two tbl_item rows share a name,
                        // each gets its own draft row, and both reuse the same newslid.
                        da = new SQLiteDataAdapter("select * from tbl_item  where item_name=@itemname ", con);
                        da.SelectCommand.Parameters.AddWithValue("@itemname", txtitem.Text);
                        int col = 0;

                        DataTable table = new DataTable();
                        this.da.Fill(table);
                        // invoicetime is set here even if the item is not found.
                        string logtime = DateTime.Now.ToString("HH-mm-ss");
                        invoicetime = logtime;
                        if (table.Rows.Count > 0)
                        {
                            string source = "POS";
                            int CustomerCode = 0;
                            if(txtcustname.Text != "" && txtcustcode.Text != "")
                            CustomerCode = Convert.ToInt32(txtcustcode.Text);
                            for (int i = 0; i < table.Rows.Count; i++)
                            {
                                itemid = Convert.ToInt32(table.Rows[i]["item_id"].ToString());
                                // The stock check asks for one unit. On failure
                                // chkstockavailability shows its own message and this row is
                                // skipped.
                                int newvalue = chkstockavailability(itemid, 1);
                                if (newvalue != 0)
                                {
                                    // A new line starts at quantity 1 with no discount. With a
                                    // sell price of 50, total_price and sub_total are both 50; VAT
                                    // is stored as a rate but not added to the draft totals.
                                    quantity = 1;
                                    cost = Convert.ToDouble(table.Rows[i]["cost"].ToString());
                                    sell_price = Convert.ToDouble(table.Rows[i]["sell_price"].ToString());
                                    vat = Convert.ToDouble(table.Rows[i]["vat"].ToString());
                                    discount = 0;
                                    totalcost = quantity * cost;
                                    totalprice = quantity * sell_price;
                                    subtotal = totalprice - discount;
                                    price_cost = "";


                                
                                    // No column list is given, so the values must follow the
                                    // table's column order: auto id, sale id, item id, quantity,
                                    // cost, sell price, vat, discount, total cost, total price,
                                    // sub total, then an empty text value.
                                    string inserttempdetails = "insert into  tbl_saletemp_details values(" + newslid.ToString() + "," + Convert.ToInt32(txtinvno.Text).ToString()
                                        + ",'" + itemid.ToString() + "'," + quantity.ToString() + "," + cost.ToString() + "," + sell_price.ToString() + "," + vat.ToString() + ",'" + discount.ToString() + "'," + totalcost.ToString()
                                        + "," + totalprice.ToString() + "," + subtotal.ToString() + ",'')";
                                    SQLiteCommand sqlite_cmd2;
                                    sqlite_cmd2 = new SQLiteCommand(inserttempdetails, con);
                                    sqlite_cmd2.ExecuteNonQuery();
                                    added = true;
                                }
                            }
                            
                        }
                        else
                        {
                            // Shown when the typed text matches no item name.
                            MessageBox.Show("Please Select a Valid Item..");
                        }


                 
                    // Closed here so that add_billingdetails, which runs next from
                    // btnAdditem_Click, can open it again.
                    con.Close();

                }

                return added;
          
        }
        
        //method to update the quantity in tbl_salestemp_details 
        private bool add_quantity()
        {
            // If the item is already on this bill, this raises its quantity by one after a stock
            // check. Otherwise it hands over to add_items. Returns whether a line was added or raised.
            bool added = false;
            // An empty item box returns false quietly. add_items shows the message only when it is
            // called directly.
            if (txtitem.Text == "")
            {
                return added;
            }
            else
            {

                

                con.Open();
                // Looks for a draft line of this item on the current invoice by joining the drafts
                // to items by name.
                da = new SQLiteDataAdapter("select * from tbl_saletemp_details sd inner join tbl_item itm on itm.item_id=sd.item_id  where itm.item_name=@itemname and sales_id=" + Convert.ToInt32(txtinvno.Text).ToString() + " ", con);
                da.SelectCommand.Parameters.AddWithValue("@itemname", txtitem.Text);
                int col = 0;

                DataTable table = new DataTable();
                this.da.Fill(table);
                string itemtimelogg = DateTime.Now.ToString("HH:mm:ss");
                invoicetime = itemtimelogg;
                // Closed before the branch because add_items opens the connection itself. Opening
                // an already open SQLiteConnection throws.
                con.Close();
           
                if (table.Rows.Count > 0)
                {
                    // Opened again for the updates. chkstockavailability runs its queries on this
                    // open connection.
                    con.Open();
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        int quantityd = Convert.ToInt32(table.Rows[i]["quantity"].ToString());
                        int itemid = Convert.ToInt32(table.Rows[i]["item_id"].ToString());
                        // The stock check covers the whole new quantity and not just the extra
                        // unit. A line at 2 is checked for 3.
                        int newvalue = chkstockavailability(itemid, quantityd + 1);
                        if (newvalue != 0)
                        {
                            quantityd = quantityd + 1;
                            decimal price = Convert.ToDecimal(table.Rows[i]["price"].ToString());
                            decimal tax = Convert.ToDecimal(table.Rows[i]["vat"].ToString());
                            // The draft's price column holds the sell price. With price 40 and new
                            // quantity 3, total_price and sub_total both become 120, so no tax is
                            // added here.
                            decimal totalcost = price * quantityd;
                            decimal taxamt = (totalcost * tax) / 100;
                            decimal subtotal = totalcost;


                            // Matches on sale and item together, so every draft row of this item
                            // on the invoice gets the same quantity and totals.
                            string update = "Update tbl_saletemp_details  set quantity=" + quantityd.ToString() + " ,total_price=" + totalcost.ToString() + ",sub_total=" + subtotal.ToString() + " where SALES_ID=@salesid and item_id=" + itemid.ToString() + " ";
                            SQLiteCommand sqlite_cup1;
                            sqlite_cup1 = new SQLiteCommand(update, con);
                            sqlite_cup1.Parameters.AddWithValue("@salesid", txtinvno.Text);
                            sqlite_cup1.ExecuteNonQuery();
                            added = true;
                        }
                    }
                    con.Close();
                }
                else
                {


                   
                        // No line for this item yet, so a new one is added with quantity 1, after
                        // add_items' own stock check.
                        added = add_items();
                    




                }

            }
            return added;
        }


        //method to add items in the tbl_billdetails
        private void add_billingdetails()
        {
            // Appends one tbl_billdetails row with quantity 1 on every Add click that added the
            // item or raised its quantity. FinalSave fills in its payment fields later,
            // matching on SALES_ID.
            int newslid = 0;
            int itemid = 0;
            double quantity = 0;
            double cost = 0;
            double sell_price = 0;
            double vat = 0;
            double discount = 0;
            double totalcost = 0;
            double totalprice = 0;
            double subtotal = 0;
            string price_cost = "";

            // Opened here and closed at the end. btnAdditem_Click calls this only after
            // add_quantity has closed the connection.
            con.Open();
            SQLiteCommand sqlite_cmd1;
            // Ids run across all of tbl_billdetails. It is never cleared here, so ids keep growing
            // from bill to bill.
            sqlite_cmd1 = new SQLiteCommand("select max(id)+1 as id from tbl_billdetails ", con);
            sqlite_cmd1.ExecuteNonQuery();
            sqlite_cmd1.CommandType = CommandType.Text;
            SQLiteDataReader sqlite_datareader1 = sqlite_cmd1.ExecuteReader();
            int coli = 1;

            while (sqlite_datareader1.Read())
            {

                if (sqlite_datareader1["id"].ToString() != "")
                {
                    newslid = Convert.ToInt32(sqlite_datareader1["id"].ToString());
                }
                else
                {
                    newslid = 1;
                }

            }
            sqlite_datareader1.Close();


            da = new SQLiteDataAdapter("select * from tbl_item  where item_name=@itemname ", con);
            da.SelectCommand.Parameters.AddWithValue("@itemname", txtitem.Text);
            int col = 0;

            DataTable table = new DataTable();
            this.da.Fill(table);
            string logtime = DateTime.Now.ToString("HH:mm:ss");
            invoicetime = logtime;
            if (table.Rows.Count > 0)
            {
                string source = "POS";
                int CustomerCode = 0;
                string customername = "";
                // A customer code is stored only when a typed name matched a customer. A name that
                // matched none leaves txtcustcode empty and sells as a walk-in.
                if (txtcustname.Text != "" && txtcustcode.Text != "")
                {
                    CustomerCode = Convert.ToInt32(txtcustcode.Text);
                    customername = txtcustname.Text;
                }
                else
                {
                    CustomerCode = 0;
                    customername = "";
                }
                // One bill row is inserted per item row matching the name, and all of them reuse
                // newslid.
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    itemid = Convert.ToInt32(table.Rows[i]["item_id"].ToString());
                    quantity = 1;
                    cost = Convert.ToDouble(table.Rows[i]["cost"].ToString());
                    sell_price = Convert.ToDouble(table.Rows[i]["sell_price"].ToString());
                    vat = Convert.ToDouble(table.Rows[i]["vat"].ToString());
                    discount = 0;
                    totalcost = quantity * cost;
                    totalprice = quantity * sell_price;
                    // The bill row adds VAT to a single unit's price. A price of 100 with VAT 15
                    // gives 100 + 15 = 115. Quantity edits made in the grid do not change these
                    // rows.
                    subtotal = (totalprice + ((totalprice * vat) / 100)) - discount;
                    price_cost = "";



                    // Positional insert holding the id, sale number, date, time, customer code and
                    // name, the unit price, VAT rate, VAT-inclusive subtotal and item name. The
                    // payment fields are filled in later by FinalSave.
                    string inserttempdetails = "insert into  tbl_billdetails values(" + newslid.ToString() + "," + Convert.ToInt32(txtinvno.Text).ToString()
                        + ",'',@saledate,'" + logtime + "'," + CustomerCode.ToString()  + ",@customername,0,'',"
                        + "0,0," + totalprice.ToString() + "," + vat.ToString() + "," + subtotal.ToString() + ",@itemname)";
                    
                    
                    SQLiteCommand sqlite_cmd2;
                    sqlite_cmd2 = new SQLiteCommand(inserttempdetails, con);
                    sqlite_cmd2.Parameters.AddWithValue("@saledate", txtdate.Text);
                    sqlite_cmd2.Parameters.AddWithValue("@customername", customername);
                    sqlite_cmd2.Parameters.AddWithValue("@itemname", txtitem.Text);
                    sqlite_cmd2.ExecuteNonQuery();
                }

            }

            con.Close();

        }

        //method to add sale item
        private void add_sales()
        {
            if (txtitem.Text == "")
            {
                MessageBox.Show("PLEASE SELECT A PRODUCT.");
            }
            else
            {
                con.Open();
                
                
                string source = "POS";
                // hh gives a 12-hour clock, unlike the HH used elsewhere in this form.
                string logtime = DateTime.Now.ToString("hh:mm:ss");
                int CustomerCode = 0;
                // A typed name with an empty txtcustcode reaches Convert.ToInt32 with an empty
                // string, which throws FormatException.
                if (txtcustname.Text == "")
                    CustomerCode = 0;
                else
                    CustomerCode = Convert.ToInt32(txtcustcode.Text);
                // A header row with zero amounts and empty prefix fields, in the same positional
                // layout that FinalSave uses for its insert.
                string insertsales = "insert into  tbl_sale values(" + Convert.ToInt32(txtinvno.Text).ToString() + ",@saledate,'" 
                    + logtime + "',1," + CustomerCode.ToString() + ",'','0','" + source + "',@paymode,'','', '','"
                    + "0','0', '', '', '')";
                SQLiteCommand sqlite_cmd1;
                sqlite_cmd1 = new SQLiteCommand(insertsales, con);
                sqlite_cmd1.Parameters.AddWithValue("@saledate", txtdate.Text);
                sqlite_cmd1.Parameters.AddWithValue("@paymode", cbpaymode.Text);
                sqlite_cmd1.ExecuteNonQuery();
                con.Close();

            }
        }

        //method to check for duplicate sales entry and insert into tbl sales
        private void checkduplicatesales()
        {
            // Reads the tbl_sale rows for the current invoice number into a local table. The
            // result is not kept outside this method.
            con.Open();
            da = new SQLiteDataAdapter("select  * from tbl_sale  where SALES_ID=@salesid ", con);
            da.SelectCommand.Parameters.AddWithValue("@salesid", txtinvno.Text);
            int col = 0;

            DataTable table = new DataTable();
            this.da.Fill(table);
             
            string logsales = DateTime.Now.ToString("hh:mm:ss");

            con.Close();

            if (table.Rows.Count > 0)
            {
             
            }
            else
            {
              
            }


        }

      
        private void txtitem_TextChanged(object sender, EventArgs e)
        {
          
        }

        public void Autoitemname()  //method to load autocomplete for itemname from tbl_item
        {
            // Opened before Fill, so Fill leaves it open, and the connection is closed at the end
            // of the method.
            con.Open();
            da = new SQLiteDataAdapter("select item_name from tbl_item order by item_name asc", con);

            DataTable table = new DataTable();
            this.da.Fill(table);

            if (table.Rows.Count > 0)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    coll.Add(table.Rows[i]["item_name"].ToString());
                }
            }


            // Suggest mode only lists matches, so the chosen text must equal an item name exactly
            // for the lookups in add_items and add_billingdetails to find it.
            txtitem.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtitem.AutoCompleteSource = AutoCompleteSource.CustomSource;
            txtitem.AutoCompleteCustomSource = coll;
            con.Close();
        }

        private void loadsalesdetails()  //method to load the datagridview to  load details of added items to sales
        {
            con.Open(); 
            // All rows share one sales id, so ROW_NUMBER simply counts them as 1, 2, 3 in the
            // order SQLite returns them. The grid columns bind to these names through
            // DataPropertyName.
            string s = "select  ROW_NUMBER() OVER (ORDER BY SALES_ID) AS slno,item_name,sd.price,sd.quantity,sd.total_price , sd.vat as tax, sd.sub_total,itm.item_id from tbl_saletemp_details sd inner join tbl_item itm on itm.item_id =sd.item_id where sales_id =@salesid ";
            SQLiteCommand cmd = new SQLiteCommand(s,con);
            cmd.Parameters.AddWithValue("@salesid", txtinvno.Text);
            SQLiteDataAdapter das = new SQLiteDataAdapter(cmd);
            DataTable dt = new DataTable();
            das.Fill(dt);
            con.Close();
            // item_id has no designer column. The grid generates one for it after the seven
            // designer columns, giving index 7, which CellEndEdit reads to find the item.
            dgvsalesdetails.DataSource = dt;
            // The total is worked out again from the drafts every time the grid is reloaded.
            fillbill();   // method to fill bill total

        }

        private void txtsave_Click(object sender, EventArgs e)
        {
            // Accepts only an invoice that already has a tbl_sale header row. btnprint_Click
            // checks for draft rows instead.
            con.Open();
            string so = "select * from tbl_sale where sales_id=@salesid ";
            SQLiteCommand commandsale = new SQLiteCommand(so, con);
            commandsale.Parameters.AddWithValue("@salesid", txtinvno.Text);
            SQLiteDataAdapter comsalesdata = new SQLiteDataAdapter(commandsale);
            DataTable dtsale = new DataTable();
            comsalesdata.Fill(dtsale);
            con.Close();

            if (dtsale.Rows.Count > 0)
            {
                FinalSave();
            }
            else
            {

                MessageBox.Show("Please add items!!");

            }
        }


        private void FinalSave()
        {
            string bilprefix = "";
            // Nothing is saved until an amount has been entered as paid, and in cash mode the
            // balance comes from that amount.
            if (txtpayment.Text == "")
            {
                MessageBox.Show("Please Enter Paid Amount");
            }
            else
            {

                // Taxable bills use prefix "A" and others use "B". Any other text falls back to
                // "A" and shows a message, but saving continues.
                if (cbtaxa.Text == "YES")
                {
                    bilprefix = "A";
                }
                else if (cbtaxa.Text == "NO")
                {
                    bilprefix = "B";
                }
                else
                {
                    bilprefix = "A";
                    MessageBox.Show("Please Select Tax");
                }

                // filltaxinvid opens and closes the connection itself, so it must run before the
                // con.Open below.
                filltaxinvid(bilprefix);
                taxinv = bilprefix + invid;

                // Answering No returns before anything is written. Only invid and taxinv have
                // changed by then.
                if (MessageBox.Show("Are you Sure you Want to submit the Bill", "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;

                string logdate = DateTime.Now.ToString("dd-MM-yyyy");
                con.Open();
                string source = "POS";
                string logtime = DateTime.Now.ToString("HH:mm:ss");
                int CustomerCode = 0;
                // A customer code is stored only when both the name and the matched code are
                // present. Otherwise the sale is saved with 0.
                if (txtcustname.Text == "" || txtcustcode.Text == "")
                    CustomerCode = 0;
                else
                    CustomerCode = Convert.ToInt32(txtcustcode.Text);

                string so2 = "select  * from tbl_saletemp_details where sales_id =@salesid ";
                SQLiteCommand commandsale2 = new SQLiteCommand(so2, con);
                commandsale2.Parameters.AddWithValue("@salesid", txtinvno.Text);
                SQLiteDataAdapter comsalesdata2 = new SQLiteDataAdapter(commandsale2);
                DataTable dtsale2 = new DataTable();
                comsalesdata2.Fill(dtsale2);
                if (dtsale2.Rows.Count > 0)
                {

                    // select * copies whole rows, so tbl_sale_details must have the same columns
                    // in the same order as tbl_saletemp_details.
                    string insert = "insert into tbl_sale_details select * from tbl_saletemp_details where sales_id=@salesid";
                    SQLiteCommand comsale = new SQLiteCommand(insert, con);
                    comsale.Parameters.AddWithValue("@salesid", txtinvno.Text);
                    comsale.ExecuteNonQuery();


                    // Deleted right after the copy, so these draft rows cannot be copied twice.
                    string dels = "delete from tbl_saletemp_details where sales_id=@salesid";
                    SQLiteCommand delsale = new SQLiteCommand(dels, con);
                    delsale.Parameters.AddWithValue("@salesid", txtinvno.Text);
                    delsale.ExecuteNonQuery();



                }

                
                // Writes the final header. Payment, total and balance are bound as the text in
                // their boxes, next to the prefix, its number and the joined bill number, such as
                // "A", "8" and "A8".
                string salessave = "insert into  tbl_sale values(" + Convert.ToInt32(txtinvno.Text).ToString() 
                    + ",@saledate,'" + logtime + "',1," + CustomerCode.ToString() + ",'',@payment"
                    + ",'" + source + "',@paymode,'','', '',@totalamount,@balance, '" + bilprefix + "', '" + invid + "', '" + taxinv + "')";
                SQLiteCommand sqlite_cmd1;
                sqlite_cmd1 = new SQLiteCommand(salessave, con);
                sqlite_cmd1.Parameters.AddWithValue("@saledate", txtdate.Text);
                sqlite_cmd1.Parameters.AddWithValue("@payment", txtpayment.Text);
                sqlite_cmd1.Parameters.AddWithValue("@paymode", cbpaymode.Text);
                sqlite_cmd1.Parameters.AddWithValue("@totalamount", txttotalamt.Text);
                sqlite_cmd1.Parameters.AddWithValue("@balance", txtbalance.Text);
                sqlite_cmd1.ExecuteNonQuery();


                // Updates every bill row of this sale, one per Add click, with the same payment,
                // change, time, mode and bill number.
                string updatebilldetails = "Update tbl_billdetails  set Payment=@totalamount,collection_full=@payment"
                    + ",Change=@balance,Sales_Date='" + logdate + "',Sales_Time='" + logtime + "', term_of_payment=@paymode,invno='" + taxinv + "' where SALES_ID=@salesid";
                SQLiteCommand sqlite_cmd2;
                sqlite_cmd2 = new SQLiteCommand(updatebilldetails, con);
                sqlite_cmd2.Parameters.AddWithValue("@totalamount", txttotalamt.Text);
                sqlite_cmd2.Parameters.AddWithValue("@payment", txtpayment.Text);
                sqlite_cmd2.Parameters.AddWithValue("@balance", txtbalance.Text);
                sqlite_cmd2.Parameters.AddWithValue("@paymode", cbpaymode.Text);
                sqlite_cmd2.Parameters.AddWithValue("@salesid", txtinvno.Text);
                sqlite_cmd2.ExecuteNonQuery();
                // Closed before the stock loop below, because stockdecrement opens the connection
                // itself.
                con.Close();

                // Set before billingdemo is created, so it holds the invoice number just saved.
                salessid = Convert.ToInt32(txtinvno.Text);
                billingdemo print = new billingdemo();
                print.Show();
                txtcustcode.Text = "";
                txtcustname.Text = "";
                txtpayment.Enabled = true;
                txtbalance.Text = "";
                txtpayment.Text = "";
                txttotalamt.Text = "";
                cbtaxa.Text = "YES";
                cbpaymode.Text = "CASH";

                //tbl_sale_details stock decerement
                string so3 = "select * from tbl_sale_details where SALES_ID=@salesid ";
                SQLiteCommand commandsale1 = new SQLiteCommand(so3, con);
                commandsale1.Parameters.AddWithValue("@salesid", txtinvno.Text);
                SQLiteDataAdapter comsalesdata1 = new SQLiteDataAdapter(commandsale1);
                DataTable dtsale1 = new DataTable();
                comsalesdata1.Fill(dtsale1);
                 
                if (dtsale1.Rows.Count > 0)
                {

                    int newqnty = 0;
                    int newitem = 0;
                    string newstockid = "";
                    for (int i = 0; i < dtsale1.Rows.Count; i++)
                    {
                       
                        int soldquantity = Convert.ToInt32(dtsale1.Rows[i]["quantity"].ToString());
                        int itemid = Convert.ToInt32(dtsale1.Rows[i]["item_id"].ToString());
                        // Stock falls only at save time. The checks made while adding items only
                        // read stock.
                        stockdecrement(itemid, soldquantity);

                    }
                }

                txtinvno.Text = "";
                // fillinvnumber shows the next number, which is one more than the sale just saved,
                // and clears all draft rows. The grid reload then shows an empty bill.
                fillinvnumber();
                loadsalesdetails();
            }
        }

        /// <summary>
        /// Sums sub_total over this invoice's draft rows. Lines of 120 and 50 show 170. With no
        /// rows, the box and its enabled state are left as they are.
        /// </summary>
        private void fillbill() //method to fill bill total
        {
            con.Open();
            string s = "select sd.vat as tax, * from tbl_saletemp_details sd inner join tbl_item itm on itm.item_id =sd.item_id where sales_id =@salesid ";
            SQLiteCommand cmd = new SQLiteCommand(s, con);
            cmd.Parameters.AddWithValue("@salesid", txtinvno.Text);
            SQLiteDataAdapter das = new SQLiteDataAdapter(cmd);
            DataTable dt = new DataTable();
            das.Fill(dt);
            con.Close();

            if (dt.Rows.Count > 0)
            {
                
                string source = "POS";
                int CustomerCode = 0;
                if (txtcustcode.Text != "")
                {
                    CustomerCode = Convert.ToInt32(txtcustcode.Text);
                }

                double grandtotal = 0;

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    grandtotal = grandtotal + Convert.ToDouble(dt.Rows[i]["sub_total"].ToString());
                }
                txttotalamt.Text = grandtotal.ToString();
                // Disabled so the total can only come from the drafts. FinalSave leaves it
                // disabled after clearing it.
                txttotalamt.Enabled = false;
            }

        }

        private void checksave()
        {
        }

        private void txtpayment_TextChanged(object sender, EventArgs e)
        {

            decimal grndtot, payamt;
            if (decimal.TryParse(txttotalamt.Text, out grndtot) && decimal.TryParse(txtpayment.Text, out payamt))
            {

                // Balance is paid minus total and goes negative when too little is paid. With a
                // total of 115, paying 200 gives 85 and paying 100 gives -15. While either box
                // holds no number, as an empty total before any item, the balance is left as it is.

                decimal balamt = payamt - grndtot;
                txtbalance.Text = balamt.ToString();
            

            }

        }

        private void txtitem_Validating(object sender, CancelEventArgs e)
        {
            // Text made only of spaces counts as empty here.
            if (String.IsNullOrWhiteSpace(txtitem.Text))
            {
                // Cancel the event and select the text to be corrected by the user.
                e.Cancel = true;
                txtitem.Focus();

                // Set the ErrorProvider error with the text to display. 
                this.errorProvider1.SetError(this.txtitem, "Select an iTEM...");

            }
            else
            {
                // Accept the text.
                e.Cancel = false;

                // If all conditions have been met, clear the ErrorProvider of errors.
                errorProvider1.SetError(txtitem, "");
            }

        }

        private void txtitem_Enter(object sender, EventArgs e)
        {
            // ValidateChildren runs the Validating handlers of every enabled child, including
            // txtitem's own empty check. The message appears only when all of them pass.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                MessageBox.Show(txtitem.Text,
                    "Demo App - Message!");
            }
        }

        /// <summary>
        /// Recalculates a draft line after its quantity cell is edited. A lowered quantity, or a
        /// raised one that passes the stock check, is written back. An unchanged value just closes
        /// the connection.
        /// </summary>
        private void dgvsalesdetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int originalquantity = 0;
            int quantity = 0;
            int slno = e.RowIndex;
            // Taken from indexRow, which stays 0, so dr is the grid's first row. Its quantity is
            // read below but then replaced by the edited value.
            DataGridViewRow dr = dgvsalesdetails.Rows[indexRow];
            int grossTotal = 0;

            // Column 3 is the quantity column, after SL No, ITEM and PRICE in the designer order.
            // A null cell leaves quantity at 0.
            if (this.dgvsalesdetails.CurrentCell.ColumnIndex.Equals(3))
            {
                if (dgvsalesdetails.CurrentCell != null && dgvsalesdetails.CurrentCell.Value != null)
                    quantity = Convert.ToInt32(dgvsalesdetails.CurrentCell.Value.ToString());


            }

            indexcolumn = this.dgvsalesdetails.CurrentCell.ColumnIndex;
            int indexrowv = this.dgvsalesdetails.CurrentCell.RowIndex;
            if (indexcolumn == 3)
            {
                con.Open();
                int itemid = Convert.ToInt32(dgvsalesdetails.CurrentRow.Cells[7].Value.ToString());
                int sales_id = Convert.ToInt32(txtinvno.Text);
               
                string sqldetails = "select * from tbl_saletemp_details where sales_id=" + sales_id.ToString() + " and item_id=" + itemid.ToString() + " ";
                SQLiteCommand commanda = new SQLiteCommand(sqldetails, con);
                SQLiteDataAdapter comsalesdata = new SQLiteDataAdapter(commanda);
                DataTable dtsale = new DataTable();
                comsalesdata.Fill(dtsale);
               
                if (dtsale.Rows.Count > 0)
                {
                    for (int i = 0; i < dtsale.Rows.Count; i++)
                    {

                        // If several draft rows match, the last row's quantity is used as the
                        // original.
                        originalquantity = Convert.ToInt32(dtsale.Rows[i]["quantity"].ToString());

                    }
                }

                // Lowering the quantity is allowed at once and sets this to 1. Raising it starts
                // at 0 and needs the stock check below to set it.
                int newvaluehold = originalquantity > quantity ? 1 : 0;
                // Same quantity as stored: nothing is written, and only the total is refreshed.
                if (originalquantity == quantity)
                {
                    con.Close();
                }
                else
                {

                    
                    //    check for stock
                    string stockquery = "select * from tbl_stock where item_id=" + itemid.ToString() + "  order by  stock_id desc ";
                    // For a raise, chkstockavailability runs once per stock row of the item, with
                    // the same arguments each time, and only the last result counts. Each failing
                    // run shows its own message, and an item with no stock rows cannot be raised.
                    SQLiteCommand commandstk = new SQLiteCommand(stockquery, con);
                    SQLiteDataAdapter comsalesdatastk = new SQLiteDataAdapter(commandstk);
                    DataTable dtsalestk = new DataTable();
                    comsalesdatastk.Fill(dtsalestk);

                    if (dtsalestk.Rows.Count > 0)
                    {

                        int newqnty = 0;
                        int newstockid = 0;
                        string newstockidd = "";
                        for (int i = 0; i < dtsalestk.Rows.Count; i++)
                        {
                            int batchquantity = Convert.ToInt32(dtsalestk.Rows[i]["quantity"].ToString());
                         

                            newstockid = Convert.ToInt32(dtsalestk.Rows[i]["stock_id"].ToString());
                            if (originalquantity < quantity)
                            {
                                newvaluehold = chkstockavailability(itemid, quantity);
                            
                            }

                        }
                    }
                    

                    // Reached with 1 for a lowered quantity or a raise that passed. The draft row
                    // and grid are then updated.
                    if (newvaluehold != 0)
                    {

                        int rowIndex = Convert.ToInt32(dr.Cells[3].Value.ToString());
                        double cost = 0;
                        double sellingprice = 0;
                        double taxprice = 0;
                        double vatamount = 0;

                        double tempcost = 0;
                        double templesscost = 0;

                        double grndtot = 0;
               
                        
                        string sqlsale = "select  ROW_NUMBER() OVER (ORDER BY SALES_ID) AS slno,item_name,sd.price,sd.cost,sd.quantity,sd.total_price , sd.vat as tax, sd.sub_total,itm.item_id from tbl_saletemp_details sd inner join tbl_item itm on itm.item_id =sd.item_id where sd.item_id='" + itemid.ToString() + "' and  sales_id =@salesid ";
                        SQLiteCommand command = new SQLiteCommand(sqlsale, con);
                        command.Parameters.AddWithValue("@salesid", txtinvno.Text);
                        SQLiteDataAdapter comsalesdatads = new SQLiteDataAdapter(command);
                        DataTable dtsales = new DataTable();
                        comsalesdatads.Fill(dtsales);

                        if (dtsales.Rows.Count > 0)
                        {

                            int newqnty = 0;
                            int newstockid = 0;
                            string newstockidd = "";
                            for (int i = 0; i < dtsales.Rows.Count; i++)
                            {
                                string price = (dtsales.Rows[i]["price"].ToString());
                                cost = Convert.ToDouble(price);
                                 tempcost = Convert.ToDouble(dtsales.Rows[i]["cost"].ToString());
                                 taxprice = Convert.ToDouble(dtsales.Rows[i]["tax"].ToString());
                                 // The rate as a fraction: a tax of 5 gives 0.05.
                                 vatamount = (taxprice/100);

                                 rowIndex = quantity;

                                // With quantity 4, price 25 and cost 18, total_cost is 72,
                                // total_price is 100 and sub_total is 100, so no tax is added in
                                // the draft.
                                templesscost = rowIndex * tempcost;
                                sellingprice = rowIndex * cost;
                                grndtot = sellingprice;

                                
                                 int customerid = 0;
                                 if (txtcustcode.Text != "")
                                     customerid = Convert.ToInt32(txtcustcode.Text);

                                
                                string updatesales = "Update tbl_saletemp_details  set quantity=" + quantity.ToString() + ",total_cost=" + templesscost.ToString() + ",total_price=" + sellingprice.ToString() + ", sub_total=" + grndtot.ToString() + " where SALES_ID=@salesid and item_id=" + itemid.ToString() ;
                                SQLiteCommand sqlite_cupsale;
                                sqlite_cupsale = new SQLiteCommand(updatesales, con);
                                sqlite_cupsale.Parameters.AddWithValue("@salesid", txtinvno.Text);
                              
                                sqlite_cupsale.ExecuteNonQuery();


                                // Cells 3, 2, 5, 4 and 6 are quantity, price, tax, total price and
                                // sub total in the designer's column order.
                                dgvsalesdetails.CurrentRow.Cells[3].Value = rowIndex;
                                dgvsalesdetails.CurrentRow.Cells[2].Value = cost;
                                dgvsalesdetails.CurrentRow.Cells[5].Value = taxprice;
                                dgvsalesdetails.CurrentRow.Cells[4].Value = sellingprice;
                                dgvsalesdetails.CurrentRow.Cells[6].Value = grndtot;
                            }
                        }
                    }

                    con.Close();
                }
               
                // The total is refreshed, but txtbalance updates only when txtpayment changes, so
                // it may still reflect the old total.
                fillbill();            // method to fill bill total

            }
        }

        private void cbpaymode_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Card payment takes the full total as paid and locks the box, so the balance is 0. If
            // no total exists yet, the payment box becomes empty.
            if (cbpaymode.Text == "CARD")
            {
               
                string totalamount = txttotalamt.Text;
                txtpayment.Text = totalamount;
                txtbalance.Text = "0";
                txtpayment.Enabled = false;
            }
            else
            {
                // Going back to cash unlocks the box but keeps any amount copied in by card mode.
                txtpayment.Enabled = true;
            }
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
          
            // Saving needs at least one draft row for this invoice. FinalSave then writes the
            // tbl_sale header.
            con.Open();
            string so = "select * from tbl_saletemp_details where sales_id=@salesid ";
            SQLiteCommand commandsale = new SQLiteCommand(so, con);
            commandsale.Parameters.AddWithValue("@salesid", txtinvno.Text);
            SQLiteDataAdapter comsalesdata = new SQLiteDataAdapter(commandsale);
            DataTable dtsale = new DataTable();
            comsalesdata.Fill(dtsale);
            con.Close();

            if (dtsale.Rows.Count > 0)
            {
                FinalSave();
            }
            else
            {

                MessageBox.Show("Add items First");
            }
        }

        /// <summary>
        /// Rejects any character in the quantity column that is not a digit, so decimal points and
        /// minus signs are refused. An empty value has no characters and passes. The other columns
        /// hold names and prices and are not checked.
        /// </summary>
        private void dgvsalesdetails_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // tb is null if the cell is not a text box cell. Only the quantity column, index 3, is
            // checked.
            DataGridViewTextBoxCell tb = dgvsalesdetails[e.ColumnIndex, e.RowIndex] as DataGridViewTextBoxCell;

            if (tb != null && e.ColumnIndex == 3)
            {
                // "12" passes; "1.5" and "-2" fail at their first non-digit character.
                char[] c = e.FormattedValue.ToString().ToCharArray();

                foreach (char cs in c)
                {
                    if (!Char.IsDigit(cs))
                    {
                        MessageBox.Show("You have to enter digits only");
                        e.Cancel = true;
                        break;
                    }

                }

            }
        }

        /// <summary>
        /// Walks the item's stock batches oldest first and returns 1 once a single batch covers
        /// what is still needed. With 5 wanted and batches of 3 and 4: 5 minus 3 leaves 2, and 4
        /// covers 2, so it returns 1. It reads only and shows its own messages on failure.
        /// </summary>
        private int chkstockavailability(int itemid,int quantity)
        {
            int quantityavailable = 0;
            string stockquery = "select * from tbl_stock where item_id=" + itemid.ToString() + " order by  stock_id asc ";
            SQLiteCommand command = new SQLiteCommand(stockquery, con);
            SQLiteDataAdapter comsalesdata = new SQLiteDataAdapter(command);
            DataTable dtsale = new DataTable();
            comsalesdata.Fill(dtsale);

            if (dtsale.Rows.Count > 0)
            {

                int newqnty = 0;
                int newstockid = 0;
                string newstockidd = "";
                for (int i = 0; i < dtsale.Rows.Count; i++)
                {
                    int batchquantity = Convert.ToInt32(dtsale.Rows[i]["quantity"].ToString());
                    newstockid = Convert.ToInt32(dtsale.Rows[i]["stock_id"].ToString());
                    // Empty batches are skipped. The message appears only when the empty batch is
                    // the last one, and the result stays 0.
                    if (batchquantity == 0)
                    {
                        if (i == dtsale.Rows.Count - 1)
                        {
                            MessageBox.Show("STOCK IS UNAVAILABLE");
                            quantityavailable = 0;
                        }
                    }
                    else
                    {
                        if (batchquantity >= quantity)
                        {
                            quantityavailable = 1;
                            break;
                        }
                        else if (batchquantity < quantity)
                        {
                            quantity = quantity - batchquantity;
                            // Still short at the last batch. The message reports that batch's
                            // count, not the sum of all batches: with 5 wanted and batches of 2
                            // and 2, it shows 2, and 0 is returned.
                            if (i == dtsale.Rows.Count - 1)
                            {
                                MessageBox.Show(batchquantity.ToString() + " no of stock is available");
                                quantityavailable = 0;
                            }
                        }
                        else
                        {
                            quantityavailable = 0;
                        }
                    }

                }
            }
            else
            {
                // An item with no stock rows at all returns 0 after this message.
                MessageBox.Show("stock is Un available..");
            }

            return quantityavailable;

        }

        /// <summary>
        /// Takes stock for every tbl_sale_details row of the current invoice, batch by batch,
        /// oldest first, inside one open connection.
        /// </summary>
        private void stockdecrement()
        {
            con.Open();

            string so3 = "select sd.vat as tax, * from tbl_sale_details sd inner join tbl_item itm on itm.item_id =sd.item_id where sales_id =@salesid ";
                SQLiteCommand commandsale1 = new SQLiteCommand(so3, con);
                commandsale1.Parameters.AddWithValue("@salesid", txtinvno.Text);
                SQLiteDataAdapter comsalesdata1 = new SQLiteDataAdapter(commandsale1);
                DataTable dtsale1 = new DataTable();
                comsalesdata1.Fill(dtsale1);
                 
                if (dtsale1.Rows.Count > 0)
                {

                    for (int i = 0; i < dtsale1.Rows.Count; i++)
                    {

                        int itemid = Convert.ToInt32(dtsale1.Rows[i]["item_id"].ToString());
                        int soldquantity = Convert.ToInt32(dtsale1.Rows[i]["quantity"].ToString());
                        string stockquery = "select * from tbl_stock where item_id=" + itemid.ToString() + " order by  stock_id asc ";
                        SQLiteCommand command1 = new SQLiteCommand(stockquery, con);
                        SQLiteDataAdapter comsalesdata11 = new SQLiteDataAdapter(command1);
                        DataTable dtsalee = new DataTable();
                        comsalesdata11.Fill(dtsalee);
                        if (dtsalee.Rows.Count > 0)
                        {

                            int newqnty = 0;
                            int newstockid = 0;
                            string newstockidd = "";
                            for (int j = 0; j < dtsalee.Rows.Count; j++)
                            {
                                int batchquantity = Convert.ToInt32(dtsalee.Rows[j]["quantity"].ToString());
                                 newstockid = Convert.ToInt32(dtsalee.Rows[j]["stock_id"].ToString());
                                // The batch covers what is left, so it is reduced and the walk
                                // stops. With 3 sold from a batch of 10, 7 remain.
                                if (batchquantity >= soldquantity)
                                {
                                    newqnty = batchquantity - soldquantity;
                                    newstockidd = "Update tbl_stock  set quantity='" + newqnty.ToString() + "' where stock_id=" + newstockid.ToString();
                                    SQLiteCommand sqlists;
                                    sqlists = new SQLiteCommand(newstockidd, con);
                                    sqlists.ExecuteNonQuery();
                                    break;
                                }
                                else if (batchquantity < soldquantity)
                                {
                                    newqnty = 0;
                                    newstockidd = "Update tbl_stock  set quantity=" + newqnty.ToString() + " where stock_id=" + newstockid.ToString();
                                    SQLiteCommand sqlists;
                                    sqlists = new SQLiteCommand(newstockidd, con);
                                    sqlists.ExecuteNonQuery();



                                    soldquantity = soldquantity - batchquantity;


                                }


                            }
                        }

                    }
                }
            
                 
            con.Close();
        }


        /// <summary>
        /// Takes quantity from the item's batches oldest first. Selling 5 from batches of 3 and 10
        /// empties the first and leaves 8 in the second. Selling 20 empties both, and the last 7
        /// are not recorded anywhere. It opens the connection itself, so the caller must have
        /// closed it.
        /// </summary>
        private void stockdecrement(int item_id, int quantity)
        {
            con.Open();
            string stockquery = "select * from tbl_stock where item_id=" + item_id.ToString() + " order by  stock_id asc ";
            SQLiteCommand command1 = new SQLiteCommand(stockquery, con);
            SQLiteDataAdapter comsalesdata11 = new SQLiteDataAdapter(command1);
            DataTable dtsalee = new DataTable();
            comsalesdata11.Fill(dtsalee);
            if (dtsalee.Rows.Count > 0)
            {

                int newqnty = 0;
                int newstockid = 0;
                string newstockidd = "";
                for (int j = 0; j < dtsalee.Rows.Count; j++)
                {
                    int batchquantity = Convert.ToInt32(dtsalee.Rows[j]["quantity"].ToString());
                      newstockid = Convert.ToInt32(dtsalee.Rows[j]["stock_id"].ToString());
                    // Stops at the first batch that can cover the remaining quantity.
                    if (batchquantity >= quantity)
                    {
                        newqnty = batchquantity - quantity;
                        newstockidd = "Update tbl_stock  set quantity='" + newqnty.ToString() + "' where stock_id=" + newstockid.ToString();
                        SQLiteCommand sqlists;
                        sqlists = new SQLiteCommand(newstockidd, con);
                        sqlists.ExecuteNonQuery();
                        break;
                    }
                    else if (batchquantity < quantity)
                    {
                        newqnty = 0;
                        newstockidd = "Update tbl_stock  set quantity=" + newqnty.ToString() + " where stock_id=" + newstockid.ToString();
                        SQLiteCommand sqlists;
                        sqlists = new SQLiteCommand(newstockidd, con);
                        sqlists.ExecuteNonQuery();
                        // The rest moves on to the next batch. If no batch is left, the loop
                        // simply ends.
                        quantity = quantity - batchquantity;
                    }



                }
            }
            con.Close();
        }

        /// <summary>
        /// Adds quantity back to one batch, picked by stock_id and item_id. A batch holding 4 with
        /// 3 added becomes 7. It does not open the connection, and ExecuteNonQuery needs it open.
        /// </summary>
        private void stockincrement(int item_id,int stockid, int quantity)
        {
            
            // In SQLite, == means the same as =.
            string stockquery = "select * from tbl_stock where item_id=" + item_id.ToString() + " and stock_id==" + stockid.ToString() + " order by  stock_id asc ";
            SQLiteCommand command1 = new SQLiteCommand(stockquery, con);
            SQLiteDataAdapter comsalesdata11 = new SQLiteDataAdapter(command1);
            DataTable dtsalee = new DataTable();
            comsalesdata11.Fill(dtsalee);
            if (dtsalee.Rows.Count > 0)
            {

                int oldquantity = 0, newqnty = 0;
                string newstockidd = "";
                for (int j = 0; j < dtsalee.Rows.Count; j++)
                {
                     // If more than one row matches, the last row's quantity is used as the
                     // starting amount.
                     oldquantity = Convert.ToInt32(dtsalee.Rows[j]["quantity"].ToString());

                }

                // If no batch matches, nothing is changed.
                newqnty = oldquantity + quantity;


                newstockidd = "Update tbl_stock  set quantity=" + newqnty.ToString() + " where stock_id=" + stockid.ToString() + " and item_id=" + item_id.ToString();
                SQLiteCommand sqlists;
                sqlists = new SQLiteCommand(newstockidd, con);
                sqlists.ExecuteNonQuery();
            }
        }

    }
}
