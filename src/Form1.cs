/*
 * Checks a typed username and password against tbl_login and, on a match, records the employee in
 * static fields and swaps this window for main. The click handler loads every row for that
 * username and tests each stored password with checkpassword until one matches. hashpassword
 * builds the salted form that checkpassword later reads back through derive.
 */
namespace DESKTOP_POS
{
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Linq;
using System.Security.Cryptography;

/// <summary>
/// The login. A tbl_login row with the typed username and password opens main. A password saved
/// by CHANGE PASSWORD is stored as a salted PBKDF2 hash; any other stored value, as the first-run
/// row's empty one, is compared as it stands.
/// </summary>
public class Form1 : Form
{
	/// <summary>
	/// Set from the matching row's empid on each successful login, together with usernamee; a
	/// failed login leaves both as they were.
	/// </summary>
	public static int empid = 0;
	public static string usernamee = null;
	public static int regid = 0;
	private SQLiteConnection con;
	internal Label lblCaption;
	private GroupBox groupBox1;
	internal Label label1;
	internal TextBox txtusername;
	internal Label label2;
	internal TextBox txtpassword;
	internal Button btnLogin;
	private IContainer components;
	public Form1()
	{
		con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
		InitializeComponent();
	}
	private void btnLogin_Click(object sender, EventArgs e)
	{
		con.Open();
		SQLiteCommand command = new SQLiteCommand("select * from tbl_login where username=@username", con);
		command.Parameters.AddWithValue("@username", txtusername.Text);
		DataTable dataTable = new DataTable();
		new SQLiteDataAdapter(command).Fill(dataTable);
		con.Close();
		// When several rows share one username, the first whose password matches wins, so its
		// empid is the one kept.
		DataRow row = dataTable.Rows.Cast<DataRow>().FirstOrDefault(r => checkpassword(txtpassword.Text, r["password"].ToString()));
		if (row == null)
		{
			MessageBox.Show("Invalid Username or Password");
			return;
		}
		empid = Convert.ToInt32(row["empid"].ToString());
		usernamee = txtusername.Text;
		txtusername.Text = "";
		txtpassword.Text = "";
		Hide();
		new main().Show();
	}
	internal static string hashpassword(string password)
	{
		byte[] salt = new byte[16];
		using (RandomNumberGenerator random = RandomNumberGenerator.Create())
		{
			random.GetBytes(salt);
		}
		// Yields pbkdf2:<salt>:<key>, both in Base64. Base64 never contains a colon, so the split
		// in checkpassword gives exactly three parts.
		return "pbkdf2:" + Convert.ToBase64String(salt) + ":" + derive(password, salt);
	}
	internal static bool checkpassword(string password, string stored)
	{
		// A value not in that three-part form, such as "abc" (one part), falls back to plain
		// string equality.
		string[] parts = stored.Split(':');
		if (parts.Length != 3 || parts[0] != "pbkdf2")
		{
			return password == stored;
		}
		return derive(password, Convert.FromBase64String(parts[1])) == parts[2];
	}
	private static string derive(string password, byte[] salt)
	{
		using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password, salt, 100000, HashAlgorithmName.SHA256))
		{
			return Convert.ToBase64String(pbkdf2.GetBytes(32));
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
		lblCaption = new Label();
		groupBox1 = new GroupBox();
		label1 = new Label();
		txtusername = new TextBox();
		label2 = new Label();
		txtpassword = new TextBox();
		btnLogin = new Button();
		groupBox1.SuspendLayout();
		SuspendLayout();
		lblCaption.BackColor = SystemColors.HotTrack;
		lblCaption.Font = new Font("Tahoma", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		lblCaption.ForeColor = Color.WhiteSmoke;
		lblCaption.Location = new Point(0, 0);
		lblCaption.Size = new Size(420, 32);
		lblCaption.Text = "LOGIN";
		lblCaption.TextAlign = ContentAlignment.MiddleCenter;
		label1.AutoSize = true;
		label1.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label1.Location = new Point(20, 30);
		label1.Text = "Username";
		txtusername.Font = new Font("Tahoma", 9.75f);
		txtusername.Location = new Point(130, 27);
		txtusername.Size = new Size(250, 23);
		label2.AutoSize = true;
		label2.Font = new Font("Tahoma", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
		label2.Location = new Point(20, 66);
		label2.Text = "Password";
		txtpassword.Font = new Font("Tahoma", 9.75f);
		txtpassword.Location = new Point(130, 63);
		txtpassword.Size = new Size(250, 23);
		txtpassword.UseSystemPasswordChar = true;
		btnLogin.BackColor = Color.White;
		btnLogin.FlatStyle = FlatStyle.Flat;
		btnLogin.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		btnLogin.ForeColor = SystemColors.HotTrack;
		btnLogin.Location = new Point(282, 100);
		btnLogin.Name = "btnLogin";
		btnLogin.Size = new Size(98, 29);
		btnLogin.Text = "LOGIN";
		btnLogin.UseVisualStyleBackColor = false;
		btnLogin.Click += new EventHandler(btnLogin_Click);
		groupBox1.BackColor = SystemColors.ActiveCaption;
		groupBox1.Controls.Add(label1);
		groupBox1.Controls.Add(txtusername);
		groupBox1.Controls.Add(label2);
		groupBox1.Controls.Add(txtpassword);
		groupBox1.Controls.Add(btnLogin);
		groupBox1.Location = new Point(0, 32);
		groupBox1.Size = new Size(420, 145);
		AcceptButton = btnLogin;
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = SystemColors.GradientInactiveCaption;
		ClientSize = new Size(420, 177);
		Controls.Add(groupBox1);
		Controls.Add(lblCaption);
		FormBorderStyle = FormBorderStyle.FixedDialog;
		MaximizeBox = false;
		Name = "Form1";
		StartPosition = FormStartPosition.CenterScreen;
		Text = "LOGIN";
		groupBox1.ResumeLayout(false);
		groupBox1.PerformLayout();
		ResumeLayout(false);
	}
}
}
