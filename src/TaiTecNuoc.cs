/*
 * Serializable pair of a TecNuocMai list and an int. The parameterless constructor leaves the list
 * null. The full constructor stores the given list reference, so later edits to that list show
 * through.
 */
using System.Collections.Generic;

namespace Load
{
    [System.Serializable]
    public class TaiTecNuoc
    {
        public TaiTecNuoc()
        {
        }

        public TaiTecNuoc(List<TecNuocMai> lstTecNuocMai, int IDLoaiTaiCuaTecNuoc)
        {
            this.lstTecNuocMai = lstTecNuocMai;
            this.IDLoaiTaiCuaTecNuoc = IDLoaiTaiCuaTecNuoc;
        }

        public List<TecNuocMai> lstTecNuocMai { get; set; }
        public int IDLoaiTaiCuaTecNuoc { get; set; }
    }
}
