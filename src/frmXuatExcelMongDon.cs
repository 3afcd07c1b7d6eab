/*
 * Builds an Excel calculation report for isolated foundations. Load lists every entry of
 * DataMongDon.lstTenMongDon in a checked list. The confirm button creates an in-memory
 * OfficeOpenXml package with one worksheet and fills it through a fixed chain of section writers,
 * then saves it to the path held in labDuongDan.Text. All writers share two fields: the row cursor
 * ss and the scratch range Vung. Each writer starts at ss and leaves it one past what it wrote, so
 * they only work when called in the order XuatExcelThepMong uses. Checked positions are used
 * directly as indexes into lstTenMongDon.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using OfficeOpenXml.Drawing;
using OfficeOpenXml.Style;

namespace Load
{
    public partial class frmXuatExcelMongDon : Form
    {
        /// <summary>
        /// Only builds the designer controls. The output path is never set by this class: it is
        /// read from labDuongDan.Text, which the designer declares public and fills with a
        /// placeholder until something assigns a real path.
        /// </summary>
        public frmXuatExcelMongDon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds one item per foundation, in list order, so checked-list position i always names
        /// lstTenMongDon[i]. XuatExcelThepMong depends on this one-to-one mapping when it turns a
        /// checked index back into foundation data. If the list is empty, the box stays empty and
        /// an export writes only the shared header sections.
        /// </summary>
        private void frmXuatExcelMongDon_Load(object sender, EventArgs e)
        {
            // The count is read on every pass. Items are appended, never sorted, which keeps the
            // index mapping exact.
            for (int i = 0; i < DataMongDon.lstTenMongDon.Count; i++)
            {
                chklstTenMong.Items.Add(DataMongDon.lstTenMongDon[i].Name);
            }
        }

        /// <summary>
        /// Scratch range reused by every writer. Each step assigns a new range before it sets
        /// values or styles, so nothing carries over between steps. Merge, Value and Style always
        /// act on whatever range was assigned last.
        /// </summary>
        ExcelRange Vung;
        /// <summary>
        /// Replaced on every confirm click with a fresh sheet from a new package. All writers
        /// assume it is non-null, so they may only run after btnDongY_Click has assigned it.
        /// </summary>
        ExcelWorksheet wsThepMong;

        /// <summary>
        /// One-based worksheet row where the next line goes. It persists across clicks because it
        /// is a field, which is why both the end of XuatExcelThepMong and the catch in
        /// btnDongY_Click set it back to 1.
        /// </summary>
        int ss = 1;
        /// <summary>
        /// Set by DiaChat to the first of its two header rows, so both header rows can be made bold
        /// in one range after ss has moved on.
        /// </summary>
        int ff = 0;
        /// <summary>
        /// Second header row in DiaChat, used as the bottom of the vertically merged "STT" and
        /// "Lớp" cells.
        /// </summary>
        int gg = 0;
        /// <summary>
        /// Width of columns A through K. DiaChat also uses it for column 100, which gets three
        /// times this value, 12 × 3 = 36.
        /// </summary>
        double widthCol = 12;

        /// <summary>
        /// Sets sheet-wide defaults before any content is written, so later cells inherit the font
        /// unless a range overrides it. It must run after wsThepMong is assigned.
        /// </summary>
        private void SetExportExcel()
        {
            wsThepMong.Cells.Style.Font.Name = "Times New Roman";
            wsThepMong.Cells.Style.Font.Size = 12;
            // Columns 1 to 11 are A to K. This matches the eleven-column merges used for text
            // lines and the A:K print area set at the end of XuatExcelThepMong.
            for (int i = 1; i <= 11; i++)
            {
                wsThepMong.Column(i).Width = widthCol;
            }
        }

        /// <summary>
        /// Copies the master checkbox state onto every item. Unchecking it also clears items the
        /// user ticked by hand. Ticking items one by one never changes the master box, so it can
        /// show unchecked while every item is checked.
        /// </summary>
        private void chkChonTatCa_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < chklstTenMong.Items.Count; i++)
            {
                chklstTenMong.SetItemChecked(i, chkChonTatCa.Checked);
            }
        }

        /// <summary>
        /// Runs the whole export on the UI thread. It creates the package, adds the sheet, applies
        /// defaults, builds the content, writes the bytes to labDuongDan.Text, and then closes the
        /// form and offers to open the file. Any exception from building or saving shows its
        /// message and leaves the form open, so the user can retry.
        /// </summary>
        private void btnDongY_Click(object sender, EventArgs e)
        {
            // The package exists only in memory until GetAsByteArray. The using block disposes it
            // after saving, or after the early return on error.
            using (ExcelPackage pck = new ExcelPackage())
            {
                // Shown before any work starts and has only an OK button. It just holds the export
                // until the user dismisses it.
                DialogResult result = MessageBox.Show("Quá trình xuất excel có thể mất chút thời gian, bạn vui lòng chờ đến khi có thông báo hoàn thành !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);

                pck.Workbook.Properties.Author = "training-site.example";
                pck.Workbook.Properties.Title = "training-site.example";
                // A new package is created on each click, so this is always the only worksheet in
                // the workbook.
                wsThepMong = pck.Workbook.Worksheets.Add("Thiết kế móng đơn");
                // Must follow the Add call above, because it styles wsThepMong.
                SetExportExcel();
                // The try covers both building and writing. A missing image, an index out of range
                // in a lookup list, or a locked or invalid output path all end in the same error
                // box.
                try
                {
                    XuatExcelThepMong();
                    // GetAsByteArray serializes the whole workbook. File.WriteAllBytes then
                    // creates the file, or overwrites it if it already exists.
                    Byte[] bin = pck.GetAsByteArray();
                    File.WriteAllBytes(labDuongDan.Text, bin);
                }
                catch (Exception ex)
                {
                    // An exception midway through XuatExcelThepMong skips that method's own reset
                    // of ss. Without this line, the next attempt would start writing far down the
                    // new sheet.
                    ss = 1;
                    MessageBox.Show(ex.Message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here skips Close, so the dialog stays open with the user's
                    // selections intact.
                    return;
                }

                // The question below is asked after the form closes, but this method keeps running
                // and still reads labDuongDan.Text.
                this.Close();
                DialogResult result1 = MessageBox.Show("Đã xuất excel xong, bạn có muốn mở file excel lên không", "Thông báo", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result1 == DialogResult.Yes)
                {
                    // Passes the path of the file just written to Process.Start.
                    System.Diagnostics.Process.Start(labDuongDan.Text);
                }
            }
        }

        /// <summary>
        /// Writes the whole report. It adds the title and project rows, calls VatLieuSuDung,
        /// optionally calls DiaChat, then adds the design heading, a picture, general parameters
        /// and a symbol legend. Next it writes one block per checked foundation, calling four
        /// writers per block, and finally sets up printing. With ss = 1 at entry, the title goes in
        /// row 1 and the project line in row 2. After ss += 2, row 3 stays blank and the materials
        /// section starts in row 4.
        /// </summary>
        void XuatExcelThepMong()
        {
            // Title and project lines merge A:K, matching the eleven column widths set in
            // SetExportExcel.
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "THIẾT KẾ MÓNG ĐƠN BÊ TÔNG CỐT THÉP THEO TCVN 9362-2012";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Công Trình:...............................";
            Vung.Style.Font.Bold = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            ss += 2;
            // VatLieuSuDung leaves ss one past its last written row.
            VatLieuSuDung();

            // CoKSDC decides the numbering. With it, DiaChat writes section II and design becomes
            // III. Without it, there is no soil table and design is II. The same flag later picks
            // which content goes under part b and whether the settlement table has a layer column.
            if (DataMongDon.CoKSDC)
            {
                DiaChat();
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "III. Thiết kế móng đơn";
                Vung.Style.Font.Bold = true;
            }
            else
            {
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "II. Thiết kế móng đơn";
                Vung.Style.Font.Bold = true;
            }

            // The picture is loaded from the application base directory, not from the working
            // directory. If loading fails, the exception reaches the catch in btnDongY_Click and
            // no file is written.
            var imagePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mongdon.png");
            FileInfo logo = new FileInfo(imagePath);
            ExcelPicture excelImage = wsThepMong.Drawings.AddPicture("logotipo", logo);
            // SetPosition takes zero-based row and column indexes. Zero-based row ss is worksheet
            // row ss + 1, the row just below the design heading. Zero-based column 7 is column H.
            // This puts the picture to the right of the legend, which uses only columns A to F.
            excelImage.SetPosition(ss, 0, 7, 0);
            excelImage.SetSize(300, 250);
            // Moves past the design heading. The picture floats over the cells and takes up no
            // rows.
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            // The value from DataMongDon.n is appended with default number formatting.
            Vung.Value = "Hệ số quy đổi tải trọng tính toán - tiêu chuẩn: n =" + DataMongDon.n;
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Trọng lượng riêng của cả đất lấp và bê tông trên đáy móng: γtb = 2 T/m3";
            ss += 1;

            
            // The legend heading spans A:F and its entries span B:F. This keeps them clear of the
            // picture, which is anchored from column H.
            Vung = wsThepMong.Cells[ss, 1, ss, 6];
            Vung.Merge = true;
            Vung.Value = "* Ý nghĩa ký hiêu thông số hình học của móng đơn";
            Vung.Style.Font.Bold = true;
            ss += 1;

            Vung = wsThepMong.Cells[ss, 2, ss, 6];
            Vung.Merge = true;
            Vung.Value = "Lx là kích thước móng theo phương X";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 2, ss, 6];
            Vung.Merge = true;
            Vung.Value = "Ly là kích thước móng theo phương Y";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 2, ss, 6];
            Vung.Merge = true;
            Vung.Value = "Hm là chiêu sâu chôn móng tính từ cốt tự nhiên đếm đáy móng";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 2, ss, 6];
            Vung.Merge = true;
            Vung.Value = "H1 là chiều cao móng";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 2, ss, 6];
            Vung.Merge = true;
            Vung.Value = "Cx là kích thước cổ côt theo phương X";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 2, ss, 6];
            Vung.Merge = true;
            Vung.Value = "Cy là kích thước cổ côt theo phương Y";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 2, ss, 6];
            Vung.Merge = true;
            Vung.Value = "Xc là tọa độ tâm cổ cột so với gốc là tâm móng theo phương X";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 2, ss, 6];
            Vung.Merge = true;
            Vung.Value = "Yc là tọa độ tâm cổ cột so với gốc là tâm móng theo phương Y";
            ss += 1;


            // CheckedIndices yields item positions in ascending order, and each one is an object,
            // hence the Convert.ToInt32 calls. Checking items 0 and 2 gives blocks numbered "1."
            // and "3.": the number shown is the list position, not a count of checked items. If
            // nothing is checked, the loop is skipped and the sheet ends after the legend.
            foreach (var ID in chklstTenMong.CheckedIndices)
            {
                // One-based number for the heading, for example index 4 becomes "5.".
                int viTri = Convert.ToInt32(ID) + 1;
                // The name is used both in the heading and as the filter key in NoiLucTinhToan.
                string moninh = DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].Name;
                ss += 1;
                // The row before this heading is left blank, because ss is advanced first.
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = viTri.ToString() + ". Thiết kế móng " + moninh;
                Vung.Style.Font.Bold = true;

                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "a. Các thông số hình học";
                Vung.Style.Font.Bold = true;

                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                // Values are concatenated with default double formatting, so they print as stored,
                // without rounding.
                Vung.Value = "Kích thước móng:  Lx = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].Lx + "m;    Ly = "
                    + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].Ly + "m;  Hm = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].Hm + "m;  H1 = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].H1 + "m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Kích thước cổ cột:    Cx = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].Cx + "m;    Cy = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].Cy + "m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Tọa độ tâm cổ cột:    Xc = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].X + "m;   Yc = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].Y + "m";
                ss += 1;

                // With survey data, part b prints the formula and this foundation's coefficients.
                // Without it, part b prints shared assumed values from DataMongDon that are the
                // same for every foundation.
                if (DataMongDon.CoKSDC)
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "b. Sức chịu tải của nền đất dưới đáy móng";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Sức chịu tải của nền đất được xác định theo Mục 4.6.9 TCVN 9362:2012, như sau:";
                    ss += 1;

                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "R = m1 * m2 / ktc * (A * b * γII + B * h * γ'II + D * cII) = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].R + "T/m2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;

                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Trong đó:";
                    ss += 1;

                    // These lines merge columns B to O (2 to 15) instead of A to K, so they appear
                    // indented by one column.
                    Vung = wsThepMong.Cells[ss, 2, ss, 15];
                    Vung.Merge = true;
                    Vung.Value = "m1 - hệ số làm việc của nền đất; m1 =	" + DataMongDon.m1;
                    ss += 1;

                    Vung = wsThepMong.Cells[ss, 2, ss, 15];
                    Vung.Merge = true;
                    Vung.Value = "m2 - hệ số làm việc của kết cấu; m2 =	" + DataMongDon.m2;
                    ss += 1;

                    Vung = wsThepMong.Cells[ss, 2, ss, 15];
                    Vung.Merge = true;
                    Vung.Value = "ktc - hệ số độ tin cậy; ktc = " + DataMongDon.k;
                    ss += 1;

                    Vung = wsThepMong.Cells[ss, 2, ss, 15];
                    Vung.Merge = true;
                    Vung.Value = "A, B, D - các hệ số phụ thuộc vào góc ma sát trong của nền đất ở dưới đáy móng tính toán.";
                    ss += 1;

                    // IDLopDatDatMong is treated as a zero-based layer index and shown one-based.
                    // For example, 0 prints as layer 1.
                    int STTLop = DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].IDLopDatDatMong + 1;
                    Vung = wsThepMong.Cells[ss, 2, ss, 15];
                    Vung.Merge = true;
                    Vung.Value = "Vì đáy móng đặt vào lớp đất sô " + STTLop + " có φ = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].fi + "(độ)"
                        + " nên A = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].A + ", B = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].B + ", D = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].D ;
                    ss += 1;

                    Vung = wsThepMong.Cells[ss, 2, ss, 15];
                    Vung.Merge = true;
                    Vung.Value = "b, h - cạnh bé của đáy móng, và chiều sâu chôn móng, b =" + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].Bm + "(m), h = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].Hm + "(m)";
                    ss += 1;

                    Vung = wsThepMong.Cells[ss, 2, ss, 15];
                    Vung.Merge = true;
                    Vung.Value = "γII, cII - trọng lượng thể tích và lực dính của lớp đất dưới đáy móng. γII = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].TLR_DatDuoiDayMong + "(T/m3), cII = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].c + "(T)";
                    ss += 1;

                    Vung = wsThepMong.Cells[ss, 2, ss, 15];
                    Vung.Merge = true;
                    Vung.Value = "γ'II - trọng lượng thể tích của lớp đất trên đáy móng. γ'II = " + DataMongDon.lstTenMongDon[Convert.ToInt32(ID)].TLR_DatTrenDayMong + "(T/m3)";
                    ss += 1;
                }
                else
                {
                    // Fallback for projects without survey data. The three values come from global
                    // fields, not from the foundation entry.
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "b. Sức chịu tải của nền đất dưới đáy móng";
                    Vung.Style.Font.Bold = true;
                    ss += 1;

                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Công trình không có số liệu khảo sát địa chất nên tính theo giá trị giả thiết:";
                    ss += 1;

                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Sức chịu tải của nền đất: R = " + DataMongDon.CuongDoDatNenGiaThiet + "T/m2 (Giả định)";
                    ss += 1;

                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Mô đung đàn hồi của nền đất E = " + DataMongDon.Egt + "T/m2 (Giả định)";
                    ss += 1;

                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Dung trọng tự nhiên của nền đất γ = " + DataMongDon.DungTrongTuNhienGiaThiet + "T/m3 (Giả định)";
                    ss += 1;
                }

                // Each writer begins at the current ss and leaves it one past its output, so this
                // order fixes the order of sections in the sheet. NoiLucTinhToan looks rows up by
                // name, while the other three use the list index.
                NoiLucTinhToan(moninh);
                NoiLucTieuChuan(Convert.ToInt32(ID));
                KiemTraLun(Convert.ToInt32(ID));
                KiemTraChieuCaoMong(Convert.ToInt32(ID));

            }

            // Print area runs from A1 to column K of row ss. After the last block, ss points one
            // past the last written row, so the area ends with one blank row. For example, ss =
            // 140 gives "A1:K140".
            wsThepMong.PrinterSettings.PrintArea = wsThepMong.Cells["A1:K" + ss];
            // Page setup applies only to this sheet. It asks for A4 landscape and sets both fit
            // values to one page.
            wsThepMong.PrinterSettings.PaperSize = ePaperSize.A4;
            wsThepMong.PrinterSettings.Orientation = eOrientation.Landscape;
            wsThepMong.PrinterSettings.FitToHeight = 1;
            wsThepMong.PrinterSettings.FitToWidth = 1;
            // Decimal margin values as the printer settings expect.
            wsThepMong.PrinterSettings.LeftMargin = 1.0M;
            wsThepMong.PrinterSettings.RightMargin = 0.3M;
            wsThepMong.PrinterSettings.TopMargin = 0.75M;
            wsThepMong.PrinterSettings.BottomMargin = 0.75M;
            wsThepMong.PrinterSettings.HeaderMargin = 0.3M;
            wsThepMong.PrinterSettings.FooterMargin = 0.3M;
            // Resets the cursor so the next export on this form starts at row 1 again.
            ss = 1;
        }

        /// <summary>
        /// Writes section I: one line for concrete and one for steel. The grade names come from
        /// dataDonVi lists indexed by DataMongDon.IDBetong and DataMongDon.IDThep. An index outside
        /// those lists throws, and that exception ends the export in the click handler. Entered
        /// with ss on the first free row, it returns with ss one past the steel line.
        /// </summary>
        void VatLieuSuDung()
        {
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "I. Vật liệu sử dụng";
            Vung.Style.Font.Bold = true;

            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "a. Bê tông";
            Vung.Style.Font.Bold = true;

            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            // The grade name is looked up by index, while the numeric values are read straight
            // from DataMongDon fields.
            Vung.Value = "Cấp độ bền chịu nén của bê tông là: " + dataDonVi.lstBeTong[DataMongDon.IDBetong].Name 
                + " có Rb =" + DataMongDon.Rb + " (T/m2);   Rbt = " + DataMongDon.Rbt + " (T/m2);    Eb =" + DataMongDon.Eb + " (T/m2)";
            // Skipping two rows leaves one blank row between the concrete and steel parts.
            ss += 2;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "b. Cốt thép";
            Vung.Style.Font.Bold = true;

            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Sử dụng thép " + dataDonVi.lstNhomThep[DataMongDon.IDThep].Name
                + " có Rs =" + DataMongDon.Rs + " (T/m2);   Rsc = " + DataMongDon.Rsc + "(T / m2);  Rsc = " + DataMongDon.Rsc + " (T/m2);    Es =" + DataMongDon.Es + " (T/m2)";
            ss += 1;
        }

        /// <summary>
        /// Writes section II, the soil table. It has a two-row header (names, then units), one row
        /// per entry in DataMongDon.lstDiaChat, and an optional groundwater line. Called only when
        /// CoKSDC is true.
        /// </summary>
        void DiaChat()
        {
            // ss enters one past the steel line, so this increment leaves a blank row before the
            // heading.
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "II. Số liệu địa chất";
            Vung.Style.Font.Bold = true;

            // The header uses rows ss and ss + 1. ff keeps the first row for the bold range, and
            // gg marks the bottom of the vertical merges.
            ss += 1;
            ff = ss;
            gg = ss + 1;

            Vung = wsThepMong.Cells[ss, 1, gg, 1];
            Vung.Merge = true;
            Vung.Value = "STT";

            // Columns B to D are merged and hold the layer description, both here and in every
            // data row.
            Vung = wsThepMong.Cells[ss, 2, gg, 4];
            Vung.Merge = true;
            Vung.Value = "Lớp";

            // Column 100 (CV) is set to wrap with width 36. Each data row also copies the layer
            // text into it, outside the A:K print area.
            Vung = wsThepMong.Cells[ss, 100];
            Vung.Style.WrapText = true;
            wsThepMong.Column(100).Width = widthCol * 3;

            Vung = wsThepMong.Cells[ss, 5];
            Vung.Value = "Chiều dày";

            Vung = wsThepMong.Cells[ss, 6];
            Vung.Value = "Độ sâu";

            Vung = wsThepMong.Cells[ss, 7];
            Vung.Value = "γ";

            Vung = wsThepMong.Cells[ss, 8];
            Vung.Value = "φ";

            Vung = wsThepMong.Cells[ss, 9];
            Vung.Value = "c";

            Vung = wsThepMong.Cells[ss, 10];
            Vung.Value = "E";

            // Borders and centring for the first header row, columns A to J. Column K is not part
            // of this table.
            Vung = wsThepMong.Cells[ss, 1, ss, 10];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Style.WrapText = true;

            // Unit row. It lines up under columns E to J and leaves A to D empty inside the merges
            // made above.
            ss += 1;
            Vung = wsThepMong.Cells[ss, 5];
            Vung.Value = "m";

            Vung = wsThepMong.Cells[ss, 6];
            Vung.Value = "m";

            Vung = wsThepMong.Cells[ss, 7];
            Vung.Value = "T/m3";

            Vung = wsThepMong.Cells[ss, 8];
            Vung.Value = "Độ";

            Vung = wsThepMong.Cells[ss, 9];
            Vung.Value = "T/m2";

            Vung = wsThepMong.Cells[ss, 10];
            Vung.Value = "T/m2";

            Vung = wsThepMong.Cells[ss, 1, ss, 10];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Style.WrapText = true;

            // Bolds both header rows in one range: ff is the first row and ss is now the unit row.
            Vung = wsThepMong.Cells[ff, 1, ss, 10];
            Vung.Style.Font.Bold = true;

            // One row per soil entry, in list order. In every numeric column, a value of zero or
            // less is written as an empty string rather than a number. For example, a layer with
            // cohesion 0 shows a blank cell under "c".
            for (int i = 0; i < DataMongDon.lstDiaChat.Count; i++)
            {
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 1];
                // STT is written as stored, with no positivity check.
                Vung.Value = DataMongDon.lstDiaChat[i].STT;

                Vung = wsThepMong.Cells[ss, 2, ss, 4];
                Vung.Merge = true;
                Vung.Value = DataMongDon.lstDiaChat[i].Lop;
                Vung.Style.WrapText = true;

                Vung = wsThepMong.Cells[ss, 100];
                Vung.Style.WrapText = true;
                Vung.Value = DataMongDon.lstDiaChat[i].Lop;

                Vung = wsThepMong.Cells[ss, 5];
                // The same rule, positive or blank, repeats for depth, unit weight, friction
                // angle, cohesion and modulus below.
                if (DataMongDon.lstDiaChat[i].ChieuDay > 0)
                {
                    Vung.Value = DataMongDon.lstDiaChat[i].ChieuDay;
                }
                else
                {
                    Vung.Value = "";
                }
                  
                Vung = wsThepMong.Cells[ss, 6];
                if (DataMongDon.lstDiaChat[i].DoSau > 0)
                {
                    Vung.Value = DataMongDon.lstDiaChat[i].DoSau;
                }
                else
                {
                    Vung.Value = "";
                }

                Vung = wsThepMong.Cells[ss, 7];
                if (DataMongDon.lstDiaChat[i].TrongLuongRieng > 0)
                {
                    Vung.Value = DataMongDon.lstDiaChat[i].TrongLuongRieng;
                }
                else
                {
                    Vung.Value = "";
                }

                Vung = wsThepMong.Cells[ss, 8];
                if (DataMongDon.lstDiaChat[i].GocMaSatTrong > 0)
                {
                    Vung.Value = DataMongDon.lstDiaChat[i].GocMaSatTrong;
                }
                else
                {
                    Vung.Value = "";
                }

                Vung = wsThepMong.Cells[ss, 9];
                if (DataMongDon.lstDiaChat[i].LucDinh > 0)
                {
                    Vung.Value = DataMongDon.lstDiaChat[i].LucDinh;
                }
                else
                {
                    Vung.Value = "";
                }

                Vung = wsThepMong.Cells[ss, 10];
                if (DataMongDon.lstDiaChat[i].E > 0)
                {
                    Vung.Value = DataMongDon.lstDiaChat[i].E;
                }
                else
                {
                    Vung.Value = "";
                }
                // Borders and centring for columns A to J of this row.
                Vung = wsThepMong.Cells[ss, 1, ss, 10];
                Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;

                // The layer description is left-aligned, overriding the centring set just above
                // for the same cells.
                Vung = wsThepMong.Cells[ss, 2, ss, 4];
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            }
            // Moves one past the last data row. With an empty soil list, this lands just below the
            // unit row.
            ss += 1;
            // The groundwater line is written only when the flag is set. Otherwise ss stays as it
            // is.
            if (DataMongDon.CoNuocNgam)
            {
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Mực nước ngầm ở độ sâu " + DataMongDon.DoSauNuocNgam + "m";
                ss += 1;
            }
        }

        /// <summary>
        /// Writes the factored column-base forces table for one foundation. It has a header in
        /// columns A to G and one row for each entry in DataMongDon.lstNoiLucTinhToanChanCotChon
        /// whose TenMong equals the given name. Rows keep their source order. With no match, only
        /// the header is written.
        /// </summary>
        private void NoiLucTinhToan(string TenMong)
        {
            // The increment leaves a blank row between the previous part and this heading.
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Nội lưc tính toán chân cột:";
            Vung.Style.Font.Bold = true;
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1];
            Vung.Merge = true;
            Vung.Value = "Point";

            Vung = wsThepMong.Cells[ss, 2];
            Vung.Merge = true;
            Vung.Value = "Tổ hợp";

            Vung = wsThepMong.Cells[ss, 3];
            Vung.Value = "N (T)";

            Vung = wsThepMong.Cells[ss, 4];
            Vung.Value = "Mx (T.m)";

            Vung = wsThepMong.Cells[ss, 5];
            Vung.Value = "My (T.m)";

            Vung = wsThepMong.Cells[ss, 6];
            Vung.Value = "Qx (T)";

            Vung = wsThepMong.Cells[ss, 7];
            Vung.Value = "Qy (T)";

            // The header style covers only columns A to G, the seven columns this table uses.
            Vung = wsThepMong.Cells[ss, 1, ss, 7];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Style.WrapText = true;
            // String equality here is exact and case-sensitive. Two foundations with the same name
            // would each get all rows that carry that name.
            var noiLucTinhToanTenMong = DataMongDon.lstNoiLucTinhToanChanCotChon.Where(x => x.TenMong == TenMong).ToList();
            for (int i = 0; i < noiLucTinhToanTenMong.Count; i++)
            {
                // ss is advanced before each row, so the first data row lands directly under the
                // header.
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1];
                Vung.Value = noiLucTinhToanTenMong[i].Point;
                Vung = wsThepMong.Cells[ss, 2];
                Vung.Value = noiLucTinhToanTenMong[i].ToHop;
                Vung = wsThepMong.Cells[ss, 3];
                Vung.Value = noiLucTinhToanTenMong[i].N;
                Vung = wsThepMong.Cells[ss, 4];
                Vung.Value = noiLucTinhToanTenMong[i].Mx;
                Vung = wsThepMong.Cells[ss, 5];
                Vung.Value = noiLucTinhToanTenMong[i].My;
                Vung = wsThepMong.Cells[ss, 6];
                Vung.Value = noiLucTinhToanTenMong[i].Qx;
                Vung = wsThepMong.Cells[ss, 7];
                Vung.Value = noiLucTinhToanTenMong[i].Qy;
                Vung = wsThepMong.Cells[ss, 1, ss, 7];
                Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            }
            // Leaves ss one past the last data row, or one past the header if there were no rows.
            ss += 1;
        }

        /// <summary>
        /// Writes the service-load part for foundation ID. It prints formula lines, then a table in
        /// columns A to K from lstNoiLucTC, then verdict lines chosen by comparing NhanXetPtb,
        /// NhanXetPmax and NhanXetPmin with "OK". Any other value, including null, selects the
        /// failing wording. The numbers themselves are printed as stored and are not compared here.
        /// </summary>
        private void NoiLucTieuChuan(int ID)
        {
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Nội lưc tiêu chuẩn dời về tâm đáy móng và ứng suất đáy móng tương ứng:";
            Vung.Style.Font.Bold = true;
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Ntc = N / n;      Mtcx = Mx / n;     Mtcy = My / n;       Qtcx = Qx / n;        Qtcy = Qy / n;";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Áp lực tiêu chuẩn trung bình dưới đáy móng: Ptb = Ntc / (Lx * Ly)  + γtb * Hm";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Áp lực gây lún tại tâm đáy móng: Pgl = Ptb - γ'II * Hm";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Áp lực tiêu chuẩn lớn nhất dưới đáy móng: Ptcmax = Max(P1, P2, P3, P4);";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Áp lực tiêu chuẩn nhỏ nhất dưới đáy móng: Ptcmin = Min(P1, P2, P3, P4); ";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Trong đó: ";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "P1 = Ptb + 6 * Mtcx /(Lx * Ly^2) + 6 * Mtcy /(Ly * Lx^2)";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "P2 = Ptb + 6 * Mtcx /(Lx * Ly^2) - 6 * Mtcy /(Ly * Lx^2)";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "P3 = Ptb - 6 * Mtcx /(Lx * Ly^2) + 6 * Mtcy /(Ly * Lx^2)";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "P4 = Ptb - 6 * Mtcx /(Lx * Ly^2) - 6 * Mtcy /(Ly * Lx^2)";
            // Two increments leave a blank row between the formulas and the table header.
            ss += 1;
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1];
            Vung.Value = "Point";

            Vung = wsThepMong.Cells[ss, 2];
            Vung.Value = "Tổ hợp";

            Vung = wsThepMong.Cells[ss, 3];
            Vung.Value = "Ntc (T)";

            Vung = wsThepMong.Cells[ss, 4];
            Vung.Value = "Mtcx (T.m)";

            Vung = wsThepMong.Cells[ss, 5];
            Vung.Value = "Mtcy (T.m)";

            Vung = wsThepMong.Cells[ss, 6];
            Vung.Value = "Qtcx (T)";

            Vung = wsThepMong.Cells[ss, 7];
            Vung.Value = "Qtcy (T)";

            Vung = wsThepMong.Cells[ss, 8];
            Vung.Value = "Ptb (T/m2)";

            Vung = wsThepMong.Cells[ss, 9];
            Vung.Value = "Ptcmax (T/m2)";

            Vung = wsThepMong.Cells[ss, 10];
            Vung.Value = "Ptcmin (T/m2)";

            Vung = wsThepMong.Cells[ss, 11];
            Vung.Value = "Pgl (T/m2)";

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Style.WrapText = true;

            // Unlike NoiLucTinhToan, this loop writes at ss and then increments. After the loop,
            // ss is the row just after the last data row.
            ss += 1;
            for (int i = 0; i < DataMongDon.lstTenMongDon[ID].lstNoiLucTC.Count; i++)
            {
                Vung = wsThepMong.Cells[ss, 1];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstNoiLucTC[i].Point;

                Vung = wsThepMong.Cells[ss, 2];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstNoiLucTC[i].ToHop;

                Vung = wsThepMong.Cells[ss, 3];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstNoiLucTC[i].N;

                Vung = wsThepMong.Cells[ss, 4];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstNoiLucTC[i].Mx;

                Vung = wsThepMong.Cells[ss, 5];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstNoiLucTC[i].My;

                Vung = wsThepMong.Cells[ss, 6];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstNoiLucTC[i].Qx;

                Vung = wsThepMong.Cells[ss, 7];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstNoiLucTC[i].Qy;

                Vung = wsThepMong.Cells[ss, 8];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstNoiLucTC[i].Ptb;

                Vung = wsThepMong.Cells[ss, 9];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstNoiLucTC[i].Pmax;

                Vung = wsThepMong.Cells[ss, 10];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstNoiLucTC[i].Pmin;

                Vung = wsThepMong.Cells[ss, 11];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstNoiLucTC[i].Pgl;

                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                ss += 1;
            }
            // Adds a blank row after the table.
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            string xet1 = DataMongDon.lstTenMongDon[ID].NhanXetPtb;
            string xet2 = DataMongDon.lstTenMongDon[ID].NhanXetPmax;
            string xet3 = DataMongDon.lstTenMongDon[ID].NhanXetPmin;

            // Only the stored verdict decides between "<" and ">". If the verdict and the numbers
            // disagree, the text still follows the verdict.
            if (xet1 == "OK")
            {
                Vung.Value = "Giá trị lớn nhất của Ptb của tất cả cặp nội lực là Ptb = " + DataMongDon.lstTenMongDon[ID].Ptb + " < R = " + DataMongDon.lstTenMongDon[ID].R + " T/m2";

            }
            else
            {
                Vung.Value = "Giá trị lớn nhất của Ptb của tất cả cặp nội lực là Ptb = " + DataMongDon.lstTenMongDon[ID].Ptb + " > R = " + DataMongDon.lstTenMongDon[ID].R + " T/m2";
            }
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            // The passing branch appends the raw product 1.2 × R. The failing branch rounds that
            // product with LamTronDenSoThapPhanThu_i(4). For example, R = 20 prints 24 in either
            // case.
            if (xet2 == "OK")
            {
                Vung.Value = "Giá trị lớn nhất của Pmax của tất cả cặp nội lực là Ptcmax = " + DataMongDon.lstTenMongDon[ID].Pmax + " < 1.2*R = " + 1.2*DataMongDon.lstTenMongDon[ID].R + " T/m2";

            }
            else
            {
                Vung.Value = "Giá trị lớn nhất của Pmax của tất cả cặp nội lực là Ptcmax = " + DataMongDon.lstTenMongDon[ID].Pmax + " > 1.2*R = " + (1.2 * DataMongDon.lstTenMongDon[ID].R).LamTronDenSoThapPhanThu_i(4) + " T/m2";
            }
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            if (xet3 == "OK")
            {
                Vung.Value = "Giá trị nhỏ nhất của Pmin của tất cả cặp nội lực là Pmin = " + DataMongDon.lstTenMongDon[ID].Pmin + " > 0 T/m2";

            }
            else
            {
                Vung.Value = "Giá trị nhỏ nhất của Pmin của tất cả cặp nội lực là Pmin = " + DataMongDon.lstTenMongDon[ID].Pmin + " < 0 T/m2";
            }
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            // This line is always written and has no verdict.
            Vung.Value = "Giá trị lớn nhất của Pmin của tất cả cặp nội lực là Ptcmin = " + DataMongDon.lstTenMongDon[ID].PminMax + " T/m2";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Giá trị lớn nhất của Pgl của tất cả cặp nội lực là Pgl = " + DataMongDon.lstTenMongDon[ID].Pgl + " T/m2";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            // The overall verdict passes only when all three checks are exactly "OK". One failing
            // check gives the failing sentence.
            if (xet1 == "OK" && xet2 == "OK" && xet3 == "OK")
            {
                Vung.Value = "Nhận xét: Thiết kế móng thỏa mãn các điều kiện về độ bền của nền đất";

            }
            else
            {
                Vung.Value = "Nhận xét: Thiết kế móng không thỏa mãn các điều kiện về độ bền của nền đất";
            }
            Vung.Style.Font.Bold = true;
            // Skipping two rows leaves a blank row before the next heading.
            ss += 2;


            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Áp lực tính toán không kể trọng lượng bản thân móng và lớp đất phủ:";
            Vung.Style.Font.Bold = true;
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            // Pomax and Pomin are read from the foundation entry. The text shows the formula but
            // nothing is computed here.
            Vung.Value = "Pomax = Pttmax - γtb * Hm = (Ptcmax  - γtb * Hm) * n =" + DataMongDon.lstTenMongDon[ID].Pomax + " T/m2";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Pomin = Pttmin - γtb * Hm = (Ptcmin - γtb * Hm) * n =" + DataMongDon.lstTenMongDon[ID].Pomin + " T/m2";
            ss += 1;
        }

        /// <summary>
        /// Writes part c, the settlement check. It prints two verdict lines from NhanXetLun, a
        /// legend of symbols and the stop condition, then a table from lstTinhLunShow. Column A of
        /// the table (layer number) appears only when CoKSDC is true. Without survey data, headers,
        /// values and borders all start at column B.
        /// </summary>
        private void KiemTraLun(int ID)
        {
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "c. Kiểm tra điều kiện về độ lún của nền đất";
            Vung.Style.Font.Bold = true;
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Sử dụng phương pháp công lún từng lớp để tính độ lún tuyệt đối của nền móng";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            // Only an exact "OK" selects "<" and the passing remark. Any other value selects ">"
            // and the failing remark.
            if (DataMongDon.lstTenMongDon[ID].NhanXetLun == "OK")
            {
                Vung.Value = "Điều kiện độ lún nền móng cho phép: S = Σ(βi *hi * σgli / Ei )  = " + DataMongDon.lstTenMongDon[ID].S + "cm < Sgh = " + DataMongDon.Sgh + "cm";
            }
            else
            {
                Vung.Value = "Điều kiện độ lún nền móng cho phép: S = Σ(βi *hi * σgli / Ei )  = " + DataMongDon.lstTenMongDon[ID].S + "cm > Sgh = " + DataMongDon.Sgh + "cm";
            }
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            if (DataMongDon.lstTenMongDon[ID].NhanXetLun == "OK")
            {
                Vung.Value = "Nhận xét: Thiết kế móng thỏa mãn điều kiện về độ lún của nền đất";
            }
            else
            {
                Vung.Value = "Nhận xét: Thiết kế móng không thỏa mãn điều kiện về độ lún của nền đất";
            }
            Vung.Style.Font.Bold = true;
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Trong đó:";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "βi = 0.8 Đối với các loại đất";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "σgli = ko * Pglmax  là ứng suất gây lún tại độ sâu Zi";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "ko là hệ số phân bố ứng suất, phụ thuộc vào tỷ số L/B và 2*Zi/B";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Ei là mô đun đàn hồi của lớp đất thứ i";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "hi là chiều dày phân tố chia nhỏ các lớp đấy";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "σbti = Σ(hi * γi) là ứng suất bản thân tổng các phân tố lớp đất tại độ sâu Zi";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Điều kiện tắt lún:";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Tại lớp đất có E ≤ 500 T/m2: σgli ≤ 0.1 * σbti";
            ss += 1;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Tại lớp đất có E > 500 T/m2: σgli ≤ 0.2 * σbti";
            // Skipping two rows leaves a blank row before the table title.
            ss += 2;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Bảng tính độ lún móng";
            Vung.Style.Font.Bold = true;
            ss += 1;
            // Without survey data, A is left empty. The bordered range below shrinks to B:K to
            // match.
            if (DataMongDon.CoKSDC)
            {
                Vung = wsThepMong.Cells[ss, 1];
                Vung.Value = "Lớp đất";
            }
            
            Vung = wsThepMong.Cells[ss, 2];
            Vung.Value = "hi (m)";

            Vung = wsThepMong.Cells[ss, 3];
            Vung.Value = "Zi (m)";

            Vung = wsThepMong.Cells[ss, 4];
            Vung.Value = "L/B";

            Vung = wsThepMong.Cells[ss, 5];
            Vung.Value = "2Zi/B";

            Vung = wsThepMong.Cells[ss, 6];
            Vung.Value = "E (T/m2)";

            Vung = wsThepMong.Cells[ss, 7];
            Vung.Value = "ko";

            Vung = wsThepMong.Cells[ss, 8];
            Vung.Value = "σgli (T/m2)";

            Vung = wsThepMong.Cells[ss, 9];
            Vung.Value = "σbti (T/m2)";

            Vung = wsThepMong.Cells[ss, 10];
            Vung.Value = "Si (cm)";

            Vung = wsThepMong.Cells[ss, 11];
            Vung.Value = "Nhận xét";

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            if (!DataMongDon.CoKSDC)
            {
                Vung = wsThepMong.Cells[ss, 2, ss, 11];
            }
            Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
            Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Style.WrapText = true;

            // One row per entry, in list order. STTLop, hi, LchiaB, _2ZichiaB, E, k,
            // SicmaGayLunZi, SicmaBanThanZi and Si print blank when zero or less. zi and NhanXet
            // are written as stored, so a first row at zi = 0 shows 0.
            for (int i = 0; i < DataMongDon.lstTenMongDon[ID].lstTinhLunShow.Count; i++)
            {
                ss += 1;
                if (DataMongDon.CoKSDC)
                {
                    Vung = wsThepMong.Cells[ss, 1];
                    if (DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].STTLop > 0)
                    {
                        Vung.Value = DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].STTLop;
                    }
                    else
                    {
                        Vung.Value = "";
                    }
                }

                Vung = wsThepMong.Cells[ss, 2];
                if (DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].hi > 0)
                {
                    Vung.Value = DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].hi;
                }
                else
                {
                    Vung.Value = "";
                }

                Vung = wsThepMong.Cells[ss, 3];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].zi;

                Vung = wsThepMong.Cells[ss, 4];
                if (DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].LchiaB > 0)
                {
                    Vung.Value = DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].LchiaB;
                }
                else
                {
                    Vung.Value = "";
                }

                Vung = wsThepMong.Cells[ss, 5];
                if (DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i]._2ZichiaB > 0)
                {
                    Vung.Value = DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i]._2ZichiaB;
                }
                else
                {
                    Vung.Value = "";
                }

                Vung = wsThepMong.Cells[ss, 6];
                if (DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].E > 0)
                {
                    Vung.Value = DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].E;
                }
                else
                {
                    Vung.Value = "";
                }

                Vung = wsThepMong.Cells[ss, 7];
                if (DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].k > 0)
                {
                    Vung.Value = DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].k;
                }
                else
                {
                    Vung.Value = "";
                }
                Vung = wsThepMong.Cells[ss, 8];
                if (DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].SicmaGayLunZi > 0)
                {
                    Vung.Value = DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].SicmaGayLunZi;
                }
                else
                {
                    Vung.Value = "";
                }

                Vung = wsThepMong.Cells[ss, 9];
                if (DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].SicmaBanThanZi > 0)
                {
                    Vung.Value = DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].SicmaBanThanZi;
                }
                else
                {
                    Vung.Value = "";
                }

                Vung = wsThepMong.Cells[ss, 10];
                if (DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].Si > 0)
                {
                    Vung.Value = DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].Si;
                }
                else
                {
                    Vung.Value = "";
                }

                Vung = wsThepMong.Cells[ss, 11];
                Vung.Value = DataMongDon.lstTenMongDon[ID].lstTinhLunShow[i].NhanXet;

                // The border range follows the same rule as the header: A:K with survey data, B:K
                // without.
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                if (!DataMongDon.CoKSDC)
                {
                    Vung = wsThepMong.Cells[ss, 2, ss, 11];
                }
                Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            }
            // Leaves ss one past the last table row, or one past the header when the list is
            // empty.
            ss += 1;

        }

        /// <summary>
        /// Writes part d for foundation ID. First comes the punching check, d.1, whose verdict
        /// comes from NhanXetDamThung. Then comes reinforcement in each direction, d.2, with
        /// verdicts from NhanXetThepX and NhanXetThepY. Comparing Lx with Ly only chooses which
        /// moment formula text is printed for X and Y. The printed numbers always come from the
        /// same stored fields whichever branch runs.
        /// </summary>
        private void KiemTraChieuCaoMong(int ID)
        {
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "d. Kiểm tra chiều cao móng";
            Vung.Style.Font.Bold = true;
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Giả thiết coi móng là bản conson ngàm tại mép cột";
            // Skipping two rows leaves a blank row before d.1.
            ss += 2;

            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "d.1 Kiểm tra cường độ trên tiết diện nghiêng";
            Vung.Style.Font.Bold = true;
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Cột đâm thủng móng theo hình tháp nghiêng về các phía góc 45 độ, gần đúng coi cột đâm thủng móng theo 1 mặt xiên góc 45 độ về phía Pomax.";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Điều kiện chống đâm thủng không kể ảnh hưởng của thép ngang và không có cốt xiên đai là: Pdt < Pcdt";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Trong đó:";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Pdt = 0.5 * (Pomax + Pot) * Ldt * B = " + DataMongDon.lstTenMongDon[ID].Pdt + " T/m2";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Ldt = 0.5 * (Lm - hc) - Ho = " + DataMongDon.lstTenMongDon[ID].Ldt + " m";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Lm = " + DataMongDon.lstTenMongDon[ID].Lm + "m;        hc = " + DataMongDon.lstTenMongDon[ID].hc + "m;      Ho = " + DataMongDon.lstTenMongDon[ID].Ho + "m;       Pomax = " + DataMongDon.lstTenMongDon[ID].Pomax + "T/m;       Pomin = " + DataMongDon.lstTenMongDon[ID].Pomin + "T/m2";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Pot = Pomin + (Pomax - Pomin) * (Lm - Ldt) / Lm = " + DataMongDon.lstTenMongDon[ID].Pot + " T/m2";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Pcdt = 0.75 * Rbt * Ho * Btb = " + DataMongDon.lstTenMongDon[ID].Pcdt + " T/m2";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Btb = bc + Ho (nếu bc + 2 * Ho ≤ b) hoặc Btb = 0.5* (bc + Bm) (nếu  = bc + 2 * Ho > b):  Btb = " + DataMongDon.lstTenMongDon[ID].btb + " m";
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            // Only an exact "OK" selects "<" and the passing remark that follows.
            if (DataMongDon.lstTenMongDon[ID].NhanXetDamThung == "OK")
            {
                Vung.Value = "Pdt = " + DataMongDon.lstTenMongDon[ID].Pdt + "T/m2 < " + DataMongDon.lstTenMongDon[ID].Pcdt + "T/m2";
            }
            else
            {
                Vung.Value = "Pdt = " + DataMongDon.lstTenMongDon[ID].Pdt + "T/m2 > " + DataMongDon.lstTenMongDon[ID].Pcdt + "T/m2";
            }
            ss += 1;

            if (DataMongDon.lstTenMongDon[ID].NhanXetDamThung == "OK")
            {
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Nhận xét: Thiết kế móng thỏa mãn điều kiện không đâm thủng";
                Vung.Style.Font.Bold = true;
                ss += 1;
            }
            else
            {
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Nhận xét: Thiết kế móng không thỏa mãn điều kiện không đâm thủng";
                Vung.Style.Font.Bold = true;
                ss += 1;
            }
            // Adds a blank row between the punching verdict and d.2.
            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "d.2 Kiểm tra cường độ trên tiết diện thẳng góc";
            Vung.Style.Font.Bold = true;

            ss += 1;
            Vung = wsThepMong.Cells[ss, 1, ss, 11];
            Vung.Merge = true;
            Vung.Value = "Tính toán cường độ trên tiết diện thẳng góc tại vị trí có mô men lớn tại mép cột với sơ đồ tính là bản conson ngàm tại mép cột";
            ss += 1;

            // The comparison below is exact. Equal values such as 2.0 and 2.0 fall through to the
            // last branch.
            double Lx = DataMongDon.lstTenMongDon[ID].Lx;
            double Ly = DataMongDon.lstTenMongDon[ID].Ly;

            // X is the longer side. X uses the (Pong + 2 × Pomax) text with Pxong, and Y uses the
            // average-pressure text with Potb.
            if (Lx > Ly)
            {
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "* Tính cốt thép theo phương X";
                Vung.Style.Font.Bold = true;
                ss += 1;

                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Mô men tại mép cột M1 = (Pong + 2 * Pomax) * Lng^2 * Bm / 6 = " + DataMongDon.lstTenMongDon[ID].Mx + "T.m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Trong đó:";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Lng = 0.5 * (Lx - Cx) + Abs(Xc) = " + DataMongDon.lstTenMongDon[ID].Lxng + "m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Pong = Pomin + (Pomax - Pomin) * (Lx - Lng) / Lx = " + DataMongDon.lstTenMongDon[ID].Pxong + "T.m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Pomin = " + DataMongDon.lstTenMongDon[ID].Pomin + "T/m2;      Pomax = " + DataMongDon.lstTenMongDon[ID].Pomax + "T/m2;";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Axtt = M1 / (0.9 * Rs * Ho) = " + DataMongDon.lstTenMongDon[ID].Axtt + "cm2";
                ss += 1;
                if (DataMongDon.lstTenMongDon[ID].NhanXetThepX == "OK")
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    // The bar diameter is looked up in dataDonVi.lstDuongKinhThep by IDThepX. An
                    // index outside that list throws, and the click handler turns that into an
                    // error message with no file saved.
                    Vung.Value = "Bố trí: Ø" + dataDonVi.lstDuongKinhThep[DataMongDon.lstTenMongDon[ID].IDThepX].DuongKinh + " khoảng cách S = " + DataMongDon.lstTenMongDon[ID].kcX + "mm có Axtk = " + DataMongDon.lstTenMongDon[ID].Axtk + "cm2 > " + DataMongDon.lstTenMongDon[ID].Axtt + "cm2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Nhận xét: Bố trí thép phương X đảm bảo chịu lực";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                }
                else
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Bố trí: Ø" + dataDonVi.lstDuongKinhThep[DataMongDon.lstTenMongDon[ID].IDThepX].DuongKinh + " khoảng cách S = " + DataMongDon.lstTenMongDon[ID].kcX + "mm có Axtk = " + DataMongDon.lstTenMongDon[ID].Axtk + "cm2 < " + DataMongDon.lstTenMongDon[ID].Axtt + "cm2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Nhận xét: Bố trí thép phương X không đảm bảo chịu lực";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                }
                // Leaves a blank row between the X and Y blocks.
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "* Tính cốt thép theo phương Y";
                Vung.Style.Font.Bold = true;
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Mô men tại mép cột M2 = Potb * Lng^2 * Lx / 2 = " + DataMongDon.lstTenMongDon[ID].My + "T.m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Trong đó:";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Lng = 0.5 * (Ly - Cy) + Abs(Yc) = " + DataMongDon.lstTenMongDon[ID].Lyng + "m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Potb = (Pomax + Pomin)/2 = " + DataMongDon.lstTenMongDon[ID].Potb + "T.m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Pomin = " + DataMongDon.lstTenMongDon[ID].Pomin + "T/m2;      Pomax = " + DataMongDon.lstTenMongDon[ID].Pomax + "T/m2;";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Aytt = M2 / (0.9 * Rs * Ho) = " + DataMongDon.lstTenMongDon[ID].Aytt + "cm2";
                ss += 1;
                if (DataMongDon.lstTenMongDon[ID].NhanXetThepY == "OK")
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Bố trí: Ø" + dataDonVi.lstDuongKinhThep[DataMongDon.lstTenMongDon[ID].IDThepY].DuongKinh + " khoảng cách S = " + DataMongDon.lstTenMongDon[ID].kcY + "mm có Aytk = " + DataMongDon.lstTenMongDon[ID].Aytk + "cm2 > " + DataMongDon.lstTenMongDon[ID].Aytt + "cm2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Nhận xét: Bố trí thép phương Y đảm bảo chịu lực";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                }
                else
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Bố trí: Ø" + dataDonVi.lstDuongKinhThep[DataMongDon.lstTenMongDon[ID].IDThepY].DuongKinh + " khoảng cách S = " + DataMongDon.lstTenMongDon[ID].kcY + "mm có Aytk = " + DataMongDon.lstTenMongDon[ID].Aytk + "cm2 < " + DataMongDon.lstTenMongDon[ID].Aytt + "cm2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Nhận xét: Bố trí thép phương Y không đảm bảo chịu lực";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                }
            }
            else if (Lx < Ly)
            {
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "* Tính cốt thép theo phương X";
                Vung.Style.Font.Bold = true;
                ss += 1;

                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Mô men tại mép cột M1 = Pxotb * Lng^2 * Bm / 2 = " + DataMongDon.lstTenMongDon[ID].Mx + "T.m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Trong đó:";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Lng = 0.5 * (Lx - Cx) + Abs(Xc) = " + DataMongDon.lstTenMongDon[ID].Lxng + "m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Potb = (Pomax + Pomin) / 2 = " + DataMongDon.lstTenMongDon[ID].Potb + "T.m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Pomin = " + DataMongDon.lstTenMongDon[ID].Pomin + "T/m2;      Pomax = " + DataMongDon.lstTenMongDon[ID].Pomax + "T/m2;";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Axtt = M1 / (0.9 * Rs * Ho) = " + DataMongDon.lstTenMongDon[ID].Axtt + "cm2";
                ss += 1;
                if (DataMongDon.lstTenMongDon[ID].NhanXetThepX == "OK")
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Bố trí: Ø" + dataDonVi.lstDuongKinhThep[DataMongDon.lstTenMongDon[ID].IDThepX].DuongKinh + " khoảng cách S = " + DataMongDon.lstTenMongDon[ID].kcX + "mm có Axtk = " + DataMongDon.lstTenMongDon[ID].Axtk + "cm2 > " + DataMongDon.lstTenMongDon[ID].Axtt + "cm2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Nhận xét: Bố trí thép phương X đảm bảo chịu lực";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                }
                else
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Bố trí: Ø" + dataDonVi.lstDuongKinhThep[DataMongDon.lstTenMongDon[ID].IDThepX].DuongKinh + " khoảng cách S = " + DataMongDon.lstTenMongDon[ID].kcX + "mm có Axtk = " + DataMongDon.lstTenMongDon[ID].Axtk + "cm2 < " + DataMongDon.lstTenMongDon[ID].Axtt + "cm2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Nhận xét: Bố trí thép phương X không đảm bảo chịu lực";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                }
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "* Tính cốt thép theo phương Y";
                Vung.Style.Font.Bold = true;
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Mô men tại mép cột M2 = (Pong + 2 * Pomax) * Lng^2 * Lx / 6 = " + DataMongDon.lstTenMongDon[ID].My + "T.m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Trong đó:";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Lng = 0.5 * (Ly - Cy) + Abs(Yc) = " + DataMongDon.lstTenMongDon[ID].Lyng + "m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Pong = Pomin + (Pomax - Pomin) * (Ly - Lng) / Ly = " + DataMongDon.lstTenMongDon[ID].Pyong + "T.m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Pomin = " + DataMongDon.lstTenMongDon[ID].Pomin + "T/m2;      Pomax = " + DataMongDon.lstTenMongDon[ID].Pomax + "T/m2;";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Aytt = M2 / (0.9 * Rs * Ho) = " + DataMongDon.lstTenMongDon[ID].Aytt + "cm2";
                ss += 1;
                if (DataMongDon.lstTenMongDon[ID].NhanXetThepY == "OK")
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Bố trí: Ø" + dataDonVi.lstDuongKinhThep[DataMongDon.lstTenMongDon[ID].IDThepY].DuongKinh + " khoảng cách S = " + DataMongDon.lstTenMongDon[ID].kcY + "mm có Aytk = " + DataMongDon.lstTenMongDon[ID].Aytk + "cm2 > " + DataMongDon.lstTenMongDon[ID].Aytt + "cm2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Nhận xét: Bố trí thép phương Y đảm bảo chịu lực";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                }
                else
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Bố trí: Ø" + dataDonVi.lstDuongKinhThep[DataMongDon.lstTenMongDon[ID].IDThepY].DuongKinh + " khoảng cách S = " + DataMongDon.lstTenMongDon[ID].kcY + "mm có Aytk = " + DataMongDon.lstTenMongDon[ID].Aytk + "cm2 < " + DataMongDon.lstTenMongDon[ID].Aytt + "cm2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Nhận xét: Bố trí thép phương Y không đảm bảo chịu lực";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                }
            }
            else
            {
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "* Tính cốt thép theo phương X";
                Vung.Style.Font.Bold = true;
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Mô men tại mép cột M1 = (Pong + 2 * Pomax) * Lng^2 * Bm / 6 = " + DataMongDon.lstTenMongDon[ID].Mx + "T.m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Trong đó:";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Lng = 0.5 * (Lx - Cx) + Abs(Xc) = " + DataMongDon.lstTenMongDon[ID].Lxng + "m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Pong = Pomin + (Pomax - Pomin) * (Lx - Lng) / Lx = " + DataMongDon.lstTenMongDon[ID].Pxong + "T.m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Pomin = " + DataMongDon.lstTenMongDon[ID].Pomin + "T/m2;      Pomax = " + DataMongDon.lstTenMongDon[ID].Pomax + "T/m2;";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Axtt = M1 / (0.9 * Rs * Ho) = " + DataMongDon.lstTenMongDon[ID].Axtt + "cm2";
                ss += 1;
                if (DataMongDon.lstTenMongDon[ID].NhanXetThepX == "OK")
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Bố trí: Ø" + dataDonVi.lstDuongKinhThep[DataMongDon.lstTenMongDon[ID].IDThepX].DuongKinh + " khoảng cách S = " + DataMongDon.lstTenMongDon[ID].kcX + "mm có Axtk = " + DataMongDon.lstTenMongDon[ID].Axtk + "cm2 > " + DataMongDon.lstTenMongDon[ID].Axtt + "cm2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Nhận xét: Bố trí thép phương X đảm bảo chịu lực";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                }
                else
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Bố trí: Ø" + dataDonVi.lstDuongKinhThep[DataMongDon.lstTenMongDon[ID].IDThepX].DuongKinh + " khoảng cách S = " + DataMongDon.lstTenMongDon[ID].kcX + "mm có Axtk = " + DataMongDon.lstTenMongDon[ID].Axtk + "cm2 < " + DataMongDon.lstTenMongDon[ID].Axtt + "cm2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Nhận xét: Bố trí thép phương X không đảm bảo chịu lực";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                }
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "* Tính cốt thép theo phương Y";
                Vung.Style.Font.Bold = true;
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Mô men tại mép cột M2 = (Pong + 2 * Pomax) * Lng^2 * Lx / 6 = " + DataMongDon.lstTenMongDon[ID].My + "T.m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Trong đó:";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Lng = 0.5 * (Ly - Cy) + Abs(Yc) = " + DataMongDon.lstTenMongDon[ID].Lyng + "m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Pong = Pomin + (Pomax - Pomin) * (Ly - Lng) / Ly = " + DataMongDon.lstTenMongDon[ID].Pyong + "T.m";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Pomin = " + DataMongDon.lstTenMongDon[ID].Pomin + "T/m2;      Pomax = " + DataMongDon.lstTenMongDon[ID].Pomax + "T/m2;";
                ss += 1;
                Vung = wsThepMong.Cells[ss, 1, ss, 11];
                Vung.Merge = true;
                Vung.Value = "Aytt = M2 / (0.9 * Rs * Ho) = " + DataMongDon.lstTenMongDon[ID].Aytt + "cm2";
                ss += 1;
                // As in the other branches, ss ends one past the last row written.
                // XuatExcelThepMong relies on that for the next block and for the print area.
                if (DataMongDon.lstTenMongDon[ID].NhanXetThepY == "OK")
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Bố trí: Ø" + dataDonVi.lstDuongKinhThep[DataMongDon.lstTenMongDon[ID].IDThepY].DuongKinh + " khoảng cách S = " + DataMongDon.lstTenMongDon[ID].kcY + "mm có Aytk = " + DataMongDon.lstTenMongDon[ID].Aytk + "cm2 > " + DataMongDon.lstTenMongDon[ID].Aytt + "cm2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Nhận xét: Bố trí thép phương Y đảm bảo chịu lực";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                }
                else
                {
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Bố trí: Ø" + dataDonVi.lstDuongKinhThep[DataMongDon.lstTenMongDon[ID].IDThepY].DuongKinh + " khoảng cách S = " + DataMongDon.lstTenMongDon[ID].kcY + "mm có Aytk = " + DataMongDon.lstTenMongDon[ID].Aytk + "cm2 < " + DataMongDon.lstTenMongDon[ID].Aytt + "cm2";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                    Vung = wsThepMong.Cells[ss, 1, ss, 11];
                    Vung.Merge = true;
                    Vung.Value = "Nhận xét: Bố trí thép phương Y không đảm bảo chịu lực";
                    Vung.Style.Font.Bold = true;
                    ss += 1;
                }
            }
        }
    }
}
