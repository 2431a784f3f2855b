/*
 * Lists HSN codes with their tax rate, loaded in the constructor and loaded again when an addhsn
 * window opened from here closes. Child windows get the same MdiParent as this form, so they open
 * in the same container.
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
/// HSN code list with each code's tax rate. ADD HSN opens addhsn; ADD TAX opens taxform with
/// btnaddtaxth set, so taxform's SAVE and CLOSE bring this screen back.
/// </summary>
public class taxandhsn : Form
{
	/// <summary>
	/// Static, so the value outlives this form; the code here only ever sets it to YES and never
	/// resets it.
	/// </summary>
	public static string btnaddtaxth = "NO";
	private SQLiteConnection con;
	internal Label lblCaption;
	internal Button btnaddhsn;
	internal Button btnaddtax;
	internal Button btnExit;
	private DataGridView dgvhsn;
	private IContainer components;
	public taxandhsn()
	{
		con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
		InitializeComponent();
		loadhsn();
	}
	private void loadhsn()
	{
		con.Open();
		// Left join keeps codes whose taxid matches no tbl_tax row; the tax cell is empty for
		// those codes.
		string query = "select hsn.hsn_id,hsn.hsn_code,tx.tax from tbl_hsn hsn left join tbl_tax tx on tx.taxid=hsn.taxid order by hsn.hsn_id";
		SQLiteDataAdapter adapter = new SQLiteDataAdapter(query, con);
		DataTable dataTable = new DataTable();
		adapter.Fill(dataTable);
		con.Close();
		dgvhsn.DataSource = dataTable;
	}
	private void btnaddhsn_Click(object sender, EventArgs e)
	{
		addhsn addhsn = new addhsn();
		addhsn.MdiParent = MdiParent;
		addhsn.FormClosed += new FormClosedEventHandler(addhsn_FormClosed);
		addhsn.Show();
	}
	private void addhsn_FormClosed(object sender, FormClosedEventArgs e)
	{
		// The user may close this list before the addhsn window closes, and reloading then would
		// touch a disposed grid.
		if (!IsDisposed)
		{
			loadhsn();
		}
	}
	private void btnaddtax_Click(object sender, EventArgs e)
	{
		btnaddtaxth = "YES";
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
		btnaddhsn = new Button();
		btnaddtax = new Button();
		btnExit = new Button();
		dgvhsn = new DataGridView();
		((ISupportInitialize)dgvhsn).BeginInit();
		SuspendLayout();
		lblCaption.BackColor = SystemColors.HotTrack;
		lblCaption.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lblCaption.ForeColor = Color.WhiteSmoke;
		lblCaption.Location = new Point(226, 31);
		lblCaption.Size = new Size(674, 32);
		lblCaption.Text = "LIST ALL HSN CODES";
		lblCaption.TextAlign = ContentAlignment.MiddleCenter;
		dgvhsn.AllowUserToAddRows = false;
		dgvhsn.AllowUserToDeleteRows = false;
		dgvhsn.BackgroundColor = SystemColors.GradientInactiveCaption;
		dgvhsn.Location = new Point(226, 66);
		dgvhsn.Name = "dgvhsn";
		dgvhsn.ReadOnly = true;
		dgvhsn.Size = new Size(674, 500);
		btnaddhsn.BackColor = Color.White;
		btnaddhsn.FlatStyle = FlatStyle.Flat;
		btnaddhsn.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnaddhsn.ForeColor = SystemColors.HotTrack;
		btnaddhsn.Location = new Point(622, 575);
		btnaddhsn.Name = "btnaddhsn";
		btnaddhsn.Size = new Size(86, 29);
		btnaddhsn.Text = "ADD HSN";
		btnaddhsn.UseVisualStyleBackColor = false;
		btnaddhsn.Click += new EventHandler(btnaddhsn_Click);
		btnaddtax.BackColor = Color.White;
		btnaddtax.FlatStyle = FlatStyle.Flat;
		btnaddtax.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnaddtax.ForeColor = SystemColors.HotTrack;
		btnaddtax.Location = new Point(718, 575);
		btnaddtax.Name = "btnaddtax";
		btnaddtax.Size = new Size(86, 29);
		btnaddtax.Text = "ADD TAX";
		btnaddtax.UseVisualStyleBackColor = false;
		btnaddtax.Click += new EventHandler(btnaddtax_Click);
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
		Controls.Add(dgvhsn);
		Controls.Add(btnaddhsn);
		Controls.Add(btnaddtax);
		Controls.Add(btnExit);
		Name = "taxandhsn";
		Text = "MANAGE HSN CODE";
		WindowState = FormWindowState.Maximized;
		((ISupportInitialize)dgvhsn).EndInit();
		ResumeLayout(false);
	}
}
}
