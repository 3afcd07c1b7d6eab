/*
 * Lets the user pick which load combinations to use and then filters internal-force rows to those
 * combinations. OpenFrom chooses both the source list and the filter applied. Beams are reduced to
 * support/span/support rows, columns to their governing rows, and foundations to a filtered
 * BindingList.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public partial class frmToHop : Form
    {
        /// <summary>Form gọi: "" (thép dầm), "TinhThepCot" (thép cột), "TinhMongDon" (móng đơn).</summary>
        public string OpenFrom = "";
        /// <summary>
        /// This refers to one of the module lists, not a copy, so ticking Chon changes that list
        /// directly.
        /// </summary>
        private List<ToHop> lstToHop;
        private BindingSource bsToHop = new BindingSource();

        public frmToHop()
        {
            InitializeComponent();
        }

        private void frmToHop_Load(object sender, EventArgs e)
        {
            if (OpenFrom == "TinhThepCot")
                lstToHop = DataThepCot.lstToHop;
            else if (OpenFrom == "TinhMongDon")
                lstToHop = DataMongDon.lstToHop;
            else
                lstToHop = DataThepDam.lstToHop;

            bsToHop.DataSource = lstToHop;
            gridToHop.DataSource = bsToHop;
            gridToHop.Columns["ID"].Visible = false;
            gridToHop.Columns["Name"].HeaderText = "Tổ hợp";
            gridToHop.Columns["Name"].Width = 250;
            gridToHop.Columns["Name"].ReadOnly = true;
            gridToHop.Columns["Chon"].HeaderText = "Chọn";
            gridToHop.Columns["Chon"].Width = 60;
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            // EndEdit commits a checkbox still being edited, so the last tick is counted.
            gridToHop.EndEdit();
            List<string> lstChon = lstToHop.Where(x => x.Chon).Select(x => x.Name).ToList();
            if (OpenFrom == "TinhThepCot")
                LocToHopCot(lstChon);
            else if (OpenFrom == "TinhMongDon")
                DataMongDon.lstNoiLucTinhToanChanCotChon = new BindingList<NoiLucTinhToanChanCot>(DataMongDon.lstNoiLucTinhToanChanCot.Where(x => lstChon.Contains(x.ToHop)).ToList());
            else
                LocToHopDam(lstChon);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnHuyBo_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Mỗi phần tử dầm còn 3 dòng Gối - Nhịp - Gối: mô men âm nhất ở hai trạm đầu mút, dương nhất ở các trạm giữa,
        // cùng lực cắt lớn nhất tại đó. Các dòng này là bản sao, thêm vào lstThepDam để nút Run và tên dầm tới được chúng.
        private void LocToHopDam(List<string> lstChon)
        {
            // Rows generated by an earlier run are removed first so that repeated runs do not
            // accumulate. Input rows must therefore never carry these two ViTri values.
            DataThepDam.lstThepDam.RemoveAll(x => x.ViTri == "Gối" || x.ViTri == "Nhịp");
            DataThepDam.lstThepDamTinhToan = new List<ThepDam>();
            foreach (var phanTu in DataThepDam.lstThepDam.Where(x => lstChon.Contains(x.ToHop)).GroupBy(x => new { x.Tang, x.PhanTu }))
            {
                // Stations are ordered by ViTri parsed as a number. The smallest and largest
                // values are the two ends.
                double dau = phanTu.Min(x => x.ViTri.Getdouble());
                double cuoi = phanTu.Max(x => x.ViTri.Getdouble());
                // If no station lies strictly between the ends, the span row is chosen from the
                // whole group.
                List<ThepDam> nhip = phanTu.Where(x => x.ViTri.Getdouble() > dau && x.ViTri.Getdouble() < cuoi).ToList();
                DataThepDam.lstThepDamTinhToan.Add(DongTinhToan(phanTu.Where(x => x.ViTri.Getdouble() == dau), "Gối"));
                DataThepDam.lstThepDamTinhToan.Add(DongTinhToan(nhip.Count > 0 ? nhip : phanTu.ToList(), "Nhịp"));
                DataThepDam.lstThepDamTinhToan.Add(DongTinhToan(phanTu.Where(x => x.ViTri.Getdouble() == cuoi), "Gối"));
            }
            DataThepDam.lstThepDam.AddRange(DataThepDam.lstThepDamTinhToan);
        }

        private ThepDam DongTinhToan(IEnumerable<ThepDam> lst, string viTri)
        {
            // A support row takes the most negative M and a span row the largest M. DeepClone
            // keeps the source row unchanged when ViTri and Q are set.
            ThepDam dong = (viTri == "Gối" ? lst.OrderBy(x => x.M) : lst.OrderByDescending(x => x.M)).First().DeepClone();
            dong.ViTri = viTri;
            // Q keeps its sign: values 12 and -15 give -15.
            dong.Q = lst.OrderByDescending(x => Math.Abs(x.Q)).First().Q;
            return dong;
        }

        // Mỗi phần tử cột giữ các dòng có N, Mx, My lớn nhất.
        private void LocToHopCot(List<string> lstChon)
        {
            DataThepCot.lstThepCotTinhToan = new List<ThepCot>();
            foreach (var phanTu in DataThepCot.lstThepCot.Where(x => lstChon.Contains(x.ToHop)).GroupBy(x => new { x.Tang, x.PhanTu }))
            {
                // Distinct drops a row picked for more than one maximum, so a column contributes
                // one to three rows. These rows are not copied.
                DataThepCot.lstThepCotTinhToan.AddRange(new[] { phanTu.OrderByDescending(x => x.N).First(), phanTu.OrderByDescending(x => x.Mx).First(), phanTu.OrderByDescending(x => x.My).First() }.Distinct());
            }
        }
    }
}
