// Form tạm: chỉ để frmMain biên dịch được cho đến khi issue của form đó thay bằng form thật (xem README.md).
using System.Windows.Forms;

namespace Load
{
    public class frmTinhToanTaiTrong : Form { }
}
