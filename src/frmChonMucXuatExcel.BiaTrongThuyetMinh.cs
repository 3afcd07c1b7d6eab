/*
 * Builds two EPPlus worksheets for an Excel export: an inner cover page (wsBiaTrong) and an
 * explanatory text sheet (wsThuyetMinh), both filled from DataCongTrinh.CongTrinh. Both methods
 * share the form's row cursor ss, the helper row ff and the range variable Vung. Each method moves
 * ss down the sheet as it writes, sets page and print options, and then resets ss to 1. That reset
 * means whichever method runs next starts near the top of its own sheet. Multi-line text fields
 * are split on '\n' and written one line per row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OfficeOpenXml;
using OfficeOpenXml.Style;

namespace Load
{
    public partial class frmChonMucXuatExcel : Form
    {
        /// <summary>
        /// Lays out the cover across columns A–H using merged ranges. Rows come from a mix of
        /// relative ss steps and one fixed row. With ss = 1 on entry, the first write lands on row
        /// 2, because ss is incremented before use. The method ends with the cursor back at 1.
        /// </summary>
        private void XuatBiaTrong()
        {
            ss++;
            // Each Vung assignment re-targets the shared range, so the style lines after it apply
            // only to the range just chosen.
            Vung = wsBiaTrong.Cells[ss, 1, ss, 8];
            Vung.Merge = true;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.TuVanThietKe;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.Font.Bold = true;
            ss++;
            Vung = wsBiaTrong.Cells[ss, 1, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Value = "……………………*……………………";
            Vung.Style.Font.Bold = true;
            // Jumping 10 rows and setting ff = ss - 1 gives a two-row merged title. With the
            // separator on row 3, ss becomes 13 and the title spans rows 12–13, leaving rows 4–11
            // blank.
            ss += 10;
            ff = ss - 1;
            Vung = wsBiaTrong.Cells[ff, 1, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.TieuDe;
            Vung.Style.Font.Bold = true;
            Vung.Style.Font.Size = 20;
            // Same two-row pattern for the document type. From ss = 13 this gives ss = 15, ff =
            // 14, so it spans rows 14–15 with one blank row after it.
            ss += 2;
            ff = ss - 1;
            Vung = wsBiaTrong.Cells[ff, 1, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.LoaiHoSo;
            Vung.Style.Font.Bold = true;
            Vung.Style.Font.Size = 20;
            // The project, owner and location lines each use two ranges on the same row: a label
            // merged over A–B and its value merged over C–H. In the ss = 1 trace these fall on
            // rows 17, 18 and 19.
            ss += 2;
            Vung = wsBiaTrong.Cells[ss, 1, ss, 2];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = "        CÔNG TRÌNH: ";
            Vung.Style.Font.Bold = true;
            Vung = wsBiaTrong.Cells[ss, 3, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.CongTrinh;
            Vung.Style.Font.Bold = true;
            ss++;
            Vung = wsBiaTrong.Cells[ss, 1, ss, 2];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = "        CHỦ ĐẦU TƯ: ";
            Vung.Style.Font.Bold = true;
            Vung = wsBiaTrong.Cells[ss, 3, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.ChuDauTu;
            Vung.Style.Font.Bold = true;
            ss++;
            Vung = wsBiaTrong.Cells[ss, 1, ss, 2];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = "        ĐỊA ĐIỂM: ";
            Vung.Style.Font.Bold = true;
            Vung = wsBiaTrong.Cells[ss, 3, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            // Location is district and province joined by " - ". Empty parts still leave the
            // separator in the cell.
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.Huyen + " - " + DataCongTrinh.CongTrinh.ThongTinCongTrinh.Tinh;
            Vung.Style.Font.Bold = true;
            ss += 2;
            Vung = wsBiaTrong.Cells[ss, 1, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = "        Những người thực hiện: ";
            Vung.Style.Font.Bold = true;
            ss++;
            // The list of people is indented: labels go in B–C and values in D–H. Column A stays
            // empty.
            Vung = wsBiaTrong.Cells[ss, 2, ss, 3];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = "Chủ trì kết cấu:";
            Vung = wsBiaTrong.Cells[ss, 4, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.TuVanThietKe;
            ss++;
            Vung = wsBiaTrong.Cells[ss, 2, ss, 3];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = "Thiết kế:";
            // Each line of ThietKe gets its own row in D–H, starting on the same row as the "Thiết
            // kế:" label. An empty string still splits into one empty element, so at least one row
            // is consumed.
            List<string> ListStringThietKe = DataCongTrinh.CongTrinh.ThongTinCongTrinh.ThietKe.Split('\n').ToList();
            for (int i = 0; i < ListStringThietKe.Count; i++)
            {
                Vung = wsBiaTrong.Cells[ss, 4, ss, 8];
                Vung.Merge = true;
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                Vung.Value = ListStringThietKe[i];
                // After the loop, ss sits one past the last design line. The check row below
                // therefore follows it directly. With one ThietKe line, the label is on row 23 and
                // "Kiểm tra:" is on row 24.
                ss++;
            }
            Vung = wsBiaTrong.Cells[ss, 2, ss, 3];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = "Kiểm tra:";
            Vung = wsBiaTrong.Cells[ss, 4, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.KiemTra;
            // Skips one blank row before the two signature headings, which split the width into
            // A–D and E–H.
            ss += 2;
            Vung = wsBiaTrong.Cells[ss, 1, ss, 4];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = "CHỦ ĐẦU TƯ";
            Vung = wsBiaTrong.Cells[ss, 5, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            Vung.Value = "TƯ VẤN THIẾT KẾ";
            ss++;
            // The two signature blocks are merged five rows tall (ss to ss + 4), top-aligned and
            // wrapped, which leaves room under each name. With one design line they cover rows
            // 27–31.
            ff = ss + 4;
            Vung = wsBiaTrong.Cells[ss, 1, ff, 4];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.ChuDauTu;
            Vung.Style.WrapText = true;
            Vung = wsBiaTrong.Cells[ss, 5, ff, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.TuVanThietKe;
            Vung.Style.WrapText = true;
            // The footer row is set to absolute row 45, not relative to ss. It stays there no
            // matter how many ThietKe lines came before.
            ss = 45;
            DateTime NgayXuat = DateTime.Now;
            Vung = wsBiaTrong.Cells[ss, 1, ss, 8];
            Vung.Merge = true;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
            // The footer shows the province and the year of DateTime.Now, so it reflects the
            // export date, not any stored project date.
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.Tinh + " - " + NgayXuat.Year.ToString();
            Vung.Style.Font.Bold = true;
            // Moving ss to 46 makes the thick outer border and the print area A1:H46 include the
            // footer row.
            ss++;
            wsBiaTrong.Cells[("A1:H" + ss.ToString())].Style.Border.BorderAround(ExcelBorderStyle.Thick);
            wsBiaTrong.PrinterSettings.PrintArea = wsBiaTrong.Cells["A1:H" + ss.ToString()];
            wsBiaTrong.PrinterSettings.PaperSize = ePaperSize.A4;
            wsBiaTrong.PrinterSettings.Orientation = eOrientation.Portrait;
            // FitToPage with a height and width of 1 scales the whole A1:H46 area onto a single
            // portrait A4 page.
            wsBiaTrong.PrinterSettings.FitToPage = true;
            wsBiaTrong.PrinterSettings.FitToHeight = 1;
            wsBiaTrong.PrinterSettings.FitToWidth = 1;
            wsBiaTrong.PrinterSettings.LeftMargin = 1;
            wsBiaTrong.PrinterSettings.RightMargin = 0.4m;
            wsBiaTrong.PrinterSettings.TopMargin = 0.75m;
            wsBiaTrong.PrinterSettings.BottomMargin = 0.75m;
            wsBiaTrong.PrinterSettings.HeaderMargin = 0.3m;
            wsBiaTrong.PrinterSettings.FooterMargin = 0.3m;
            // Resetting the shared cursor lets the next sheet writer start from row 1.
            ss = 1;
        }
        /// <summary>
        /// Writes the explanatory sheet entirely in column A, one text line per row, starting at
        /// the current ss. The title and document type always appear. Three flag-controlled
        /// sections may follow, each placed wherever the previous one ended. Unlike the cover, ss
        /// points at the last written row when the method finishes.
        /// </summary>
        private void XuatThuyetMinh()
        {
            Vung = wsThuyetMinh.Cells[ss, 1];
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.TieuDe;
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Style.Font.Bold = true;
            Vung.Style.Font.Size = 16;
            ss++;
            Vung = wsThuyetMinh.Cells[ss, 1];
            Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
            Vung.Value = DataCongTrinh.CongTrinh.ThongTinCongTrinh.LoaiHoSo;
            Vung.Style.Font.Bold = true;
            Vung.Style.Font.Size = 14;
            // Each optional section first advances ss twice, leaving one blank row before its bold
            // heading. From row 2 the heading lands on row 4, and its lines then go on rows 5, 6
            // and so on.
            if (eTieuChuanApDung)
            {
                ss++;
                ss++;
                Vung = wsThuyetMinh.Cells[ss, 1];
                Vung.Value = DataCongTrinh.CongTrinh.TieuChuanApDung.TieuDe;
                Vung.Style.Font.Bold = true;
                Vung.Style.WrapText = true;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                List<string> ListStringTieuChuan = DataCongTrinh.CongTrinh.TieuChuanApDung.TieuChuan.Split('\n').ToList();
                for (int i = 0; i < ListStringTieuChuan.Count; i++)
                {
                    // Here ss is incremented before each write. Each line therefore takes the row
                    // after the previous one, and ss ends on the last written row.
                    ss++;
                    Vung = wsThuyetMinh.Cells[ss, 1];
                    Vung.Value = ListStringTieuChuan[i];
                    Vung.Style.WrapText = true;
                    Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                }
            }
            if (eVatLieuSuDung)
            {
                ss++;
                ss++;
                Vung = wsThuyetMinh.Cells[ss, 1];
                Vung.Value = DataCongTrinh.CongTrinh.VatLieuSuDung.TieuDe;
                Vung.Style.Font.Bold = true;
                Vung.Style.WrapText = true;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                ss++;
                Vung = wsThuyetMinh.Cells[ss, 1];
                // The sub-heading is written as a formula that is just a quoted string literal.
                // Excel evaluates it to the text itself, including the trailing space.
                Vung.Formula = "\"* Bê tông \"";
                Vung.Style.Font.Bold = true;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                List<string> ListStringBeTong = DataCongTrinh.CongTrinh.VatLieuSuDung.BeTong.Split('\n').ToList<string>();
                for (int i = 0; i < ListStringBeTong.Count; i++)
                {
                    ss++;
                    Vung = wsThuyetMinh.Cells[ss, 1];
                    Vung.Value = ListStringBeTong[i];
                    Vung.Style.WrapText = true;
                    Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                }
                // The reinforcement sub-block again leaves one blank row after the last concrete
                // line before its own heading.
                ss++;
                ss++;
                Vung = wsThuyetMinh.Cells[ss, 1];
                Vung.Merge = true;
                Vung.Formula = "\"* Cốt thép \"";
                Vung.Style.Font.Bold = true;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                List<string> ListStringCotThep = DataCongTrinh.CongTrinh.VatLieuSuDung.CotThep.Split('\n').ToList<string>();
                for (int i = 0; i < ListStringCotThep.Count; i++)
                {
                    ss++;
                    Vung = wsThuyetMinh.Cells[ss, 1];
                    Vung.Value = ListStringCotThep[i];
                    Vung.Style.WrapText = true;
                    Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                }
            }
            if (eGiaiPhapKetCau)
            {
                ss++;
                ss++;
                Vung = wsThuyetMinh.Cells[ss, 1];
                Vung.Value = DataCongTrinh.CongTrinh.GiaiPhapKetCau.TieuDe;
                Vung.Style.Font.Bold = true;
                Vung.Style.WrapText = true;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                ss++;
                Vung = wsThuyetMinh.Cells[ss, 1];
                Vung.Merge = true;
                // The structural section has two sub-blocks, solution and calculation method, each
                // with a fixed bold heading followed by its split lines.
                Vung.Formula = "\"Giải pháp kết cấu \"";
                Vung.Style.Font.Bold = true;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                List<string> ListStringGiaiPhap = DataCongTrinh.CongTrinh.GiaiPhapKetCau.GiaiPhap.Split('\n').ToList<string>();
                for (int i = 0; i < ListStringGiaiPhap.Count; i++)
                {
                    ss++;
                    Vung = wsThuyetMinh.Cells[ss, 1];
                    Vung.Value = ListStringGiaiPhap[i];
                    Vung.Style.WrapText = true;
                    // A line that starts with "*" is shown in bold, so the source text can mark
                    // its own sub-headings. Other lines stay regular weight.
                    if (ListStringGiaiPhap[i].StartsWith("*"))
                    {
                        Vung.Style.Font.Bold = true;
                    }
                    Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                }
                ss++;
                ss++;
                Vung = wsThuyetMinh.Cells[ss, 1];
                Vung.Merge = true;
                Vung.Formula = "\"Phương pháp tính\"";
                Vung.Style.Font.Bold = true;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                List<string> ListStringPhuongPhapTinh = DataCongTrinh.CongTrinh.GiaiPhapKetCau.PhuongPhapTinh.Split('\n').ToList<string>();
                for (int i = 0; i < ListStringPhuongPhapTinh.Count; i++)
                {
                    ss++;
                    Vung = wsThuyetMinh.Cells[ss, 1];
                    Vung.Value = ListStringPhuongPhapTinh[i];
                    Vung.Style.WrapText = true;
                    // Same "*" bold rule as in the solution lines, applied to the
                    // calculation-method lines.
                    if (ListStringPhuongPhapTinh[i].StartsWith("*"))
                    {
                        Vung.Style.Font.Bold = true;
                    }
                    Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Top;
                }
            }
            // The print area ends at ss, which is the last written row. With no sections enabled
            // and a start at row 1, this is A1:A2.
            wsThuyetMinh.PrinterSettings.PrintArea = wsThuyetMinh.Cells["A1:A" + ss.ToString()];
            wsThuyetMinh.PrinterSettings.PaperSize = ePaperSize.A4;
            wsThuyetMinh.PrinterSettings.Orientation = eOrientation.Portrait;
            wsThuyetMinh.PrinterSettings.FitToHeight = 1;
            wsThuyetMinh.PrinterSettings.FitToWidth = 1;
            wsThuyetMinh.PrinterSettings.LeftMargin = 1;
            wsThuyetMinh.PrinterSettings.RightMargin = 0.3m;
            wsThuyetMinh.PrinterSettings.TopMargin = 0.75m;
            wsThuyetMinh.PrinterSettings.BottomMargin = 0.75m;
            wsThuyetMinh.PrinterSettings.HeaderMargin = 0.3m;
            wsThuyetMinh.PrinterSettings.FooterMargin = 0.3m;
            // Returns the shared cursor to row 1 for whatever is written next.
            ss = 1;
        }
    }
}
