/*
 * Shows every supplier row in a read-only grid and inserts a new one from three text boxes. Saving
 * runs the insert through the shared connection, clears all three boxes and re-reads the table, so
 * the new row is visible straight away.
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
/// Supplier maintenance screen. It lists tbl_supplier and adds one supplier at a time.
/// </summary>
public class supplier : Form
{
	/// <summary>
	/// Opened and closed around each query; the relative database name resolves against the working
	/// directory of the process.
	/// </summary>
	private SQLiteConnection con;
	internal Label lblCaption;
	private GroupBox groupBox1;
	internal Label label1;
	internal TextBox txtname;
	internal Label label2;
	internal TextBox txtaddress;
	internal Label label3;
	internal TextBox txtphone;
	internal Label label5;
	internal Button btnSave;
	internal Button btnExit;
	internal Label label4;
	private DataGridView dgvsupplier;
	private IContainer components;
	public supplier()
	{
		con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
		InitializeComponent();
		loadsupplier();
	}
	private void loadsupplier()
	{
		con.Open();
		SQLiteDataAdapter adapter = new SQLiteDataAdapter("select * from tbl_supplier", con);
		DataTable dataTable = new DataTable();
		adapter.Fill(dataTable);
		con.Close();
		dgvsupplier.DataSource = dataTable;
	}
	private void btnSave_Click(object sender, EventArgs e)
	{
		// Only the name is required. Empty address or phone boxes are stored as empty strings, and
		// a name made only of spaces passes this check.
		if (txtname.Text == "")
		{
			MessageBox.Show("Please Fill Mandatory Fields..");
			return;
		}
		con.Open();
		// All three values are bound as parameters, so quotes or other special characters in the
		// text are stored exactly as typed.
		SQLiteCommand command = new SQLiteCommand("insert into tbl_supplier(supplier_name,address,phone) values(@name,@address,@phone)", con);
		command.Parameters.AddWithValue("@name", txtname.Text);
		command.Parameters.AddWithValue("@address", txtaddress.Text);
		command.Parameters.AddWithValue("@phone", txtphone.Text);
		command.ExecuteNonQuery();
		con.Close();
		MessageBox.Show("Data Inserted Successfully.");
		txtname.Text = "";
		txtaddress.Text = "";
		txtphone.Text = "";
		loadsupplier();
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
		txtaddress = new TextBox();
		label3 = new Label();
		txtphone = new TextBox();
		label5 = new Label();
		btnSave = new Button();
		btnExit = new Button();
		label4 = new Label();
		dgvsupplier = new DataGridView();
		((ISupportInitialize)dgvsupplier).BeginInit();
		groupBox1.SuspendLayout();
		SuspendLayout();
		lblCaption.BackColor = SystemColors.HotTrack;
		lblCaption.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lblCaption.ForeColor = Color.WhiteSmoke;
		lblCaption.Location = new Point(0, 2);
		lblCaption.Size = new Size(674, 32);
		lblCaption.Text = "ADD SUPPLIER";
		lblCaption.TextAlign = ContentAlignment.MiddleCenter;
		label1.AutoSize = true;
		label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label1.Location = new Point(40, 56);
		label1.Text = "Supplier Name";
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
		label2.Text = "Address";
		txtaddress.Font = new Font("Tahoma", 9.75f);
		txtaddress.Location = new Point(216, 87);
		txtaddress.Name = "txtaddress";
		txtaddress.Size = new Size(374, 23);
		label3.AutoSize = true;
		label3.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label3.Location = new Point(40, 124);
		label3.Text = "Phone";
		txtphone.Font = new Font("Tahoma", 9.75f);
		txtphone.Location = new Point(216, 121);
		txtphone.Name = "txtphone";
		txtphone.Size = new Size(374, 23);
		btnSave.BackColor = Color.White;
		btnSave.FlatStyle = FlatStyle.Flat;
		btnSave.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnSave.ForeColor = SystemColors.HotTrack;
		btnSave.Location = new Point(400, 158);
		btnSave.Name = "btnSave";
		btnSave.Size = new Size(98, 29);
		btnSave.Text = "SAVE";
		btnSave.UseVisualStyleBackColor = false;
		btnSave.Click += new EventHandler(btnSave_Click);
		btnExit.BackColor = Color.White;
		btnExit.FlatStyle = FlatStyle.Flat;
		btnExit.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnExit.ForeColor = SystemColors.HotTrack;
		btnExit.Location = new Point(504, 158);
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
		groupBox1.Controls.Add(txtaddress);
		groupBox1.Controls.Add(label3);
		groupBox1.Controls.Add(txtphone);
		groupBox1.Controls.Add(btnSave);
		groupBox1.Controls.Add(btnExit);
		groupBox1.Location = new Point(226, 31);
		groupBox1.Size = new Size(674, 200);
		label4.BackColor = SystemColors.HotTrack;
		label4.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label4.ForeColor = Color.WhiteSmoke;
		label4.Location = new Point(226, 250);
		label4.Size = new Size(674, 32);
		label4.Text = "LIST ALL SUPPLIERS";
		label4.TextAlign = ContentAlignment.MiddleCenter;
		dgvsupplier.AllowUserToAddRows = false;
		dgvsupplier.AllowUserToDeleteRows = false;
		dgvsupplier.BackgroundColor = SystemColors.GradientInactiveCaption;
		dgvsupplier.Location = new Point(226, 285);
		dgvsupplier.Name = "dgvsupplier";
		dgvsupplier.ReadOnly = true;
		dgvsupplier.Size = new Size(674, 400);
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = SystemColors.GradientInactiveCaption;
		ClientSize = new Size(1081, 704);
		Controls.Add(groupBox1);
		Controls.Add(label4);
		Controls.Add(dgvsupplier);
		Name = "supplier";
		Text = "SUPPLIER";
		WindowState = FormWindowState.Maximized;
		((ISupportInitialize)dgvsupplier).EndInit();
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		ResumeLayout(false);
	}
}
}
