/*
 * Adds and edits rows of the SQLite table tbl_tax and lists them in a grid. The Save button's
 * caption is the mode switch: clicking a row's first column loads that row into the text box and
 * the hidden label4 and sets the caption to UPDATE, while a finished update or Refresh sets it
 * back to SAVE. When the static flag on addhsn or taxandhsn reads "YES", the list is hidden, and
 * saving or closing clears that flag and reopens that form inside a new main window. Each database
 * step opens and closes the shared connection around its own work.
 */
namespace DESKTOP_POS
{
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Linq;

public class taxform : Form
{
	private SQLiteConnection con;
	private SQLiteCommand sqlite_cmd;
	private SQLiteDataReader sqlite_datareader;
	internal Label lbltax;
	internal TextBox txttax;
	internal Button btnSave;
	internal Button btnExit;
	internal Button btnRefresh;
	internal Label label4;
	private DataGridView dgvtax;
	private GroupBox groupBox1;
	internal Label lblCaption;
	internal Label label1;
	private DataGridViewTextBoxColumn taxid;
	private DataGridViewTextBoxColumn tax;
	private DataGridViewTextBoxColumn updte;
	private DataGridViewImageColumn Edit;
	internal Label label2;
	/// <summary>
	/// Row index from the last grid click; the header row reports -1.
	/// </summary>
	private int indexRow = 0;
	private IContainer components;
	public taxform()
	{
		con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
		InitializeComponent();
		// In either flag mode loadtax is skipped, so the grid never gets a data source.
		if (addhsn.btnaddhsn == "YES")
		{
			dgvtax.Visible = false;
			label1.Visible = false;
		}
		else if (taxandhsn.btnaddtaxth == "YES")
		{
			dgvtax.Visible = false;
			label1.Visible = false;
		}
		else
		{
			dgvtax.Visible = true;
			label1.Visible = true;
			loadtax();
		}
	}
	/// <summary>
	/// Binds a new DataTable holding every row; grid columns bind by DataPropertyName, so column 0
	/// is the Edit image and columns 1 to 3 are taxid, tax and updte.
	/// </summary>
	private void loadtax()
	{
		con.Open();
		string query = "select * from tbl_tax";
		SQLiteCommand selectCommand = new SQLiteCommand(query, con);
		SQLiteDataAdapter adapter = new SQLiteDataAdapter(selectCommand);
		DataTable dataTable = new DataTable();
		adapter.Fill(dataTable);
		con.Close();
		dgvtax.DataSource = dataTable;
	}
	private void btnSave_Click(object sender, EventArgs e)
	{
		if (txttax.Text == "")
		{
			MessageBox.Show("Enter Tax ");
			return;
		}
		if (btnSave.Text == "SAVE")
		{
			con.Open();
			// On an empty table max(taxid)+1 is NULL, read back as "", so id stays 1; with a
			// largest id of 4 it becomes 5.
			SQLiteCommand command = new SQLiteCommand("select max(taxid)+1 as id from tbl_tax ", con);
			command.ExecuteNonQuery();
			command.CommandType = CommandType.Text;
			SQLiteDataReader reader = command.ExecuteReader();
			int id = 1;
			while (reader.Read())
			{
				if (reader["id"].ToString() != "")
				{
					id = Convert.ToInt32(reader["id"].ToString());
				}
				else
				{
					id = 1;
				}
			}
			reader.Close();
			string date = DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss tt");
			// Positional insert relies on the table's column order taxid, tax, updte.
			string insert = "insert into  tbl_tax values(" + id.ToString() + ",@tax,@updte)";
			SQLiteCommand insertCommand = new SQLiteCommand(insert, con);
			insertCommand.Parameters.AddWithValue("@tax", txttax.Text);
			insertCommand.Parameters.AddWithValue("@updte", date);
			insertCommand.ExecuteNonQuery();
			txttax.Text = "";
			con.Close();
			loadtax();
			if (addhsn.btnaddhsn == "YES")
			{
				// Clearing the flag first means a later taxform opens in list mode.
				DESKTOP_POS.addhsn.btnaddhsn = "NO";
				MdiParent.Close();
				Close();
				main frmmdiparent = new main();
				frmmdiparent.Show();
				addhsn addhsn = new addhsn();
				addhsn.MdiParent = frmmdiparent;
				addhsn.Show();
			}
			else if (taxandhsn.btnaddtaxth == "YES")
			{
				DESKTOP_POS.taxandhsn.btnaddtaxth = "NO";
				MdiParent.Close();
				Close();
				main frmmdiparent = new main();
				frmmdiparent.Show();
				taxandhsn taxandhsn = new taxandhsn();
				taxandhsn.MdiParent = frmmdiparent;
				taxandhsn.Show();
			}
			return;
		}
		// Reached only when the caption is UPDATE, after a grid click has put the row's taxid in
		// label4.
		con.Open();
		string update = "UPDATE tbl_tax SET tax = @tax WHERE taxid=@taxid";
		SQLiteCommand updateCommand = new SQLiteCommand(update, con);
		updateCommand.Parameters.AddWithValue("@tax", txttax.Text);
		updateCommand.Parameters.AddWithValue("@taxid", label4.Text);
		updateCommand.ExecuteNonQuery();
		MessageBox.Show("Data Updated Successfully.");
		label4.Text = "";
		txttax.Text = "";
		btnSave.Text = "SAVE";
		con.Close();
		loadtax();
	}
	private void dgvtax_CellClick(object sender, DataGridViewCellEventArgs e)
	{
		indexRow = e.RowIndex;
		if (indexRow != -1)
		{
			// Only a click in the Edit image column loads the row for editing.
			int columnIndex = dgvtax.CurrentCell.ColumnIndex;
			if (columnIndex == 0)
			{
				DataGridViewRow row = dgvtax.Rows[indexRow];
				label4.Text = row.Cells[1].Value.ToString();
				txttax.Text = row.Cells[2].Value.ToString();
				btnSave.Text = "UPDATE";
			}
		}
	}
	/// <summary>
	/// Returns to insert mode without reloading the grid or clearing label4.
	/// </summary>
	private void btnRefresh_Click(object sender, EventArgs e)
	{
		txttax.Text = "";
		btnSave.Text = "SAVE";
	}
	private void btnExit_Click(object sender, EventArgs e)
	{
		// Same navigation as after a save, so closing also returns to the calling form.
		if (addhsn.btnaddhsn == "YES")
		{
			DESKTOP_POS.addhsn.btnaddhsn = "NO";
			MdiParent.Close();
			Close();
			main frmmdiparent = new main();
			frmmdiparent.Show();
			addhsn addhsn = new addhsn();
			addhsn.MdiParent = frmmdiparent;
			addhsn.Show();
		}
		else if (taxandhsn.btnaddtaxth == "YES")
		{
			DESKTOP_POS.taxandhsn.btnaddtaxth = "NO";
			MdiParent.Close();
			Close();
			main frmmdiparent = new main();
			frmmdiparent.Show();
			taxandhsn taxandhsn = new taxandhsn();
			taxandhsn.MdiParent = frmmdiparent;
			taxandhsn.Show();
		}
		else
		{
			Close();
		}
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(taxform));
		lbltax = new Label();
		txttax = new TextBox();
		btnSave = new Button();
		btnExit = new Button();
		btnRefresh = new Button();
		label4 = new Label();
		dgvtax = new DataGridView();
		taxid = new DataGridViewTextBoxColumn();
		tax = new DataGridViewTextBoxColumn();
		updte = new DataGridViewTextBoxColumn();
		Edit = new DataGridViewImageColumn();
		groupBox1 = new GroupBox();
		lblCaption = new Label();
		label1 = new Label();
		label2 = new Label();
		((ISupportInitialize)dgvtax).BeginInit();
		groupBox1.SuspendLayout();
		SuspendLayout();
		lbltax.AutoSize = true;
		lbltax.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lbltax.Location = new Point(95, 66);
		lbltax.Name = "lbltax";
		lbltax.Size = new Size(85, 16);
		lbltax.TabIndex = 474;
		lbltax.Text = "Tax Percent";
		txttax.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
		txttax.Location = new Point(216, 61);
		txttax.Name = "txttax";
		txttax.Size = new Size(374, 23);
		txttax.TabIndex = 478;
		btnSave.BackColor = Color.White;
		btnSave.FlatStyle = FlatStyle.Flat;
		btnSave.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnSave.ForeColor = SystemColors.HotTrack;
		btnSave.ImageAlign = ContentAlignment.MiddleLeft;
		btnSave.Location = new Point(400, 101);
		btnSave.Name = "btnSave";
		btnSave.Size = new Size(98, 29);
		btnSave.TabIndex = 484;
		btnSave.Text = "SAVE";
		btnSave.UseVisualStyleBackColor = false;
		btnSave.Click += new EventHandler(btnSave_Click);
		btnExit.BackColor = Color.White;
		btnExit.FlatStyle = FlatStyle.Flat;
		btnExit.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnExit.ForeColor = SystemColors.HotTrack;
		btnExit.ImageAlign = ContentAlignment.MiddleLeft;
		btnExit.Location = new Point(504, 101);
		btnExit.Name = "btnExit";
		btnExit.Size = new Size(86, 29);
		btnExit.TabIndex = 486;
		btnExit.Text = "CLOSE";
		btnExit.UseVisualStyleBackColor = false;
		btnExit.Click += new EventHandler(btnExit_Click);
		btnRefresh.BackColor = Color.White;
		btnRefresh.FlatStyle = FlatStyle.Flat;
		btnRefresh.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnRefresh.ForeColor = SystemColors.HotTrack;
		btnRefresh.ImageAlign = ContentAlignment.MiddleLeft;
		btnRefresh.Location = new Point(296, 101);
		btnRefresh.Name = "btnRefresh";
		btnRefresh.Size = new Size(98, 29);
		btnRefresh.TabIndex = 485;
		btnRefresh.Text = "REFRESH";
		btnRefresh.UseVisualStyleBackColor = false;
		btnRefresh.Click += new EventHandler(btnRefresh_Click);
		label4.AutoSize = true;
		label4.Font = new Font("Tahoma", 9.75f);
		label4.Location = new Point(362, 217);
		label4.Name = "label4";
		label4.Size = new Size(0, 16);
		label4.TabIndex = 487;
		label4.Visible = false;
		dgvtax.AllowUserToAddRows = false;
		dgvtax.AllowUserToDeleteRows = false;
		dgvtax.BackgroundColor = SystemColors.GradientInactiveCaption;
		dgvtax.BorderStyle = BorderStyle.None;
		dgvtax.Columns.AddRange(new DataGridViewColumn[] { Edit, taxid, tax, updte });
		dgvtax.GridColor = SystemColors.GradientInactiveCaption;
		dgvtax.Location = new Point(270, 252);
		dgvtax.Name = "dgvtax";
		dgvtax.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
		dgvtax.Size = new Size(585, 583);
		dgvtax.TabIndex = 488;
		dgvtax.CellClick += new DataGridViewCellEventHandler(dgvtax_CellClick);
		taxid.DataPropertyName = "taxid";
		taxid.HeaderText = "ID";
		taxid.Name = "taxid";
		tax.DataPropertyName = "tax";
		tax.HeaderText = "Tax Percent";
		tax.Name = "tax";
		tax.Width = 200;
		updte.DataPropertyName = "updte";
		updte.HeaderText = "Date";
		updte.Name = "updte";
		updte.Width = 150;
		Edit.HeaderText = "Edit";
		Edit.Image = (Image)resources.GetObject("Edit.Image");
		Edit.Name = "Edit";
		Edit.Resizable = DataGridViewTriState.True;
		Edit.SortMode = DataGridViewColumnSortMode.Automatic;
		groupBox1.BackColor = SystemColors.ActiveCaption;
		groupBox1.Controls.Add(label2);
		groupBox1.Controls.Add(lblCaption);
		groupBox1.Controls.Add(txttax);
		groupBox1.Controls.Add(lbltax);
		groupBox1.Controls.Add(btnSave);
		groupBox1.Controls.Add(btnExit);
		groupBox1.Controls.Add(btnRefresh);
		groupBox1.Location = new Point(226, 31);
		groupBox1.Name = "groupBox1";
		groupBox1.Size = new Size(674, 158);
		groupBox1.TabIndex = 489;
		groupBox1.TabStop = false;
		groupBox1.Text = "ADD TAX";
		lblCaption.BackColor = SystemColors.HotTrack;
		lblCaption.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lblCaption.ForeColor = Color.WhiteSmoke;
		lblCaption.Location = new Point(0, 2);
		lblCaption.Name = "lblCaption";
		lblCaption.Size = new Size(674, 32);
		lblCaption.TabIndex = 490;
		lblCaption.Text = "ADD/EDIT TAX";
		lblCaption.TextAlign = ContentAlignment.MiddleCenter;
		label1.BackColor = SystemColors.HotTrack;
		label1.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label1.ForeColor = Color.WhiteSmoke;
		label1.Location = new Point(270, 217);
		label1.Name = "label1";
		label1.Size = new Size(585, 32);
		label1.TabIndex = 491;
		label1.Text = "LIST ALL TAX";
		label1.TextAlign = ContentAlignment.MiddleCenter;
		label2.AutoSize = true;
		label2.Font = new Font("Times New Roman", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		label2.ForeColor = Color.Red;
		label2.Location = new Point(186, 66);
		label2.Name = "label2";
		label2.Size = new Size(17, 19);
		label2.TabIndex = 540;
		label2.Text = "*";
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = SystemColors.GradientInactiveCaption;
		ClientSize = new Size(1081, 704);
		Controls.Add(label1);
		Controls.Add(groupBox1);
		Controls.Add(dgvtax);
		Controls.Add(label4);
		Name = "taxform";
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "MANAGE TAX";
		WindowState = FormWindowState.Maximized;
		((ISupportInitialize)dgvtax).EndInit();
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		ResumeLayout(false);
		PerformLayout();
	}
}
}
