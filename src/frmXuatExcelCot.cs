/*
 * Exports the computed column reinforcement results to a one-sheet Excel workbook with EPPlus, on
 * a BackgroundWorker started by the confirm button. DoWork creates the package and worksheet.
 * SetExportExcel then sets the font and column widths, and XuatExcelThepCot writes the material
 * header, the per-storey tables through XuatExcelTheoTang, TaoTieuDeCot and XuatExcelTungPhanTu,
 * and the print settings. All writers share the row cursor ss and the last written range Vung, so
 * they must run in this order on one thread. The combo boxes copy their selection into
 * DataThepCot, where the filtering reads it, and the file is written to the path shown in
 * labDuongDan.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Load
{
    public partial class frmXuatExcelCot : Form
    {
        /// <summary>
        /// 1-based worksheet row where the next write lands. Each writer advances it, and
        /// XuatExcelThepCot sets it back to 1 at the end so a second export starts at the top.
        /// </summary>
        int ss = 1;
        /// <summary>
        /// Base row height. The caption row of each table gets twice this so its two-line captions
        /// fit.
        /// </summary>
        double heightRow = 15.5;
        /// <summary>
        /// Base column width. Columns 1–15 start at two thirds of it (8), and TaoTieuDeCot widens
        /// column 7 to 12 and column 12 to 12 * 1.3 = 15.6.
        /// </summary>
        double widthCol = 12;
        /// <summary>
        /// Total number of result rows to export, used as the divisor of the progress percentage.
        /// </summary>
        int sodong = 1;
        /// <summary>
        /// 1-based count of rows written so far, reset for each export. With sodong = 40 the tenth
        /// row reports 10 * 100 / 40 = 25.
        /// </summary>
        int index = 1;
        /// <summary>
        /// Range last written by a helper. Callers restyle it right after the call, for example
        /// centering the title line that GhiDong just wrote.
        /// </summary>
        ExcelRange Vung;
        /// <summary>
        /// Set in DoWork before any writer runs, and every writer below dereferences it.
        /// </summary>
        ExcelWorksheet wsThepCot;
        public frmXuatExcelCot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the sheet-wide font and the default width of the 15 report columns. It must run
        /// after wsThepCot is created and before the tables, because TaoTieuDeCot later overrides
        /// two of these widths.
        /// </summary>
        void SetExportExcel()
        {
            wsThepCot.Cells.Style.Font.Name = "Times New Roman";
            wsThepCot.Cells.Style.Font.Size = 12;
            for (int i = 1; i <= 15; i++)
            {
                wsThepCot.Column(i).Width = widthCol * 2 / 3;
            }
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            // Ignores clicks while an export is running. The form stays disabled until
            // RunWorkerCompleted, which enables it again only when the export failed.
            if (backgroundWorker.IsBusy) return;
            progressBar.Minimum = 0;
            progressBar.Value = 0;
            backgroundWorker.RunWorkerAsync();
            Enabled = false;
        }

        /// <summary>
        /// Writes one full-width text line by merging columns A–O of the current row and sets bold
        /// from dam. It leaves the range in Vung and moves ss to the next row.
        /// </summary>
        void GhiDong(string noiDung, bool dam = false)
        {
            Vung = wsThepCot.Cells[ss, 1, ss, 15];
            Vung.Merge = true;
            Vung.Value = noiDung;
            Vung.Style.Font.Bold = dam;
            ss++;
        }

        /// <summary>
        /// Writes the report header (title, project line, the concrete and steel properties read
        /// from DataThepCot, and the symbol legend), then the tables and the print setup. The bare
        /// ss++ lines leave a blank row between sections.
        /// </summary>
        void XuatExcelThepCot()
        {
            GhiDong("TÍNH TOÁN THÉP CỘT", true);
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            GhiDong("Công Trình:...............................", true);
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            GhiDong("I. Vật liệu sử dụng", true);
            GhiDong("a. Bê tông");
            // IDBetong and IDThep are used directly as list positions, so they must be valid
            // indexes into dataDonVi.lstBeTong and lstNhomThep.
            GhiDong("Cấp độ bền chịu nén của bê tông là: " + dataDonVi.lstBeTong[DataThepCot.IDBetong].Name);
            GhiDong("Cường độ chịu nén tính toán của bê tông: Rb =" + DataThepCot.Rb.ToString() + " (T/m2)");
            GhiDong("Mô đun đàn hồi của bê tông: Eb =" + DataThepCot.Eb.ToString() + " (T/m2)");
            ss++;
            GhiDong("b. Cốt thép");
            GhiDong("Nhóm thép: " + dataDonVi.lstNhomThep[DataThepCot.IDThep].Name + ": Rs = " + DataThepCot.Rs.ToString() + " (T/m2); Rsc = " + DataThepCot.Rsc.ToString() + " (T/m2); Es = " + DataThepCot.Es.ToString() + " (T/m2); ξR = " + DataThepCot.XiR.ToString());
            ss++;
            GhiDong("II. Tính toán cốt thép cột", true);
            GhiDong("- N, Mx, My lần lượt là lực dọc và mô men theo hai phương.");
            GhiDong("- Cx, Cy lần lượt là cạnh tiết diện cột theo phương x, y; Lox, Loy là chiều dài tính toán.");
            GhiDong("- a là khoảng cách từ mép tiết diện đến trọng tâm cốt thép.");
            GhiDong("- Att, Atk lần lượt là diện tích thép dọc tính toán và thiết kế.");
            GhiDong("- μ là hàm lượng cốt thép thiết kế ");
            GhiDong("- Hàm lượng cốt thép tối thiểu trong cột: " + DataThepCot.HamLuongCotThepMin.ToString() + "% tối đa trong cột: " + DataThepCot.HamLuongCotThepMax.ToString() + "%");
            ss++;

            XuatExcelTheoTang();
            //Đặt vùng in
            wsThepCot.PrinterSettings.PrintArea = wsThepCot.Cells["A1:O" + ss.ToString()];
            wsThepCot.PrinterSettings.PaperSize = OfficeOpenXml.ePaperSize.A4;
            wsThepCot.PrinterSettings.Orientation = OfficeOpenXml.eOrientation.Landscape;
            wsThepCot.PrinterSettings.FitToHeight = 1;
            wsThepCot.PrinterSettings.FitToWidth = 1;
            wsThepCot.PrinterSettings.LeftMargin = 1;
            wsThepCot.PrinterSettings.RightMargin = (decimal)0.3;
            wsThepCot.PrinterSettings.TopMargin = (decimal)0.75;
            wsThepCot.PrinterSettings.BottomMargin = (decimal)0.75;
            wsThepCot.PrinterSettings.HeaderMargin = (decimal)0.3;
            wsThepCot.PrinterSettings.FooterMargin = (decimal)0.3;
            // Reset here so the next export from this form starts again at row 1.
            ss = 1;
        }

        /// <summary>
        /// With rdoTatCa checked, every storey and column name is kept. Otherwise only
        /// TangXuatExcel is kept, and when chkChonCot is ticked only CotXuatExcel as well.
        /// </summary>
        void XuatExcelTheoTang()
        {
            List<string> lstTang = DataThepCot.lstTang;
            List<TenCot> lstTenCot = DataThepCot.lstTenCot.ToList();
            if (!rdoTatCa.Checked)
            {
                lstTang = lstTang.Where(x => x == DataThepCot.TangXuatExcel).ToList();
                if (chkChonCot.Checked)
                {
                    lstTenCot = lstTenCot.Where(x => x.Name == DataThepCot.CotXuatExcel).ToList();
                }
            }
            // Result rows that match both filters. Their count fixes sodong before any progress is
            // reported.
            List<ThepCot> lstCotXuatExcel = DataThepCot.lstThepCotTinhToan.Where(x => lstTang.Contains(x.Tang) && lstTenCot.Any(t => t.Name == x.TenCot)).ToList();
            sodong = lstCotXuatExcel.Count;
            index = 1;
            foreach (string tang in lstTang)
            {
                // Storeys with no matching rows are skipped, so no empty table or storey label is
                // written.
                if (!lstCotXuatExcel.Any(x => x.Tang == tang)) continue;
                Vung = wsThepCot.Cells[ss, 1];
                Vung.Value = "* Cột của tầng: " + tang;
                ss++;
                TaoTieuDeCot();
                // Rows come out in the order of lstTenCot, then of the elements in lstPhanTu, not
                // in the order of lstThepCotTinhToan.
                foreach (TenCot tenCot in lstTenCot)
                {
                    foreach (PhanTuCot phanTu in DataThepCot.lstPhanTu.Where(x => x.TenCot == tenCot.Name))
                    {
                        XuatExcelTungPhanTu(lstCotXuatExcel.Where(x => x.Tang == tang && x.PhanTu == phanTu.Name).ToList());
                    }
                }
                // Two blank rows separate one storey's table from the next storey label.
                ss++;
                ss++;
            }
        }

        /// <summary>
        /// Writes the two-row table head at ss: captions on the first row and units on the second,
        /// with borders, centering, wrapping and bold over A–O. It advances ss by only one, leaving
        /// it on the unit row. XuatExcelTungPhanTu increments ss before each data row, so the first
        /// data row lands right under the units.
        /// </summary>
        void TaoTieuDeCot()
        {
            wsThepCot.Row(ss).Height = heightRow * 2;
            // Both arrays hold 15 entries, one per column A–O, in the same order as the values
            // written in XuatExcelTungPhanTu.
            string[] tieuDe = { "Tên\ncột", "Phần\ntử", "Cx", "Cy", "Lox", "Loy", "Tổ hợp", "N", "Mx", "My", "Att", "Chọn thép", "Atk", "μ", "Kiểm tra" };
            string[] donVi = { "", "", "(mm)", "(mm)", "(m)", "(m)", "", "(T)", "(T.m)", "(T.m)", "(cm2)", "", "(cm2)", "(%)", "" };
            for (int i = 0; i < 15; i++)
            {
                wsThepCot.Cells[ss, i + 1].Value = tieuDe[i];
                wsThepCot.Cells[ss + 1, i + 1].Value = donVi[i];
            }
            wsThepCot.Column(7).Width = widthCol;
            wsThepCot.Column(12).Width = widthCol * 1.3;
            Vung = wsThepCot.Cells[ss, 1, ss + 1, 15];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Style.WrapText = true;
            Vung.Style.Font.Bold = true;
            ss++;
        }

        /// <summary>
        /// Writes one bordered, centered row for each result in lstCot and reports progress before
        /// each row.
        /// </summary>
        void XuatExcelTungPhanTu(List<ThepCot> lstCot)
        {
            foreach (ThepCot cot in lstCot)
            {
                // Integer division: with sodong = 3 the reports are 33, 66 and 100. sodong is at
                // least 1 here, because every row passed in comes from lstCotXuatExcel.
                backgroundWorker.ReportProgress(index * 100 / sodong);
                index++;
                ss++;
                string strThep = "";
                // The bar label (count, Φ, diameter) is written only when both count and diameter
                // are positive. Otherwise the cell gets an empty string.
                if (cot.n1.GetInt() > 0 && cot.D1.GetInt() > 0)
                {
                    strThep = cot.n1 + "Φ" + cot.D1;
                }
                // Att and Atk are divided by 100 for the (cm2) columns and rounded to two places
                // with LamTron. Atk and HamLuongCotThep go through their string form and
                // Getdouble, so those cells hold numbers.
                object[] giaTri = { cot.TenCot, cot.PhanTu, cot.Cx, cot.Cy, cot.Lox, cot.Loy, cot.ToHop, cot.N, cot.Mx, cot.My,
                    (cot.Att / 100).LamTron(true, 2), strThep, (Convert.ToString(cot.Atk).Getdouble() / 100).LamTron(true, 2), Convert.ToString(cot.HamLuongCotThep).Getdouble(), cot.Test };
                for (int i = 0; i < 15; i++)
                {
                    wsThepCot.Cells[ss, i + 1].Value = giaTri[i];
                }
                Vung = wsThepCot.Cells[ss, 1, ss, 15];
                Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            }
        }

        private void frmXuatExcelCot_Load(object sender, EventArgs e)
        {
            cboChonTang.DataSource = DataThepCot.lstTang;
            // DisplayMember is set before DataSource so that the column picker shows each item's
            // Name.
            cboChonCot.DisplayMember = "Name";
            cboChonCot.DataSource = DataThepCot.lstTenCot;
        }

        private void chkChonCot_CheckedChanged(object sender, EventArgs e)
        {
            cboChonCot.Enabled = chkChonCot.Checked;
        }

        private void btnHuyBo_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on the worker thread. It builds the workbook in memory, writes it to the path in
        /// labDuongDan, then offers to open it. An exception thrown here, for example by
        /// File.WriteAllBytes, reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (backgroundWorker.CancellationPending) return;
            using (var ep = new ExcelPackage())
            {
                System.Windows.Forms.MessageBox.Show("Quá trình xuất excel có thể mất chút thời gian, bạn vui lòng chờ đến khi có thông báo hoàn thành !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ep.Workbook.Properties.Author = "steeltools.example";
                ep.Workbook.Properties.Title = "steeltools.example";

                wsThepCot = ep.Workbook.Worksheets.Add("Thép cột");
                SetExportExcel();
                XuatExcelThepCot();

                var xlByteArray = ep.GetAsByteArray();
                File.WriteAllBytes(labDuongDan.Text, xlByteArray);
                DialogResult rs = MessageBox.Show("Đã xuất excel xong, bạn có muốn mở file excel lên không", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (rs == DialogResult.Yes)
                {
                    // Starting the file path itself opens it in the program registered for the
                    // file type.
                    Process.Start(labDuongDan.Text);
                }
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread for each ReportProgress call. Values stay between 0 and 100,
            // as computed in XuatExcelTungPhanTu.
            progressBar.Value = e.ProgressPercentage;
            progressBar.Update();
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On success DialogResult becomes OK, which closes the form when it was shown modally.
            // On failure the message is shown and the form is enabled again so the user can retry.
            if (e.Error == null)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(e.Error.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Enabled = true;
            }
        }

        private void cboChonTang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The storey filter read by XuatExcelTheoTang comes from here.
            DataThepCot.TangXuatExcel = cboChonTang.Text;
        }

        private void cboChonCot_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The column-name filter, used only when chkChonCot is ticked.
            DataThepCot.CotXuatExcel = cboChonCot.Text;
        }
    }
}
