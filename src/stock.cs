/*
 * Fills the item picker and the batch grid in the constructor. Each save inserts one batch and
 * then re-reads only the grid, not the picker. Every query opens and closes the shared connection,
 * so no connection stays open between clicks. Items added elsewhere while this form is open do not
 * show in the picker until the form is reopened.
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
/// Stock screen. SAVE adds a tbl_stock batch for the item picked from tbl_item; the grid lists the
/// batches with their item names. salesentry checks and takes these batches, oldest first.
/// </summary>
public class stock : Form
{
	private SQLiteConnection con;
	internal Label lblCaption;
	private GroupBox groupBox1;
	internal Label label1;
	internal ComboBox cbitem;
	internal Label label2;
	internal TextBox txtquantity;
	internal Label label5;
	internal Button btnSave;
	internal Button btnExit;
	internal Label label4;
	private DataGridView dgvstock;
	private IContainer components;
	public stock()
	{
		con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
		InitializeComponent();
		loaditem();
		loadstock();
	}
	private void loaditem()
	{
		con.Open();
		// Sorted by name for display; with DisplayMember and ValueMember set below, the combo
		// shows item_name and SelectedValue returns the matching item_id.
		SQLiteDataAdapter adapter = new SQLiteDataAdapter("select item_id,item_name from tbl_item order by item_name", con);
		DataTable dataTable = new DataTable();
		adapter.Fill(dataTable);
		con.Close();
		cbitem.DataSource = dataTable;
		cbitem.DisplayMember = "item_name";
		cbitem.ValueMember = "item_id";
	}
	private void loadstock()
	{
		con.Open();
		// Inner join: a batch whose item_id has no tbl_item row is left out of the grid. Rows come
		// in stock_id order.
		SQLiteDataAdapter adapter = new SQLiteDataAdapter("select st.stock_id,itm.item_name,st.quantity from tbl_stock st inner join tbl_item itm on itm.item_id=st.item_id order by st.stock_id", con);
		DataTable dataTable = new DataTable();
		adapter.Fill(dataTable);
		con.Close();
		dgvstock.DataSource = dataTable;
	}
	private void btnSave_Click(object sender, EventArgs e)
	{
		// SelectedValue is null when tbl_item has no rows, so nothing can be saved until at least
		// one item exists.
		if (cbitem.SelectedValue == null || txtquantity.Text == "")
		{
			MessageBox.Show("Please Fill Mandatory Fields..");
			return;
		}
		con.Open();
		SQLiteCommand command = new SQLiteCommand("insert into tbl_stock(item_id,quantity) values(@itemid,@quantity)", con);
		command.Parameters.AddWithValue("@itemid", cbitem.SelectedValue);
		command.Parameters.AddWithValue("@quantity", txtquantity.Text);
		command.ExecuteNonQuery();
		con.Close();
		MessageBox.Show("Data Inserted Successfully.");
		txtquantity.Text = "";
		loadstock();
	}
	private void txtquantity_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Typed keys other than digits and control keys such as Backspace are dropped, so a minus
		// sign or decimal point cannot be typed into the quantity.
		if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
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
		cbitem = new ComboBox();
		label2 = new Label();
		txtquantity = new TextBox();
		label5 = new Label();
		btnSave = new Button();
		btnExit = new Button();
		label4 = new Label();
		dgvstock = new DataGridView();
		((ISupportInitialize)dgvstock).BeginInit();
		groupBox1.SuspendLayout();
		SuspendLayout();
		lblCaption.BackColor = SystemColors.HotTrack;
		lblCaption.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lblCaption.ForeColor = Color.WhiteSmoke;
		lblCaption.Location = new Point(0, 2);
		lblCaption.Size = new Size(674, 32);
		lblCaption.Text = "ADD STOCK";
		lblCaption.TextAlign = ContentAlignment.MiddleCenter;
		label1.AutoSize = true;
		label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label1.Location = new Point(40, 56);
		label1.Text = "Item";
		cbitem.DropDownStyle = ComboBoxStyle.DropDownList;
		cbitem.Font = new Font("Tahoma", 9.75f);
		cbitem.Location = new Point(216, 53);
		cbitem.Name = "cbitem";
		cbitem.Size = new Size(374, 23);
		label5.AutoSize = true;
		label5.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label5.ForeColor = Color.Red;
		label5.Location = new Point(186, 56);
		label5.Text = "*";
		label2.AutoSize = true;
		label2.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label2.Location = new Point(40, 90);
		label2.Text = "Quantity";
		txtquantity.Font = new Font("Tahoma", 9.75f);
		txtquantity.Location = new Point(216, 87);
		txtquantity.Name = "txtquantity";
		txtquantity.Size = new Size(374, 23);
		txtquantity.KeyPress += new KeyPressEventHandler(txtquantity_KeyPress);
		btnSave.BackColor = Color.White;
		btnSave.FlatStyle = FlatStyle.Flat;
		btnSave.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnSave.ForeColor = SystemColors.HotTrack;
		btnSave.Location = new Point(400, 124);
		btnSave.Name = "btnSave";
		btnSave.Size = new Size(98, 29);
		btnSave.Text = "SAVE";
		btnSave.UseVisualStyleBackColor = false;
		btnSave.Click += new EventHandler(btnSave_Click);
		btnExit.BackColor = Color.White;
		btnExit.FlatStyle = FlatStyle.Flat;
		btnExit.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnExit.ForeColor = SystemColors.HotTrack;
		btnExit.Location = new Point(504, 124);
		btnExit.Name = "btnExit";
		btnExit.Size = new Size(86, 29);
		btnExit.Text = "CLOSE";
		btnExit.UseVisualStyleBackColor = false;
		btnExit.Click += new EventHandler(btnExit_Click);
		groupBox1.BackColor = SystemColors.ActiveCaption;
		groupBox1.Controls.Add(lblCaption);
		groupBox1.Controls.Add(label1);
		groupBox1.Controls.Add(label5);
		groupBox1.Controls.Add(cbitem);
		groupBox1.Controls.Add(label2);
		groupBox1.Controls.Add(txtquantity);
		groupBox1.Controls.Add(btnSave);
		groupBox1.Controls.Add(btnExit);
		groupBox1.Location = new Point(226, 31);
		groupBox1.Size = new Size(674, 170);
		label4.BackColor = SystemColors.HotTrack;
		label4.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label4.ForeColor = Color.WhiteSmoke;
		label4.Location = new Point(226, 250);
		label4.Size = new Size(674, 32);
		label4.Text = "LIST ALL STOCK";
		label4.TextAlign = ContentAlignment.MiddleCenter;
		dgvstock.AllowUserToAddRows = false;
		dgvstock.AllowUserToDeleteRows = false;
		dgvstock.BackgroundColor = SystemColors.GradientInactiveCaption;
		dgvstock.Location = new Point(226, 285);
		dgvstock.Name = "dgvstock";
		dgvstock.ReadOnly = true;
		dgvstock.Size = new Size(674, 400);
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = SystemColors.GradientInactiveCaption;
		ClientSize = new Size(1081, 704);
		Controls.Add(groupBox1);
		Controls.Add(label4);
		Controls.Add(dgvstock);
		Name = "stock";
		Text = "STOCK";
		WindowState = FormWindowState.Maximized;
		((ISupportInitialize)dgvstock).EndInit();
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		ResumeLayout(false);
	}
}
}
