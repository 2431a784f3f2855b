/*
 * Shows every saved bill from tbl_sale in a read-only grid, with the customer name taken from
 * tbl_customer. The constructor builds the controls and then runs the query once, so the list
 * reflects the database as it was when the form opened. CLOSE only closes the form.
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
/// Lists the saved bills from tbl_sale: number, invoice number, date, customer, pay mode, total,
/// paid and balance.
/// </summary>
public class viewsalesbillfrm : Form
{
	private SQLiteConnection con;
	internal Label lblCaption;
	internal Button btnExit;
	private DataGridView dgvsales;
	private IContainer components;
	public viewsalesbillfrm()
	{
		con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
		// InitializeComponent has to run before loadsales, because it creates the dgvsales grid
		// that loadsales binds to.
		InitializeComponent();
		loadsales();
	}
	private void loadsales()
	{
		con.Open();
		// The left join keeps bills whose customer_id matches no customer, such as a walk-in
		// stored as 0, and shows an empty customer_name for them.
		string query = "select sl.SALES_ID,sl.invoice_no,sl.sales_date,cus.customer_name,sl.pay_mode,sl.total_amount,sl.paid_amount,sl.balance from tbl_sale sl left join tbl_customer cus on cus.customer_id=sl.customer_id order by sl.SALES_ID";
		SQLiteDataAdapter adapter = new SQLiteDataAdapter(query, con);
		DataTable dataTable = new DataTable();
		adapter.Fill(dataTable);
		con.Close();
		dgvsales.DataSource = dataTable;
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
		lblCaption = new Label();
		btnExit = new Button();
		dgvsales = new DataGridView();
		((ISupportInitialize)dgvsales).BeginInit();
		SuspendLayout();
		lblCaption.BackColor = SystemColors.HotTrack;
		lblCaption.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lblCaption.ForeColor = Color.WhiteSmoke;
		lblCaption.Location = new Point(226, 31);
		lblCaption.Size = new Size(674, 32);
		lblCaption.Text = "VIEW SALES";
		lblCaption.TextAlign = ContentAlignment.MiddleCenter;
		dgvsales.AllowUserToAddRows = false;
		dgvsales.AllowUserToDeleteRows = false;
		dgvsales.BackgroundColor = SystemColors.GradientInactiveCaption;
		dgvsales.Location = new Point(226, 66);
		dgvsales.Name = "dgvsales";
		dgvsales.ReadOnly = true;
		dgvsales.Size = new Size(674, 500);
		btnExit.BackColor = Color.White;
		btnExit.FlatStyle = FlatStyle.Flat;
		btnExit.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnExit.ForeColor = SystemColors.HotTrack;
		btnExit.Location = new Point(814, 575);
		btnExit.Name = "btnExit";
		btnExit.Size = new Size(86, 29);
		btnExit.Text = "CLOSE";
		btnExit.UseVisualStyleBackColor = false;
		btnExit.Click += new EventHandler(btnExit_Click);
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = SystemColors.GradientInactiveCaption;
		ClientSize = new Size(1081, 704);
		Controls.Add(lblCaption);
		Controls.Add(dgvsales);
		Controls.Add(btnExit);
		Name = "viewsalesbillfrm";
		Text = "VIEW SALES";
		WindowState = FormWindowState.Maximized;
		((ISupportInitialize)dgvsales).EndInit();
		ResumeLayout(false);
	}
}
}
