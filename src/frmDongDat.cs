using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public partial class frmDongDat : Form
    {
        /// <summary>
        /// Starts true so SelectedIndexChanged events fired while the combos are filled during Load
        /// are ignored; also guards against re-entry when one handler repopulates other combos.
        /// </summary>
        bool dangHienThi = true;
        public frmDongDat()
        {
            InitializeComponent();
        }

        private void frmDongDat_Load(object sender, EventArgs e)
        {
            // Order matters: districts filter on the selected province, and the structure lists
            // read the ductility class and structure type, so those combos are filled first.
            DongDat dd = DataDongDat.TaiTrongDongDat;
            HienThi(cboTinh, DataDongDat.lstTinh, "Ten", "ID", DataDongDat.lstTinh.FindIndex(x => x.ID == dd.IDTinh));
            HienThiHuyen(dd.IDHuyen);
            HienThi(cboHeSoTamQuanTrong, DataDongDat.lstHeSoTamQuanTrong, "Name", "Value", dd.IDHeSoTamQuanTrong);
            HienThi(cboLoaiNenDat, DataDongDat.lstLoaiNenDat, "Ten", "ID", dd.IDLoaiNenDat);
            HienThi(cboCapDeoKetCau, DataDongDat.lstCapDeoKetCau, "Name", "Value", dd.IDCapDeoKetCau);
            HienThi(cboLoaiKetCauDongDat, DataDongDat.lstLoaiKetCauDongDat, "Name", "Value", dd.IDLoaiKetCauDongDat);
            HienThiKetCau(dd.IDHeKetCauDongDat, dd.IDLoaiNhaDongDat);
            txtbeta.Text = dd.beta.ToString();
            txtkw.Text = dd.kw.ToString();
            chbDeuDanTheoPhuongDung.Checked = dd.DeuDanTheoPhuongDung;
            dangHienThi = false;
            ThayDoi(sender, e);
        }

        static void HienThi(ComboBox cbo, object lst, string display, string value, int index)
        {
            cbo.DataSource = lst;
            cbo.DisplayMember = display;
            cbo.ValueMember = value;
            cbo.SelectedIndex = index;
        }

        private void HienThiHuyen(int idHuyen)
        {
            List<HuyenDongDat> lst = DataDongDat.lstHuyen.Where(x => x.IDTinh == ((Tinh)cboTinh.SelectedItem).ID).ToList();
            // Falls back to the first district when idHuyen is not in this province, e.g. the 0
            // passed after a province change.
            HienThi(cboHuyen, lst, "Ten", "ID", Math.Max(lst.FindIndex(x => x.ID == idHuyen), 0));
        }

        // Hệ kết cấu và loại nhà (α0/α1) chỉ có khi q0 phụ thuộc α0/α1 (TCVN 9386 Bảng 5.1)
        private void HienThiKetCau(int idHe, int idLoaiNha)
        {
            string capDeo = cboCapDeoKetCau.SelectedValue.ToString();
            int loai = cboLoaiKetCauDongDat.SelectedIndex;
            // True only where the q0 table below multiplies by α (DCM type 0; DCH types 0 and 1),
            // so the α-based system and building lists apply only there.
            bool coHe = capDeo != "DCL" && (loai == 0 || (capDeo == "DCH" && loai == 1));
            HienThi(cboHeKetCauDongDat, coHe ? DataDongDat.lstHeKetCauDongDat1 : DataDongDat.lstHeKetCauDongDat2, "Name", "Value", coHe ? idHe : 0);
            // Reads the index just set on cboHeKetCauDongDat, so it must follow the line above.
            List<ValueName> lstLoaiNha = !coHe ? DataDongDat.lstLoaiNhaDongDat3 : cboHeKetCauDongDat.SelectedIndex == 0 ? DataDongDat.lstLoaiNhaDongDat1 : DataDongDat.lstLoaiNhaDongDat2;
            HienThi(cboLoaiNhaDongDat, lstLoaiNha, "Name", "Value", coHe ? idLoaiNha : 0);
        }

        private void cboTinh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dangHienThi) return;
            dangHienThi = true;
            HienThiHuyen(0);
            dangHienThi = false;
            ThayDoi(sender, e);
        }

        private void cboKetCau_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dangHienThi) return;
            dangHienThi = true;
            // Passes the current indices so selections are kept when the rebuilt lists still
            // contain them.
            HienThiKetCau(cboHeKetCauDongDat.SelectedIndex, cboLoaiNhaDongDat.SelectedIndex);
            dangHienThi = false;
            ThayDoi(sender, e);
        }

        private void ThayDoi(object sender, EventArgs e)
        {
            if (dangHienThi) return;
            DongDat dd = DataDongDat.TaiTrongDongDat;
            Tinh tinh = (Tinh)cboTinh.SelectedItem;
            HuyenDongDat huyen = (HuyenDongDat)cboHuyen.SelectedItem;
            LoaiNenDat nen = (LoaiNenDat)cboLoaiNenDat.SelectedItem;
            dd.IDTinh = tinh.ID;
            dd.Tinh = tinh.Ten;
            dd.IDHuyen = huyen.ID;
            dd.Huyen = huyen.Ten;
            dd.DinhGiaTocNenThamChieu_agR = huyen.agR;
            // Province, district and soil are stored by ID, the other choices by list index,
            // matching how Load restores them.
            dd.IDHeSoTamQuanTrong = cboHeSoTamQuanTrong.SelectedIndex;
            dd.HeSoTamQuanTrong = MyExtension.Getdouble(cboHeSoTamQuanTrong.SelectedValue.ToString());
            dd.IDLoaiNenDat = nen.ID;
            dd.LoaiNenDat = nen.Ten;
            dd.S = nen.S;
            dd.TB = nen.TB;
            dd.TC = nen.TC;
            dd.TD = nen.TD;
            dd.IDCapDeoKetCau = cboCapDeoKetCau.SelectedIndex;
            dd.CapDeoKetCau = cboCapDeoKetCau.SelectedValue.ToString();
            dd.IDLoaiKetCauDongDat = cboLoaiKetCauDongDat.SelectedIndex;
            dd.LoaiKetCauDongDat = ((ValueName)cboLoaiKetCauDongDat.SelectedItem).Name;
            dd.IDHeKetCauDongDat = cboHeKetCauDongDat.SelectedIndex;
            dd.HeKetCauDongDat = ((ValueName)cboHeKetCauDongDat.SelectedItem).Name;
            dd.IDLoaiNhaDongDat = cboLoaiNhaDongDat.SelectedIndex;
            dd.LoaiNhaDongDat = ((ValueName)cboLoaiNhaDongDat.SelectedItem).Name;
            dd.TiSoAmpha = cboLoaiNhaDongDat.SelectedValue.ToString();
            dd.beta = MyExtension.Getdouble(txtbeta);
            dd.kw = MyExtension.Getdouble(txtkw);
            dd.DeuDanTheoPhuongDung = chbDeuDanTheoPhuongDung.Checked;
            TinhToan(dd);
        }

        // ag = agR * γ; q0 theo TCVN 9386 Bảng 5.1 (giảm 20% nếu không đều đặn theo chiều cao), q = q0 * kw; phổ Sd(T)
        private void TinhToan(DongDat dd)
        {
            dd.DinhGiaTocNenThietKe_ag = dd.DinhGiaTocNenThamChieu_agR * dd.HeSoTamQuanTrong;
            double ampha = MyExtension.Getdouble(dd.TiSoAmpha);
            double q0 = 1.5;
            // Indexed by structure type, so each row needs one entry per item in that list. E.g.
            // DCM type 0 with α 1.3 gives 3.9.
            if (dd.CapDeoKetCau == "DCM") q0 = new double[] { 3.0 * ampha, 3.0, 2.0, 1.5 }[dd.IDLoaiKetCauDongDat];
            if (dd.CapDeoKetCau == "DCH") q0 = new double[] { 4.5 * ampha, 4.0 * ampha, 3.0, 2.0 }[dd.IDLoaiKetCauDongDat];
            // E.g. 3.9 * 0.8 = 3.12 when not regular in height; DCL stays 1.5.
            if (dd.CapDeoKetCau != "DCL" && !dd.DeuDanTheoPhuongDung) q0 *= 0.8;
            dd.q0 = MyExtension.LamTronDenSoThapPhanThu_i(q0, 3).ToString();
            // kw is not applied for DCL.
            dd.HeSoUngXu_q = MyExtension.LamTronDenSoThapPhanThu_i(dd.CapDeoKetCau == "DCL" ? q0 : q0 * dd.kw, 3);
            dd.lstPhoDongDat = DataDongDat.TinhPhoDongDat(dd.lstPhoDongDat, dd.DinhGiaTocNenThietKe_ag, dd.HeSoUngXu_q, dd.beta, dd.S, dd.TB, dd.TC, dd.TD);

            txtagR.Text = dd.DinhGiaTocNenThamChieu_agR.ToString();
            txtag.Text = dd.DinhGiaTocNenThietKe_ag.ToString();
            txtS.Text = dd.S.ToString();
            txtTB.Text = dd.TB.ToString();
            txtTC.Text = dd.TC.ToString();
            txtTD.Text = dd.TD.ToString();
            txtq0.Text = dd.q0;
            txtq.Text = dd.HeSoUngXu_q.ToString();
            // Cleared first so the grid rebinds even if the same list instance comes back.
            gridPhoDongDat.DataSource = null;
            gridPhoDongDat.DataSource = dd.lstPhoDongDat;
            DataDongDat.FormatGridPhoDongDat(gridPhoDongDat);
        }
    }
}
