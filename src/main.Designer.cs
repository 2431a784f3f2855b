using System;
using System.Windows.Forms;
namespace DESKTOP_POS
{
    public partial class main : Form
    {
        /// <summary>
        /// InitializeComponent never creates this container, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal MenuStrip MenuStrip;
        internal ToolStripMenuItem PrimarySetupMenu;
        internal ToolStripSeparator ToolStripMenuItem3;
        internal ToolStripMenuItem CUSTOMERToolStripMenuItem;
        internal ToolStripMenuItem SUPPLIERToolStripMenuItem;
        internal ToolStripSeparator ToolStripMenuItem4;
        internal ToolStripMenuItem EMPLOYEEToolStripMenuItem;
        internal ToolStripMenuItem BUSINESSINFORMATIONToolStripMenuItem;
        internal ToolStripMenuItem CHANGEPASSWORDToolStripMenuItem;
        internal ToolStripMenuItem InventoryMenu;
        internal ToolStripMenuItem PRODUCTINFORMATIONToolStripMenuItem;
        private ToolStripMenuItem uNITOFMEASUREMENTToolStripMenuItem;
        internal ToolStripMenuItem ADDITEMToolStripMenuItem;
        internal ToolStripSeparator ToolStripMenuItem5;
        internal ToolStripSeparator ToolStripMenuItem6;
        private ToolStripMenuItem mANAGETAXGROUPToolStripMenuItem;
        private ToolStripMenuItem mANAGEHSNCODEToolStripMenuItem;
        private ToolStripMenuItem mANAGECATEGORYToolStripMenuItem;
        private ToolStripMenuItem StockMenu;
        private ToolStripMenuItem stockToolStripMenuItem;
        private ToolStripMenuItem PosMenu;
        private ToolStripMenuItem salesEntryToolStripMenuItem;
        private ToolStripMenuItem outOfStockToolStripMenuItem;
        private ToolStripMenuItem viewSalesToolStripMenuItem;
        private ToolStripMenuItem vIEWSALEDETAILSToolStripMenuItem;
        private ToolStripMenuItem addbillToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            // The null check lets Dispose run when no container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting IsMdiContainer here is what lets ShowNewForm attach child windows. Layout is
        /// suspended while the menus are built and resumed at the end, so it runs once.
        /// </summary>
        private void InitializeComponent()
        {
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.PrimarySetupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.CUSTOMERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SUPPLIERToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.EMPLOYEEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BUSINESSINFORMATIONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CHANGEPASSWORDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InventoryMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.PRODUCTINFORMATIONToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ADDITEMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.uNITOFMEASUREMENTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mANAGETAXGROUPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mANAGEHSNCODEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mANAGECATEGORYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StockMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.stockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outOfStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PosMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.salesEntryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSalesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vIEWSALEDETAILSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addbillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuStrip
            // 
            this.MenuStrip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PrimarySetupMenu,
            this.InventoryMenu,
            this.StockMenu,
            this.PosMenu});
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(800, 24);
            this.MenuStrip.TabIndex = 6;
            this.MenuStrip.Text = "MenuStrip";
            // 
            // PrimarySetupMenu
            // 
            this.PrimarySetupMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem3,
            this.CUSTOMERToolStripMenuItem,
            this.SUPPLIERToolStripMenuItem,
            this.ToolStripMenuItem4,
            this.EMPLOYEEToolStripMenuItem,
            this.BUSINESSINFORMATIONToolStripMenuItem,
            this.CHANGEPASSWORDToolStripMenuItem});
            this.PrimarySetupMenu.Name = "PrimarySetupMenu";
            this.PrimarySetupMenu.Size = new System.Drawing.Size(110, 20);
            this.PrimarySetupMenu.Text = "&PRIMARY SETUP";
            // 
            // ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            this.ToolStripMenuItem3.Size = new System.Drawing.Size(133, 6);
            // 
            // CUSTOMERToolStripMenuItem
            // 
            this.CUSTOMERToolStripMenuItem.Name = "CUSTOMERToolStripMenuItem";
            this.CUSTOMERToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.CUSTOMERToolStripMenuItem.Text = "CUSTOMER";
            this.CUSTOMERToolStripMenuItem.Click += new System.EventHandler(this.CUSTOMERToolStripMenuItem_Click);
            // 
            // SUPPLIERToolStripMenuItem
            // 
            this.SUPPLIERToolStripMenuItem.Name = "SUPPLIERToolStripMenuItem";
            this.SUPPLIERToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.SUPPLIERToolStripMenuItem.Text = "SUPPLIER";
            this.SUPPLIERToolStripMenuItem.Click += new System.EventHandler(this.SUPPLIERToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem4
            // 
            this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
            this.ToolStripMenuItem4.Size = new System.Drawing.Size(133, 6);
            // 
            // EMPLOYEEToolStripMenuItem
            // 
            this.EMPLOYEEToolStripMenuItem.Name = "EMPLOYEEToolStripMenuItem";
            this.EMPLOYEEToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.EMPLOYEEToolStripMenuItem.Text = "EMPLOYEE";
            this.EMPLOYEEToolStripMenuItem.Click += new System.EventHandler(this.EMPLOYEEToolStripMenuItem_Click);
            // 
            // BUSINESSINFORMATIONToolStripMenuItem
            // 
            this.BUSINESSINFORMATIONToolStripMenuItem.Name = "BUSINESSINFORMATIONToolStripMenuItem";
            this.BUSINESSINFORMATIONToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.BUSINESSINFORMATIONToolStripMenuItem.Text = "BUSINESS INFORMATION";
            this.BUSINESSINFORMATIONToolStripMenuItem.Click += new System.EventHandler(this.BUSINESSINFORMATIONToolStripMenuItem_Click);
            // 
            // CHANGEPASSWORDToolStripMenuItem
            // 
            this.CHANGEPASSWORDToolStripMenuItem.Name = "CHANGEPASSWORDToolStripMenuItem";
            this.CHANGEPASSWORDToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.CHANGEPASSWORDToolStripMenuItem.Text = "CHANGE PASSWORD";
            this.CHANGEPASSWORDToolStripMenuItem.Click += new System.EventHandler(this.CHANGEPASSWORDToolStripMenuItem_Click);
            // 
            // InventoryMenu
            // 
            this.InventoryMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PRODUCTINFORMATIONToolStripMenuItem,
            this.ADDITEMToolStripMenuItem,
            this.ToolStripMenuItem5,
            this.ToolStripMenuItem6,
            this.uNITOFMEASUREMENTToolStripMenuItem,
            this.mANAGETAXGROUPToolStripMenuItem,
            this.mANAGEHSNCODEToolStripMenuItem,
            this.mANAGECATEGORYToolStripMenuItem});
            this.InventoryMenu.Name = "InventoryMenu";
            this.InventoryMenu.Size = new System.Drawing.Size(86, 20);
            this.InventoryMenu.Text = "&INVENTORY";
            // 
            // PRODUCTINFORMATIONToolStripMenuItem
            // 
            this.PRODUCTINFORMATIONToolStripMenuItem.Name = "PRODUCTINFORMATIONToolStripMenuItem";
            this.PRODUCTINFORMATIONToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.PRODUCTINFORMATIONToolStripMenuItem.Text = "ITEM INFORMATION ";
            this.PRODUCTINFORMATIONToolStripMenuItem.Click += new System.EventHandler(this.PRODUCTINFORMATIONToolStripMenuItem_Click);
            // 
            // ADDITEMToolStripMenuItem
            // 
            this.ADDITEMToolStripMenuItem.Name = "ADDITEMToolStripMenuItem";
            this.ADDITEMToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.ADDITEMToolStripMenuItem.Text = "ADD ITEM";
            this.ADDITEMToolStripMenuItem.Click += new System.EventHandler(this.ADDITEMToolStripMenuItem_Click);
            // 
            // ToolStripMenuItem5
            // 
            this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
            this.ToolStripMenuItem5.Size = new System.Drawing.Size(207, 6);
            // 
            // ToolStripMenuItem6
            // 
            this.ToolStripMenuItem6.Name = "ToolStripMenuItem6";
            this.ToolStripMenuItem6.Size = new System.Drawing.Size(207, 6);
            // 
            // uNITOFMEASUREMENTToolStripMenuItem
            // 
            this.uNITOFMEASUREMENTToolStripMenuItem.Name = "uNITOFMEASUREMENTToolStripMenuItem";
            this.uNITOFMEASUREMENTToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.uNITOFMEASUREMENTToolStripMenuItem.Text = "UNIT OF MEASUREMENT";
            this.uNITOFMEASUREMENTToolStripMenuItem.Click += new System.EventHandler(this.uNITOFMEASUREMENTToolStripMenuItem_Click);
            // 
            // mANAGETAXGROUPToolStripMenuItem
            // 
            this.mANAGETAXGROUPToolStripMenuItem.Name = "mANAGETAXGROUPToolStripMenuItem";
            this.mANAGETAXGROUPToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.mANAGETAXGROUPToolStripMenuItem.Text = "MANAGE TAX GROUP";
            this.mANAGETAXGROUPToolStripMenuItem.Click += new System.EventHandler(this.mANAGETAXGROUPToolStripMenuItem_Click);
            // 
            // mANAGEHSNCODEToolStripMenuItem
            // 
            this.mANAGEHSNCODEToolStripMenuItem.Name = "mANAGEHSNCODEToolStripMenuItem";
            this.mANAGEHSNCODEToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.mANAGEHSNCODEToolStripMenuItem.Text = "MANAGE HSN CODE";
            this.mANAGEHSNCODEToolStripMenuItem.Click += new System.EventHandler(this.mANAGEHSNCODEToolStripMenuItem_Click);
            // 
            // mANAGECATEGORYToolStripMenuItem
            // 
            this.mANAGECATEGORYToolStripMenuItem.Name = "mANAGECATEGORYToolStripMenuItem";
            this.mANAGECATEGORYToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.mANAGECATEGORYToolStripMenuItem.Text = "MANAGE CATEGORY";
            this.mANAGECATEGORYToolStripMenuItem.Click += new System.EventHandler(this.mANAGECATEGORYToolStripMenuItem_Click);
            // 
            // StockMenu
            // 
            this.StockMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stockToolStripMenuItem,
            this.outOfStockToolStripMenuItem});
            this.StockMenu.Name = "StockMenu";
            this.StockMenu.Size = new System.Drawing.Size(57, 20);
            this.StockMenu.Text = "STOCK";
            // 
            // stockToolStripMenuItem
            // 
            this.stockToolStripMenuItem.Name = "stockToolStripMenuItem";
            this.stockToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.stockToolStripMenuItem.Text = "Stock";
            this.stockToolStripMenuItem.Click += new System.EventHandler(this.stockToolStripMenuItem_Click);
            // 
            // outOfStockToolStripMenuItem
            // 
            this.outOfStockToolStripMenuItem.Name = "outOfStockToolStripMenuItem";
            this.outOfStockToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.outOfStockToolStripMenuItem.Text = "Out of Stock";
            this.outOfStockToolStripMenuItem.Click += new System.EventHandler(this.outOfStockToolStripMenuItem_Click);
            // 
            // PosMenu
            // 
            this.PosMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salesEntryToolStripMenuItem,
            this.viewSalesToolStripMenuItem,
            this.vIEWSALEDETAILSToolStripMenuItem,
            this.addbillToolStripMenuItem});
            this.PosMenu.Name = "PosMenu";
            this.PosMenu.Size = new System.Drawing.Size(42, 20);
            this.PosMenu.Text = "POS";
            // 
            // salesEntryToolStripMenuItem
            // 
            this.salesEntryToolStripMenuItem.Name = "salesEntryToolStripMenuItem";
            this.salesEntryToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.salesEntryToolStripMenuItem.Text = "Sales Entry";
            this.salesEntryToolStripMenuItem.Click += new System.EventHandler(this.salesEntryToolStripMenuItem_Click);
            // 
            // viewSalesToolStripMenuItem
            // 
            this.viewSalesToolStripMenuItem.Name = "viewSalesToolStripMenuItem";
            this.viewSalesToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.viewSalesToolStripMenuItem.Text = "VIEW SALES";
            this.viewSalesToolStripMenuItem.Click += new System.EventHandler(this.viewSalesToolStripMenuItem_Click);
            // 
            // vIEWSALEDETAILSToolStripMenuItem
            // 
            this.vIEWSALEDETAILSToolStripMenuItem.Name = "vIEWSALEDETAILSToolStripMenuItem";
            this.vIEWSALEDETAILSToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.vIEWSALEDETAILSToolStripMenuItem.Text = "VIEW SALE DETAILS";
            this.vIEWSALEDETAILSToolStripMenuItem.Click += new System.EventHandler(this.vIEWSALEDETAILSToolStripMenuItem_Click);
            // 
            // addbillToolStripMenuItem
            // 
            this.addbillToolStripMenuItem.Name = "addbillToolStripMenuItem";
            this.addbillToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.addbillToolStripMenuItem.Text = "addbill";
            this.addbillToolStripMenuItem.Click += new System.EventHandler(this.addbillToolStripMenuItem_Click);
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.MenuStrip);
            this.IsMdiContainer = true;
            this.Name = "main";
            this.Text = @"main";
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
      
    }
}
