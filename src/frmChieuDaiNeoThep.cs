/*
 * Computes how long the anchorage of a reinforcing bar must be, as a multiple of its diameter, and
 * can export the working to an Excel sheet. On load, the concrete and steel lists from dataDonVi
 * are bound to two combos, and their strengths are shown scaled by a pressure conversion factor.
 * Three coefficient combos are then selected, and their handlers write η1, η2 and α into read-only
 * text boxes. Every change reruns TinhToanChieuDaiNeo, which reads its inputs back from those text
 * boxes rather than from fields, so the boxes are the shared state. Its rounded result in txtLan,
 * times a typed diameter, gives the final length in millimetres.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public partial class frmChieuDaiNeoThep : Form
    {
        public frmChieuDaiNeoThep()
        {
            InitializeComponent();
        }

        private void frmChieuDaiNeoThep_Load(object sender, EventArgs e)
        {
            ThietLapTinhNeoThep();
        }

        /// <summary>
        /// Sets up the defaults in an order the handlers rely on. Both material combos are bound
        /// first. The coefficient combos come last, because each of their handlers fills one
        /// coefficient box and recalculates.
        /// </summary>
        private void ThietLapTinhNeoThep()
        {
            //Chọn mác bê tông
            int indexBetong = 8;
            // Binding and then setting SelectedIndex can raise cboBeTong_SelectedIndexChanged. At
            // that point cboCotThep has no items yet, so the count guard in ChangeLoaiThepBeTong
            // skips the work.
            cboBeTong.DataSource = dataDonVi.lstBeTong;
            cboBeTong.DisplayMember = "Name";
            cboBeTong.SelectedIndex = indexBetong;

            //Chọn thép
            int indexCotthep = 0;
            // Once cboCotThep is bound, its change event passes the guard and runs a calculation.
            // η1, η2 and α are not filled in yet, so that run's results are overwritten by the
            // runs below.
            cboCotThep.DataSource = dataDonVi.lstNhomThep;
            cboCotThep.DisplayMember = "Name";
            cboCotThep.SelectedIndex = indexCotthep;


            // Takes the conversion value of the pressure entry named "T/m2". First throws
            // InvalidOperationException if the list has no such entry.
            double giatriQD = dataDonVi.lstApLuc.Where(x => x.Name == "T/m2").First().GiaTriQuyDoi;
            // 1000 * 100 is evaluated as the int 100000 and then divided as a double. For example,
            // a conversion value of 10 gives a factor of 10000, which multiplies every strength
            // and modulus shown below.
            double giatriNHome = 1000 * 100 / giatriQD;
            // Reads the lists at the hard-coded indexes that were just selected.
            // ChangeLoaiThepBeTong repeats the same six lines using the live selections instead.
            txtRb.Text = (dataDonVi.lstBeTong[indexBetong].Rb * giatriNHome).ToString();
            txtRbt.Text = (dataDonVi.lstBeTong[indexBetong].Rbt * giatriNHome).ToString();
            txtEb.Text = (dataDonVi.lstBeTong[indexBetong].Eb * giatriNHome).ToString();

            txtRs.Text = (dataDonVi.lstNhomThep[indexCotthep].Rs * giatriNHome).ToString();
            txtRsw.Text = (dataDonVi.lstNhomThep[indexCotthep].Rsw * giatriNHome).ToString();
            txtEs.Text = (dataDonVi.lstNhomThep[indexCotthep].Es * giatriNHome).ToString();

            // Each of these three assignments fires its SelectedIndexChanged handler, in this
            // order. Only after the third are η1, η2 and α all present, so the last calculation is
            // the first with complete inputs. The defaults give η2 = 1, η1 = 2 and α = 1.
            cboDuongKinhThep.SelectedIndex = 0;
            cboLoaiThepSuDung.SelectedIndex = 1;
            cboTrangThaiLamViec.SelectedIndex = 0;
        }

        /// <summary>
        /// Both material combos route here, so changing either one refreshes all six material
        /// values and the result.
        /// </summary>
        private void cboBeTong_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeLoaiThepBeTong();
        }


        /// <summary>
        /// Recomputes the displayed material properties from the current concrete and steel
        /// selections, then reruns the anchorage calculation on the new Rbt and Rs.
        /// </summary>
        private void ChangeLoaiThepBeTong()
        {
            // Runs only when both combos hold exactly as many items as their source lists. This
            // skips events raised while the form is still binding, before the selected indexes can
            // safely index both lists.
            if (cboBeTong.Items.Count == dataDonVi.lstBeTong.Count
                && cboCotThep.Items.Count == dataDonVi.lstNhomThep.Count)
            {
                int indexBetong = cboBeTong.SelectedIndex;
                int indexCotthep = cboCotThep.SelectedIndex;

                double giatriQD = dataDonVi.lstApLuc.Where(x => x.Name == "T/m2").First().GiaTriQuyDoi;
                double giatriNHome = 1000 * 100 / giatriQD;
                txtRb.Text = (dataDonVi.lstBeTong[indexBetong].Rb * giatriNHome).ToString();
                txtRbt.Text = (dataDonVi.lstBeTong[indexBetong].Rbt * giatriNHome).ToString();
                txtEb.Text = (dataDonVi.lstBeTong[indexBetong].Eb * giatriNHome).ToString();

                txtRs.Text = (dataDonVi.lstNhomThep[indexCotthep].Rs * giatriNHome).ToString();
                txtRsw.Text = (dataDonVi.lstNhomThep[indexCotthep].Rsw * giatriNHome).ToString();
                txtEs.Text = (dataDonVi.lstNhomThep[indexCotthep].Es * giatriNHome).ToString();

                TinhToanChieuDaiNeo();
            }
        }

        /// <summary>
        /// Derives the bond strength, the base anchorage length and the required anchorage length,
        /// all in multiples of the diameter D. Every input is parsed from a text box, so the
        /// coefficient handlers and the material refresh must have filled them first.
        /// </summary>
        private void TinhToanChieuDaiNeo()
        {
            double eta1 = txtEta1.Getdouble();
            double eta2 = txtEta2.Getdouble();
            double Rbt = txtRbt.Getdouble();
            double Rs = txtRs.Getdouble();
            double amphan = txtAmpha.Getdouble();

            // Rbond = η1 · η2 · Rbt. For example, η1 = 2, η2 = 1 and Rbt = 50 give Rbond = 100.
            double Rboud = eta1 * eta2 * Rbt;
            // Base length in diameters is 0.25 · Rs / Rbond. With Rs = 20000 and Rbond = 100 this
            // is 50. A zero Rbond makes the double division return infinity or NaN instead of
            // throwing.
            double lanlon = (0.25 * Rs) / Rboud;
            // Required length is the largest of α · base, 15 and 0.3 · base. With base 50 and α =
            // 0.75 it is max(37.5, 15, 15) = 37.5. With base 2.5 and α = 1 the floor of 15 wins.
            double lannhohon = Math.Max(amphan * lanlon, Math.Max(15, 0.3 * lanlon));
            // This rounded value feeds both the conclusion text and txtLan, so the millimetre
            // length is computed from the rounded multiple.
            double langiai = lannhohon.LamTronDenSoThapPhanThu_i(2);


            txtCuongDoBamDinh.Text = Rboud.LamTronDenSoThapPhanThu_i(2).ToString();
            txtChieuDaiNeoCoSo.Text = lanlon.LamTronDenSoThapPhanThu_i(2) + "D";
            txtChieuDaiNeoTTYC.Text = lannhohon.LamTronDenSoThapPhanThu_i(2) + "D";
            string ketluan = "Kết luận: Chiều dài neo cốt thép bằng " + langiai + " lần đường kính cốt thép";
            txtKetLuan.Text = ketluan;
            // Assigning txtLan raises txtLan_TextChanged, which recomputes the millimetre length
            // from the typed diameter without further user action.
            txtLan.Text = langiai.ToString();
        }

        private void cboThepDoc_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangeLoaiThepBeTong();
        }

        /// <summary>
        /// Maps the bar surface choice to η1: 1.5, 2 or 2.5 by index. Any other index leaves η1
        /// unchanged, but the calculation still reruns.
        /// </summary>
        private void cboLoaiThepSuDung_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboLoaiThepSuDung.SelectedIndex)
            {

                case 0:
                    txtEta1.Text = "1.5";
                    break;
                case 1:
                    txtEta1.Text = "2";
                    break;
                case 2:
                    txtEta1.Text = "2.5";
                    break;
            }
            TinhToanChieuDaiNeo();
        }

        /// <summary>
        /// Maps the diameter class to η2: 1 at index 0 and 0.9 at index 1, then recalculates.
        /// </summary>
        private void cboDuongKinhThep_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboDuongKinhThep.SelectedIndex)
            {
                case 0:
                    txtEta2.Text = "1";
                    break;
                case 1:
                    txtEta2.Text = "0.9";
                    break;
            }
            TinhToanChieuDaiNeo();
        }

        /// <summary>
        /// Maps the working state to α: 1 at index 0 and 0.75 at index 1, then recalculates.
        /// </summary>
        private void cboTrangThaiLamViec_SelectedIndexChanged(object sender, EventArgs e)
        {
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
        }

        /// <summary>
        /// This and txtLan_TextChanged compute the same product, so the length follows whichever
        /// box changes. For example, Lan 37.5 and D 20 give 750.
        /// </summary>
        private void txtDuongKinhThep_TextChanged(object sender, EventArgs e)
        {
            double lan = txtLan.Getdouble();
            double duongkinhthep = txtDuongKinhThep.Getdouble();
            double chieudaitheolan = lan * duongkinhthep;
            txtChieuDaiNeo.Text = chieudaitheolan.ToString();
        }

        private void txtLan_TextChanged(object sender, EventArgs e)
        {
            double lan = txtLan.Getdouble();
            double duongkinhthep = txtDuongKinhThep.Getdouble();
            double chieudaitheolan = lan * duongkinhthep;
            txtChieuDaiNeo.Text = chieudaitheolan.ToString();
        }

        /// <summary>
        /// Builds a one-sheet workbook listing the materials, the coefficients, the formulas and
        /// the conclusion, all taken from the current text of the form's controls. The workbook is
        /// written to a path the user picks, and the form then closes.
        /// </summary>
        private void btnXuatExcel_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "Excel|*.xlsx;*.xls";
            save.FileName = "Tính chiều dài neo thép";
            string pathFilessDoan = "";
            if (save.ShowDialog() == DialogResult.OK)
            {
                pathFilessDoan = save.FileName;
                save.Title = "Tính chiều dài neo thép";
                // If Common.IsFileOpen reports the chosen path, the user is warned and nothing is
                // written.
                if (Common.IsFileOpen(pathFilessDoan))
                {
                    MessageBox.Show("File excel trùng tên đang được mở. Bạn hãy kiểm tra và đóng file excel này rồi thử xuất excel lại", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    int iRow = 1;
                    double width = 12;
                    // Every row below merges columns 1 to 11 (A to K) at iRow, and iRow is
                    // advanced before each row. Two increments in a row leave one blank spacer
                    // row.
                    using (ExcelPackage excel = new ExcelPackage())
                    {
                        MessageBox.Show("Quá trình xuất excel có thể mất chút thời gian, bạn vui lòng chờ đến khi có thông báo hoàn thành !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        excel.Workbook.Properties.Author = "training-site.example";
                        excel.Workbook.Properties.Title = "training-site.example";
                        ExcelWorksheet ws1 = excel.Workbook.Worksheets.Add("Tính chiều dài neo thép");
                        ws1.Cells.Style.Font.Name = "Times New Roman";
                        ws1.Cells.Style.Font.Size = 12;
                        // Sets all 11 columns to the same width so the merged rows share one
                        // layout.
                        for (int i = 1; i <= 11; i++)
                        {
                            ws1.Column(i).Width = width;
                        }

                        ExcelRange cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "TÍNH TOÁN CHIỀU DÀI NEO CỐT THÉP THEO TCBN 5574:2018";
                        cel.Style.Font.Bold = true;
                        cel.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        iRow += 1;
                        
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "1. Vật liệu";
                        cel.Style.Font.Bold = true;
                       
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "Bê tông: " + cboBeTong.Text + " có Rb = " + txtRb.Text + "T/m2;     Rbt = " + txtRbt.Text + " T/m2;     Eb = " + txtEb.Text + "T/m2;";
                       

                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "Cốt thép: " + cboCotThep.Text + " có Rs = " + txtRs.Text + "T/m2;     Rsw = " + txtRsw.Text + "T/m2;     Es = " + txtEs.Text+ "T/m2";
                        

                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "Chọn loại thép sử dụng " + cboLoaiThepSuDung.Text;
                        
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "η1 = " + txtEta1.Text;
                       
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "Chọn đường kính thép D " + cboDuongKinhThep.Text;
                       

                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "η2 = " + txtEta2.Text;
                        
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "Trạng thái làm việc của cốt thép " + cboTrangThaiLamViec.Text;
                        
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "α = " + txtAmpha.Text;

                        iRow += 1;
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "2. Xác đinh chiều dài neo cơ sở";
                        cel.Style.Font.Bold = true;

                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "Lo,an = Rs * As / (Rbond * us) = 0.25 * Rs / Rbond * D =" + txtChieuDaiNeoCoSo.Text;
                        
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "Trong đó:";
                       
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "- Rbond là cường độ bám dính tính toán của cốt thép với bê tông, giả thiết phân bố đều theo chiều dài neo";
                        

                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "Rbond = η1 * η2 * Rbt = " + txtCuongDoBamDinh.Text + " T/m2";
                        

                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "Với:";
                       
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "η1 là hệ số kể đến ảnh hưởng của loại bề mặt cốt thép, đối với thép không ứng suất trước";
                        
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "η1 = 1.5 với thép tròn trơn";
                       

                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "η1 = 2 với thép kéo (hoặc cán) nguội có gân";
                        
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "η1 = 2.5 với thép cán nóng có gân và cốt thép gia công cơ nhiệt có gân";
                       

                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "η2 là hệ số kể đến ảnh hưởng của cỡ đường kính cốt thép, đối với thép không ứng suất trước";
                        
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "η2 = 1 khi đường kính cốt thép D ≤ 32 mm";
                       

                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "η2 = 0.9 khi đường kính cốt thép D là 36 mm, 40 mm và lớn hơn";
                        
                        iRow += 1;
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "3. Xác đinh chiều dài neo tính toán yêu cầu";
                        cel.Style.Font.Bold = true;

                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        // Shows txtLan, which holds the rounded required multiple, rather than the
                        // separately formatted txtChieuDaiNeoTTYC.
                        cel.Value = "Lan = Max(a * Lo,an * As,cal / As,sef; 15; 0.3 * Lo,an)  = " + txtLan.Text + "D";
                        
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "Lưu ý: Lan ≥ 200mm";
                        cel.Style.Font.Bold = true;
                        

                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "As,cal , As,sef là diện tích cốt thép theo tính toán và theo thực tế.";
                       

                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "As,cal / As,sef = 1mm2";
                        
                        iRow += 1;
                        // The α description is merged across two rows with wrapping so the long
                        // sentence fits. iRow then jumps past both rows.
                        int index = iRow + 1;
                        cel = ws1.Cells[iRow, 1, index, 11];
                        cel.Merge = true;
                        cel.Style.WrapText = true;
                        cel.Value = "α là hệ số, kể đến ảnh hưởng của trạng thái ứng suất của bê tông và của cốt thép và ảnh hưởng của giải pháp cấu tạo vùng neo của cấu kiện đến chiều dài neo";
                        iRow = index + 1;

                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "Đối với thép không ứng suất trước, a lấy theo trạng thái làm việc của cốt thép:";
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "α = 1 với chịu kéo";
                        iRow += 1;
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = "α = 0.75 với chịu nén";
                        iRow += 1;
                        
                        cel = ws1.Cells[iRow, 1, iRow, 11];
                        cel.Merge = true;
                        cel.Value = txtKetLuan.Text;
                        cel.Style.Font.Bold = true;
                        iRow += 1;

                        //print
                        ws1.PrinterSettings.PrintArea = ws1.Cells["A1:K" + iRow];
                        ws1.PrinterSettings.PaperSize = ePaperSize.A4;
                        ws1.PrinterSettings.Orientation = eOrientation.Landscape;
                        ws1.PrinterSettings.FitToHeight = 1;
                        ws1.PrinterSettings.FitToWidth = 1;
                        ws1.PrinterSettings.LeftMargin = 1M;
                        ws1.PrinterSettings.RightMargin = 0.3M;
                        ws1.PrinterSettings.TopMargin = 0.75M;
                        ws1.PrinterSettings.BottomMargin = 0.75M;
                        ws1.PrinterSettings.HeaderMargin = 0.3M;
                        ws1.PrinterSettings.FooterMargin = 0.3M;


                        iRow = 1;

                        // The package is serialised to bytes first. A failed write only shows the
                        // exception message and returns, leaving the form open.
                        byte[] bin = excel.GetAsByteArray();
                        try
                        {
                            File.WriteAllBytes(pathFilessDoan, bin);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // On success the form closes before the completion prompt. Answering Yes
                        // hands the saved path to Process.Start to open it.
                        this.Close();
                        DialogResult dialogResult = MessageBox.Show("Đã xuất excel xong, bạn có muốn mở file excel lên không", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (dialogResult == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start(pathFilessDoan);
                        }
                    }
                }
            }
        }
    }
}
