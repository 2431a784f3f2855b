using System;
using System.Windows.Forms;
namespace DESKTOP_POS
{
    public partial class main : Form
    {
        /// <summary>
        /// Counts the blank child windows opened by ShowNewForm. It is incremented before the title
        /// is set, so the first one is titled "Window 1".
        /// </summary>
        private int m_ChildFormNumber = 0;
        /// <summary>
        /// Only the string constructor sets this. With the parameterless constructor it stays
        /// empty.
        /// </summary>
        string formid = String.Empty;
        public main()
        {
            InitializeComponent();
        }
        public main(String id)
        {
            formid = id;
            InitializeComponent();
        }       
        /// <summary>
        /// Assigning MdiParent works only because InitializeComponent makes this form an MDI
        /// container. Without that setting, the assignment throws.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            childForm.MdiParent = this;
            m_ChildFormNumber++;
            childForm.Text = "Window " + m_ChildFormNumber;
            childForm.Show();
        }        

        private void CUSTOMERToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void SUPPLIERToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This hides the window rather than closing it, so the window and its menu stay alive.
            // The new screen opens as a separate top-level window, not an MDI child. The handlers
            // below follow the same pattern.
            this.Hide();
            supplier main = new supplier();
            main.Show();
        }

        private void uNITOFMEASUREMENTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            uom main = new uom();
            main.Show();
        }

        /// <summary>
        /// Wired to the "ITEM INFORMATION" entry.
        /// </summary>
        private void PRODUCTINFORMATIONToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            item main = new item();
            main.Show();
        }

        private void STOCKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            stock main = new stock();
            main.Show();
        }

        private void EMPLOYEEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            employee main = new employee();
            main.Show();
        }

        private void mANAGETAXGROUPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            taxform main = new taxform();
            main.Show();
        }

        private void mANAGEHSNCODEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            hsnfrm main = new hsnfrm();
            main.Show();
        }

        private void mANAGECATEGORYToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            item_category main = new item_category();
            main.Show();
        }

        /// <summary>
        /// Despite its name, this handler is wired to the "Stock" entry under the STOCK menu, so it
        /// opens the stock screen.
        /// </summary>
        private void salesEntryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            stock main = new stock();
            main.Show();
        }

        /// <summary>
        /// Wired to the "Sales Entry" entry under the POS menu.
        /// </summary>
        private void salesEntryToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Hide();
            salesentry main = new salesentry();
            main.Show();
        }

        private void outOfStockToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Hide();
            outofstockfrm main = new outofstockfrm();
            main.Show();
        }

        /// <summary>
        /// Wired to "ADD ITEM". It opens the same item screen as "ITEM INFORMATION".
        /// </summary>
        private void LISTOFITEMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            item main = new item();
            main.Show();
        }

        private void viewSalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            viewsalesbillfrm main = new viewsalesbillfrm();
            main.Show();
        }

        private void vIEWSALEDETAILSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            viewsalesdetails main = new viewsalesdetails();
            main.Show();
        }

        private void addbillToolStripMenuItem_Click(object sender, EventArgs e)
        {



        }
    }

}
