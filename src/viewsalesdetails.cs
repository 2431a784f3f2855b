/*
 * Shows every saved bill line from tbl_sale_details in a read-only grid, with the item name looked
 * up in tbl_item. The constructor builds the controls first and then loads the data once, so
 * reopening the form is the only way to see new lines.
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
/// Lists the saved bill lines from tbl_sale_details with their item names.
/// </summary>
public class viewsalesdetails : Form
{
	private SQLiteConnection con;
	internal Label lblCaption;
	internal Button btnExit;
	private DataGridView dgvsalesdetails;
	private IContainer components;
	public viewsalesdetails()
	{
		con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
		// The grid is created inside InitializeComponent, so it must run before loadsalesdetails
		// binds data to it.
		InitializeComponent();
		loadsalesdetails();
	}
	private void loadsalesdetails()
	{
		con.Open();
		// The inner join drops any line whose item_id has no tbl_item row. Sorting by sales_id and
		// then auto_id keeps each bill's lines together, in auto_id order.
		string query = "select sd.sales_id,itm.item_name,sd.quantity,sd.price,sd.total_price from tbl_sale_details sd inner join tbl_item itm on itm.item_id=sd.item_id order by sd.sales_id,sd.auto_id";
		SQLiteDataAdapter adapter = new SQLiteDataAdapter(query, con);
		DataTable dataTable = new DataTable();
		adapter.Fill(dataTable);
		con.Close();
		dgvsalesdetails.DataSource = dataTable;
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
		dgvsalesdetails = new DataGridView();
		((ISupportInitialize)dgvsalesdetails).BeginInit();
		SuspendLayout();
		lblCaption.BackColor = SystemColors.HotTrack;
		lblCaption.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lblCaption.ForeColor = Color.WhiteSmoke;
		lblCaption.Location = new Point(226, 31);
		lblCaption.Size = new Size(674, 32);
		lblCaption.Text = "VIEW SALE DETAILS";
		lblCaption.TextAlign = ContentAlignment.MiddleCenter;
		dgvsalesdetails.AllowUserToAddRows = false;
		dgvsalesdetails.AllowUserToDeleteRows = false;
		dgvsalesdetails.BackgroundColor = SystemColors.GradientInactiveCaption;
		dgvsalesdetails.Location = new Point(226, 66);
		dgvsalesdetails.Name = "dgvsalesdetails";
		dgvsalesdetails.ReadOnly = true;
		dgvsalesdetails.Size = new Size(674, 500);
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
		Controls.Add(dgvsalesdetails);
		Controls.Add(btnExit);
		Name = "viewsalesdetails";
		Text = "VIEW SALE DETAILS";
		WindowState = FormWindowState.Maximized;
		((ISupportInitialize)dgvsalesdetails).EndInit();
		ResumeLayout(false);
	}
}
}
