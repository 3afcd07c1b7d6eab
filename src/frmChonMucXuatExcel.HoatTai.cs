/*
 * Writes the live-load section of the load worksheet: a bold heading, a bordered header row, then
 * one bordered row per live-load entry of the project, with the roof water-tank load appended when
 * its type and the eTecNuocMai flag allow. It moves the shared row cursor ss down as it writes, so
 * ss points at the next free row afterwards. It reuses the shared range field Vung for every cell
 * or block it touches.
 */
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Drawing;
using System.Windows.Forms;

namespace Load
{
    public partial class frmChonMucXuatExcel : Form
    {
        #region Dịnh dạng Excel
        // Hoạt tải
        private void XuatHoatTai()
        {
            // Nothing is written when the list is empty, not even the heading, so ss stays
            // unchanged.
            if (DataCongTrinh.CongTrinh.lstHoatTai.Count > 0)
            {
                Vung = wsTaiTrong.Cells[ss, 1]; Vung.Value = "II. HOẠT TẢI";
                Vung.Style.Font.Bold = true;
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Left;
                ss++;

                // Columns 1 to 4 are merged for the room name in the header and in every data row,
                // leaving columns 5 to 8 for the four values.
                Vung = wsTaiTrong.Cells[ss, 1, ss, 4];
                Vung.Merge = true;
                Vung.Value = "Phòng chức năng";
                Vung = wsTaiTrong.Cells[ss, 5]; Vung.Value = "HT tiêu chuẩn dài hạn (kG/m2)";
                Vung = wsTaiTrong.Cells[ss, 6]; Vung.Value = "HT tiêu chuẩn (kG/m2)";
                Vung = wsTaiTrong.Cells[ss, 7]; Vung.Value = "Hệ số vượt tải";
                Vung = wsTaiTrong.Cells[ss, 8]; Vung.Value = "HT tính toán (kG/m2)";
                Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                Vung.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                Vung.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                Vung.Style.WrapText = true;
                ss++;

                for (int i = 0; i < DataCongTrinh.CongTrinh.lstHoatTai.Count; i++)
                {
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 4]; Vung.Merge = true;
                    Vung.Value = DataCongTrinh.CongTrinh.lstHoatTai[i].PhongChucNang;
                    Vung.Style.WrapText = true;


                    Vung = wsTaiTrong.Cells[ss, 5];
                    // A zero long-term value is written as an empty string so the cell shows
                    // blank, while the other three columns are written even when they are zero.
                    if (DataCongTrinh.CongTrinh.lstHoatTai[i].TaiTrongTieuChuanDaiHan.Getdouble() == 0)
                    {
                        Vung.Value = "";
                    }
                    else
                    {
                        Vung.Value = DataCongTrinh.CongTrinh.lstHoatTai[i].TaiTrongTieuChuanDaiHan.Getdouble();
                    }

                    Vung = wsTaiTrong.Cells[ss, 6]; Vung.Value = DataCongTrinh.CongTrinh.lstHoatTai[i].TaiTrongTieuChuanToanPhan.Getdouble();
                    Vung = wsTaiTrong.Cells[ss, 7]; Vung.Value = DataCongTrinh.CongTrinh.lstHoatTai[i].HeSoVuotTai.Getdouble();
                    Vung = wsTaiTrong.Cells[ss, 8]; Vung.Value = DataCongTrinh.CongTrinh.lstHoatTai[i].TaiTrongTinhToan.Getdouble();
                    Vung = wsTaiTrong.Cells[ss, 1, ss, 8];
                    Vung.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                    Vung.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                    Vung.Style.WrapText = true;

                    // A name longer than 47 characters gets a row twice heightRow, so wrapped text
                    // has room for a second line; for example, 60 characters with heightRow 15
                    // gives a height of 30.
                    if (DataCongTrinh.CongTrinh.lstHoatTai[i].PhongChucNang.Length > 47)
                    {
                        wsTaiTrong.Row(ss).Height = 2 * heightRow;
                    }
                    // After the last entry, ss holds the row just below the table, which is where
                    // the cursor stands when the tank section is called.
                    ss++;
                }
                    // Hoạt tải tecnuoc
                    if (DataCongTrinh.CongTrinh.TaiTecNuoc.IDLoaiTaiCuaTecNuoc == 1 && eTecNuocMai)
                    {
                        XuatTecNuocMai();
                    }
            }
                
        }
        #endregion
    }


}
