/*
 * Builds a multi-sheet Excel workbook with EPPlus when the user confirms the form, and saves it to
 * the path held in labDuongDan.Text. btnDongY_Click creates and styles four worksheets, copies
 * each checkbox into a matching e* field, and calls the Xuat methods those fields select;
 * XuatToHop runs whatever is ticked. The row cursor ss and the scratch range Vung are fields that
 * btnDongY_Click and the Xuat methods share. Each block writes at row ss and then advances it, so
 * the order of calls sets the row layout. XuatBiaNgoai returns ss to 1 when it finishes. At the
 * end the package is turned into bytes, written to disk, and the user may open it.
 */
using OfficeOpenXml;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;


using OfficeOpenXml.Style;

using Load.Properties;

namespace Load
{
    public partial class frmChonMucXuatExcel : Form
    {
        /// <summary>
        /// Snapshot of the checkbox states, taken in btnDongY_Click before any Xuat method runs, so
        /// the writers read these fields rather than the controls.
        /// </summary>
        bool eTinhTaiSan;
        bool eTinhTaiTuong;
        bool eHoatTai;
        bool eTecNuocMai;
        bool eGioTinh;
        bool eGioDong;
        bool eDongDat;

        bool eBiaNgoai;
        bool eBiaTrong;
        bool eTieuChuanApDung;
        bool eVatLieuSuDung;
        bool eGiaiPhapKetCau;

        /// <summary>
        /// Scratch range that each block reassigns before it merges, fills and styles the cells.
        /// </summary>
        ExcelRange Vung;
        ExcelWorksheet wsBiaNgoai;
        ExcelWorksheet wsBiaTrong;
        ExcelWorksheet wsThuyetMinh;
        ExcelWorksheet wsTaiTrong;

        private Panel panel1;
        public Label labDuongDan;
        private Label label1;
        private Panel panel2;
        private Panel panel4;
        private Button btnHuyBo;
        private Button btnDongY;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox1;
        private GroupBox groupChonMucXUatExcel;
        public CheckBox chbTinhTaiSan;
        public CheckBox chbGiaiPhapKetCau;
        public CheckBox chbTinhTaiTuong;
        public CheckBox chbVatLieuSuDung;
        public CheckBox chbHoatTai;
        public CheckBox chbTieuChuanApDung;
        public CheckBox chbTecNuocMai;
        public CheckBox chbBiaTrong;
        public CheckBox chbGioTinh;
        public CheckBox chbBiaNgoai;
        public CheckBox chbGioDong;
        public CheckBox chbDongDat;

        /// <summary>
        /// Current 1-based row on the sheet being written. Methods advance it after each block, and
        /// btnDongY_Click and XuatBiaNgoai set it back to 1.
        /// </summary>
        int ss = 1;
        int ff = 0;
        /// <summary>
        /// Base sizes: the note row on wsTaiTrong is 2 × 15 = 30 high, and columns are 10 wide,
        /// scaled per sheet.
        /// </summary>
        double heightRow = 15;
        double widthCol = 10;

        private IContainer components = null;


        public frmChonMucXuatExcel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the whole export inside one using block, so the package is disposed on success or
        /// on an exception. Any exception after the form is disabled still reaches the finally
        /// block, which re-enables the form. In that case no file is written and DialogResult stays
        /// unset.
        /// </summary>
        private void btnDongY_Click(object sender, EventArgs e)
        {

            using (ExcelPackage package = new ExcelPackage())
            {
                package.Workbook.Properties.Author = "publisher.example";
                package.Workbook.Properties.Title = "publisher.example";
                wsBiaNgoai = package.Workbook.Worksheets.Add("Bìa ngoài");
                wsBiaTrong = package.Workbook.Worksheets.Add("Bìa trong");
                wsThuyetMinh = package.Workbook.Worksheets.Add("TieuChuan&VatLieu&GiaiPhap");
                wsTaiTrong = package.Workbook.Worksheets.Add("Tải trọng");

                wsBiaNgoai.Cells.Style.Font.Name = "Times New Roman";
                wsBiaNgoai.Cells.Style.Font.Size = 12;
                
                // Columns A–H match the eight-column merges (1 to 8) that the writers use.
                for(int i = 1; i <= 8; i++)
                {
                    wsBiaNgoai.Column(i).Width = widthCol;
                }

                wsBiaTrong.Cells.Style.Font.Name = "Times New Roman";
                wsBiaTrong.Cells.Style.Font.Size = 12;
                for (int i = 1; i <= 8; i++)
                {
                    wsBiaTrong.Column(i).Width = widthCol;
                }

                wsThuyetMinh.Cells.Style.Font.Name = "Times New Roman";
                wsThuyetMinh.Cells.Style.Font.Size = 12;
                // Column A alone gets 10 × 10 = 100, a single wide column.
                wsThuyetMinh.Column(1).Width = 10*widthCol;

                wsTaiTrong.Cells.Style.Font.Name = "Times New Roman";
                wsTaiTrong.Cells.Style.Font.Size = 12;
                for (int i = 1; i <= 8; i++)
                {
                    // Each of A–H gets 1.05 × 10 = 10.5.
                    wsTaiTrong.Column(i).Width = 1.05 * widthCol;
                }

                // Disables the form so it cannot be clicked again while the export runs. The
                // finally block turns it back on.
                this.Enabled = false;
                try
                {
                MessageBox.Show("Quá trình xuất excel có thể mất chút thời gian, bạn vui lòng chờ đến khi có thông báo hoàn thành !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Resets the cursor so the first block written starts at row 1.
                ss = 1;
                eTinhTaiSan = chbTinhTaiSan.Checked;
                eTinhTaiTuong = chbTinhTaiTuong.Checked;
                eHoatTai = chbHoatTai.Checked;
                eTecNuocMai = chbTecNuocMai.Checked;
                eGioTinh = chbGioTinh.Checked;
                eGioDong = chbGioDong.Checked;
                eDongDat = chbDongDat.Checked;


                eBiaNgoai = chbBiaNgoai.Checked;
                eBiaTrong = chbBiaTrong.Checked;
                eTieuChuanApDung = chbTieuChuanApDung.Checked;
                eVatLieuSuDung = chbVatLieuSuDung.Checked;
                eGiaiPhapKetCau = chbGiaiPhapKetCau.Checked;

                if(eBiaNgoai)
                {
                    XuatBiaNgoai();   
                }

                if( eBiaTrong )
                {
                    XuatBiaTrong();
                }

                // One call covers three checkboxes, so ticking any one of them produces
                // XuatThuyetMinh's output.
                if(eTieuChuanApDung || eVatLieuSuDung || eGiaiPhapKetCau)
                {
                    XuatThuyetMinh();
                }

                // The heading on wsTaiTrong is written every time, even when no load checkbox is
                // ticked.
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Merge = true;
                Vung.Value = "TẢI TRỌNG & TỔ HỢP TẢI TRỌNG:";
                Vung.Style.Font.Bold = true;
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                ss++;

                if (eTinhTaiSan || eTinhTaiTuong)
                {
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Merge = true;
                    Vung.Value = "I. TĨNH TẢI";
                    Vung.Style.Font.Bold = true;
                    Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                    ss++;


                    if(eTinhTaiSan)
                    {
                        XuatTinhTaiSan();
                    }

                    if(eTinhTaiTuong)
                    {
                        XuatTinhTaiTuong();
                    }

                    // Runs only when the loaded project's IDLoaiTaiCuaTecNuoc is 0 and the box is
                    // ticked. The extra ss++ leaves a blank row after it.
                    if(DataCongTrinh.CongTrinh.TaiTecNuoc.IDLoaiTaiCuaTecNuoc == 0 && eTecNuocMai)
                    {
                        XuatTecNuocMai();
                        ss++;
                    }

                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Value = "- Ghi chú: Tải trọng bản thân cột, dầm, sàn, vách bằng bê tông cốt thép được xác định bằng chương trình phân tích kết cấu";
                    Vung.Style.WrapText = true;
                    Vung.Merge = true;
                    wsTaiTrong.Row(ss).Height = 2 * heightRow;
                    ss++;
                    // The second increment leaves one empty row before the next section.
                    ss++;
                }

                if (eHoatTai)
                {

                    XuatHoatTai();
                    ss++;
                }

                if (eGioDong || eGioTinh)
                {
                    // Unlike the other headings, this one sits in column A only, without a merge.
                    // ss is not advanced here, so XuatGioTinh or XuatGioDong is called with ss
                    // still on the heading's row.
                    Vung = wsTaiTrong.Cells[ss, 1];
                    Vung.Value = $"III. TẢI TRỌNG GIÓ (TCVN 2737:1995)";
                    Vung.Style.Font.Bold = true;
                    Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;

               
                    if(eGioTinh)
                    {
                        XuatGioTinh();
                    }
                
                    if(eGioDong)
                    {
                        XuatGioDong();
                    }

                    ss++;
                }

                if (eDongDat)
                {
                    XuatDongDat();
                }

                // Called without checking any checkbox.
                XuatToHop();

                // The print area runs from A1 to the final value of ss. FitToHeight and FitToWidth
                // of 1 ask for the sheet to scale onto one A4 page.
                wsTaiTrong.PrinterSettings.PrintArea = wsTaiTrong.Cells["A1:H" + ss];
                wsTaiTrong.PrinterSettings.PaperSize = ePaperSize.A4;
                wsTaiTrong.PrinterSettings.Orientation = eOrientation.Portrait;
                wsTaiTrong.PrinterSettings.FitToHeight = 1;
                wsTaiTrong.PrinterSettings.FitToWidth = 1;
                wsTaiTrong.PrinterSettings.LeftMargin = 1;
                wsTaiTrong.PrinterSettings.RightMargin = 0.3M;
                wsTaiTrong.PrinterSettings.TopMargin = 0.75M;
                wsTaiTrong.PrinterSettings.BottomMargin = 0.75M;
                wsTaiTrong.PrinterSettings.HeaderMargin = 0.3M;
                wsTaiTrong.PrinterSettings.FooterMargin = 0.3M;

                //Cập nhật dòng hiện tại
                ss = 1;

                // Turns the whole package, all four sheets, into an .xlsx byte array held in
                // memory.
                byte[] bin = package.GetAsByteArray();

                // Overwrites any file already at the path taken from the label's text.
                File.WriteAllBytes(this.labDuongDan.Text, bin);
                DialogResult dr =
                   MessageBox.Show("Đã xuất excel xong, bạn có muốn mở file excel lên không", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dr == DialogResult.Yes)
                {
                    // Opens the saved file with the program the shell associates with it.
                    Process.Start(this.labDuongDan.Text);
                }


                // Setting DialogResult closes the form when it was shown with ShowDialog.
                this.DialogResult = DialogResult.OK;
                }
                finally
                {
                    this.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Lays out the first sheet at fixed offsets from ss = 1. Rows 2 and 3 hold the centred
        /// header lines, rows 18 and 20 the 20-point titles, rows 25–27 the label/value pairs, and
        /// row 45 the place-and-year footer. A thick border is drawn around A1:H45, and the print
        /// area is set to the same range. ss is reset to 1 at the end so the next sheet starts at
        /// its top row.
        /// </summary>
        private void XuatBiaNgoai()
        {

            // Row 1 stays empty, so the first text lands on row 2.
            ss++;
            Vung = wsBiaNgoai.Cells[ss, 1, ss, 8];
            Vung.Merge = true;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.TuVanThietKe;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.Font.Bold = true;


            ss++;

            Vung = wsBiaNgoai.Cells[ss, 1, ss, 8];
            Vung.Merge = true;
            Vung.Value = "……………………*……………………";
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.Font.Bold = true;


            // Jumps 15 rows (3 → 18), leaving space between the header and the title.
            ss += 15;
            ff = ss - 1;
            Vung = wsBiaNgoai.Cells[ss, 1, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.TieuDe;
            Vung.Style.Font.Bold = true;
            Vung.Style.Font.Size = 20;

            ss += 2;
            ff = ss - 1;
            Vung = wsBiaNgoai.Cells[ss, 1, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.LoaiHoSo;
            Vung.Style.Font.Bold = true;
            Vung.Style.Font.Size = 20;

            ss += 5;

            // Labels fill merged A–B and values fill merged C–H on the same row, so each pair
            // reads as one line.
            Vung = wsBiaNgoai.Cells[ss, 1, ss, 2];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = $"        CÔNG TRÌNH: ";
            Vung.Style.Font.Bold = true;

            Vung = wsBiaNgoai.Cells[ss, 3, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.CongTrinh;
            Vung.Style.Font.Bold = true;
            ss++;

            Vung = wsBiaNgoai.Cells[ss, 1, ss, 2];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = $"        CHỦ ĐẦU TƯ: ";
            Vung.Style.Font.Bold = true;

            Vung = wsBiaNgoai.Cells[ss, 3, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.ChuDauTu;
            Vung.Style.Font.Bold = true;
            ss++;

            Vung = wsBiaNgoai.Cells[ss, 1, ss, 2];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = $"        ĐỊA ĐIỂM: ";
            Vung.Style.Font.Bold = true;


            Vung = wsBiaNgoai.Cells[ss, 3, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            // Location is Huyen and Tinh joined by " - ".
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.Huyen + " - " + DataCongTrinh.CongTrinh.ThongTinCongTrinh.Tinh;
            Vung.Style.Font.Bold = true;

            // The footer is pinned to row 45 whatever rows came before it, so the cover always
            // spans A1:H45.
            ss = 45;
            DateTime myDateTime = DateTime.Now;

            Vung = wsBiaNgoai.Cells[ss, 1, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            // The year comes from the system clock at export time.
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.Tinh + " - " + myDateTime.Year;
            Vung.Style.Font.Bold = true;

            // BorderAround draws only the outer edge of the range, framing the page without inner
            // grid lines.
            wsBiaNgoai.Cells["A1:H" + ss].Style.Border.BorderAround(ExcelBorderStyle.Thick);

            //set up printer setting
            wsBiaNgoai.PrinterSettings.PrintArea = wsBiaNgoai.Cells["A1:H" + ss];
            wsBiaNgoai.PrinterSettings.PaperSize = ePaperSize.A4;
            wsBiaNgoai.PrinterSettings.Orientation = eOrientation.Portrait;
            // Unlike wsTaiTrong, this sheet also sets FitToPage.
            wsBiaNgoai.PrinterSettings.FitToPage = true;
            wsBiaNgoai.PrinterSettings.FitToHeight = 1;
            wsBiaNgoai.PrinterSettings.FitToWidth = 1;
            wsBiaNgoai.PrinterSettings.LeftMargin = 1;
            wsBiaNgoai.PrinterSettings.RightMargin = 0.4M;
            wsBiaNgoai.PrinterSettings.TopMargin = 0.75M;
            wsBiaNgoai.PrinterSettings.BottomMargin = 0.75M;
            wsBiaNgoai.PrinterSettings.HeaderMargin = 0.3M;
            wsBiaNgoai.PrinterSettings.FooterMargin = 0.3M;

            // Resets the shared cursor so the next sheet's writer starts at row 1.
            ss = 1;
        }
    }
}
