/*
 * Reads the sale id that salesentry left in its static salessid as soon as it is built, so it
 * shows the intended bill only when opened after that value is set. All three queries run while
 * the connection is open once, and the labels and grid are filled afterwards from the loaded
 * tables.
 */
namespace DESKTOP_POS
{
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;

/// <summary>
/// Shows the bill that salesentry has just saved, the sale numbered salesentry.salessid: the
/// business from tbl_business, the invoice number, date and customer, each line, and the total,
/// paid and balance. It is shown on screen; no printer is needed.
/// </summary>
public class billingdemo : Form
{
	private SQLiteConnection con;
	internal Label lblbusiness;
	internal Label lbladdress;
	internal Label lblphone;
	internal Label lblinvoice;
	internal Label lbldate;
	internal Label lblcustomer;
	internal Label lbltotal;
	internal Label lblpaid;
	internal Label lblbalance;
	internal Button btnExit;
	private DataGridView dgvbill;
	private IContainer components;
	public billingdemo()
	{
		con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
		InitializeComponent();
		loadbill();
	}
	private void loadbill()
	{
		con.Open();
		DataTable business = new DataTable();
		new SQLiteDataAdapter("select * from tbl_business", con).Fill(business);
		// The left join keeps a sale whose customer_id matches no tbl_customer row. customer_name
		// is then DBNull, whose ToString gives "", so the label reads "Customer: ".
		SQLiteCommand salecommand = new SQLiteCommand("select sl.*,cus.customer_name from tbl_sale sl left join tbl_customer cus on cus.customer_id=sl.customer_id where sl.SALES_ID=@salesid", con);
		salecommand.Parameters.AddWithValue("@salesid", salesentry.salessid);
		DataTable sale = new DataTable();
		new SQLiteDataAdapter(salecommand).Fill(sale);
		// The inner join leaves out any line whose item_id has no tbl_item row, and the grid lists
		// lines in ascending auto_id.
		SQLiteCommand linecommand = new SQLiteCommand("select itm.item_name,sd.quantity,sd.price,sd.total_price from tbl_sale_details sd inner join tbl_item itm on itm.item_id=sd.item_id where sd.sales_id=@salesid order by sd.auto_id", con);
		linecommand.Parameters.AddWithValue("@salesid", salesentry.salessid);
		DataTable lines = new DataTable();
		new SQLiteDataAdapter(linecommand).Fill(lines);
		con.Close();
		// Only the first business row is used; with none, the three header labels keep their empty
		// text.
		if (business.Rows.Count > 0)
		{
			lblbusiness.Text = business.Rows[0]["business_name"].ToString();
			lbladdress.Text = business.Rows[0]["address"].ToString();
			lblphone.Text = "Phone: " + business.Rows[0]["telephone"].ToString();
		}
		// With no sale for the id, the invoice and total labels stay blank while the grid still
		// binds and shows no rows.
		if (sale.Rows.Count > 0)
		{
			lblinvoice.Text = "Invoice No: " + sale.Rows[0]["invoice_no"].ToString();
			lbldate.Text = "Date: " + sale.Rows[0]["sales_date"].ToString();
			lblcustomer.Text = "Customer: " + sale.Rows[0]["customer_name"].ToString();
			lbltotal.Text = "Total: " + sale.Rows[0]["total_amount"].ToString();
			lblpaid.Text = "Paid: " + sale.Rows[0]["paid_amount"].ToString();
			lblbalance.Text = "Balance: " + sale.Rows[0]["balance"].ToString();
		}
		dgvbill.DataSource = lines;
	}
	private void btnExit_Click(object sender, EventArgs e)
	{
		Close();
	}
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}
	private void InitializeComponent()
	{
		lblbusiness = new Label();
		lbladdress = new Label();
		lblphone = new Label();
		lblinvoice = new Label();
		lbldate = new Label();
		lblcustomer = new Label();
		lbltotal = new Label();
		lblpaid = new Label();
		lblbalance = new Label();
		btnExit = new Button();
		dgvbill = new DataGridView();
		((ISupportInitialize)dgvbill).BeginInit();
		SuspendLayout();
		lblbusiness.BackColor = SystemColors.HotTrack;
		lblbusiness.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lblbusiness.ForeColor = Color.WhiteSmoke;
		lblbusiness.Location = new Point(20, 10);
		lblbusiness.Name = "lblbusiness";
		lblbusiness.Size = new Size(500, 32);
		lblbusiness.TextAlign = ContentAlignment.MiddleCenter;
		lbladdress.Location = new Point(20, 45);
		lbladdress.Name = "lbladdress";
		lbladdress.Size = new Size(500, 18);
		lbladdress.TextAlign = ContentAlignment.MiddleCenter;
		lblphone.Location = new Point(20, 63);
		lblphone.Name = "lblphone";
		lblphone.Size = new Size(500, 18);
		lblphone.TextAlign = ContentAlignment.MiddleCenter;
		lblinvoice.Location = new Point(20, 90);
		lblinvoice.Name = "lblinvoice";
		lblinvoice.Size = new Size(250, 18);
		lbldate.Location = new Point(270, 90);
		lbldate.Name = "lbldate";
		lbldate.Size = new Size(250, 18);
		lblcustomer.Location = new Point(20, 110);
		lblcustomer.Name = "lblcustomer";
		lblcustomer.Size = new Size(500, 18);
		dgvbill.AllowUserToAddRows = false;
		dgvbill.AllowUserToDeleteRows = false;
		dgvbill.BackgroundColor = SystemColors.GradientInactiveCaption;
		dgvbill.Location = new Point(20, 135);
		dgvbill.Name = "dgvbill";
		dgvbill.ReadOnly = true;
		dgvbill.RowHeadersVisible = false;
		dgvbill.Size = new Size(500, 250);
		lbltotal.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lbltotal.Location = new Point(270, 395);
		lbltotal.Name = "lbltotal";
		lbltotal.Size = new Size(250, 18);
		lblpaid.Location = new Point(270, 415);
		lblpaid.Name = "lblpaid";
		lblpaid.Size = new Size(250, 18);
		lblbalance.Location = new Point(270, 435);
		lblbalance.Name = "lblbalance";
		lblbalance.Size = new Size(250, 18);
		btnExit.BackColor = Color.White;
		btnExit.FlatStyle = FlatStyle.Flat;
		btnExit.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnExit.ForeColor = SystemColors.HotTrack;
		btnExit.Location = new Point(434, 465);
		btnExit.Name = "btnExit";
		btnExit.Size = new Size(86, 29);
		btnExit.Text = "CLOSE";
		btnExit.UseVisualStyleBackColor = false;
		btnExit.Click += new EventHandler(btnExit_Click);
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.White;
		ClientSize = new Size(540, 505);
		Controls.Add(lblbusiness);
		Controls.Add(lbladdress);
		Controls.Add(lblphone);
		Controls.Add(lblinvoice);
		Controls.Add(lbldate);
		Controls.Add(lblcustomer);
		Controls.Add(dgvbill);
		Controls.Add(lbltotal);
		Controls.Add(lblpaid);
		Controls.Add(lblbalance);
		Controls.Add(btnExit);
		Name = "billingdemo";
		StartPosition = FormStartPosition.CenterScreen;
		Text = "BILL";
		((ISupportInitialize)dgvbill).EndInit();
		ResumeLayout(false);
	}
}
}
