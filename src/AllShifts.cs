/*
 * Lists every stored shift in a grid, reading the "shifts" collection through the connection
 * string of the owning Form1; each LoadShifts call clears and rebuilds all rows.
 */
using System.Windows.Forms;
using LiteDB;

namespace NCServer
{
    /// <summary>
    /// Shifts history: every shift stored in the database
    /// </summary>
    public partial class AllShifts : Form
    {
        private Form1 parent;

        public AllShifts(Form1 parent)
        {
            InitializeComponent();
            this.parent = parent;
        }

        public void LoadShifts()
        {
            // Clearing first keeps repeated calls from duplicating rows.
            listShifts.Items.Clear();
            // The database is opened for each call and disposed once the rows are read.
            using (var db = new LiteDatabase(parent.conn))
            {
                foreach (var s in db.GetCollection<Shift>("shifts").FindAll())
                {
                    var item = new ListViewItem(s.start.ToString("dd/MM/yy HH:mm:ss"));
                    item.SubItems.Add(s.user);
                    item.SubItems.Add(s.total.ToString("0.00"));
                    item.SubItems.Add(s.finished.ToString());
                    listShifts.Items.Add(item);
                }
            }
        }
    }
}
