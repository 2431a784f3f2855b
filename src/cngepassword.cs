/*
 * Lets the employee identified by Form1.empid change the username and password stored in
 * tbl_login. loadcredentials shows that row and sets the button to "UPDATE"; btnSave_Click writes
 * back only in that mode and then reloads the row.
 */
namespace DESKTOP_POS
{
    using System;
    using System.ComponentModel;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Windows.Forms;

    public class cngepassword : Form
    {
        private SQLiteConnection con;
        private SQLiteCommand sqlite_cmd;
        private SQLiteDataReader sqlite_datareader;
        // The stored password as loaded. It is saved again as it is when the box is left unchanged,
        // and a new one is saved as a hash.
        private string password;
        internal Label label7;
        internal TextBox txtuname;
        internal Label label8;
        internal TextBox txtpassword;
        internal Button btnSave;
        internal Label lblCaption;
        private System.ComponentModel.IContainer components = null;

        public cngepassword()
        {
            // The connection must exist before loadcredentials runs, and loadcredentials also
            // needs the controls that InitializeComponent creates.
            this.con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
            this.InitializeComponent();
            this.loadcredentials();
        }

        /// <summary>
        /// If the employee has no login row, the caption stays "SAVE" and a click does nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.btnSave.Text == "UPDATE")
            {
                this.con.Open();
                int empid = Form1.empid;
                string cmdText = "UPDATE tbl_login SET username = @username, password = @password where empid=" + empid.ToString();
                SQLiteCommand command = new SQLiteCommand(cmdText, this.con);
                command.Parameters.AddWithValue("@username", this.txtuname.Text);
                // Comparing against the loaded value stops an untouched box from hashing the
                // stored value a second time; any edited password is hashed with
                // Form1.hashpassword.
                command.Parameters.AddWithValue("@password", this.txtpassword.Text == this.password ? this.password : Form1.hashpassword(this.txtpassword.Text));
                command.ExecuteNonQuery();
                MessageBox.Show("Login Details successfully Updated!");
                this.txtuname.Text = "";
                this.txtpassword.Text = "";
                this.con.Close();
                // Reloading restores the saved values and the "UPDATE" caption after the boxes
                // were cleared.
                this.loadcredentials();
            }
        }

        /// <summary>
        /// Fills both boxes from the tbl_login row whose empid matches. The password box is masked,
        /// and the same text is kept in password for the comparison on save.
        /// </summary>
        private void loadcredentials()
        {
            this.con.Open();
            int empid = Form1.empid;
            string cmdText = "select * from tbl_login where empid=" + empid.ToString();
            SQLiteCommand cmd = new SQLiteCommand(cmdText, this.con);
            SQLiteDataReader rdr = cmd.ExecuteReader();
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    this.txtuname.Text = rdr["username"].ToString();
                    this.txtpassword.Text = this.password = rdr["password"].ToString();
                    this.btnSave.Text = "UPDATE";
                }
            }
            rdr.Close();
            this.con.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(cngepassword));
            this.label7 = new Label();
            this.txtuname = new TextBox();
            this.label8 = new Label();
            this.txtpassword = new TextBox();
            this.btnSave = new Button();
            this.lblCaption = new Label();
            this.SuspendLayout();
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 9.75F);
            this.label7.Location = new Point(195, 87);
            this.label7.Name = "label7";
            this.label7.Size = new Size(66, 16);
            this.label7.TabIndex = 512;
            this.label7.Text = "Username";
            // 
            // txtuname
            // 
            this.txtuname.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtuname.Location = new Point(299, 80);
            this.txtuname.Name = "txtuname";
            this.txtuname.Size = new Size(310, 23);
            this.txtuname.TabIndex = 516;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 9.75F);
            this.label8.Location = new Point(198, 132);
            this.label8.Name = "label8";
            this.label8.Size = new Size(63, 16);
            this.label8.TabIndex = 517;
            this.label8.Text = "Password";
            // 
            // txtpassword
            // 
            this.txtpassword.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtpassword.Location = new Point(299, 125);
            this.txtpassword.Name = "txtpassword";
            this.txtpassword.Size = new Size(310, 23);
            this.txtpassword.TabIndex = 518;
            this.txtpassword.UseSystemPasswordChar = true;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.White;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = SystemColors.HotTrack;
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(488, 163);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(121, 29);
            this.btnSave.TabIndex = 519;
            this.btnSave.Text = "SAVE";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // lblCaption
            // 
            this.lblCaption.BackColor = SystemColors.HotTrack;
            this.lblCaption.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.ForeColor = Color.WhiteSmoke;
            this.lblCaption.Location = new Point(37, 23);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(700, 32);
            this.lblCaption.TabIndex = 520;
            this.lblCaption.Text = "Login Credentials";
            this.lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // cngepassword
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(757, 231);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtpassword);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtuname);
            this.Controls.Add(this.label7);
            this.Name = "cngepassword";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Change Credentials";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
