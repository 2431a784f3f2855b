/*
 * Builds a read-only list of items whose total stock is zero when the form is constructed. Nothing
 * on the form reloads the list while it stays open, so stock added meanwhile does not remove rows
 * until the form is reopened.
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
/// Lists the items whose stock adds up to 0: no tbl_stock batch, or all batches at 0.
/// </summary>
public class outofstockfrm : Form
{
	private SQLiteConnection con;
	internal Label lblCaption;
	internal Button btnExit;
	private DataGridView dgvoutofstock;
	private IContainer components;
	public outofstockfrm()
	{
		con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
		InitializeComponent();
		loadoutofstock();
	}
	private void loadoutofstock()
	{
		con.Open();
		// The left join keeps items that have no batch, ifnull turns their null sum into 0, and
		// having keeps totals of exactly 0: batches of 5 and -5 are listed, but a total of -3 is
		// not.
		string query = "select itm.item_id,itm.item_name,ifnull(sum(st.quantity),0) as quantity from tbl_item itm left join tbl_stock st on st.item_id=itm.item_id group by itm.item_id,itm.item_name having ifnull(sum(st.quantity),0)=0";
		SQLiteDataAdapter adapter = new SQLiteDataAdapter(query, con);
		DataTable dataTable = new DataTable();
		adapter.Fill(dataTable);
		con.Close();
		dgvoutofstock.DataSource = dataTable;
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
		dgvoutofstock = new DataGridView();
		((ISupportInitialize)dgvoutofstock).BeginInit();
		SuspendLayout();
		lblCaption.BackColor = SystemColors.HotTrack;
		lblCaption.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lblCaption.ForeColor = Color.WhiteSmoke;
		lblCaption.Location = new Point(226, 31);
		lblCaption.Size = new Size(674, 32);
		lblCaption.Text = "OUT OF STOCK";
		lblCaption.TextAlign = ContentAlignment.MiddleCenter;
		dgvoutofstock.AllowUserToAddRows = false;
		dgvoutofstock.AllowUserToDeleteRows = false;
		dgvoutofstock.BackgroundColor = SystemColors.GradientInactiveCaption;
		dgvoutofstock.Location = new Point(226, 66);
		dgvoutofstock.Name = "dgvoutofstock";
		dgvoutofstock.ReadOnly = true;
		dgvoutofstock.Size = new Size(674, 500);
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
		Controls.Add(dgvoutofstock);
		Controls.Add(btnExit);
		Name = "outofstockfrm";
		Text = "OUT OF STOCK";
		WindowState = FormWindowState.Maximized;
		((ISupportInitialize)dgvoutofstock).EndInit();
		ResumeLayout(false);
	}
}
}
