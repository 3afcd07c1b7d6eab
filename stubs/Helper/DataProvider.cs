// STAND-IN (stubs/): thay cho máy chủ cơ sở dữ liệu bản quyền từ xa của Load, không có ở đây.
// Máy chủ này luôn từ chối: mọi truy vấn (CheckUpdate, SerialNumber, Load) trả về một bảng rỗng,
// nên frmMain.KiemTraBanQuyen() luôn cho BanQuyen = false.
using System.Data;
using System.Data.SqlClient;

namespace Helper.Ado
{
    public static class DataProvider
    {
        public static DataTable LayDanhSach(string sql, SqlParameter[] parameters, bool isStoredProcedure)
        {
            return new DataTable();
        }
    }
}
