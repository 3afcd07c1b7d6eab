using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public partial class frmDichChuyenTiDoiCuaTrongTamCongTrinhThuJUngVoiDangDaoDongi : Form
    {
        public BindingList<DichChuyenNgangTiDoi> lstDichChuyenNgangTiDoi;
        public frmDichChuyenTiDoiCuaTrongTamCongTrinhThuJUngVoiDangDaoDongi()
        {
            InitializeComponent();
        }

        private void frmDichChuyenTiDoiCuaTrongTamCongTrinhThuJUngVoiDangDaoDongi_Load(object sender, EventArgs e)
        {
            cboMode_SelectedIndexChanged(sender, e);
        }

        // Lọc theo dạng dao động: "all" hoặc số Mode của ETABS
        private void cboMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstDichChuyenNgangTiDoi == null) return;
            string mode = cboMode.SelectedValue?.ToString() ?? "all";
            gridDichChuyenNgangTiDoi.DataSource = mode == "all" ? lstDichChuyenNgangTiDoi.ToList()
                : lstDichChuyenNgangTiDoi.Where(x => x.Mode.ToString() == mode).ToList();
            DataTaiGio.GridDichChuyenNgangTiDoi(gridDichChuyenNgangTiDoi);
        }
    }
}
