/*
 * Computes the required lap-splice length of reinforcing bars as a multiple of bar diameter, and
 * can export the working to an Excel sheet. Material strengths come from the dataDonVi lists,
 * scaled to T/m2. The option handlers set η1, η2 and α, and TinhToanChieuDaiNeo combines them into
 * bond strength, basic length and required length. Recalculation is driven by events: writing
 * txtAmpha re-runs TinhToanChieuDaiNeo through its TextChanged handler, and writing txtLlap
 * refreshes the millimetre length for the diameter typed in txtDuongKinhThep. Every calculation
 * reads its inputs back from text boxes, so those boxes are the shared state, and the order in
 * which they are filled decides which intermediate results appear.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Diagnostics;
using OfficeOpenXml;
using System.IO;
using System.Drawing;
using OfficeOpenXml.Style;

namespace Load
{
    public partial class frmChieuDaiNoiThep : Form
    {
        public frmChieuDaiNoiThep()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load form tinh chiều dài nối thép
        /// </summary>
        private void frmChieuDaiNoiThep_Load(object sender, EventArgs e)
        {
            // All defaults and the first complete calculation come from this call.
            ThietLapTinhNeoThep();
        }

        /// <summary>
        /// Chooses α from the steel-surface option, the working state and the splice percentage,
        /// then writes it to txtAmpha.
        /// </summary>
        private void TinhAnpha()
        {
            // Index 0 is the plain round bar item. Any other index, including -1 when nothing is
            // selected, falls to the else branch.
            int loaiThepSuDung = cboLoaiThepSuDung.SelectedIndex;
            // Index 0 is tension. Any other value, including -1, takes the candidates built with
            // 0.9.
            int loaiThepIndex = cboTrangThaiLamViec.SelectedIndex;
            double luongThepNoi = txtLuongThepNoi.Getdouble();
            // All four candidates are computed whichever one is used. They differ only in the
            // 25/50 and 1.2/0.9 arguments passed to Common.NoiSuyMotChieu, alongside 100, the
            // percentage and 2.
            double anpha11 = Common.NoiSuyMotChieu(25, 100, luongThepNoi, 1.2, 2);
            double anpha12 = Common.NoiSuyMotChieu(25, 100, luongThepNoi, 0.9, 2);
            double anpha21 = Common.NoiSuyMotChieu(50, 100, luongThepNoi, 1.2, 2);
            double anpha22 = Common.NoiSuyMotChieu(50, 100, luongThepNoi, 0.9, 2);
            double anpha = 0;
            // The first steel type uses the candidates built with 25, the other types those built
            // with 50. Within each, tension takes the 1.2 candidate and compression the 0.9 one.
            if (loaiThepSuDung == 0)
            {
                if (loaiThepIndex == 0)
                {
                    anpha = anpha11;
                }
                else
                {
                    anpha = anpha12;
                }
            }
            else
            {
                if (loaiThepIndex == 0)
                {
                    anpha = anpha21;
                }
                else
                {
                    anpha = anpha22;
                }
            }
            // The value is rounded to 2 decimals. Writing the text fires txtAmpha_TextChanged, so
            // the splice length is recomputed with the new α; if the rounded text equals the
            // current text, no event fires.
            txtAmpha.Text = MyExtension.LamTronDenSoThapPhanThu_i(anpha, 2).ToString();
        }

        /// <summary>
        /// Khởi tạo form tính neo thép
        /// </summary>
        private void ThietLapTinhNeoThep()
        {
            // Index 8 is the default concrete grade. lstBeTong must hold at least nine entries, or
            // this selection and the lstBeTong[8] reads below throw.
            int beTongIndex = 8;
            // Binding raises cboBeTong's SelectedIndexChanged. ChangeLoaiThepBeTong ignores it
            // while cboCotThep still has fewer items than lstNhomThep, because its count guard
            // fails.
            cboBeTong.DataSource = dataDonVi.lstBeTong; //danh sách Bê tông
            cboBeTong.DisplayMember = "Name"; //hiển thị
            cboBeTong.SelectedIndex = beTongIndex;
            int thepIndex = 0;
            cboCotThep.DataSource = dataDonVi.lstNhomThep; //danh sách Thép
            cboCotThep.DisplayMember = "Name"; //hiển thị
            // Once both combos are bound, this selection passes the guard in ChangeLoaiThepBeTong
            // and runs a full recalculation.
            cboCotThep.SelectedIndex = thepIndex;
            // First() throws InvalidOperationException if no pressure unit is named "T/m2". The
            // multiplier is 100000 divided by that unit's GiaTriQuyDoi; for example, a
            // GiaTriQuyDoi of 10000 gives 10, so a table Rb of 14.5 shows as 145.
            double heSoChuyenDoiUng_Suat = dataDonVi.lstApLuc.Where(x => x.Name == "T/m2").First().GiaTriQuyDoi;
            double doiRaT_m2 = (double)100000 / heSoChuyenDoiUng_Suat;
            // These six writes repeat ChangeLoaiThepBeTong's block for the default indices, so the
            // boxes are filled even if that handler's guard skipped them.
            txtRb.Text = ((double)dataDonVi.lstBeTong[beTongIndex].Rb * doiRaT_m2).ToString();
            txtRbt.Text = ((double)dataDonVi.lstBeTong[beTongIndex].Rbt * doiRaT_m2).ToString();
            txtEb.Text = ((double)dataDonVi.lstBeTong[beTongIndex].Eb * doiRaT_m2).ToString();
            txtRs.Text = ((double)dataDonVi.lstNhomThep[thepIndex].Rs * doiRaT_m2).ToString();
            txtRsw.Text = ((double)dataDonVi.lstNhomThep[thepIndex].Rsw * doiRaT_m2).ToString();
            txtEs.Text = ((double)dataDonVi.lstNhomThep[thepIndex].Es * doiRaT_m2).ToString();
            // These selections fire their handlers in order: η2 = 1, then η1 = 2, then α for
            // tension. The last one runs with η1, η2 and the percentage already in place.
            cboDuongKinhThep.SelectedIndex = 0;
            cboLoaiThepSuDung.SelectedIndex = 1;
            cboTrangThaiLamViec.SelectedIndex = 0;
        }

        /// <summary>
        /// Thay đổi giá trị Bê tông
        /// </summary>
        private void cboBeTong_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeLoaiThepBeTong();
        }

        /// <summary>
        /// Thay đổi giá trị thép và bê tông
        /// </summary>
        private void ChangeLoaiThepBeTong()
        {
            // The guard skips events raised while either combo is still being bound and its item
            // count does not yet match its source list. Without it, the index reads below could
            // run against a half-bound form.
            if (cboBeTong.Items.Count == dataDonVi.lstBeTong.Count && cboCotThep.Items.Count == dataDonVi.lstNhomThep.Count)
            {
                int beTongIndex = cboBeTong.SelectedIndex;
                int thepIndex = cboCotThep.SelectedIndex;
                // This is the same T/m2 factor that ThietLapTinhNeoThep derives, recomputed on
                // each change.
                double heSoChuyenDoiUng_Suat = dataDonVi.lstApLuc.Where(x => x.Name == "T/m2").First().GiaTriQuyDoi;
                double doiRaT_m2 = (double)100000 / heSoChuyenDoiUng_Suat;
                txtRb.Text = ((double)dataDonVi.lstBeTong[beTongIndex].Rb * doiRaT_m2).ToString();
                txtRbt.Text = ((double)dataDonVi.lstBeTong[beTongIndex].Rbt * doiRaT_m2).ToString();
                txtEb.Text = ((double)dataDonVi.lstBeTong[beTongIndex].Eb * doiRaT_m2).ToString();
                txtRs.Text = ((double)dataDonVi.lstNhomThep[thepIndex].Rs * doiRaT_m2).ToString();
                txtRsw.Text = ((double)dataDonVi.lstNhomThep[thepIndex].Rsw * doiRaT_m2).ToString();
                txtEs.Text = ((double)dataDonVi.lstNhomThep[thepIndex].Es * doiRaT_m2).ToString();
                // Only Rbt and Rs feed the length. Rb, Eb, Rsw and Es are only shown and exported.
                TinhToanChieuDaiNeo();
            }
        }

        /// <summary>
        /// Tính toán chiều dài neo
        /// </summary>
        private void TinhToanChieuDaiNeo()
        {
            // Inputs are read back from the boxes, so the calculation uses whatever η1, η2, Rbt,
            // Rs and α currently show, even during setup when some boxes are still empty.
            double Eta1 = txtEta1.Getdouble();
            double Eta2 = txtEta2.Getdouble();
            double Rbt = txtRbt.Getdouble();
            double Rs = txtRs.Getdouble();
            double ampha = txtAmpha.Getdouble();
            // Rbond = η1·η2·Rbt. If it is 0, the double division below yields infinity, or NaN
            // when Rs is also 0.
            double p1 = Eta1 * Eta2 * Rbt;
            // The basic length, as a multiple of D, is 0.25·Rs/Rbond. Example: η1 = 2, η2 = 1 and
            // Rbt = 100 give Rbond = 200; with Rs = 20000, lo1 = 0.25·20000/200 = 25.
            double lo1 = 0.25 * Rs / p1;
            // The result is the largest of α·lo1, 20 and 0.4·α·lo1. For a positive α·lo1 the third
            // term never wins. Continuing the example with α = 1.2: 30 beats 20 and 12, giving
            // 30D. With α = 0.75 and lo1 = 20, 15 loses to the floor of 20.
            double result1 = Math.Max(ampha * lo1, Math.Max(20, 0.4 * ampha * lo1));
            // The rounded value is shared by the conclusion sentence and txtLlap, so both show the
            // same figure.
            double result11 = result1.LamTronDenSoThapPhanThu_i(2);
            txtCuongDoBamDinh.Text = p1.LamTronDenSoThapPhanThu_i(2).ToString();
            txtChieuDaiNeoCoSo.Text = lo1.LamTronDenSoThapPhanThu_i(2).ToString() + "D";
            txtChieuDaiNoiTTYC.Text = result1.LamTronDenSoThapPhanThu_i(2).ToString() + "D";
            string ketLuan = "Kết luận: Chiều dài nối cốt thép bằng " + result11.ToString() + " lần đường kính cốt thép";
            txtKetLuan.Text = ketLuan;
            // Writing txtLlap fires txtLan_TextChanged, which converts this multiple into
            // millimetres for the diameter in txtDuongKinhThep.
            txtLlap.Text = result11.ToString();
        }

        /// <summary>
        /// Thay đổi giá trị thép
        /// </summary>
        private void cboThepDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Handles cboCotThep and takes the same recalculation path as the concrete combo.
            ChangeLoaiThepBeTong();
        }

        /// <summary>
        /// Chọn loại thép sử dụng
        /// </summary>
        private void cboLoaiThepSuDung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // η1 follows the item order of cboLoaiThepSuDung: 1.5 for plain round, 2 for
            // cold-worked ribbed, 2.5 for hot-rolled ribbed. An index of -1 leaves η1 unchanged.
            switch (cboLoaiThepSuDung.SelectedIndex)
            {
                case 0:
                    this.txtEta1.Text = "1.5";
                    break;
                case 1:
                    this.txtEta1.Text = "2";
                    break;
                case 2:
                    this.txtEta1.Text = "2.5";
                    break;
            }
            // The length is first recomputed with the old α. TinhAnpha then picks the α for the
            // new type; if the text changes, that triggers a second recomputation through
            // txtAmpha_TextChanged.
            TinhToanChieuDaiNeo();
            TinhAnpha();
        }

        /// <summary>
        /// Đường kính thép
        /// </summary>
        private void cboDuongKinhThep_SelectedIndexChanged(object sender, EventArgs e)
        {
            // η2 is 1 for diameters up to 32 mm and 0.9 above. α does not depend on diameter, so
            // only the length is recomputed.
            switch (cboDuongKinhThep.SelectedIndex)
            {
                case 0:
                    this.txtEta2.Text = "1";
                    break;
                case 1:
                    this.txtEta2.Text = "0.9";
                    break;
            }
            TinhToanChieuDaiNeo();
        }

        /// <summary>
        /// Trạng thái làm việc
        /// </summary>
        private void cboTrangThaiLamViec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The 1 or 0.75 written here lasts only until TinhAnpha below overwrites txtAmpha.
            // Each write that changes the text recomputes the length through txtAmpha_TextChanged,
            // and TinhToanChieuDaiNeo also runs directly in between.
            switch (cboTrangThaiLamViec.SelectedIndex)
            {
                case 0:
                    txtAmpha.Text = "1";
                    break;
                case 1:
                    txtAmpha.Text = "0.75";
                    break;
            }
            TinhToanChieuDaiNeo();
            TinhAnpha();
        }

        /// <summary>
        /// Tính toán chiều dài neo realtime
        /// </summary>
        private void txtDuongKinhThep_TextChanged(object sender, EventArgs e)
        {
            // Llap is a multiple of D, so millimetres = Llap × D; for example, 30 × 16 = 480.
            // txtLan_TextChanged repeats this, so editing either box refreshes txtChieuDaiNeo.
            double lDai = txtLlap.Getdouble();
            double lDai1 = lDai * txtDuongKinhThep.Getdouble();
            txtChieuDaiNeo.Text = lDai1.ToString();
        }

        /// <summary>
        /// Tính toán chiều dài neo realtime
        /// </summary>
        private void txtLan_TextChanged(object sender, EventArgs e)
        {
            // Runs when TinhToanChieuDaiNeo writes a new Llap, so the millimetre length follows
            // every recalculation.
            double lDai = txtLlap.Getdouble();
            double lDai1 = lDai * txtDuongKinhThep.Getdouble();
            txtChieuDaiNeo.Text = lDai1.ToString();
        }

        /// <summary>
        /// The splice percentage only affects α, so the length updates indirectly through txtAmpha.
        /// </summary>
        private void txtLuongThepNoi_TextChanged(object sender, EventArgs e)
        {
            TinhAnpha();
        }

        /// <summary>
        /// This link carries every α change, whether typed or computed, into the required length
        /// and its derived boxes.
        /// </summary>
        private void txtAmpha_TextChanged(object sender, EventArgs e)
        {
            TinhToanChieuDaiNeo();
        }

        /// <summary>
        /// Asks for a path and refuses to write if Common.IsFileOpen reports the file open. It then
        /// builds one worksheet of merged A–K rows holding the inputs, formulas and results, writes
        /// it, closes the form and offers to open the file.
        /// </summary>
        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog s = new SaveFileDialog();
            s.Filter = "Excel|*.xlsx;*.xls";
            s.FileName = "Tính chiều dài nối thép";
            string saveFile = "";
            if (s.ShowDialog() == DialogResult.OK)
            {
                saveFile = s.FileName;
                s.Title = "Tính chiều dài nối thép";
                // This check runs before any workbook is built, so a file held open aborts early
                // and the form stays open.
                if (Common.IsFileOpen(saveFile))
                {
                    MessageBox.Show("File excel trùng tên đang được mở. Bạn hãy kiểm tra và đóng file excel này rồi thử xuất excel lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
                }
                else
                {
                    // rowIndex is the 1-based worksheet row, advanced after each line. The extra
                    // increments leave blank rows between sections.
                    int rowIndex = 1;
                    double width = 12;


                    //Tạo file excel
                    using (ExcelPackage p = new ExcelPackage())
                    {
                        // The notice is modal, so the workbook is built only after the user
                        // dismisses it.
                        MessageBox.Show("Quá trình xuất excel có thể mất chút thời gian, bạn vui lòng chờ đến khi có thông báo hoàn thành !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        //Khai báo thông tin tác giả file Excel
                        p.Workbook.Properties.Author = "sample-site.example";
                        p.Workbook.Properties.Title = "sample-site.example";

                        ExcelWorksheet ws = p.Workbook.Worksheets.Add("Tính chiều dài nối thép");
                        ws.Cells.Style.Font.Name = "Times New Roman";
                        ws.Cells.Style.Font.Size = 12;

                        // Eleven equal columns match the A–K span that every row merges and that
                        // the print area covers.
                        for (int i = 1; i <= 11; i++)
                        {
                            ws.Column(i).Width = width;
                        }

                        //Tiêu đề

                        var modelCell = ws.Cells[rowIndex, 1, rowIndex, 11]; ;
                        modelCell.Merge = true;
                        modelCell.Value = "TÍNH TOÁN CHIỀU DÀI NỐI CỐT THÉP THEO TCBN 5574:2018";
                        modelCell.Style.Font.Bold = true;
                        modelCell.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;

                        rowIndex += 2;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "1. Vật liệu";
                        modelCell.Style.Font.Bold = true;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        // Every value is copied as the text shown in the form, so the sheet
                        // reflects the boxes at click time rather than a fresh calculation.
                        modelCell.Value = "Bê tông: " + cboBeTong.Text + " có Rb = " + txtRb.Text + "T/m2" + ";     Rbt = " + txtRbt.Text + " T/m2" + ";     Eb = " + txtEb.Text + "T/m2" + ";";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "Cốt thép: " + cboCotThep.Text + " có Rs = " + txtRs.Text + "T/m2" + ";     Rsw = " + txtRsw.Text + "T/m2" + ";     Es = " + txtEs.Text + "T/m2";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "Chọn loại thép sử dụng " + cboLoaiThepSuDung.Text;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "η1 = " + txtEta1.Text;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "Chọn đường kính thép D " + cboDuongKinhThep.Text;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "η2 = " + txtEta2.Text;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "Trạng thái làm việc của cốt thép " + cboTrangThaiLamViec.Text;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "Lượng thép nối trên 1 tiết diện " + txtLuongThepNoi.Text + "%";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "α = " + txtAmpha.Text;
                        rowIndex += 1;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "2. Xác đinh chiều dài neo cơ sở";
                        modelCell.Style.Font.Bold = true;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "Lo,an = Rs * As / (Rbond * us) = 0.25 * Rs / Rbond * D =" + txtChieuDaiNeoCoSo.Text;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "Trong đó:";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "- Rbond là cường độ bám dính tính toán của cốt thép với bê tông, giả thiết phân bố đều theo chiều dài neo";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "Rbond = η1 * η2 * Rbt = " + txtCuongDoBamDinh.Text + " T/m2";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "Với:";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "η1 là hệ số kể đến ảnh hưởng của loại bề mặt cốt thép, đối với thép không ứng suất trước";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "η1 = 1.5 với thép tròn trơn";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "η1 = 2 với thép kéo (hoặc cán) nguội có gân";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "η1 = 2.5 với thép cán nóng có gân và cốt thép gia công cơ nhiệt có gân";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "η2 là hệ số kể đến ảnh hưởng của cỡ đường kính cốt thép, đối với thép không ứng suất trước";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "η2 = 1 khi đường kính cốt thép D ≤ 32 mm";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "η2 = 0.9 khi đường kính cốt thép D là 36 mm, 40 mm và lớn hơn";
                        rowIndex += 1;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "3. Xác đinh chiều dài nối tính toán yêu cầu";
                        modelCell.Style.Font.Bold = true;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "Llap = Max(a * Lo,an * As,cal / As,sef; 20; 0.4 * α * Lo,an)  = " + txtChieuDaiNoiTTYC.Text;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "Lưu ý: Llap ≥ 250mm";
                        modelCell.Style.Font.Bold = true;
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "As,cal , As,sef là diện tích cốt thép theo tính toán và theo thực tế.";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "As,cal / As,sef = 1mm2";
                        rowIndex += 1;
                        // The α description merges two rows with wrapping so the long text fits.
                        // rowIndex then jumps past both rows.
                        int l1 = rowIndex + 1;
                        modelCell = ws.Cells[rowIndex, 1, l1, 11];
                        modelCell.Merge = true;
                        modelCell.Style.WrapText = true;
                        modelCell.Value = "α là hệ số, kể đến ảnh hưởng của trạng thái ứng suất của cốt thép thanh, giải pháp cấu tạo của cấu kiện trong vùng nối các thanh thép, tổng số thanh thép trong tiết diện này, khoảng cách giữa các thanh thép được nối";
                        rowIndex = l1 + 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "Đối với thép không ứng suất trước, a lấy theo trạng thái làm việc của cốt thép:";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "α = 1.2 với chịu kéo";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = "α = 0.9 với chịu nén";
                        rowIndex += 1;
                        modelCell = ws.Cells[rowIndex, 1, rowIndex, 11];
                        modelCell.Merge = true;
                        modelCell.Value = txtKetLuan.Text;
                        modelCell.Style.Font.Bold = true;
                        rowIndex += 1;
                        // rowIndex is one past the conclusion row here, so the print area ends one
                        // row below it.
                        ws.PrinterSettings.PrintArea = ws.Cells["A1:K" + rowIndex.ToString()];
                        ws.PrinterSettings.PaperSize = ePaperSize.A4;
                        ws.PrinterSettings.Orientation = eOrientation.Landscape;
                        ws.PrinterSettings.FitToHeight = 1;
                        ws.PrinterSettings.FitToWidth = 1;
                        ws.PrinterSettings.LeftMargin = 1;
                        ws.PrinterSettings.RightMargin = (decimal).3;
                        ws.PrinterSettings.TopMargin = (decimal).75;
                        ws.PrinterSettings.BottomMargin = (decimal).75;
                        ws.PrinterSettings.HeaderMargin = (decimal).3;
                        ws.PrinterSettings.FooterMargin = (decimal).3;

                        // The package is serialised in memory first. Only the disk write is
                        // guarded; on failure the message is shown and the form stays open.
                        Byte[] bin = p.GetAsByteArray();
                        try
                        {
                            File.WriteAllBytes(saveFile, bin);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // The form closes before the prompt, so the question appears after the
                        // window is gone. On Yes, the saved path is passed to Process.Start.
                        this.Close();
                        DialogResult d = MessageBox.Show("Đã xuất excel xong, bạn có muốn mở file excel lên không", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (d == DialogResult.Yes)
                        {
                            Process.Start(saveFile);
                        }
                    }
                }
            }
        }
    }
}
