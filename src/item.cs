/*
 * Loads tbl_tax into the drop-down and tbl_item into the grid when built; each SAVE inserts one
 * item and reloads the grid. The cost and price boxes share one key filter that lets only digits,
 * dots and control keys through.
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
/// Item screen. It lists tbl_item and adds one item at a time, with its cost, sell price and the
/// tax rate picked from tbl_tax. These are the rows that salesentry sells.
/// </summary>
public class item : Form
{
	private SQLiteConnection con;
	internal Label lblCaption;
	private GroupBox groupBox1;
	internal Label label1;
	internal TextBox txtname;
	internal Label label2;
	internal TextBox txtcost;
	internal Label label3;
	internal TextBox txtprice;
	internal Label label6;
	internal ComboBox cbtax;
	internal Label label5;
	internal Button btnSave;
	internal Button btnExit;
	internal Label label4;
	private DataGridView dgvitem;
	private IContainer components;
	public item()
	{
		con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
		InitializeComponent();
		loadtax();
		loaditem();
	}
	private void loadtax()
	{
		con.Open();
		SQLiteDataAdapter adapter = new SQLiteDataAdapter("select * from tbl_tax", con);
		DataTable dataTable = new DataTable();
		adapter.Fill(dataTable);
		con.Close();
		cbtax.DataSource = dataTable;
		cbtax.DisplayMember = "tax";
		// Unlike addhsn, ValueMember is the tax column itself, so SelectedValue is the rate. The
		// rate, not a taxid, is what goes into the item's vat column.
		cbtax.ValueMember = "tax";
	}
	private void loaditem()
	{
		con.Open();
		SQLiteDataAdapter adapter = new SQLiteDataAdapter("select * from tbl_item", con);
		DataTable dataTable = new DataTable();
		adapter.Fill(dataTable);
		con.Close();
		dgvitem.DataSource = dataTable;
	}
	private void btnSave_Click(object sender, EventArgs e)
	{
		// Only the name is checked. Cost and price have passed through the key filter but are not
		// parsed here.
		if (txtname.Text == "")
		{
			MessageBox.Show("Please Fill Mandatory Fields..");
			return;
		}
		con.Open();
		SQLiteCommand command = new SQLiteCommand("insert into tbl_item(item_name,cost,sell_price,vat) values(@name,@cost,@price,@vat)", con);
		command.Parameters.AddWithValue("@name", txtname.Text);
		// An empty cost, price or tax is stored as 0, since salesentry reads them as numbers.
		command.Parameters.AddWithValue("@cost", txtcost.Text == "" ? "0" : txtcost.Text);
		command.Parameters.AddWithValue("@price", txtprice.Text == "" ? "0" : txtprice.Text);
		command.Parameters.AddWithValue("@vat", cbtax.SelectedValue == null ? "0" : cbtax.SelectedValue.ToString());
		command.ExecuteNonQuery();
		con.Close();
		MessageBox.Show("Data Inserted Successfully.");
		txtname.Text = "";
		txtcost.Text = "";
		// The tax choice is not reset, so the next item starts with the same rate.
		txtprice.Text = "";
		// Reloading rebinds the grid so the new row shows.
		loaditem();
	}
	private void txtcost_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Control keys pass so Backspace still works. For example, typing "12.5" is accepted,
		// while a letter or a minus sign is dropped.
		if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
		{
			e.Handled = true;
		}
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
		groupBox1 = new GroupBox();
		label1 = new Label();
		txtname = new TextBox();
		label2 = new Label();
		txtcost = new TextBox();
		label3 = new Label();
		txtprice = new TextBox();
		label6 = new Label();
		cbtax = new ComboBox();
		label5 = new Label();
		btnSave = new Button();
		btnExit = new Button();
		label4 = new Label();
		dgvitem = new DataGridView();
		((ISupportInitialize)dgvitem).BeginInit();
		groupBox1.SuspendLayout();
		SuspendLayout();
		lblCaption.BackColor = SystemColors.HotTrack;
		lblCaption.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lblCaption.ForeColor = Color.WhiteSmoke;
		lblCaption.Location = new Point(0, 2);
		lblCaption.Size = new Size(674, 32);
		lblCaption.Text = "ADD ITEM";
		lblCaption.TextAlign = ContentAlignment.MiddleCenter;
		label1.AutoSize = true;
		label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label1.Location = new Point(40, 56);
		label1.Text = "Item Name";
		txtname.Font = new Font("Tahoma", 9.75f);
		txtname.Location = new Point(216, 53);
		txtname.Name = "txtname";
		txtname.Size = new Size(374, 23);
		label5.AutoSize = true;
		label5.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label5.ForeColor = Color.Red;
		label5.Location = new Point(186, 56);
		label5.Text = "*";
		label2.AutoSize = true;
		label2.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label2.Location = new Point(40, 90);
		label2.Text = "Cost";
		txtcost.Font = new Font("Tahoma", 9.75f);
		txtcost.Location = new Point(216, 87);
		txtcost.Name = "txtcost";
		txtcost.Size = new Size(374, 23);
		txtcost.KeyPress += new KeyPressEventHandler(txtcost_KeyPress);
		label3.AutoSize = true;
		label3.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label3.Location = new Point(40, 124);
		label3.Text = "Sell Price";
		txtprice.Font = new Font("Tahoma", 9.75f);
		txtprice.Location = new Point(216, 121);
		txtprice.Name = "txtprice";
		txtprice.Size = new Size(374, 23);
		txtprice.KeyPress += new KeyPressEventHandler(txtcost_KeyPress);
		label6.AutoSize = true;
		label6.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label6.Location = new Point(40, 158);
		label6.Text = "Tax Percent";
		cbtax.DropDownStyle = ComboBoxStyle.DropDownList;
		cbtax.Font = new Font("Tahoma", 9.75f);
		cbtax.Location = new Point(216, 155);
		cbtax.Name = "cbtax";
		cbtax.Size = new Size(374, 23);
		btnSave.BackColor = Color.White;
		btnSave.FlatStyle = FlatStyle.Flat;
		btnSave.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnSave.ForeColor = SystemColors.HotTrack;
		btnSave.Location = new Point(400, 192);
		btnSave.Name = "btnSave";
		btnSave.Size = new Size(98, 29);
		btnSave.Text = "SAVE";
		btnSave.UseVisualStyleBackColor = false;
		btnSave.Click += new EventHandler(btnSave_Click);
		btnExit.BackColor = Color.White;
		btnExit.FlatStyle = FlatStyle.Flat;
		btnExit.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnExit.ForeColor = SystemColors.HotTrack;
		btnExit.Location = new Point(504, 192);
		btnExit.Name = "btnExit";
		btnExit.Size = new Size(86, 29);
		btnExit.Text = "CLOSE";
		btnExit.UseVisualStyleBackColor = false;
		btnExit.Click += new EventHandler(btnExit_Click);
		groupBox1.BackColor = SystemColors.ActiveCaption;
		groupBox1.Controls.Add(lblCaption);
		groupBox1.Controls.Add(label1);
		groupBox1.Controls.Add(label5);
		groupBox1.Controls.Add(txtname);
		groupBox1.Controls.Add(label2);
		groupBox1.Controls.Add(txtcost);
		groupBox1.Controls.Add(label3);
		groupBox1.Controls.Add(txtprice);
		groupBox1.Controls.Add(label6);
		groupBox1.Controls.Add(cbtax);
		groupBox1.Controls.Add(btnSave);
		groupBox1.Controls.Add(btnExit);
		groupBox1.Location = new Point(226, 31);
		groupBox1.Size = new Size(674, 234);
		label4.BackColor = SystemColors.HotTrack;
		label4.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label4.ForeColor = Color.WhiteSmoke;
		label4.Location = new Point(226, 280);
		label4.Size = new Size(674, 32);
		label4.Text = "LIST ALL ITEMS";
		label4.TextAlign = ContentAlignment.MiddleCenter;
		dgvitem.AllowUserToAddRows = false;
		dgvitem.AllowUserToDeleteRows = false;
		dgvitem.BackgroundColor = SystemColors.GradientInactiveCaption;
		dgvitem.Location = new Point(226, 315);
		dgvitem.Name = "dgvitem";
		dgvitem.ReadOnly = true;
		dgvitem.Size = new Size(674, 400);
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = SystemColors.GradientInactiveCaption;
		ClientSize = new Size(1081, 704);
		Controls.Add(groupBox1);
		Controls.Add(label4);
		Controls.Add(dgvitem);
		Name = "item";
		Text = "ITEM INFORMATION";
		WindowState = FormWindowState.Maximized;
		((ISupportInitialize)dgvitem).EndInit();
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		ResumeLayout(false);
	}
}
}
