/*
 * Shows the rows of tbl_customer from a local SQLite file in a grid and lets the user add a
 * customer or edit an existing one. The form keeps one connection, and each method opens it and
 * closes it around its own query. loadcustomer fills the grid when the form is built and again
 * after every save. Clicking the first grid column copies that row into the input fields and
 * changes the save button's text to UPDATE. btnSave_Click reads that text to choose between an
 * INSERT and an UPDATE, and the hidden label4 carries the edited row's id between the two
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

namespace DESKTOP_POS
{
    public class business : Form
    {
        /// <summary>
        /// Row index of the last grid cell click; a click on the header row gives -1.
        /// </summary>
        int indexRow;
        /// <summary>
        /// Shared by every method, each of which opens it and closes it again, so these calls must
        /// not overlap.
        /// </summary>
        SQLiteConnection con;
        SQLiteCommand sqlite_cmd;
        SQLiteDataReader sqlite_datareader;
        internal DataGridView dgvCustomer;
        internal Label Label1;
        internal TextBox txtCustomerName;
        internal Label Label2;
        internal TextBox txtAddress;
        internal Label Label3;
        internal TextBox txtPhone;
        private Label label6;
        private TextBox txtEmail;
        internal Button btnSave;
        private Label lblhiden;
        /// <summary>
        /// Hidden holder for the customer_id of the row being edited; it is set by the cell click,
        /// read by the UPDATE and emptied after it.
        /// </summary>
        private Label label4;
        internal Button btnExit;
        internal Button btnRefresh;
        internal Label label5;
        internal DateTimePicker dtpBalanceDate;
        internal Label label7;
        internal ComboBox cmbStatus;
        internal Label lblCaption;
        private GroupBox groupBox1;
        internal Label label8;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn EMAIL;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn STATUS;
        /// <summary>
        /// Image column placed first in the grid by InitializeComponent, so it has index 0, the
        /// index the cell click handler treats as "edit".
        /// </summary>
        private DataGridViewImageColumn EDIT;
        internal Label label14;
        internal Label label13;
        internal Label label11;
        internal Label label10;
        internal Label label9;
        internal Label label12;
        private IContainer components = null;

        public business()
        {
            // The data source is a bare file name, so SQLite resolves it against the process's
            // working directory.
            con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
            InitializeComponent();
            // Must run after InitializeComponent, because it binds to dgvCustomer, which is
            // created there.
            loadcustomer();
        }
        /// <summary>
        /// Reads seven columns into a DataTable and binds it to the grid; each designer column
        /// picks its value by DataPropertyName.
        /// </summary>
        private void loadcustomer()
        {
                con.Open();
            String query = "select customer_id,customer_name,email,address,phone,balance_date,status from tbl_customer";
            SQLiteCommand cmd = new SQLiteCommand(query, con);
            SQLiteDataAdapter da1 = new SQLiteDataAdapter(cmd);
            DataTable dt1 = new DataTable();
            da1.Fill(dt1);
            con.Close();
            // The filled table holds its own copy of the rows, so binding it after the connection
            // is closed works.
            dgvCustomer.DataSource = dt1;
        }
        private void dgvCustomer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (-1) are ignored.
            indexRow = e.RowIndex;
            if (indexRow != -1)
            {
                // With EDIT first, the cell indexes are 0 edit, 1 id, 2 name, 3 email, 4 address,
                // 5 phone, 6 balance date, 7 status; the reads below depend on this order.
                int col = dgvCustomer.CurrentCell.ColumnIndex;
                //Edit
                if (col == 0)
                {
                    DataGridViewRow row = dgvCustomer.Rows[indexRow];
                    label4.Text = row.Cells[1].Value.ToString();
                    con.Open();
                    DataTable dt = new DataTable();
                    // Convert.ToInt32 throws a FormatException if the id cell's text is not an
                    // integer. The query result is only counted; the fields are filled from the
                    // grid row.
                    string sqlquery = "select * from tbl_customer where customer_id=" + Convert.ToInt32(label4.Text);
                    SQLiteCommand cmd = new SQLiteCommand(sqlquery, con);
                    SQLiteDataAdapter da1 = new SQLiteDataAdapter(cmd);
                    da1.Fill(dt);
                    con.Close();

                    // When no database row matches, the fields keep their old values, but the
                    // button still becomes UPDATE below.
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {

                            label4.Text = row.Cells[1].Value.ToString();
                            txtCustomerName.Text = row.Cells[2].Value.ToString();
                            txtAddress.Text = row.Cells[4].Value.ToString();
                            txtPhone.Text = row.Cells[5].Value.ToString();
                            dtpBalanceDate.Text = row.Cells[6].Value.ToString();
                            string status = row.Cells[7].Value.ToString();
                            txtEmail.Text = row.Cells[3].Value.ToString();
                            btnSave.Text = "UPDATE";
                            // Only a stored status of "1" shows as Active; any other value shows
                            // as Deactive.
                            if (status == "1")
                            {
                                cmbStatus.Text = "Active";
                            }
                            else
                            {
                                cmbStatus.Text = "Deactive";
                            }
                        }
                    }
                    btnSave.Text = "UPDATE"; 
                }
            }
        }
        /// <summary>
        /// The button's text picks the mode: "SAVE" inserts a new row, and any other text updates
        /// the row whose id is in label4.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            // A save is refused when any of name, phone and address is empty.
            if (txtCustomerName.Text == "" || txtPhone.Text == "" || txtAddress.Text == "")
            {
                MessageBox.Show("Please Fill Mandatory Fields..");
            }
            else
            {
                string status = "";
                con.Open();
                // The next id is the largest id plus one. For example, ids 1 to 7 give 8, while an
                // empty table gives NULL, read as an empty string, and row_cnt2 stays 1.
                SQLiteCommand cmd2 = new SQLiteCommand("select max(customer_id)+1 as id from tbl_customer ", con);
                cmd2.ExecuteNonQuery();
                cmd2.CommandType = CommandType.Text;
                SQLiteDataReader sdr2 = cmd2.ExecuteReader();
                int row_cnt2 = 1;
                while (sdr2.Read())
                {
                    if(sdr2["id"].ToString() != "")
                    {
                        row_cnt2 = Convert.ToInt32(sdr2["id"].ToString());

                    }else
                    {
                        row_cnt2 = 1;
                    }
                }
                    con.Close();
                string bDate = dtpBalanceDate.Text;
                // Both branches below overwrite this with 1 or 0.
                int resultStatus=cmbStatus.SelectedIndex;
                if (btnSave.Text == "SAVE")
                {
                    // The combo is a DropDownList, so its text is empty or one of its two items;
                    // an empty choice counts as Active.
                    if (cmbStatus.Text != "")
                    {
                        status = cmbStatus.SelectedItem.ToString();
                    }
                    else
                    {
                        status = "Active";
                    }

                    if (status == "Active")
                    {
                        resultStatus = 1;
                    }
                    else
                    {
                        resultStatus = 0;
                    }
                    con.Open();
                    // No column list is given, so the values must follow the table's column order:
                    // id, name, address, phone, balance date, status, email.
                    string sqlquery = "insert into tbl_customer values(@id,@name,@address,@phone,@bdate,@status,@email)";
                    SQLiteCommand cmd = new SQLiteCommand(sqlquery, con);
                    cmd.Parameters.AddWithValue("@id", row_cnt2);
                    cmd.Parameters.AddWithValue("@name", txtCustomerName.Text);
                    cmd.Parameters.AddWithValue("@address", txtAddress.Text);
                    cmd.Parameters.AddWithValue("@phone", txtPhone.Text);
                    // Stored as the picker's display text in its dd-MMM-yyyy format.
                    cmd.Parameters.AddWithValue("@bdate", bDate);
                    cmd.Parameters.AddWithValue("@status", resultStatus);
                    cmd.Parameters.AddWithValue("@email", txtEmail.Text);
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("Data Inserted Successfully.");
                    txtCustomerName.Text = "";  
                    txtAddress.Text = ""; 
                    txtPhone.Text = "";
                    txtEmail.Text = "";
                    con.Close();
                    loadcustomer();
                }
                else
                {
                    // Uses the status the cell click put into the combo.
                    status = cmbStatus.SelectedItem.ToString();

                    if (status == "Active")
                    {
                        resultStatus = 1;
                    }
                    else
                    {
                        resultStatus = 0;
                    }
                    con.Open();
                    string sqlquery = "UPDATE tbl_customer SET customer_name = @name, address = @address, phone = @phone,balance_date = @bdate,status = @status,email = @email WHERE customer_id=@id";
                    SQLiteCommand cmd = new SQLiteCommand(sqlquery, con);
                    cmd.Parameters.AddWithValue("@name", txtCustomerName.Text);
                    cmd.Parameters.AddWithValue("@address", txtAddress.Text);
                    cmd.Parameters.AddWithValue("@phone", txtPhone.Text);
                    cmd.Parameters.AddWithValue("@bdate", bDate);
                    cmd.Parameters.AddWithValue("@status", resultStatus);
                    cmd.Parameters.AddWithValue("@email", txtEmail.Text);
                    // Bound as the label's string; the WHERE clause compares it with customer_id.
                    cmd.Parameters.AddWithValue("@id", label4.Text);
                    cmd.ExecuteNonQuery();
                    MessageBox.Show("Data Updated Successfully.");
                    label4.Text = "";
                    txtCustomerName.Text = "";
                    txtAddress.Text =""; 
                    txtPhone.Text = ""; 
                    txtEmail.Text = "";
                    // Setting the text back to SAVE returns the form to insert mode for the next
                    // click.
                    btnSave.Text = "SAVE";
                    con.Close();
                    loadcustomer();

                }
            }
        }

        /// <summary>
        /// Clears the text fields and returns to insert mode; it does not reload the grid or reset
        /// label4, the date or the status.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            txtCustomerName.Text = "";
            txtAddress.Text = "";
            txtPhone.Text = "";
            txtEmail.Text = "";
            btnSave.Text = "SAVE";
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The order passed to Columns.AddRange fixes the cell indexes that
        /// dgvCustomer_CellClick reads, and that handler is wired here to the grid's CellClick
        /// event.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(business));
            this.dgvCustomer = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.EMAIL = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.STATUS = new DataGridViewTextBoxColumn();
            this.EDIT = new DataGridViewImageColumn();
            this.Label1 = new Label();
            this.txtCustomerName = new TextBox();
            this.Label2 = new Label();
            this.txtAddress = new TextBox();
            this.Label3 = new Label();
            this.txtPhone = new TextBox();
            this.label6 = new Label();
            this.txtEmail = new TextBox();
            this.btnSave = new Button();
            this.lblhiden = new Label();
            this.label4 = new Label();
            this.btnExit = new Button();
            this.btnRefresh = new Button();
            this.label5 = new Label();
            this.dtpBalanceDate = new DateTimePicker();
            this.label7 = new Label();
            this.cmbStatus = new ComboBox();
            this.lblCaption = new Label();
            this.groupBox1 = new GroupBox();
            this.label8 = new Label();
            this.label12 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            ((ISupportInitialize)(this.dgvCustomer)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCustomer
            // 
            this.dgvCustomer.AllowUserToAddRows = false;
            this.dgvCustomer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = Color.White;
            this.dgvCustomer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCustomer.BackgroundColor = SystemColors.GradientInactiveCaption;
            this.dgvCustomer.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            this.dgvCustomer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCustomer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCustomer.Columns.AddRange(new DataGridViewColumn[] {
            this.EDIT,
            this.Column1,
            this.Column2,
            this.EMAIL,
            this.Column3,
            this.Column4,
            this.Column5,
            this.STATUS});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 8.25F);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = Color.White;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvCustomer.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvCustomer.EnableHeadersVisualStyles = false;
            this.dgvCustomer.GridColor = Color.White;
            this.dgvCustomer.Location = new Point(32, 324);
            this.dgvCustomer.Name = "dgvCustomer";
            this.dgvCustomer.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.White;
            dataGridViewCellStyle4.Font = new Font("Tahoma", 8.25F);
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgvCustomer.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvCustomer.RowHeadersVisible = false;
            this.dgvCustomer.RowHeadersWidth = 100;
            this.dgvCustomer.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvCustomer.Size = new Size(1037, 743);
            this.dgvCustomer.TabIndex = 486;
            this.dgvCustomer.CellClick += new DataGridViewCellEventHandler(this.dgvCustomer_CellClick);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "customer_id";
            dataGridViewCellStyle5.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column1.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column1.HeaderText = "ID";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "customer_name";
            dataGridViewCellStyle6.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column2.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column2.HeaderText = "CUSTOMER NAME";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 240;
            // 
            // EMAIL
            // 
            this.EMAIL.DataPropertyName = "email";
            this.EMAIL.HeaderText = "EMAIL";
            this.EMAIL.Name = "EMAIL";
            this.EMAIL.ReadOnly = true;
            this.EMAIL.Width = 190;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "address";
            dataGridViewCellStyle7.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column3.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column3.HeaderText = "ADDRESS";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 200;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "phone";
            dataGridViewCellStyle8.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Column4.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column4.HeaderText = "PHONE";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "balance_date";
            dataGridViewCellStyle9.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.Format = "dd-MMM-yy";
            this.Column5.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column5.HeaderText = "B. DATE";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 70;
            // 
            // STATUS
            // 
            this.STATUS.DataPropertyName = "status";
            this.STATUS.HeaderText = "STATUS";
            this.STATUS.Name = "STATUS";
            this.STATUS.ReadOnly = true;
            this.STATUS.Width = 70;
            // 
            // EDIT
            // 
            this.EDIT.DataPropertyName = "edit";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.NullValue = resources.GetObject("dataGridViewCellStyle18.NullValue");
            this.EDIT.DefaultCellStyle = dataGridViewCellStyle10;
            this.EDIT.HeaderText = "EDIT";
            this.EDIT.Image = ((Image)(resources.GetObject("EDIT.Image")));
            this.EDIT.Name = "EDIT";
            this.EDIT.ReadOnly = true;
            this.EDIT.Resizable = DataGridViewTriState.True;
            this.EDIT.SortMode = DataGridViewColumnSortMode.Automatic;
            this.EDIT.Width = 60;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label1.ImeMode = ImeMode.NoControl;
            this.Label1.Location = new Point(20, 25);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(109, 16);
            this.Label1.TabIndex = 487;
            this.Label1.Text = "Customer Name";
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Font = new Font("Tahoma", 9.75F);
            this.txtCustomerName.Location = new Point(162, 18);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Size = new Size(310, 23);
            this.txtCustomerName.TabIndex = 488;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ImeMode = ImeMode.NoControl;
            this.Label2.Location = new Point(515, 25);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(62, 16);
            this.Label2.TabIndex = 489;
            this.Label2.Text = "Address";
            // 
            // txtAddress
            // 
            this.txtAddress.Font = new Font("Tahoma", 9.75F);
            this.txtAddress.Location = new Point(605, 18);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(310, 23);
            this.txtAddress.TabIndex = 490;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.Label3.ImeMode = ImeMode.NoControl;
            this.Label3.Location = new Point(20, 76);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(48, 16);
            this.Label3.TabIndex = 491;
            this.Label3.Text = "Phone";
            // 
            // txtPhone
            // 
            this.txtPhone.Font = new Font("Tahoma", 9.75F);
            this.txtPhone.Location = new Point(162, 69);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(310, 23);
            this.txtPhone.TabIndex = 492;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ImeMode = ImeMode.NoControl;
            this.label6.Location = new Point(515, 76);
            this.label6.Name = "label6";
            this.label6.Size = new Size(40, 16);
            this.label6.TabIndex = 493;
            this.label6.Text = "Email";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new Point(605, 72);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(310, 20);
            this.txtEmail.TabIndex = 494;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.White;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.btnSave.ForeColor = SystemColors.HotTrack;
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = ImeMode.NoControl;
            this.btnSave.Location = new Point(741, 162);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(83, 29);
            this.btnSave.TabIndex = 495;
            this.btnSave.Text = "SAVE";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // lblhiden
            // 
            this.lblhiden.AutoSize = true;
            this.lblhiden.Enabled = false;
            this.lblhiden.Location = new Point(577, 203);
            this.lblhiden.Name = "lblhiden";
            this.lblhiden.Size = new Size(0, 13);
            this.lblhiden.TabIndex = 496;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new Point(192, 37);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0, 13);
            this.label4.TabIndex = 497;
            this.label4.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.White;
            this.btnExit.FlatStyle = FlatStyle.Flat;
            this.btnExit.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.btnExit.ForeColor = SystemColors.HotTrack;
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.ImeMode = ImeMode.NoControl;
            this.btnExit.Location = new Point(839, 162);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(76, 29);
            this.btnExit.TabIndex = 499;
            this.btnExit.Text = "CLOSE";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = Color.White;
            this.btnRefresh.FlatStyle = FlatStyle.Flat;
            this.btnRefresh.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.btnRefresh.ForeColor = SystemColors.HotTrack;
            this.btnRefresh.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRefresh.ImeMode = ImeMode.NoControl;
            this.btnRefresh.Location = new Point(643, 162);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(83, 29);
            this.btnRefresh.TabIndex = 498;
            this.btnRefresh.Text = "REFRESH";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.ImeMode = ImeMode.NoControl;
            this.label5.Location = new Point(20, 117);
            this.label5.Name = "label5";
            this.label5.Size = new Size(93, 16);
            this.label5.TabIndex = 500;
            this.label5.Text = "Balance Date";
            // 
            // dtpBalanceDate
            // 
            this.dtpBalanceDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpBalanceDate.Font = new Font("Tahoma", 9.75F);
            this.dtpBalanceDate.Format = DateTimePickerFormat.Custom;
            this.dtpBalanceDate.Location = new Point(162, 112);
            this.dtpBalanceDate.Name = "dtpBalanceDate";
            this.dtpBalanceDate.Size = new Size(310, 23);
            this.dtpBalanceDate.TabIndex = 501;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ImeMode = ImeMode.NoControl;
            this.label7.Location = new Point(515, 117);
            this.label7.Name = "label7";
            this.label7.Size = new Size(51, 16);
            this.label7.TabIndex = 502;
            this.label7.Text = "Status";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStatus.FlatStyle = FlatStyle.Flat;
            this.cmbStatus.Font = new Font("Tahoma", 9.75F);
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "Active",
            "Deactive"});
            this.cmbStatus.Location = new Point(605, 114);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new Size(310, 24);
            this.cmbStatus.TabIndex = 503;
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = SystemColors.HotTrack;
            this.lblCaption.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.ForeColor = Color.WhiteSmoke;
            this.lblCaption.Location = new Point(74, 18);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(956, 32);
            this.lblCaption.TabIndex = 504;
            this.lblCaption.Text = "ADD/EDIT CUSTOMER";
            this.lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = SystemColors.ActiveCaption;
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.cmbStatus);
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.Label2);
            this.groupBox1.Controls.Add(this.txtAddress);
            this.groupBox1.Controls.Add(this.Label3);
            this.groupBox1.Controls.Add(this.txtPhone);
            this.groupBox1.Controls.Add(this.Label1);
            this.groupBox1.Controls.Add(this.txtCustomerName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtEmail);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.dtpBalanceDate);
            this.groupBox1.Location = new Point(74, 44);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(956, 206);
            this.groupBox1.TabIndex = 505;
            this.groupBox1.TabStop = false;
            // 
            // label8
            // 
            this.label8.BackColor = SystemColors.HotTrack;
            this.label8.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.WhiteSmoke;
            this.label8.Location = new Point(32, 295);
            this.label8.Name = "label8";
            this.label8.Size = new Size(1037, 32);
            this.label8.TabIndex = 506;
            this.label8.Text = "CUSTOMER LIST";
            this.label8.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Red;
            this.label12.Location = new Point(139, 119);
            this.label12.Name = "label12";
            this.label12.Size = new Size(17, 19);
            this.label12.TabIndex = 546;
            this.label12.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Red;
            this.label9.Location = new Point(139, 76);
            this.label9.Name = "label9";
            this.label9.Size = new Size(17, 19);
            this.label9.TabIndex = 547;
            this.label9.Text = "*";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = Color.Red;
            this.label10.Location = new Point(139, 25);
            this.label10.Name = "label10";
            this.label10.Size = new Size(17, 19);
            this.label10.TabIndex = 548;
            this.label10.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Red;
            this.label11.Location = new Point(583, 119);
            this.label11.Name = "label11";
            this.label11.Size = new Size(17, 19);
            this.label11.TabIndex = 549;
            this.label11.Text = "*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = Color.Red;
            this.label13.Location = new Point(582, 73);
            this.label13.Name = "label13";
            this.label13.Size = new Size(17, 19);
            this.label13.TabIndex = 550;
            this.label13.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.Red;
            this.label14.Location = new Point(583, 25);
            this.label14.Name = "label14";
            this.label14.Size = new Size(17, 19);
            this.label14.TabIndex = 551;
            this.label14.Text = "*";
            // 
            // business
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientInactiveCaption;
            this.ClientSize = new Size(1081, 704);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblhiden);
            this.Controls.Add(this.dgvCustomer);
            this.Name = "business";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CUSTOMER";
            this.WindowState = FormWindowState.Maximized;
            ((ISupportInitialize)(this.dgvCustomer)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
