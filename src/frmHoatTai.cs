using System;
using System.Windows.Forms;

namespace Load
{
    public partial class frmHoatTai : Form
    {
        public frmHoatTai()
        {
            InitializeComponent();
        }

        private void frmHoatTai_Load(object sender, EventArgs e)
        {
            ShowHoatTai();
        }

        private void ShowHoatTai()
        {
            BindingSource bs = new BindingSource();
            gridHoatTai.DataSource = null;
            bs.DataSource = DataHoatTai.lstHoatTai;
            gridHoatTai.DataSource = bs;
            gridHoatTai = DataHoatTai.FormatGridHoatTai(gridHoatTai);
            btnXoa.Enabled = DataHoatTai.lstHoatTai.Count > 0;
            btnUp.Enabled = DataHoatTai.lstHoatTai.Count > 1;
            btnDown.Enabled = DataHoatTai.lstHoatTai.Count > 1;
        }

        private void gridHoatTai_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Common.BeginEditCell(sender, e);
        }

        private void gridHoatTai_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = gridHoatTai.Rows[e.RowIndex];
            double toanPhan = MyExtension.Getdouble(row.Cells["TaiTrongTieuChuanToanPhan"].Value + "");
            double heSoVuotTai = MyExtension.Getdouble(row.Cells["HeSoVuotTai"].Value + "");
            row.Cells["TaiTrongTinhToan"].Value = MyExtension.Format(toanPhan * heSoVuotTai);
        }

        private void btnThem_Click(object sender, EventArgs e)
        {
            int stt = DataHoatTai.lstHoatTai.Count + 1;
            DataHoatTai.lstHoatTai.Add(new HoatTai(stt.ToString(), "", stt.ToString(), "", "", "", "", ""));
            ShowHoatTai();
            gridHoatTai.CurrentCell = gridHoatTai.Rows[DataHoatTai.lstHoatTai.Count - 1].Cells["PhongChucNang"];
            gridHoatTai.Focus();
        }

        private void btnXoa_Click(object sender, EventArgs e)
        {
            int current = gridHoatTai.CurrentRow.Index;
            DataHoatTai.lstHoatTai.RemoveAt(current);
            ShowHoatTai();
            if (DataHoatTai.lstHoatTai.Count > 0)
            {
                gridHoatTai.CurrentCell = gridHoatTai.Rows[Math.Max(current - 1, 0)].Cells["PhongChucNang"];
            }
            gridHoatTai.Focus();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            int current = gridHoatTai.CurrentCell.RowIndex;
            int truoc = current - 1;
            if (truoc < 0) truoc = DataHoatTai.lstHoatTai.Count - 1;
            DoiCho(current, truoc);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            int current = gridHoatTai.CurrentCell.RowIndex;
            int sau = current + 1;
            if (sau > DataHoatTai.lstHoatTai.Count - 1) sau = 0;
            DoiCho(current, sau);
        }

        private void DoiCho(int current, int moi)
        {
            HoatTai tam = DataHoatTai.lstHoatTai[moi];
            DataHoatTai.lstHoatTai[moi] = DataHoatTai.lstHoatTai[current];
            DataHoatTai.lstHoatTai[current] = tam;
            ShowHoatTai();
            gridHoatTai.CurrentCell = gridHoatTai.Rows[moi].Cells["PhongChucNang"];
        }
    }
}
