/*
 * Holds process-wide static state: four file paths next to the executable, built once from
 * Application.StartupPath, and four static fields of matching types that start as null.
 */
using System.Windows.Forms;

namespace Load
{
    public class DataThongTinCongTrinh
    {
        public DataThongTinCongTrinh(){}
        public static string PathThongTinConhTrinh = Application.StartupPath + "\\ThongTinCongTrinh.ttct";
        public static string PathTieuChuanApDung = Application.StartupPath + "\\TieuChuanApDung.tcad";
        public static string PathVatLieuSuDung = Application.StartupPath + "\\VatLieuSuDung.vlsd";
        public static string PathGiaiPhapKetCau = Application.StartupPath + "\\GiaiPhapKetCau.gpkc";

        public static ThongTinCongTrinh ThongTinCongTrinh;
        public static TieuChuanApDung TieuChuanApDung;
        public static VatLieuSuDung VatLieuSuDung;
        public static GiaiPhapKetCau GiaiPhapKetCau;
    }
}
