/*
 * Fills the tax drop-down from tbl_tax when built, and each SAVE inserts one tbl_hsn row pairing
 * the typed code with the selected rate's taxid.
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
/// Adds an HSN code with a tax rate picked from tbl_tax. ADD TAX opens taxform with btnaddhsn set,
/// so taxform's SAVE and CLOSE bring this screen back with the new rate in its list.
/// </summary>
public class addhsn : Form
{
	/// <summary>
	/// Holds "NO" until ADD TAX sets it to "YES"; nothing here resets it.
	/// </summary>
	public static string btnaddhsn = "NO";
	private SQLiteConnection con;
	internal Label lblCaption;
	private GroupBox groupBox1;
	internal Label label1;
	internal TextBox txtname;
	internal Label label5;
	internal Label label2;
	internal ComboBox cbtax;
	internal Button btnSave;
	internal Button btnaddtax;
	internal Button btnExit;
	private IContainer components;
	public addhsn()
	{
		con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
		InitializeComponent();
		loadtax();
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
		// ValueMember taxid makes SelectedValue the row id, which btnSave_Click stores, while the
		// list shows the rate.
		cbtax.ValueMember = "taxid";
	}
	private void btnSave_Click(object sender, EventArgs e)
	{
		// SelectedValue stays null while tbl_tax has no rows, so a save needs at least one rate.
		if (txtname.Text == "" || cbtax.SelectedValue == null)
		{
			MessageBox.Show("Please Fill Mandatory Fields..");
			return;
		}
		con.Open();
		SQLiteCommand command = new SQLiteCommand("insert into tbl_hsn(hsn_code,taxid) values(@hsncode,@taxid)", con);
		command.Parameters.AddWithValue("@hsncode", txtname.Text);
		command.Parameters.AddWithValue("@taxid", cbtax.SelectedValue);
		command.ExecuteNonQuery();
		con.Close();
		MessageBox.Show("Data Inserted Successfully.");
		// Only the code is cleared; the chosen rate stays for the next entry.
		txtname.Text = "";
	}
	private void btnaddtax_Click(object sender, EventArgs e)
	{
		// The flag is set before taxform is created. taxform shares this screen's MDI parent, so
		// it opens inside the same window before this one closes.
		btnaddhsn = "YES";
		taxform taxform = new taxform();
		taxform.MdiParent = MdiParent;
		taxform.Show();
		Close();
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
		label2 = new Label();
		cbtax = new ComboBox();
		btnSave = new Button();
		btnaddtax = new Button();
		btnExit = new Button();
		groupBox1.SuspendLayout();
		SuspendLayout();
		lblCaption.BackColor = SystemColors.HotTrack;
		lblCaption.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lblCaption.ForeColor = Color.WhiteSmoke;
		lblCaption.Location = new Point(0, 2);
		lblCaption.Size = new Size(674, 32);
		lblCaption.Text = "ADD HSN CODE";
		lblCaption.TextAlign = ContentAlignment.MiddleCenter;
		label1.AutoSize = true;
		label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label1.Location = new Point(40, 56);
		label1.Text = "HSN Code";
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
		label2.Text = "Tax Percent";
		cbtax.DropDownStyle = ComboBoxStyle.DropDownList;
		cbtax.Font = new Font("Tahoma", 9.75f);
		cbtax.Location = new Point(216, 87);
		cbtax.Name = "cbtax";
		cbtax.Size = new Size(374, 23);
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
		btnaddtax.BackColor = Color.White;
		btnaddtax.FlatStyle = FlatStyle.Flat;
		btnaddtax.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnaddtax.ForeColor = SystemColors.HotTrack;
		btnaddtax.Location = new Point(296, 124);
		btnaddtax.Name = "btnaddtax";
		btnaddtax.Size = new Size(86, 29);
		btnaddtax.Text = "ADD TAX";
		btnaddtax.UseVisualStyleBackColor = false;
		btnaddtax.Click += new EventHandler(btnaddtax_Click);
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
		groupBox1.Controls.Add(txtname);
		groupBox1.Controls.Add(label2);
		groupBox1.Controls.Add(cbtax);
		groupBox1.Controls.Add(btnaddtax);
		groupBox1.Controls.Add(btnSave);
		groupBox1.Controls.Add(btnExit);
		groupBox1.Location = new Point(226, 31);
		groupBox1.Size = new Size(674, 170);
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = SystemColors.GradientInactiveCaption;
		ClientSize = new Size(1081, 704);
		Controls.Add(groupBox1);
		Name = "addhsn";
		Text = "ADD HSN CODE";
		WindowState = FormWindowState.Maximized;
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		ResumeLayout(false);
	}
}
}
