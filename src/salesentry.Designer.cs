namespace DESKTOP_POS
{
    partial class salesentry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtinvno = new System.Windows.Forms.TextBox();
            this.txtcustcode = new System.Windows.Forms.TextBox();
            this.txtdate = new System.Windows.Forms.TextBox();
            this.lblinvno = new System.Windows.Forms.Label();
            this.lbldate = new System.Windows.Forms.Label();
            this.lblcustcode = new System.Windows.Forms.Label();
            this.lblcustname = new System.Windows.Forms.Label();
            this.txtcustname = new System.Windows.Forms.TextBox();
            this.txtitem = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAdditem = new System.Windows.Forms.Button();
            this.dgvsalesdetails = new System.Windows.Forms.DataGridView();
            this.txttotalamt = new System.Windows.Forms.TextBox();
            this.lbltotalamount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtbalance = new System.Windows.Forms.TextBox();
            this.txtpayment = new System.Windows.Forms.TextBox();
            this.lblpayamt = new System.Windows.Forms.Label();
            this.btnprint = new System.Windows.Forms.Button();
            this.lblpaymode = new System.Windows.Forms.Label();
            this.cbpaymode = new System.Windows.Forms.ComboBox();
            this.lbltax = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbtaxa = new System.Windows.Forms.ComboBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.slno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sub_total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsalesdetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtinvno
            // 
            this.txtinvno.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtinvno.Location = new System.Drawing.Point(6, 43);
            this.txtinvno.Name = "txtinvno";
            this.txtinvno.Size = new System.Drawing.Size(171, 23);
            this.txtinvno.TabIndex = 488;
            // 
            // txtcustcode
            // 
            this.txtcustcode.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcustcode.Location = new System.Drawing.Point(675, 43);
            this.txtcustcode.Name = "txtcustcode";
            this.txtcustcode.Size = new System.Drawing.Size(171, 23);
            this.txtcustcode.TabIndex = 489;
            // 
            // txtdate
            // 
            this.txtdate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdate.Location = new System.Drawing.Point(196, 41);
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(171, 23);
            this.txtdate.TabIndex = 490;
            // 
            // lblinvno
            // 
            this.lblinvno.AutoSize = true;
            this.lblinvno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblinvno.Location = new System.Drawing.Point(6, 23);
            this.lblinvno.Name = "lblinvno";
            this.lblinvno.Size = new System.Drawing.Size(102, 16);
            this.lblinvno.TabIndex = 491;
            this.lblinvno.Text = "Invoice Number";
            // 
            // lbldate
            // 
            this.lbldate.AutoSize = true;
            this.lbldate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldate.Location = new System.Drawing.Point(193, 21);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(37, 16);
            this.lbldate.TabIndex = 492;
            this.lbldate.Text = "Date";
            // 
            // lblcustcode
            // 
            this.lblcustcode.AutoSize = true;
            this.lblcustcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcustcode.Location = new System.Drawing.Point(672, 16);
            this.lblcustcode.Name = "lblcustcode";
            this.lblcustcode.Size = new System.Drawing.Size(101, 16);
            this.lblcustcode.TabIndex = 493;
            this.lblcustcode.Text = "Customer Code";
            // 
            // lblcustname
            // 
            this.lblcustname.AutoSize = true;
            this.lblcustname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcustname.Location = new System.Drawing.Point(868, 16);
            this.lblcustname.Name = "lblcustname";
            this.lblcustname.Size = new System.Drawing.Size(105, 16);
            this.lblcustname.TabIndex = 494;
            this.lblcustname.Text = "Customer Name";
            // 
            // txtcustname
            // 
            this.txtcustname.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcustname.Location = new System.Drawing.Point(871, 43);
            this.txtcustname.Name = "txtcustname";
            this.txtcustname.Size = new System.Drawing.Size(171, 23);
            this.txtcustname.TabIndex = 495;
            this.txtcustname.TextChanged += new System.EventHandler(this.txtcustname_TextChanged);
            // 
            // txtitem
            // 
            this.txtitem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtitem.Location = new System.Drawing.Point(15, 120);
            this.txtitem.Name = "txtitem";
            this.txtitem.Size = new System.Drawing.Size(257, 23);
            this.txtitem.TabIndex = 496;
            this.txtitem.TextChanged += new System.EventHandler(this.txtitem_TextChanged);
            this.txtitem.Enter += new System.EventHandler(this.txtitem_Enter);
            this.txtitem.Validating += new System.ComponentModel.CancelEventHandler(this.txtitem_Validating);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.lblinvno);
            this.groupBox1.Controls.Add(this.txtinvno);
            this.groupBox1.Controls.Add(this.txtcustname);
            this.groupBox1.Controls.Add(this.txtdate);
            this.groupBox1.Controls.Add(this.lblcustname);
            this.groupBox1.Controls.Add(this.lbldate);
            this.groupBox1.Controls.Add(this.lblcustcode);
            this.groupBox1.Controls.Add(this.txtcustcode);
            this.groupBox1.Location = new System.Drawing.Point(6, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1071, 98);
            this.groupBox1.TabIndex = 497;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "CUSTOMER DETAILS";
            // 
            // btnAdditem
            // 
            this.btnAdditem.BackColor = System.Drawing.Color.White;
            this.btnAdditem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdditem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdditem.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnAdditem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdditem.Location = new System.Drawing.Point(289, 120);
            this.btnAdditem.Name = "btnAdditem";
            this.btnAdditem.Size = new System.Drawing.Size(79, 29);
            this.btnAdditem.TabIndex = 498;
            this.btnAdditem.Text = "ADD SALES";
            this.btnAdditem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdditem.UseVisualStyleBackColor = false;
            this.btnAdditem.Click += new System.EventHandler(this.btnAdditem_Click);
            // 
            // dgvsalesdetails
            // 
            this.dgvsalesdetails.AllowUserToAddRows = false;
            this.dgvsalesdetails.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvsalesdetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvsalesdetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvsalesdetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.slno,
            this.item_name,
            this.price,
            this.quantity,
            this.total_price,
            this.tax,
            this.sub_total});
            this.dgvsalesdetails.Location = new System.Drawing.Point(15, 168);
            this.dgvsalesdetails.Name = "dgvsalesdetails";
            this.dgvsalesdetails.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvsalesdetails.Size = new System.Drawing.Size(745, 524);
            this.dgvsalesdetails.TabIndex = 499;
            this.dgvsalesdetails.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvsalesdetails_CellEndEdit);
            this.dgvsalesdetails.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvsalesdetails_CellValidating);
            // 
            // txttotalamt
            // 
            this.txttotalamt.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txttotalamt.Location = new System.Drawing.Point(904, 183);
            this.txttotalamt.Name = "txttotalamt";
            this.txttotalamt.Size = new System.Drawing.Size(155, 23);
            this.txttotalamt.TabIndex = 496;
            // 
            // lbltotalamount
            // 
            this.lbltotalamount.AutoSize = true;
            this.lbltotalamount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotalamount.Location = new System.Drawing.Point(776, 190);
            this.lbltotalamount.Name = "lbltotalamount";
            this.lbltotalamount.Size = new System.Drawing.Size(87, 16);
            this.lbltotalamount.TabIndex = 496;
            this.lbltotalamount.Text = "Total Amount";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(776, 278);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 16);
            this.label1.TabIndex = 501;
            this.label1.Text = "Balance Amount";
            // 
            // txtbalance
            // 
            this.txtbalance.Enabled = false;
            this.txtbalance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtbalance.Location = new System.Drawing.Point(904, 271);
            this.txtbalance.Name = "txtbalance";
            this.txtbalance.Size = new System.Drawing.Size(155, 23);
            this.txtbalance.TabIndex = 502;
            // 
            // txtpayment
            // 
            this.txtpayment.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpayment.Location = new System.Drawing.Point(904, 226);
            this.txtpayment.Name = "txtpayment";
            this.txtpayment.Size = new System.Drawing.Size(155, 23);
            this.txtpayment.TabIndex = 503;
            this.txtpayment.TextChanged += new System.EventHandler(this.txtpayment_TextChanged);
            // 
            // lblpayamt
            // 
            this.lblpayamt.AutoSize = true;
            this.lblpayamt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpayamt.Location = new System.Drawing.Point(776, 233);
            this.lblpayamt.Name = "lblpayamt";
            this.lblpayamt.Size = new System.Drawing.Size(113, 16);
            this.lblpayamt.TabIndex = 504;
            this.lblpayamt.Text = "Collected Amount";
            // 
            // btnprint
            // 
            this.btnprint.BackColor = System.Drawing.Color.White;
            this.btnprint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnprint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnprint.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnprint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnprint.Location = new System.Drawing.Point(928, 324);
            this.btnprint.Name = "btnprint";
            this.btnprint.Size = new System.Drawing.Size(131, 29);
            this.btnprint.TabIndex = 505;
            this.btnprint.Text = "Save and Print";
            this.btnprint.UseVisualStyleBackColor = false;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // lblpaymode
            // 
            this.lblpaymode.AutoSize = true;
            this.lblpaymode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpaymode.Location = new System.Drawing.Point(753, 130);
            this.lblpaymode.Name = "lblpaymode";
            this.lblpaymode.Size = new System.Drawing.Size(99, 16);
            this.lblpaymode.TabIndex = 496;
            this.lblpaymode.Text = "Payment Mode";
            // 
            // cbpaymode
            // 
            this.cbpaymode.FormattingEnabled = true;
            this.cbpaymode.Items.AddRange(new object[] {
            "CASH",
            "CARD"});
            this.cbpaymode.Location = new System.Drawing.Point(858, 125);
            this.cbpaymode.Name = "cbpaymode";
            this.cbpaymode.Size = new System.Drawing.Size(117, 21);
            this.cbpaymode.TabIndex = 506;
            this.cbpaymode.SelectedIndexChanged += new System.EventHandler(this.cbpaymode_SelectedIndexChanged);
            // 
            // lbltax
            // 
            this.lbltax.AutoSize = true;
            this.lbltax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltax.Location = new System.Drawing.Point(518, 130);
            this.lbltax.Name = "lbltax";
            this.lbltax.Size = new System.Drawing.Size(58, 16);
            this.lbltax.TabIndex = 507;
            this.lbltax.Text = "Taxable";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(368, 262);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 16);
            this.label2.TabIndex = 508;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(426, 246);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 16);
            this.label3.TabIndex = 509;
            // 
            // cbtaxa
            // 
            this.cbtaxa.FormattingEnabled = true;
            this.cbtaxa.Items.AddRange(new object[] {
            "YES",
            "NO"});
            this.cbtaxa.Location = new System.Drawing.Point(609, 122);
            this.cbtaxa.Name = "cbtaxa";
            this.cbtaxa.Size = new System.Drawing.Size(93, 21);
            this.cbtaxa.TabIndex = 510;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // slno
            // 
            this.slno.DataPropertyName = "slno";
            this.slno.Frozen = true;
            this.slno.HeaderText = "SL No";
            this.slno.Name = "slno";
            this.slno.ReadOnly = true;
            // 
            // item_name
            // 
            this.item_name.DataPropertyName = "item_name";
            this.item_name.Frozen = true;
            this.item_name.HeaderText = "ITEM";
            this.item_name.Name = "item_name";
            this.item_name.ReadOnly = true;
            // 
            // quantity
            // 
            this.quantity.DataPropertyName = "quantity";
            this.quantity.HeaderText = "QUANTITY";
            this.quantity.Name = "quantity";
            // 
            // price
            // 
            this.price.DataPropertyName = "price";
            this.price.HeaderText = "PRICE";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            // 
            // tax
            // 
            this.tax.DataPropertyName = "tax";
            this.tax.HeaderText = "TAX %";
            this.tax.Name = "tax";
            this.tax.ReadOnly = true;
            // 
            // total_price
            // 
            this.total_price.DataPropertyName = "total_price";
            this.total_price.HeaderText = "TOTAL PRICE";
            this.total_price.Name = "total_price";
            this.total_price.ReadOnly = true;
            // 
            // sub_total
            // 
            this.sub_total.DataPropertyName = "sub_total";
            this.sub_total.HeaderText = "SUB TOTAL";
            this.sub_total.Name = "sub_total";
            this.sub_total.ReadOnly = true;
            // 
            // salesentry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1081, 704);
            this.Controls.Add(this.cbtaxa);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbltax);
            this.Controls.Add(this.cbpaymode);
            this.Controls.Add(this.lblpaymode);
            this.Controls.Add(this.btnprint);
            this.Controls.Add(this.lblpayamt);
            this.Controls.Add(this.txtpayment);
            this.Controls.Add(this.txtbalance);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbltotalamount);
            this.Controls.Add(this.txttotalamt);
            this.Controls.Add(this.dgvsalesdetails);
            this.Controls.Add(this.btnAdditem);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtitem);
            this.Name = "salesentry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MANAGE SALES ENTRY";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.salesentry_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsalesdetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal System.Windows.Forms.TextBox txtinvno;
        internal System.Windows.Forms.TextBox txtcustcode;
        internal System.Windows.Forms.TextBox txtdate;
        private System.Windows.Forms.Label lblinvno;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.Label lblcustcode;
        private System.Windows.Forms.Label lblcustname;
        internal System.Windows.Forms.TextBox txtcustname;
        internal System.Windows.Forms.TextBox txtitem;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Button btnAdditem;
        private System.Windows.Forms.DataGridView dgvsalesdetails;
        internal System.Windows.Forms.TextBox txttotalamt;
        private System.Windows.Forms.Label lbltotalamount;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtbalance;
        internal System.Windows.Forms.TextBox txtpayment;
        private System.Windows.Forms.Label lblpayamt;
        internal System.Windows.Forms.Button btnprint;
        private System.Windows.Forms.Label lblpaymode;
        private System.Windows.Forms.ComboBox cbpaymode;
        private System.Windows.Forms.Label lbltax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbtaxa;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridViewTextBoxColumn slno;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn tax;
        private System.Windows.Forms.DataGridViewTextBoxColumn total_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn sub_total;
    }
}
