// Form tạm: chỉ để frmMain biên dịch được cho đến khi issue của form đó thay bằng form thật (xem README.md).
using System.Windows.Forms;

namespace Load
{
    public class frmNoiSuy : Form { }
    public class frmDoiDonVi : Form { }
    public class frmBeTong : Form { }
    public class frmCotThep : Form { }
    public class frmSoBoTietDien : Form { }
    public class frmThepDam : Form { }
    public class frmTinhThepCot : Form { }
    public class frmTinhThepSan : Form { }
    public class frmChieuDaiNeoThep : Form { }
    public class frmChieuDaiNoiThep : Form { }
    public class frmTinhCotTron : Form { }
    public class frmTinhMongDon : Form { }
    public class frmTinhToanTaiTrong : Form { }
}
