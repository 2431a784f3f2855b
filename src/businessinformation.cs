/*
 * Edits the business profile stored in tbl_business and, on the first save, also seeds the login
 * and registration tables. loadbusiness fills the text boxes from the table and switches the
 * button caption to "UPDATE" when a row exists. btnSave_Click branches on that caption: "SAVE"
 * inserts and anything else updates. Each database step opens and closes the shared connection
 * itself. After a first save, or after an update when Form1.usernamee is null, the form hides
 * itself and its MDI parent and opens a new Form1.
 */
namespace DESKTOP_POS
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SQLite;
    using System.Drawing;
    using System.Windows.Forms;

    public class businessinformation : Form
    {
        /// <summary>
        /// Shared by loadbusiness and both save branches. Each opens it and closes it before
        /// returning, so these calls must not overlap.
        /// </summary>
        private SQLiteConnection con;
        internal Label label9;
        private GroupBox groupBox1;
        internal Button btnSave;
        internal Label label6;
        internal TextBox txtphone;
        internal TextBox txtslogan;
        internal Label label5;
        internal Label label3;
        internal Label label2;
        internal Label label1;
        internal Label lblempname;
        internal TextBox txtname;
        internal TextBox txtgst;
        internal TextBox txtaddress;
        internal TextBox txtplace;
        internal TextBox txtcperson;
        internal Label label10;
        private Label label4;
        internal Label label15;
        internal Label label14;
        internal Label label12;
        internal Label label11;
        internal Label label7;
        internal Label label8;
        private System.ComponentModel.IContainer components = null;

        public businessinformation()
        {
            // Controls and the connection must both exist before loadbusiness runs, hence this
            // order. The Load handler runs loadbusiness again, repeating the same read.
            this.InitializeComponent();
            this.con = new SQLiteConnection("Data Source=db_billing.db;Version=3;");
            this.loadbusiness();
        }

        /// <summary>
        /// Reads every row of tbl_business into the boxes, so with several rows the last one read
        /// wins. With no rows the boxes and the "SAVE" caption stay as they are.
        /// </summary>
        private void loadbusiness()
        {
            this.con.Open();
            string cmdText = "select * from tbl_business ";
            SQLiteCommand cmd = new SQLiteCommand(cmdText, this.con);
            SQLiteDataReader rdr = cmd.ExecuteReader();
            if (rdr.HasRows)
            {
                while (rdr.Read())
                {
                    this.txtname.Text = rdr["business_name"].ToString();
                    this.txtaddress.Text = rdr["address"].ToString();
                    this.txtcperson.Text = rdr["contact_person"].ToString();
                    this.txtphone.Text = rdr["telephone"].ToString();
                    this.txtslogan.Text = rdr["business_slogan"].ToString();
                    this.txtplace.Text = rdr["place"].ToString();
                    this.txtgst.Text = rdr["gst"].ToString();
                    // Puts the form in update mode for btnSave_Click.
                    this.btnSave.Text = "UPDATE";
                }
            }
            rdr.Close();
            this.con.Close();
        }

        private void businessinformation_Load(object sender, EventArgs e)
        {
            this.loadbusiness();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only name, contact person, address, phone and place are required, matching the red
            // asterisks; slogan and GST may be empty. Text made only of spaces passes this check.
            if (this.txtname.Text == "" || this.txtcperson.Text == "" || this.txtaddress.Text == "" || this.txtphone.Text == "" || this.txtplace.Text == "")
            {
                MessageBox.Show("Please fill mandatory Fields..");
            }
            else if (this.btnSave.Text == "SAVE")
            {
                this.con.Open();
                // A positional insert, so the values must follow the column order of tbl_business,
                // which puts slogan before gst and place last.
                string cmdText = "insert into tbl_business values(@name,@address,@cperson,@phone,@slogan,@gst,@place)";
                SQLiteCommand command = new SQLiteCommand(cmdText, this.con);
                command.Parameters.AddWithValue("@name", this.txtname.Text);
                command.Parameters.AddWithValue("@address", this.txtaddress.Text);
                command.Parameters.AddWithValue("@cperson", this.txtcperson.Text);
                command.Parameters.AddWithValue("@phone", this.txtphone.Text);
                command.Parameters.AddWithValue("@slogan", this.txtslogan.Text);
                command.Parameters.AddWithValue("@gst", this.txtgst.Text);
                command.Parameters.AddWithValue("@place", this.txtplace.Text);
                command.ExecuteNonQuery();
                MessageBox.Show("Business Details Inserted successfully!");
                // The next login id is max(id)+1. For ids 1 to 3 this gives 4. On an empty table
                // max is NULL, the sum is NULL, its text is empty, and id stays 1.
                SQLiteCommand idCommand = new SQLiteCommand("select max(id)+1 as id from tbl_login ", this.con);
                idCommand.ExecuteNonQuery();
                idCommand.CommandType = CommandType.Text;
                SQLiteDataReader reader = idCommand.ExecuteReader();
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
                // Creates a login row holding only the new id, with empty strings and 0 in the
                // other columns.
                string loginInsert = "insert into tbl_login values(" + id.ToString() + ",'','', 0 ,'')";
                SQLiteCommand loginCommand = new SQLiteCommand(loginInsert, this.con);
                loginCommand.ExecuteNonQuery();
                string today = DateTime.Now.ToString("yyyy-MM-dd");
                // Today's date, formatted yyyy-MM-dd, goes into both columns of tbl_regdate.
                string regdateInsert = "insert into tbl_regdate values('" + today + "','" + today + "')";
                SQLiteCommand regdateCommand = new SQLiteCommand(regdateInsert, this.con);
                regdateCommand.ExecuteNonQuery();
                this.txtaddress.Text = "";
                this.txtcperson.Text = "";
                this.txtgst.Text = "";
                this.txtname.Text = "";
                this.txtphone.Text = "";
                this.txtplace.Text = "";
                this.txtslogan.Text = "";
                Form1.regid = 0;
                this.con.Close();
                this.Hide();
                // MdiParent must be set here, so this form has to be shown as an MDI child.
                this.MdiParent.Hide();
                new Form1().Show();
            }
            else
            {
                this.con.Open();
                // There is no WHERE clause, so every row in tbl_business takes these values.
                string cmdText = "UPDATE tbl_business SET business_name = @name, address = @address, telephone = @phone,contact_person = @cperson,business_slogan =@slogan,place=@place,gst=@gst ";
                SQLiteCommand command = new SQLiteCommand(cmdText, this.con);
                command.Parameters.AddWithValue("@name", this.txtname.Text);
                command.Parameters.AddWithValue("@address", this.txtaddress.Text);
                command.Parameters.AddWithValue("@phone", this.txtphone.Text);
                command.Parameters.AddWithValue("@cperson", this.txtcperson.Text);
                command.Parameters.AddWithValue("@slogan", this.txtslogan.Text);
                command.Parameters.AddWithValue("@place", this.txtplace.Text);
                command.Parameters.AddWithValue("@gst", this.txtgst.Text);
                command.ExecuteNonQuery();
                MessageBox.Show("Business Details successfully Updated!");
                this.label4.Text = "";
                this.txtaddress.Text = "";
                this.txtcperson.Text = "";
                this.txtgst.Text = "";
                this.txtname.Text = "";
                this.txtphone.Text = "";
                this.txtplace.Text = "";
                this.txtslogan.Text = "";
                // Returns the form to insert mode; loadbusiness below switches it back to "UPDATE"
                // once it finds the row.
                this.btnSave.Text = "SAVE";
                this.con.Close();
                // When Form1.usernamee is set, the form stays open and refreshes. Otherwise it
                // returns to a new Form1, as a first save does.
                if (Form1.usernamee != null)
                {
                    this.loadbusiness();
                }
                else
                {
                    this.Hide();
                    this.MdiParent.Hide();
                    new Form1().Show();
                }
            }
        }

        private void txtphone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through control keys such as Backspace, digits and '.', and drops every other
            // typed character. Text pasted into the box is not checked here.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Besides placing controls, it hooks the btnSave click, the txtphone
        /// KeyPress and the form Load events, and starts btnSave at "SAVE", the insert mode.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(businessinformation));
            this.label9 = new Label();
            this.groupBox1 = new GroupBox();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label10 = new Label();
            this.btnSave = new Button();
            this.label6 = new Label();
            this.txtphone = new TextBox();
            this.txtslogan = new TextBox();
            this.label5 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.lblempname = new Label();
            this.txtname = new TextBox();
            this.txtgst = new TextBox();
            this.txtaddress = new TextBox();
            this.txtplace = new TextBox();
            this.txtcperson = new TextBox();
            this.label4 = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label9
            // 
            this.label9.BackColor = SystemColors.HotTrack;
            this.label9.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.WhiteSmoke;
            this.label9.Location = new Point(175, 9);
            this.label9.Name = "label9";
            this.label9.Size = new Size(710, 32);
            this.label9.TabIndex = 524;
            this.label9.Text = "MY BUSINESS";
            this.label9.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = SystemColors.ActiveCaption;
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtphone);
            this.groupBox1.Controls.Add(this.txtslogan);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lblempname);
            this.groupBox1.Controls.Add(this.txtname);
            this.groupBox1.Controls.Add(this.txtgst);
            this.groupBox1.Controls.Add(this.txtaddress);
            this.groupBox1.Controls.Add(this.txtplace);
            this.groupBox1.Controls.Add(this.txtcperson);
            this.groupBox1.Location = new Point(171, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(714, 344);
            this.groupBox1.TabIndex = 525;
            this.groupBox1.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = Color.Red;
            this.label15.Location = new Point(134, 151);
            this.label15.Name = "label15";
            this.label15.Size = new Size(17, 19);
            this.label15.TabIndex = 547;
            this.label15.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = Color.Red;
            this.label14.Location = new Point(135, 187);
            this.label14.Name = "label14";
            this.label14.Size = new Size(17, 19);
            this.label14.TabIndex = 546;
            this.label14.Text = "*";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = Color.Red;
            this.label12.Location = new Point(134, 27);
            this.label12.Name = "label12";
            this.label12.Size = new Size(17, 19);
            this.label12.TabIndex = 544;
            this.label12.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = Color.Red;
            this.label11.Location = new Point(135, 59);
            this.label11.Name = "label11";
            this.label11.Size = new Size(17, 19);
            this.label11.TabIndex = 543;
            this.label11.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = Color.Red;
            this.label7.Location = new Point(134, 88);
            this.label7.Name = "label7";
            this.label7.Size = new Size(17, 19);
            this.label7.TabIndex = 542;
            this.label7.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Times New Roman", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Red;
            this.label8.Location = new Point(135, 120);
            this.label8.Name = "label8";
            this.label8.Size = new Size(17, 19);
            this.label8.TabIndex = 541;
            this.label8.Text = "*";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new Point(20, 187);
            this.label10.Name = "label10";
            this.label10.Size = new Size(48, 18);
            this.label10.TabIndex = 534;
            this.label10.Text = "Phone";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = Color.White;
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = SystemColors.HotTrack;
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(573, 271);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(121, 29);
            this.btnSave.TabIndex = 529;
            this.btnSave.Text = "SAVE";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(20, 59);
            this.label6.Name = "label6";
            this.label6.Size = new Size(62, 18);
            this.label6.TabIndex = 528;
            this.label6.Text = "GST NO";
            // 
            // txtphone
            // 
            this.txtphone.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtphone.Location = new Point(158, 182);
            this.txtphone.Name = "txtphone";
            this.txtphone.Size = new Size(536, 23);
            this.txtphone.TabIndex = 527;
            this.txtphone.KeyPress += new KeyPressEventHandler(this.txtphone_KeyPress);
            // 
            // txtslogan
            // 
            this.txtslogan.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtslogan.Location = new Point(158, 215);
            this.txtslogan.Name = "txtslogan";
            this.txtslogan.Size = new Size(536, 23);
            this.txtslogan.TabIndex = 526;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(20, 222);
            this.label5.Name = "label5";
            this.label5.Size = new Size(50, 18);
            this.label5.TabIndex = 525;
            this.label5.Text = "Slogan";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9.75F);
            this.label3.Location = new Point(20, 120);
            this.label3.Name = "label3";
            this.label3.Size = new Size(38, 16);
            this.label3.TabIndex = 523;
            this.label3.Text = "Place";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(20, 26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(108, 18);
            this.label2.TabIndex = 522;
            this.label2.Text = "Business Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(20, 88);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 18);
            this.label1.TabIndex = 521;
            this.label1.Text = "Address";
            // 
            // lblempname
            // 
            this.lblempname.AutoSize = true;
            this.lblempname.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblempname.Location = new Point(20, 151);
            this.lblempname.Name = "lblempname";
            this.lblempname.Size = new Size(107, 18);
            this.lblempname.TabIndex = 520;
            this.lblempname.Text = "Contact Person";
            // 
            // txtname
            // 
            this.txtname.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtname.Location = new Point(158, 23);
            this.txtname.Name = "txtname";
            this.txtname.Size = new Size(536, 23);
            this.txtname.TabIndex = 519;
            // 
            // txtgst
            // 
            this.txtgst.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtgst.Location = new Point(158, 52);
            this.txtgst.Name = "txtgst";
            this.txtgst.Size = new Size(536, 23);
            this.txtgst.TabIndex = 518;
            // 
            // txtaddress
            // 
            this.txtaddress.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtaddress.Location = new Point(158, 81);
            this.txtaddress.Name = "txtaddress";
            this.txtaddress.Size = new Size(536, 23);
            this.txtaddress.TabIndex = 517;
            // 
            // txtplace
            // 
            this.txtplace.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtplace.Location = new Point(158, 113);
            this.txtplace.Name = "txtplace";
            this.txtplace.Size = new Size(536, 23);
            this.txtplace.TabIndex = 516;
            // 
            // txtcperson
            // 
            this.txtcperson.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtcperson.Location = new Point(158, 144);
            this.txtcperson.Name = "txtcperson";
            this.txtcperson.Size = new Size(536, 23);
            this.txtcperson.TabIndex = 515;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(904, 103);
            this.label4.Name = "label4";
            this.label4.Size = new Size(35, 13);
            this.label4.TabIndex = 526;
            this.label4.Text = "label4";
            this.label4.Visible = false;
            // 
            // businessinformation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.GradientInactiveCaption;
            this.ClientSize = new Size(1081, 704);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label9);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "businessinformation";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MY BUSINESS DETAILS";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.businessinformation_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
