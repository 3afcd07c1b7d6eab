/*
 * A form with no logic beyond building its controls in InitializeComponent.
 */
using System.Windows.Forms;

namespace Load
{
    public partial class frmKhaiBaoKichThuocTang : Form
    {
        public frmKhaiBaoKichThuocTang()
        {
            InitializeComponent();
        }
    }
}
