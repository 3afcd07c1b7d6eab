/*
 * Builds an EPPlus workbook with one worksheet of beam reinforcement results and saves it to the
 * path held in labDuongDan.Text. Clicking the OK button starts the BackgroundWorker. DoWork
 * creates the package and calls SetExportExcel for fonts and widths, then XuatExcelThepDam.
 * XuatExcelThepDam writes the materials and legend block and hands off to XuatExcelTinhTai, which
 * picks floors and beams from the radio buttons, check box and DataThepDam selections, writing a
 * header through TaoTieuDeCot and data rows through XuatExcelTungTang. All writers share the row
 * cursor ss and the range field Vung, so they must run in this order on one thread. Completion
 * either sets DialogResult to OK or re-enables the form and shows the error.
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
    public partial class frmXuatExcelDam : Form
    {
        /// <summary>
        /// Row cursor shared by every writer, 1-based as in EPPlus. The header block leaves it on
        /// the next free row. TaoTieuDeCot and XuatExcelTungTang leave it on the last row they
        /// wrote, so the data writer increments before each row.
        /// </summary>
        int ss = 1;
        int ff = 0;
        int gg = 0;
        /// <summary>
        /// Base row height; TaoTieuDeCot doubles it for the first header row, giving 31.
        /// </summary>
        double heightRow = 15.5;
        /// <summary>
        /// Base column width. TaoTieuDeCot sets most columns to fractions of it, e.g. 12 / 2 = 6,
        /// 12 * 2 / 3 = 8, and 12 * 1.3 = 15.6 for the steel column.
        /// </summary>
        double widthCol = 12;
        /// <summary>
        /// Number of selected result rows with a non-empty TenDam, recomputed per export. It is the
        /// denominator of the progress percentage.
        /// </summary>
        int sodong = 1;
        /// <summary>
        /// 1-based counter of data rows written. XuatExcelTinhTai resets it before each export.
        /// </summary>
        int index = 1;
        /// <summary>
        /// Range most recently written. XuatExcelTungTang's final border step styles whatever range
        /// this still holds after its loops.
        /// </summary>
        ExcelRange Vung;
        /// <summary>
        /// Worksheet being filled, assigned in DoWork before any writer runs.
        /// </summary>
        ExcelWorksheet wsThepDam;
        public frmXuatExcelDam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets Times New Roman 12 on the whole sheet and width 12 on columns 1–8. TaoTieuDeCot
        /// later narrows most of these columns, while column 6 keeps this width.
        /// </summary>
        void SetExportExcel()
        {
            wsThepDam.Cells.Style.Font.Name = "Times New Roman";
            wsThepDam.Cells.Style.Font.Size = 12;
            for (int i = 1; i <= 8; i++)
            {
                wsThepDam.Column(i).Width = widthCol;
            }
        }
        /// <summary>
        /// The IsBusy check keeps a second click from starting the worker twice. Disabling the form
        /// stops the radio buttons, check box and combo boxes, which the worker reads during the
        /// export, from changing mid-run. Only the error path in RunWorkerCompleted re-enables the
        /// form.
        /// </summary>
        private void btnDongY_Click(object sender, EventArgs e)
        {
            if (backgroundWorker.IsBusy) return;
            progressBar.Minimum = 0;
            progressBar.Value = 0;
            backgroundWorker.RunWorkerAsync();
            Enabled = false;
        }
        /// <summary>
        /// Writes the fixed report header, each line merged across A:Q, then the beam tables, then
        /// print settings. In a fresh run the title is row 1, the Rbt line is row 7 and the "II."
        /// heading is row 14. The legend fills rows 15–22, and ss is 24 when XuatExcelTinhTai is
        /// called.
        /// </summary>
        void XuatExcelThepDam()
        {
            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "TÍNH TOÁN THÉP DẦM";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            ss++;

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "Công Trình:...............................";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            ss++;

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "I. Vật liệu sử dụng";
            Vung.Style.Font.Bold = true;
            ss++;

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "a. Bê tông";
            ss++;

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            // The null-conditional ?. turns a null list entry into an empty grade name. An
            // IDBetong outside the list's range still throws, and the error reaches
            // RunWorkerCompleted.
            Vung.Value = "Cấp độ bền chịu nén của bê tông là: " + dataDonVi.lstBeTong[DataThepDam.IDBetong]?.Name;
            ss++;

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "Cường độ chịu nén tính toán của bê tông: Rb =" + DataThepDam.Rb.ToString() + " (T/m2)";
            ss++;

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "Cường độ chịu kéo tính toán của bê tông: Rbt =" + DataThepDam.Rbt.ToString() + " (T/m2)";
            ss++;
            // A second increment leaves row 8 blank before the steel subsection.
            ss++;

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "b. Cốt thép";
            ss++;

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "Với đường kính thép:";
            ss++;

            // These two rows start in column 2, so they sit one column to the right of the "Với
            // đường kính thép:" line above.
            Vung = wsThepDam.Cells[ss, 2, ss, 17];
            Vung.Merge = true;
            Vung.Value = "Đường kính thép > 10: Rs = " + DataThepDam.Rs.ToString() + " (T/m2); Rsc = " + DataThepDam.Rsc.ToString() + " (T/m2); ξR = " + DataThepDam.XiR.ToString();
            ss++;

            Vung = wsThepDam.Cells[ss, 2, ss, 17];
            Vung.Merge = true;
            Vung.Value = "Đường kính thép <= 10: Rs = " + DataThepDam.Rs10.ToString() + " (T/m2); Rsw = " + DataThepDam.Rsw10.ToString() + " (T/m2);";
            ss++;
            ss++;

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "II. Tính toán cốt thép dầm";
            Vung.Style.Font.Bold = true;
            ss++;
            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "- M, Q lần lượt là mô men và lực cắt.";
            ss++;
            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "- B, H lần lượt là tiết diện dầm thiết kế.";
            ss++;
            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "- a là khoảng cách từ mép chịu kéo cảu tiết diện đến trọng tâm của cốt thép chịu kéo.";
            ss++;
            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "- Att, Atk lần lượt là diện tích thép dọc tính toán và thiết kế.";
            ss++;
            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "- stt, stk lần lượt là khoảng cách thép đai theo tính toán và theo thiết kế.";
            ss++;

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "- nđai, Φđai lần lượt là số nhánh thép đai và đường kính théo đai.";
            ss++;

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "- μ là hàm lượng cốt thép thiết kế ";
            ss++;

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Merge = true;
            Vung.Value = "- Hàm lượng cốt thép tối thiểu trong dầm: " + DataThepDam.HamLuongCotThepMin.ToString() + "% tối đa trong dầm: " + DataThepDam.HamLuongCotThepMax.ToString()+"%";
            ss++;

            ss++;

            // Appends the floor and beam tables starting at the current ss, which is 24 in a fresh
            // run.
            XuatExcelTinhTai();
            //Đặt vùng in
            wsThepDam.PrinterSettings.PrintArea = wsThepDam.Cells["A1:Q" + ss.ToString()];
            // The print area assigned just above spans A:Q down to ss, including the blank rows
            // XuatExcelTinhTai leaves at the end. FitToHeight and FitToWidth of 1 scale that area
            // onto one landscape A4 page.
            wsThepDam.PrinterSettings.PaperSize = OfficeOpenXml.ePaperSize.A4;
            wsThepDam.PrinterSettings.Orientation = OfficeOpenXml.eOrientation.Landscape;
            wsThepDam.PrinterSettings.FitToHeight = 1;
            wsThepDam.PrinterSettings.FitToWidth = 1;
            wsThepDam.PrinterSettings.LeftMargin = 1;
            wsThepDam.PrinterSettings.RightMargin = (decimal)0.3;
            wsThepDam.PrinterSettings.TopMargin = (decimal)0.75;
            wsThepDam.PrinterSettings.BottomMargin = (decimal)0.75;
            wsThepDam.PrinterSettings.HeaderMargin = (decimal)0.3;
            wsThepDam.PrinterSettings.FooterMargin = (decimal)0.3;
            // Resetting the shared cursor lets a later export on the same form start again at row
            // 1.
            ss = 1;
        }
        /// <summary>
        /// Chooses the floors and result rows to export, then writes one labelled table per floor.
        /// Each table has a three-row header from TaoTieuDeCot followed by the rows written by
        /// XuatExcelTungTang, one call per beam name. The floor and beam come from
        /// DataThepDam.TangXuatExcel and DamXuatExcel, which the combo box handlers set.
        /// </summary>
        void XuatExcelTinhTai()
        {
            List<ThepDam> lstDamXuatExcel = new List<ThepDam>();
            List<string> lstTangXuatExcel = new List<string>();
            List<TenDam> lstTenDam = new List<TenDam>();
            List<PhanTu> lstPhantu = new List<PhanTu>();
            // With "all" selected the check box is ignored, even if it is ticked. Otherwise the
            // chosen floor is used, narrowed to one beam only when chkChonDam is checked.
            if (rdoTatCa.Checked)
            {
                lstTangXuatExcel = DataThepDam.lstTang;
                lstDamXuatExcel = DataThepDam.lstThepDamTinhToan;
            }
            else
            {
                lstTangXuatExcel = DataThepDam.lstTang.Where(x => x == DataThepDam.TangXuatExcel).ToList();
                if (chkChonDam.Checked)
                {
                    lstDamXuatExcel = DataThepDam.lstThepDamTinhToan.Where(x => x.Tang == DataThepDam.TangXuatExcel).Where(x => x.TenDam == DataThepDam.DamXuatExcel).ToList();
                }
                else
                {
                    lstDamXuatExcel = DataThepDam.lstThepDamTinhToan.Where(x => x.Tang == DataThepDam.TangXuatExcel).ToList();
                }
            }
            // Rows whose TenDam is an empty string are left out of the progress total.
            sodong = lstDamXuatExcel.Where(x => x.TenDam != "").ToList().Count;
            List<ThepDam> lstThepDamTungTang = new List<ThepDam>();
            if (rdoTatCa.Checked)
            {
                index = 1;
                // Floors are walked in DataThepDam.lstTang order. A floor with no entry in
                // DataThepDam.lstTenDam gets no label, header or blank rows.
                for (int i = 0; i < DataThepDam.lstTang.Count; i++)
                {
                    lstTenDam = DataThepDam.lstTenDam.Where(x => x.Tang == DataThepDam.lstTang[i]).ToList();
                    if (lstTenDam.Count > 0)
                    {
                        Vung = wsThepDam.Cells[ss, 1];
                        Vung.Value = "* Dầm của tầng: " + DataThepDam.lstTang[i];
                        ss++;
                        TaoTieuDeCot();
                        for (int k = 0; k < lstTenDam.Count; k++)
                        {
                            // Each call receives the rows for one floor and beam, the full name
                            // list of the floor, and the elements of that beam only.
                            lstThepDamTungTang = lstDamXuatExcel.Where(x => x.Tang == DataThepDam.lstTang[i] && x.TenDam == lstTenDam[k].Name).ToList();
                            lstPhantu = DataThepDam.lstPhanTu.Where(x => x.Tang == DataThepDam.lstTang[i] && x.TenDam == lstTenDam[k].Name).ToList();
                            XuatExcelTungTang(lstThepDamTungTang, lstTenDam,lstPhantu);
                        }
                        ss++;
                        ss++;
                    }
                }
            }
            else
            {
                // For a single floor, the label row is always written, even when no beam names
                // match. Each later increment leaves one more blank row below the table.
                index = 1;
                Vung = wsThepDam.Cells[ss, 1];
                Vung.Value = "* Dầm của tầng: " + DataThepDam.TangXuatExcel;
                ss++;
                // The beam list is narrowed to names equal to the chosen beam, so the dropdown
                // choice must exist on the chosen floor for any data rows to appear.
                if (chkChonDam.Checked)
                {
                    lstTenDam = DataThepDam.lstTenDam.Where(x => x.Tang == DataThepDam.TangXuatExcel && x.Name == DataThepDam.DamXuatExcel).ToList();
                    TaoTieuDeCot();
                    lstThepDamTungTang = lstDamXuatExcel.Where(x => x.Tang == DataThepDam.TangXuatExcel && x.TenDam == DataThepDam.DamXuatExcel).ToList();
                    lstPhantu = DataThepDam.lstPhanTu.Where(x => x.Tang == DataThepDam.TangXuatExcel && x.TenDam == DataThepDam.DamXuatExcel).ToList();
                    XuatExcelTungTang(lstThepDamTungTang, lstTenDam, lstPhantu);
                }
                else
                {
                    lstTenDam = DataThepDam.lstTenDam.Where(x => x.Tang == DataThepDam.TangXuatExcel).ToList();
                    TaoTieuDeCot();
                    for (int k = 0; k < lstTenDam.Count; k++)
                    {
                        lstThepDamTungTang = lstDamXuatExcel.Where(x => x.Tang == DataThepDam.TangXuatExcel && x.TenDam == lstTenDam[k].Name).ToList();
                        lstPhantu = DataThepDam.lstPhanTu.Where(x => x.Tang == DataThepDam.TangXuatExcel && x.TenDam == lstTenDam[k].Name).ToList();
                        XuatExcelTungTang(lstThepDamTungTang, lstTenDam, lstPhantu);
                    }
                }
            }
            // Leaves one blank row after the last table and moves ss to the next free row for the
            // print area.
            ss++;
            ss++;
        }
        /// <summary>
        /// Writes a three-row column header starting at row r = ss. Row r holds the group captions,
        /// row r+1 the symbols and row r+2 the units. Columns A, B, E and F are merged over all
        /// three rows, and columns K, N and O over rows r+1 to r+2. On return ss equals r+2, the
        /// unit row. Example: entering at 25 writes rows 25–27, and data then starts at 28.
        /// </summary>
        void TaoTieuDeCot()
        {
            Vung = wsThepDam.Cells[ss, 3, ss, 4];
            Vung.Merge = true;
            Vung.Value = "Tiết diện";
            // Only the caption row is doubled in height, so the wrapped group titles fit.
            wsThepDam.Row(ss).Height = heightRow * 2;

            Vung = wsThepDam.Cells[ss, 5];
            Vung.Value = "Vị trí";

            Vung = wsThepDam.Cells[ss, 6];
            Vung.Value = "Tổ hợp";

            Vung = wsThepDam.Cells[ss, 7, ss, 8];
            Vung.Merge = true;
            Vung.Value = "Nội lực";

            Vung = wsThepDam.Cells[ss, 9, ss, 13];
            Vung.Merge = true;
            Vung.Value = "Tính toán và thiết kế thép dọc";

            Vung = wsThepDam.Cells[ss, 14, ss, 17];
            Vung.Merge = true;
            Vung.Value = "Tính toán và thiết kế thép đai";

            // Vung is the N:Q stirrup caption here, so this font applies only to that merged
            // range.
            Vung.Style.Font.Name = "Times New Roman";
            Vung.Style.Font.Size = 12;
            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Style.WrapText = true;
            ss++;
            // ssdong1 and ssdong2 bracket all three header rows, r to r+2, for the vertical merges
            // below.
            int ssdong1 = ss - 1;
            int ssdong2 = ss + 1;
            Vung = wsThepDam.Cells[ssdong1, 1, ssdong2, 1];
            Vung.Merge = true;
            wsThepDam.Column(1).Width = widthCol / 2;
            Vung.Value = "Tên\nDầm";

            Vung = wsThepDam.Cells[ssdong1, 2, ssdong2, 2];
            Vung.Merge = true;
            wsThepDam.Column(2).Width = widthCol / 2;
            Vung.Value = "Phần\ntử";

            Vung = wsThepDam.Cells[ss, 3, ss, 3];
            wsThepDam.Column(3).Width = widthCol / 2;
            Vung.Value = "B";

            Vung = wsThepDam.Cells[ss, 4, ss, 4];
            wsThepDam.Column(4).Width = widthCol / 2;
            Vung.Value = "H";

            Vung = wsThepDam.Cells[ssdong1, 5, ssdong2, 5];
            Vung.Merge = true;
            wsThepDam.Column(5).Width = widthCol / 2;
            Vung.Value = "Vị\ntrí";

            // This merge over E and F rows r to r+2 covers the row-r captions written earlier, so
            // the new text fills the merged cell.
            Vung = wsThepDam.Cells[ssdong1, 6, ssdong2, 6];
            Vung.Merge = true;
            Vung.Value = "Tổ hợp";

            Vung = wsThepDam.Cells[ss, 7, ss, 7];
            wsThepDam.Column(7).Width = widthCol * 2 / 3;
            Vung.Value = "M";

            Vung = wsThepDam.Cells[ss, 8, ss, 8];
            wsThepDam.Column(8).Width = widthCol * 2 / 3;
            Vung.Value = "Q";

            Vung = wsThepDam.Cells[ss, 9, ss, 9];
            wsThepDam.Column(9).Width = widthCol / 2;
            Vung.Value = "a";
            
            Vung = wsThepDam.Cells[ss, 10, ss, 10];
            wsThepDam.Column(10).Width = widthCol * 2 / 3;
            Vung.Value = "Att";

            // The steel-choice column and the stirrup columns N and O start at the symbol row.
            // That lets their group captions in row r stay on their own.
            Vung = wsThepDam.Cells[ss, 11, ssdong2, 11];
            Vung.Merge = true;
            wsThepDam.Column(11).Width = widthCol *1.3;
            Vung.Value = "Chọn thép";

            Vung = wsThepDam.Cells[ss, 12, ss, 12];
            wsThepDam.Column(12).Width = widthCol * 2 / 3;
            Vung.Value = "Atk";

            Vung = wsThepDam.Cells[ss, 13, ss, 13];
            wsThepDam.Column(13).Width = widthCol / 2;
            Vung.Value = "μ";

            Vung = wsThepDam.Cells[ss, 14, ssdong2, 14];
            Vung.Merge = true;
            wsThepDam.Column(14).Width = widthCol / 2;
            Vung.Value = "nđai";

            Vung = wsThepDam.Cells[ss, 15, ssdong2, 15];
            Vung.Merge = true;
            wsThepDam.Column(15).Width = widthCol / 2;
            Vung.Value = "Φđai";

            Vung = wsThepDam.Cells[ss, 16, ss, 16];
            wsThepDam.Column(16).Width = widthCol / 2;
            Vung.Value = "Stt";

            Vung = wsThepDam.Cells[ss, 17, ss, 17];
            wsThepDam.Column(17).Width = widthCol / 2;
            Vung.Value = "Stk";

            Vung = wsThepDam.Cells[ssdong1, 1, ssdong2, 17];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Style.WrapText = true;
            // Moves ss to the unit row. The method ends without advancing further.
            ss++;

            Vung = wsThepDam.Cells[ss, 3, ss, 3];
            Vung.Value = "(mm)";

            Vung = wsThepDam.Cells[ss, 4, ss, 4];
            Vung.Value = "(mm)";

            Vung = wsThepDam.Cells[ss, 7, ss, 7];
            Vung.Value = "(T.m)";

            Vung = wsThepDam.Cells[ss, 8, ss, 8];
            Vung.Value = "(T)";

            Vung = wsThepDam.Cells[ss, 9, ss, 9];
            Vung.Value = "(mm)";

            Vung = wsThepDam.Cells[ss, 10, ss, 10];
            Vung.Value = "(cm2)";

            Vung = wsThepDam.Cells[ss, 12, ss, 12];
            Vung.Value = "(cm2)";

            Vung = wsThepDam.Cells[ss, 13, ss, 13];
            wsThepDam.Column(13).Width = widthCol / 2;
            Vung.Value = "(%)";

            Vung = wsThepDam.Cells[ss, 16, ss, 16];
            Vung.Value = "(mm)";

            Vung = wsThepDam.Cells[ss, 17, ss, 17];
            Vung.Value = "(mm)";

            Vung = wsThepDam.Cells[ss, 1, ss, 17];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Style.WrapText = true;

            // Bolds all three header rows at once.
            Vung = wsThepDam.Cells[ssdong1, 1, ssdong2, 17];
            Vung.Style.Font.Bold = true;
        }
        /// <summary>
        /// Writes one bordered row per result for a single beam and reports progress per row. The
        /// outer loop scans every name in lstTenDam, but every caller passes elements already
        /// filtered to one beam. So only the matching name yields elements, and each element's rows
        /// are selected by PhanTu name from the rows passed in.
        /// </summary>
        void XuatExcelTungTang(List<ThepDam> lstDamXuatExcel, List<TenDam> lstTenDam, List<PhanTu> lstPhanTu)
        {
            ff = ss + 1;
            for (int j = 0; j < lstTenDam.Count; j++)
            {
                List<PhanTu> lstPhanTutheoDam = lstPhanTu.Where(x => x.TenDam == lstTenDam[j].Name).ToList();
                for (int i = 0; i < lstPhanTutheoDam.Count; i++)
                {
                    gg = ss + 1;
                    List<ThepDam> lstDamXuatExceltheophanTu = lstDamXuatExcel.Where(x => x.PhanTu == lstPhanTu[i].Name).ToList();
                    for (int k = 0; k < lstDamXuatExceltheophanTu.Count; k++)
                    {
                        // Percentage is index * 100 / sodong in integer arithmetic. With sodong =
                        // 40, the first row reports 2 and the fortieth reports 100. ReportProgress
                        // works only because WorkerReportsProgress is set in the designer.
                        backgroundWorker.ReportProgress(index * 100 / sodong);
                        index++;
                        // Pre-increment so the first data row lands just below the unit row that
                        // TaoTieuDeCot left in ss.
                        ss++;
                        Vung = wsThepDam.Cells[ss, 1];
                        Vung.Merge = true;
                        Vung.Value = lstDamXuatExceltheophanTu[k].TenDam;

                        Vung = wsThepDam.Cells[ss, 2, ss, 2];
                        Vung.Value = lstDamXuatExceltheophanTu[k].PhanTu;

                        Vung = wsThepDam.Cells[ss, 3, ss, 3];
                        Vung.Value = lstDamXuatExceltheophanTu[k].B;

                        Vung = wsThepDam.Cells[ss, 4, ss, 4];
                        Vung.Value = lstDamXuatExceltheophanTu[k].H;

                        Vung = wsThepDam.Cells[ss, 5, ss, 5];
                        Vung.Value = lstDamXuatExceltheophanTu[k].ViTri;

                        Vung = wsThepDam.Cells[ss, 6, ss, 6];
                        Vung.Value = lstDamXuatExceltheophanTu[k].ToHop;

                        Vung = wsThepDam.Cells[ss, 7, ss, 7];
                        Vung.Value = lstDamXuatExceltheophanTu[k].M;

                        Vung = wsThepDam.Cells[ss, 8, ss, 8];
                        Vung.Value = lstDamXuatExceltheophanTu[k].Q;

                        Vung = wsThepDam.Cells[ss, 9, ss, 9];
                        Vung.Value = lstDamXuatExceltheophanTu[k].a;

                        Vung = wsThepDam.Cells[ss, 10, ss, 10];
                        // Att is divided by 100 for the (cm2) column, so 1256 becomes 12.56 before
                        // LamTron(true, 2).
                        Vung.Value = (lstDamXuatExceltheophanTu[k].Att/100).LamTron(true, 2);

                        // Builds the bar text from up to three groups. A group is shown only when
                        // both its count and diameter are positive through GetInt. Example: n1 =
                        // 3, D1 = 20, n2 = 2, D2 = 18 and n3 = 0 give "3Φ20+2Φ18".
                        string strThepChieuCao = "";

                        if (lstDamXuatExceltheophanTu[k].n1.GetInt() > 0 && lstDamXuatExceltheophanTu[k].D1.GetInt() > 0)
                        {
                            strThepChieuCao += lstDamXuatExceltheophanTu[k].n1 + "Φ" + lstDamXuatExceltheophanTu[k].D1;
                            if (lstDamXuatExceltheophanTu[k].n2.GetInt() > 0 && lstDamXuatExceltheophanTu[k].D2.GetInt() > 0)
                            {
                                strThepChieuCao += "+" + lstDamXuatExceltheophanTu[k].n2 + "Φ" + lstDamXuatExceltheophanTu[k].D2;
                                if (lstDamXuatExceltheophanTu[k].n3.GetInt() > 0 && lstDamXuatExceltheophanTu[k].D3.GetInt() > 0)
                                {
                                    strThepChieuCao += "+" + lstDamXuatExceltheophanTu[k].n3 + "Φ" + lstDamXuatExceltheophanTu[k].D3;
                                }
                            }
                        }
                        else if (lstDamXuatExceltheophanTu[k].n2.GetInt() > 0 && lstDamXuatExceltheophanTu[k].D2.GetInt() > 0)
                        {
                            strThepChieuCao += lstDamXuatExceltheophanTu[k].n2 + "Φ" + lstDamXuatExceltheophanTu[k].D2;
                            if (lstDamXuatExceltheophanTu[k].n3.GetInt() > 0 && lstDamXuatExceltheophanTu[k].D3.GetInt() > 0)
                            {
                                strThepChieuCao += "+" + lstDamXuatExceltheophanTu[k].n3 + "Φ" + lstDamXuatExceltheophanTu[k].D3;
                            }
                        }
                        else if (lstDamXuatExceltheophanTu[k].n3.GetInt() > 0 && lstDamXuatExceltheophanTu[k].D3.GetInt() > 0)
                        {
                            strThepChieuCao += lstDamXuatExceltheophanTu[k].n3 + "Φ" + lstDamXuatExceltheophanTu[k].D3;
                        }

                        Vung = wsThepDam.Cells[ss, 11, ss, 11];
                        Vung.Value = strThepChieuCao;

                        Vung = wsThepDam.Cells[ss, 12, ss, 12];
                        Vung.Value = (lstDamXuatExceltheophanTu[k].Atk.Getdouble()/100).LamTron(true, 2);

                        Vung = wsThepDam.Cells[ss, 13, ss, 13];
                        // These three fields go in as cell formulas rather than values, so Excel
                        // evaluates them when the file opens.
                        Vung.Formula = lstDamXuatExceltheophanTu[k].HamLuongCotThep;

                        Vung = wsThepDam.Cells[ss, 14, ss, 14];
                        Vung.Formula = lstDamXuatExceltheophanTu[k].n1dai;

                        Vung = wsThepDam.Cells[ss, 15, ss, 15];
                        Vung.Formula = lstDamXuatExceltheophanTu[k].D1dai;

                        Vung = wsThepDam.Cells[ss, 16, ss, 16];
                        Vung.Value = lstDamXuatExceltheophanTu[k].Sct;

                        Vung = wsThepDam.Cells[ss, 17, ss, 17];
                        Vung.Value = lstDamXuatExceltheophanTu[k].Schon.Getdouble();

                        Vung = wsThepDam.Cells[ss, 1, ss, 17];
                        Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                        Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                    }
                }
            }

            // Vung still holds the last range written: the A:Q span of the last data row. If no
            // row was written, it is whatever range the previous writer left.
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
        }
        /// <summary>
        /// Binds the floor combo to the floor strings and the beam combo to every TenDam across all
        /// floors. The beam list is not filtered by the selected floor.
        /// </summary>
        private void frmXuatExcelDam_Load(object sender, EventArgs e)
        {
            cboChonTang.DataSource = DataThepDam.lstTang;
            // DisplayMember is set before DataSource so the beam combo shows each item's Name.
            cboChonDam.DisplayMember = "Name";
            cboChonDam.DataSource = DataThepDam.lstTenDam;
        }

        private void chkChonDam_CheckedChanged(object sender, EventArgs e)
        {
            // The beam dropdown is usable only while the check box is ticked, whichever radio
            // button is selected.
            cboChonDam.Enabled = chkChonDam.Checked;
        }

        private void btnHuyBo_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on the worker thread. It reads the output path and the radio and check box states
        /// there, writes the whole workbook and saves it. The CancellationPending check happens
        /// only once, before any work. Any exception, including a failed file write, ends the run
        /// and arrives in RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (backgroundWorker.CancellationPending) return;
            using (var ep = new ExcelPackage())
            {
                // This message box blocks the worker until it is dismissed, so the export starts
                // only after the user confirms.
                System.Windows.Forms.MessageBox.Show("Quá trình xuất excel có thể mất chút thời gian, bạn vui lòng chờ đến khi có thông báo hoàn thành !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                ep.Workbook.Properties.Author = "steeltools.example";
                ep.Workbook.Properties.Title = "steeltools.example";

                wsThepDam = ep.Workbook.Worksheets.Add("Thép dầm");
                SetExportExcel();
                XuatExcelThepDam();

                var xlByteArray = ep.GetAsByteArray();
                // File.WriteAllBytes creates the file or replaces an existing one at the
                // labDuongDan.Text path.
                File.WriteAllBytes(labDuongDan.Text, xlByteArray);
                DialogResult rs = MessageBox.Show("Đã xuất excel xong, bạn có muốn mở file excel lên không", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (rs == DialogResult.Yes)
                {
                    // Hands the saved path to Process.Start to open the file.
                    Process.Start(labDuongDan.Text);
                }
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the thread that started the worker. The bar keeps its default range of
            // 0–100, which the percentages are sized for.
            progressBar.Value = e.ProgressPercentage;
            progressBar.Update();
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On success the form stays disabled and DialogResult is set to OK, which closes a
            // form shown with ShowDialog. On failure the form is re-enabled so the user can change
            // settings and retry.
            if (e.Error == null)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                Enabled = true;
                MessageBox.Show(e.Error.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cboChonTang_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the chosen floor text in shared state, since XuatExcelTinhTai filters by
            // DataThepDam.TangXuatExcel rather than by the combo box.
            DataThepDam.TangXuatExcel = cboChonTang.Text;
        }

        private void cboChonDam_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Likewise stores the chosen beam name, which XuatExcelTinhTai uses only when
            // chkChonDam is checked.
            DataThepDam.DamXuatExcel = cboChonDam.Text;
        }
    }
}
