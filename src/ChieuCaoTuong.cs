/*
 * A serializable plain record of six string properties. The empty constructor lets serializers
 * create it; nothing here parses or checks the values.
 */
using System;

namespace Load
{
    [Serializable]
    public class ChieuCaoTuong
    {
        
        public string ChieuCao { get; set; }
        public string TaiTrongTieuChuan { get; set; }
        public string TaiTrongTinhToan { get; set; }
        public string HeSoCua { get; set; }
        public string TaiTrongTieuChuanKeDenHeSoCua { get; set; }
        public string TaiTrongTinhToanKeDenHeSoCua { get; set; }

        public ChieuCaoTuong()
        {

        }
    }
}
