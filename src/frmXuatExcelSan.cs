/*
 * Builds a slab reinforcement calculation sheet with EPPlus from the slabs in DataThepSan.lstSan.
 * The load handler lists every slab in a checked list, and the OK button starts a
 * BackgroundWorker. DoWork creates the package and calls XuatExcelThepSan, then writes the file to
 * the path in labDuongDan.Text. All writing methods share the row cursor ss and the scratch range
 * Vung, and each leaves ss on the last row it used or just below it, so they must run in the order
 * XuatExcelThepSan sets. Progress goes through index and sodong to the progress bar, and the
 * completion handler either closes the form with OK or re-enables it and shows the error.
 */
using OfficeOpenXml;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using OfficeOpenXml.Table.PivotTable;
using OfficeOpenXml.Drawing.Chart;

namespace Load
{
    public partial class frmXuatExcelSan : Form
    {
        /// <summary>
        /// Scratch range that each writing step points at a cell or block before setting its value,
        /// merge or style; nothing in it is kept between steps.
        /// </summary>
        private ExcelRange Vung;
        /// <summary>
        /// 1-based row cursor shared by every writing method; each one advances it as it fills
        /// rows.
        /// </summary>
        int ss = 1;
        /// <summary>
        /// Base column width in Excel width units; TaoTieuDeCot scales it per column, e.g. 12 * 2 /
        /// 3 = 8 for B, H, M and Ho.
        /// </summary>
        double widthCol = 12;
        private ExcelWorksheet wsThepSan;
        /// <summary>
        /// Total number of data rows expected, four per slab, used as the denominator for progress
        /// percentages.
        /// </summary>
        int sodong = 1;
        /// <summary>
        /// Count of data rows written so far, starting at 1 so that the last row reports exactly
        /// 100.
        /// </summary>
        int index = 1;

        public frmXuatExcelSan()
        {
            InitializeComponent();
        }

        private void SetExportExcel()
        {
            // Sets the default font for the whole sheet; the writing methods later reapply the
            // same font after adding cells.
            wsThepSan.Cells.Style.Font.Name = "Times New Roman";
            wsThepSan.Cells.Style.Font.Size = 12;
            // Gives columns A to H the base width; TaoTieuDeCot later narrows or widens several of
            // them, while J and L keep the sheet default.
            for (int i = 1; i <= 8; i++)
            {
                wsThepSan.Column(i).Width = widthCol;
            }
        }

        private void frmXuatExcelSan_Load(object sender, EventArgs e)
        {
            // Items are added in lstSan order, so item i of chkLstSan is slab i of lstSan; both
            // export methods rely on this to map checked items back to slabs.
            for (int i = 0; i < DataThepSan.lstSan.Count; i++)
            {
                chkLstSan.Items.Add(DataThepSan.lstSan[i].Name, false);
            }
            // With no slabs there is nothing to export, so OK stays disabled.
            if (chkLstSan.Items.Count > 0)
            {
                btnDongY.Enabled = true;
            }
            else
            {
                btnDongY.Enabled = false;
            }
            chkChonTatCa.Focus();
        }

        private void chkTatCa_CheckedChanged(object sender, EventArgs e)
        {
            if (chkChonTatCa.Checked)
            {
                // Sets every item to match the "select all" box, both when it is ticked and when
                // it is cleared.
                for (int i = 0; i < chkLstSan.Items.Count; i++)
                {
                    chkLstSan.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < chkLstSan.Items.Count; i++)
                {
                    chkLstSan.SetItemChecked(i, false);
                }
            }
        }

        private void btnDongY_Click(object sender, EventArgs e)
        {
            // Ignores a second click while an export is running, because RunWorkerAsync throws
            // when the worker is busy.
            if (backgroundWorker.IsBusy)
            {
                return;
            }
            progressBar.Minimum = 0;
            progressBar.Value = 0;
            backgroundWorker.RunWorkerAsync();
            // Disables the whole form during the export; only RunWorkerCompleted enables it again,
            // and only after an error.
            Enabled = false;
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Skips the export when cancellation was already requested before the work began.
            if (!backgroundWorker.CancellationPending)
            {
                // The package is disposed when the block ends, after its bytes have been written
                // to disk.
                using (ExcelPackage p = new ExcelPackage())
                {
                    MessageBox.Show("Quá trình xuất excel có thể mất chút thời gian, bạn vui lòng chờ đến khi có thông báo hoàn thành !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    //Set some properties of the Excel document
                    p.Workbook.Properties.Author = "structural-tools.example";
                    p.Workbook.Properties.Title = "structural-tools.example";
                    //Create the worksheets
                    wsThepSan = p.Workbook.Worksheets.Add("Thép sàn");
                    // Formatting comes first so that the content writers start from the sheet-wide
                    // font and column widths.
                    SetExportExcel();
                    XuatExcelThepSan();
                    // Serializes the whole workbook in memory and then overwrites the target file
                    // in a single write; labDuongDan.Text must already hold a writable path. Any
                    // exception here reaches RunWorkerCompleted as e.Error.
                    byte[] bin = p.GetAsByteArray();
                    File.WriteAllBytes(labDuongDan.Text, bin);
                    DialogResult r = MessageBox.Show("Đã xuất excel xong, bạn có muốn mở file excel lên không", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (r == DialogResult.Yes)
                    {
                        // Launches the written file only when the user answers Yes.
                        Process.Start(labDuongDan.Text);
                    }
                }
            }
        }

        /// <summary>
        /// Các vật liệu được sử dụng
        /// </summary>
        /// <param name="ID">Thứ tự sàn được chọn xuất trong danh sách</param>
        private void VatLieuSuDung(int ID)
        {
            // Writes the material block for slab ID of lstSan, starting at ss. Every line is
            // merged across columns A to L, and ss moves 16 rows in all, including two blank
            // spacer rows. IDBetong, IDThep and IDThep10 index dataDonVi.lstBeTong and lstNhomThep
            // directly.
            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "1. Vật liệu sử dụng";
            Vung.Style.Font.Bold = true;
            ss++;

            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "a. Bê tông";
            ss++;

            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "Cấp độ bền chịu nén của bê tông là: " + dataDonVi.lstBeTong[DataThepSan.lstSan[ID].IDBetong].Name;
            ss++;
            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "Cường độ chịu nén tính toán của bê tông: Rb =" + DataThepSan.lstSan[ID].Rb + " (T/m2); Eb = " + DataThepSan.lstSan[ID].Eb + " (T/m2);";
            ss++;
            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "Lớp bê tông bảo vệ là " + DataThepSan.lstSan[ID].abv + " (mm);";
            ss++;
            // The second increment leaves one empty row between the concrete and the steel
            // sections.
            ss++;

            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "b. Cốt thép";
            ss++;

            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "Với đường kính thép:";
            ss++;

            // These two lines start in column B, which indents them under "Với đường kính thép:".
            Vung = wsThepSan.Cells[ss, 2, ss, 12];
            Vung.Merge = true;
            Vung.Value = "Đường kính thép >= 10: " + dataDonVi.lstNhomThep[DataThepSan.lstSan[ID].IDThep].Name + " có Rs = " + DataThepSan.lstSan[ID].Rs + " (T/m2); Es = " + DataThepSan.lstSan[ID].Es + " (T/m2); ξR = " + DataThepSan.lstSan[ID].XiR;
            ss++;
            Vung = wsThepSan.Cells[ss, 2, ss, 12];
            Vung.Merge = true;
            Vung.Value = "Đường kính thép < 10: " + dataDonVi.lstNhomThep[DataThepSan.lstSan[ID].IDThep10].Name + " có Rs = " + DataThepSan.lstSan[ID].Rs10 + " (T/m2); Es = " + DataThepSan.lstSan[ID].Es10 + " (T/m2); ξR = " + DataThepSan.lstSan[ID].XiR10;
            ss++;

            // Leaves a blank row before the heading of the calculation section.
            ss++;
            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "2. Tính toán cốt thép sàn";
            Vung.Style.Font.Bold = true;
            ss++;
            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "- M là mô men.";
            ss++;
            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "- B, H lần lượt là bề rộng và chiều cao dải strip sàn thiết kế.";
            ss++;
            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "- a là khoảng cách từ mép chịu kéo của tiết diện đến trọng tâm của cốt thép chịu kéo.";
            ss++;
            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "- Att, Atk lần lượt là diện tích thép dọc tính toán và thiết kế.";
            ss++;
        }

        /// <summary>
        /// Xuất excell thép sàn
        /// </summary>
        private void XuatExcelThepSan()
        {
            // Writes the title and project lines, then the slab tables in one of two layouts, then
            // print settings. It finishes by resetting ss to 1.
            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "TÍNH TOÁN THÉP SAN";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
            ss++;
            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Merge = true;
            Vung.Value = "Công Trình:...............................";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
            ss++;
            // In merged mode a single material block is printed for every checked slab, taken from
            // the first checked slab. If none is checked, it uses slab 0 of lstSan.
            if (chkCungVatLieu.Checked)
            {
                VatLieuSuDung(chkLstSan.CheckedIndices.Count > 0 ? chkLstSan.CheckedIndices[0] : 0);
                // Skips one row between the material block and the first slab's name.
                ss++;
                XuatExcelSanCungVatLieu();
            }
            else
            {
                XuatExcelSanKhacVatLieu();
            }
            //Properties print
            wsThepSan.PrinterSettings.PrintArea = wsThepSan.Cells["A1:L" + ss.ToString()];
            wsThepSan.PrinterSettings.PaperSize = ePaperSize.A4;
            wsThepSan.PrinterSettings.Orientation = eOrientation.Landscape;
            // Fitting to one page wide and one page tall scales the whole report onto a single
            // landscape A4 page.
            wsThepSan.PrinterSettings.FitToHeight = 1;
            wsThepSan.PrinterSettings.FitToWidth = 1;
            wsThepSan.PrinterSettings.LeftMargin = 1;
            wsThepSan.PrinterSettings.RightMargin = 0.3M;
            wsThepSan.PrinterSettings.TopMargin = 0.75M;
            wsThepSan.PrinterSettings.BottomMargin = 0.75M;
            wsThepSan.PrinterSettings.HeaderMargin = 0.3M;
            wsThepSan.PrinterSettings.FooterMargin = 0.3M;
            // Returns the cursor to the top so that a later export on the same form instance
            // starts writing at row 1.
            ss = 1;
        }

        /// <summary>
        /// Writes, for each checked slab, its name, a column header and four data rows, with no
        /// material block of its own. The material block has already been written once by
        /// XuatExcelThepSan.
        /// </summary>
        private void XuatExcelSanCungVatLieu()
        {
            List<San> LstSan = new List<San>();
            // Collects the checked slabs by position, relying on the list order matching lstSan.
            for (int i = 0; i < chkLstSan.Items.Count; i++)
            {
                if (chkLstSan.GetItemCheckState(i) == CheckState.Checked)
                    LstSan.Add(DataThepSan.lstSan[i]);
            }

            // For example, three checked slabs give sodong = 12. Reported progress is then
            // 1*100/12 = 8, then 16, 25, up to 12*100/12 = 100. With no slabs checked the loop
            // never runs, so nothing is divided by zero.
            sodong = 4 * LstSan.Count;
            index = 1;
            for (int i = 0; i < LstSan.Count; i++)
            {
                List<ThepSan> LstThepSan = LstSan[i].ThepSan;
                Vung = wsThepSan.Cells[ss, 1];
                Vung.Value = "* " + LstSan[i].Name;
                Vung.Style.Font.Bold = true;
                ss++;
                // Leaves ss on the units row of the header, so the ss++ at the top of each data
                // row lands just below it.
                TaoTieuDeCot();
                // Each slab is expected to hold at least four ThepSan entries; only the first four
                // are written. A shorter list throws, and the error surfaces in
                // RunWorkerCompleted.
                for (int j = 0; j < 4; j++)
                {
                    // Raises ProgressChanged with an integer percentage; the bar's default range
                    // is 0 to 100.
                    backgroundWorker.ReportProgress(index++ * 100 / sodong);
                    ss++;
                    Vung = wsThepSan.Cells[ss, 1];
                    Vung.Merge = true;
                    Vung.Value = LstThepSan[j].Phuong;
                    Vung = wsThepSan.Cells[ss, 2];
                    Vung.Value = LstThepSan[j].ViTri;
                    Vung = wsThepSan.Cells[ss, 3];
                    // B, H, M, a, Ho, ampha, zeta, Att and Atk are stored as formulas, so the
                    // sheet computes these cells when it is opened rather than holding fixed
                    // numbers.
                    Vung.Formula = LstThepSan[j].B;
                    Vung = wsThepSan.Cells[ss, 4];
                    Vung.Formula = LstThepSan[j].H;
                    Vung = wsThepSan.Cells[ss, 5];
                    Vung.Formula = LstThepSan[j].M;
                    Vung = wsThepSan.Cells[ss, 6];
                    Vung.Formula = LstThepSan[j].a;
                    Vung = wsThepSan.Cells[ss, 7];
                    Vung.Formula = LstThepSan[j].Ho;
                    Vung = wsThepSan.Cells[ss, 8];
                    Vung.Formula = LstThepSan[j].ampha;
                    Vung = wsThepSan.Cells[ss, 9];
                    Vung.Formula = LstThepSan[j].zeta;
                    Vung = wsThepSan.Cells[ss, 10];
                    Vung.Formula = LstThepSan[j].Att;
                    Vung = wsThepSan.Cells[ss, 11];
                    // Builds the bar label from diameter and spacing, e.g. D1 = 10 and a1 = 200
                    // give "Φ10a200".
                    Vung.Value = "Φ" + LstThepSan[j].D1 + "a" + LstThepSan[j].a1;
                    Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    Vung = wsThepSan.Cells[ss, 12];
                    Vung.Formula = LstThepSan[j].Atk;

                    // Draws a thin border around every cell of the row from A to L.
                    Vung = wsThepSan.Cells[ss, 1, ss, 12];
                    Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                }
                // ss sits on the last data row, so these two increments leave exactly one blank
                // row before the next slab's name.
                ss++;
                ss++;
            }
            // Adds one more blank row after the last slab; ss ends one row below the gap, and this
            // row falls inside the print area.
            ss++;
            ss++;
        }

        /// <summary>
        /// Works the same way as XuatExcelSanCungVatLieu, except that each slab gets its own
        /// material block between its name and its table.
        /// </summary>
        private void XuatExcelSanKhacVatLieu()
        {
            List<San> LstSan = new List<San>();
            for (int i = 0; i < chkLstSan.Items.Count; i++)
            {
                if (chkLstSan.GetItemCheckState(i) == CheckState.Checked)
                    LstSan.Add(DataThepSan.lstSan[i]);
            }

            sodong = 4 * LstSan.Count;
            index = 1;
            for (int i = 0; i < LstSan.Count; i++)
            {
                List<ThepSan> LstThepSan = LstSan[i].ThepSan;
                Vung = wsThepSan.Cells[ss, 1];
                Vung.Value = "* " + LstSan[i].Name;
                Vung.Style.Font.Bold = true;
                ss++;
                // IndexOf recovers the slab's position in lstSan, which VatLieuSuDung uses to read
                // the slab's materials.
                VatLieuSuDung(DataThepSan.lstSan.IndexOf(LstSan[i]));
                // Leaves a blank row between the material block and the column header.
                ss++;
                TaoTieuDeCot();
                for (int j = 0; j < 4; j++)
                {
                    backgroundWorker.ReportProgress(index++ * 100 / sodong);
                    ss++;
                    Vung = wsThepSan.Cells[ss, 1];
                    Vung.Merge = true;
                    Vung.Value = LstThepSan[j].Phuong;
                    Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    Vung = wsThepSan.Cells[ss, 2];
                    Vung.Value = LstThepSan[j].ViTri;
                    Vung = wsThepSan.Cells[ss, 3];
                    Vung.Formula = LstThepSan[j].B;
                    Vung = wsThepSan.Cells[ss, 4];
                    Vung.Formula = LstThepSan[j].H;
                    Vung = wsThepSan.Cells[ss, 5];
                    Vung.Formula = LstThepSan[j].M;
                    Vung = wsThepSan.Cells[ss, 6];
                    Vung.Formula = LstThepSan[j].a;
                    Vung = wsThepSan.Cells[ss, 7];
                    Vung.Formula = LstThepSan[j].Ho;
                    Vung = wsThepSan.Cells[ss, 8];
                    Vung.Formula = LstThepSan[j].ampha;
                    Vung = wsThepSan.Cells[ss, 9];
                    Vung.Formula = LstThepSan[j].zeta;
                    Vung = wsThepSan.Cells[ss, 10];
                    Vung.Formula = LstThepSan[j].Att;
                    Vung = wsThepSan.Cells[ss, 11];
                    Vung.Value = "Φ" + LstThepSan[j].D1 + "a" + LstThepSan[j].a1;
                    Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                    Vung = wsThepSan.Cells[ss, 12];
                    Vung.Formula = LstThepSan[j].Atk;

                    Vung = wsThepSan.Cells[ss, 1, ss, 12];
                    Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;

                    // Reapplies the sheet-wide font after each row, covering the cells just
                    // written.
                    wsThepSan.Cells.Style.Font.Name = "Times New Roman";
                    wsThepSan.Cells.Style.Font.Size = 12;
                }
                ss++;
                ss++;
            }
            ss++;
            ss++;
        }

        /// <summary>
        /// Tạo tiêu đề cột
        /// </summary>
        private void TaoTieuDeCot()
        {
            // Writes a two-row header starting at ss. Phương, Vị trí, α, ζ and Chọn thép are
            // merged down both rows, and the other columns put units on the second row. The method
            // leaves ss on that second row.
            int ss2 = ss + 1;
            Vung = wsThepSan.Cells[ss, 1, ss2, 1];
            Vung.Merge = true;
            Vung.Value = "Phương";

            Vung = wsThepSan.Cells[ss, 2, ss2, 2];
            Vung.Merge = true;
            Vung.Value = "Vị trí";

            Vung = wsThepSan.Cells[ss, 3];
            // Narrows the numeric columns relative to widthCol: 8 for B, H, M and Ho, 6 for a, 9.6
            // for α and ζ, and 14.4 for Chọn thép when widthCol is 12.
            wsThepSan.Column(3).Width = widthCol * 2 / 3;
            Vung.Value = "B";

            Vung = wsThepSan.Cells[ss, 4];
            wsThepSan.Column(4).Width = widthCol * 2 / 3;
            Vung.Value = "H";

            Vung = wsThepSan.Cells[ss, 5];
            wsThepSan.Column(5).Width = widthCol * 2 / 3;
            Vung.Value = "M";

            Vung = wsThepSan.Cells[ss, 6];
            wsThepSan.Column(6).Width = widthCol / 2;
            Vung.Value = "a";

            Vung = wsThepSan.Cells[ss, 7];
            wsThepSan.Column(7).Width = widthCol * 2 / 3;
            Vung.Value = "Ho";

            Vung = wsThepSan.Cells[ss, 8, ss2, 8];
            Vung.Merge = true;
            wsThepSan.Column(8).Width = widthCol * 0.8;
            Vung.Value = "α";

            Vung = wsThepSan.Cells[ss, 9, ss2, 9];
            wsThepSan.Column(9).Width = widthCol * 0.8;
            Vung.Merge = true;
            Vung.Value = "ζ";

            Vung = wsThepSan.Cells[ss, 10];
            Vung.Value = "Att";
            Vung = wsThepSan.Cells[ss, 11, ss2, 11];
            Vung.Merge = true;
            wsThepSan.Column(11).Width = widthCol * 1.2;
            Vung.Value = "Chọn thép";
            Vung = wsThepSan.Cells[ss, 12];
            Vung.Value = "Atk";

            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
            Vung.Style.WrapText = true;
            // Moves to the second header row so that the units sit under their symbols.
            ss++;
            Vung = wsThepSan.Cells[ss, 3];
            Vung.Value = "(mm)";
            Vung = wsThepSan.Cells[ss, 4];
            Vung.Value = "(mm)";
            Vung = wsThepSan.Cells[ss, 5];
            Vung.Value = "(T.m)";
            Vung = wsThepSan.Cells[ss, 6];
            Vung.Value = "(mm)";
            Vung = wsThepSan.Cells[ss, 7];
            Vung.Value = "(mm)";
            Vung = wsThepSan.Cells[ss, 10];
            Vung.Value = "(mm2)";
            Vung = wsThepSan.Cells[ss, 12];
            Vung.Value = "(mm2)";
            Vung = wsThepSan.Cells[ss, 1, ss, 12];
            Vung.Style.Border.Top.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
            // ss3 is the first header row; the range ss3 to ss covers both header rows, which are
            // then made bold, centered and wrapped.
            int ss3 = ss - 1;
            Vung = wsThepSan.Cells[ss3, 1, ss, 12];
            wsThepSan.Cells.Style.Font.Name = "Times New Roman";
            wsThepSan.Cells.Style.Font.Size = 12;
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
            Vung.Style.WrapText = true;
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the thread that started the worker, so the control can be updated directly.
            progressBar.Value = e.ProgressPercentage;
            progressBar.Update();
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On success, setting DialogResult to OK ends the form, which closes it when it was
            // shown with ShowDialog.
            if (e.Error == null)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                // After an error the form stays open and usable, so the user can try the export
                // again.
                Enabled = true;
                MessageBox.Show(e.Error.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
