/*
 * Serves as the main window of the desktop POS: the designer code builds a menu bar with PRIMARY
 * SETUP, INVENTORY, STOCK and POS menus and turns this form into an MDI container. Each menu
 * entry's Click event is wired to a handler here that opens one screen. InitializeComponent must
 * run in the constructor before any handler can set MdiParent to this form. Each click creates a
 * fresh form instance, so clicking an entry twice opens two separate windows.
 */
using System;
using System.Windows.Forms;
namespace DESKTOP_POS
{
    public partial class main : Form
    {
        private int m_ChildFormNumber = 0;
        string formid = String.Empty;
        /// <summary>
        /// InitializeComponent sets IsMdiContainer to true; setting MdiParent to a form that is not
        /// an MDI container throws ArgumentException, so every handler relies on this call.
        /// </summary>
        public main()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the given id before building the menu; otherwise it builds the same window as the
        /// parameterless constructor.
        /// </summary>
        public main(String id)
        {
            formid = id;
            InitializeComponent();
        }       
        private void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            childForm.MdiParent = this;
            m_ChildFormNumber++;
            childForm.Text = "Window " + m_ChildFormNumber;
            childForm.Show();
        }        

        /// <summary>
        /// The CUSTOMER entry opens the business form, not a form named after customers.
        /// </summary>
        private void CUSTOMERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The local variable named main shadows the class name inside this method only; the
            // other handlers reuse the same name.
            business main = new business();
            main.MdiParent = this;
            main.Show();
        }

        /// <summary>
        /// Opens businessinformation as a child window, like the other setup entries.
        /// </summary>
        private void BUSINESSINFORMATIONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            businessinformation main = new businessinformation();
            main.MdiParent = this;
            main.Show();
        }

        private void CHANGEPASSWORDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cngepassword main = new cngepassword();
            main.MdiParent = this;
            main.Show();
        }

        private void SUPPLIERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The screen opens as an MDI child, so this window and its menu stay in view. The
            // handlers below that a menu entry calls follow the same pattern.
            supplier main = new supplier();
            main.MdiParent = this;
            main.Show();
        }

        private void uNITOFMEASUREMENTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            uom main = new uom();
            main.MdiParent = this;
            main.Show();
        }

        private void PRODUCTINFORMATIONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            item main = new item();
            main.MdiParent = this;
            main.Show();
        }

        private void STOCKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            stock main = new stock();
            main.Show();
        }

        /// <summary>
        /// Opens employee as a child window, using the same steps as the customer and supplier
        /// entries.
        /// </summary>
        private void EMPLOYEEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            employee main = new employee();
            main.MdiParent = this;
            main.Show();
        }

        /// <summary>
        /// MANAGE TAX GROUP opens taxform, while MANAGE HSN CODE below opens taxandhsn.
        /// </summary>
        private void mANAGETAXGROUPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            taxform main = new taxform();
            main.MdiParent = this;
            main.Show();
        }

        private void mANAGEHSNCODEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            taxandhsn main = new taxandhsn();
            main.MdiParent = this;
            main.Show();
        }

        private void mANAGECATEGORYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            item_category main = new item_category();
            main.MdiParent = this;
            main.Show();
        }

        /// <summary>
        /// The Stock entry under the STOCK menu is wired to this handler, so the stock screen opens
        /// as a child window.
        /// </summary>
        private void stockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stock main = new stock();
            main.MdiParent = this;
            main.Show();
        }

        /// <summary>
        /// Sales Entry opens salesentry, the first entry in the POS menu.
        /// </summary>
        private void salesEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            salesentry main = new salesentry();
            main.MdiParent = this;
            main.Show();
        }

        private void outOfStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            outofstockfrm main = new outofstockfrm();
            main.MdiParent = this;
            main.Show();
        }

        /// <summary>
        /// It opens the same item screen as "ITEM INFORMATION".
        /// </summary>
        private void ADDITEMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            item main = new item();
            main.MdiParent = this;
            main.Show();
        }

        /// <summary>
        /// VIEW SALES opens viewsalesbillfrm, and VIEW SALE DETAILS below opens viewsalesdetails,
        /// each as its own child window.
        /// </summary>
        private void viewSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            viewsalesbillfrm main = new viewsalesbillfrm();
            main.MdiParent = this;
            main.Show();
        }

        private void vIEWSALEDETAILSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            viewsalesdetails main = new viewsalesdetails();
            main.MdiParent = this;
            main.Show();
        }

        private void addbillToolStripMenuItem_Click(object sender, EventArgs e)
        {



        }
    }

}
