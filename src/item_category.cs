/*
 * Fills a read-only grid from the category table and inserts a name typed into one text box. The
 * constructor builds the controls before filling the grid. Each save inserts through the shared
 * connection and then re-reads the whole table, so a new row appears at once.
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
/// Item category screen. It lists tbl_category and adds one category at a time.
/// </summary>
public class item_category : Form
{
	/// <summary>
	/// Opened and closed around each query rather than held open; the relative file name resolves
	/// against the process working directory.
	/// </summary>
	private SQLiteConnection con;
	internal Label lblCaption;
	private GroupBox groupBox1;
	internal Label label1;
	internal TextBox txtname;
	internal Label label5;
	internal Button btnSave;
	internal Button btnExit;
	internal Label label4;
	private DataGridView dgvcategory;
	private IContainer components;
	public item_category()
	{
		con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
		InitializeComponent();
		loadcategory();
	}
	private void loadcategory()
	{
		con.Open();
		SQLiteDataAdapter adapter = new SQLiteDataAdapter("select * from tbl_category", con);
		DataTable dataTable = new DataTable();
		adapter.Fill(dataTable);
		con.Close();
		dgvcategory.DataSource = dataTable;
	}
	private void btnSave_Click(object sender, EventArgs e)
	{
		// Only an exactly empty box is rejected: a name made of spaces passes, and nothing here
		// checks whether the name already exists.
		if (txtname.Text == "")
		{
			MessageBox.Show("Please Fill Mandatory Fields..");
			return;
		}
		con.Open();
		SQLiteCommand command = new SQLiteCommand("insert into tbl_category(category_name) values(@name)", con);
		command.Parameters.AddWithValue("@name", txtname.Text);
		command.ExecuteNonQuery();
		con.Close();
		MessageBox.Show("Data Inserted Successfully.");
		txtname.Text = "";
		loadcategory();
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
		label5 = new Label();
		btnSave = new Button();
		btnExit = new Button();
		label4 = new Label();
		dgvcategory = new DataGridView();
		((ISupportInitialize)dgvcategory).BeginInit();
		groupBox1.SuspendLayout();
		SuspendLayout();
		lblCaption.BackColor = SystemColors.HotTrack;
		lblCaption.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lblCaption.ForeColor = Color.WhiteSmoke;
		lblCaption.Location = new Point(0, 2);
		lblCaption.Size = new Size(674, 32);
		lblCaption.Text = "ADD CATEGORY";
		lblCaption.TextAlign = ContentAlignment.MiddleCenter;
		label1.AutoSize = true;
		label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label1.Location = new Point(40, 56);
		label1.Text = "Category Name";
		txtname.Font = new Font("Tahoma", 9.75f);
		txtname.Location = new Point(216, 53);
		txtname.Name = "txtname";
		txtname.Size = new Size(374, 23);
		label5.AutoSize = true;
		label5.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label5.ForeColor = Color.Red;
		label5.Location = new Point(186, 56);
		label5.Text = "*";
		btnSave.BackColor = Color.White;
		btnSave.FlatStyle = FlatStyle.Flat;
		btnSave.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnSave.ForeColor = SystemColors.HotTrack;
		btnSave.Location = new Point(400, 90);
		btnSave.Name = "btnSave";
		btnSave.Size = new Size(98, 29);
		btnSave.Text = "SAVE";
		btnSave.UseVisualStyleBackColor = false;
		btnSave.Click += new EventHandler(btnSave_Click);
		btnExit.BackColor = Color.White;
		btnExit.FlatStyle = FlatStyle.Flat;
		btnExit.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnExit.ForeColor = SystemColors.HotTrack;
		btnExit.Location = new Point(504, 90);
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
		groupBox1.Controls.Add(btnSave);
		groupBox1.Controls.Add(btnExit);
		groupBox1.Location = new Point(226, 31);
		groupBox1.Size = new Size(674, 135);
		label4.BackColor = SystemColors.HotTrack;
		label4.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label4.ForeColor = Color.WhiteSmoke;
		label4.Location = new Point(226, 250);
		label4.Size = new Size(674, 32);
		label4.Text = "LIST ALL CATEGORIES";
		label4.TextAlign = ContentAlignment.MiddleCenter;
		dgvcategory.AllowUserToAddRows = false;
		dgvcategory.AllowUserToDeleteRows = false;
		dgvcategory.BackgroundColor = SystemColors.GradientInactiveCaption;
		dgvcategory.Location = new Point(226, 285);
		dgvcategory.Name = "dgvcategory";
		dgvcategory.ReadOnly = true;
		dgvcategory.Size = new Size(674, 400);
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = SystemColors.GradientInactiveCaption;
		ClientSize = new Size(1081, 704);
		Controls.Add(groupBox1);
		Controls.Add(label4);
		Controls.Add(dgvcategory);
		Name = "item_category";
		Text = "MANAGE CATEGORY";
		WindowState = FormWindowState.Maximized;
		((ISupportInitialize)dgvcategory).EndInit();
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		ResumeLayout(false);
	}
}
}
