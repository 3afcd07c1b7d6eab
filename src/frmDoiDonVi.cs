using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Load
{
    public partial class frmDoiDonVi : Form
    {
        public frmDoiDonVi()
        {
            InitializeComponent();
        }

        private void frmDoiDonVi_Load(object sender, EventArgs e)
        {
            cboDaiLuong.SelectedIndex = 0;
        }

        private void cboDaiLuong_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<DonVi>[] lstDaiLuong = { dataDonVi.lstApLuc, dataDonVi.lstLuc, dataDonVi.lstDoDai, dataDonVi.lstDienTich, dataDonVi.lstTheTich, dataDonVi.lstKhoiLuong };
            List<DonVi> lst = lstDaiLuong[cboDaiLuong.SelectedIndex];
            cboTuDonVi.DataSource = lst.ToArray();
            cboSangDonVi.DataSource = lst.ToArray();
            DoiDonVi();
        }

        private void DoiDonVi()
        {
            DonVi tuDonVi = cboTuDonVi.SelectedItem as DonVi;
            DonVi sangDonVi = cboSangDonVi.SelectedItem as DonVi;
            if (tuDonVi != null && sangDonVi != null)
            {
                txtKetQua.Text = (txtGiaTri.Getdouble() * tuDonVi.GiaTriQuyDoi / sangDonVi.GiaTriQuyDoi).ToString();
            }
        }

        private void cboTuDonVi_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoiDonVi();
        }

        private void cboSangDonVi_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoiDonVi();
        }

        private void txtGiaTri_TextChanged(object sender, EventArgs e)
        {
            DoiDonVi();
        }
    }
}
