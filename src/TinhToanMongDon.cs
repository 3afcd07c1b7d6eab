/*
 * Gathers every value saved for one isolated footing calculation into a single serializable
 * object: column-base forces, footings, combinations, soil data and material constants. All
 * members are public fields, which serialization captures directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Load
{
    /// <summary>
    /// Dữ liệu một file tính móng đơn (*.MongDon), lưu và mở bằng FileFactory.
    /// </summary>
    [Serializable]
    public class TinhToanMongDon
    {
        public BindingList<NoiLucTinhToanChanCot> lstNoiLucTinhToanChanCot;
        /// <summary>
        /// This is a separate list of the same element type, saved alongside the full list so that
        /// both are restored together.
        /// </summary>
        public BindingList<NoiLucTinhToanChanCot> lstNoiLucTinhToanChanCotChon;
        public List<PointMongDon> lstPointMongDon;
        public BindingList<TenMongDon> lstTenMongDon;
        public List<ToHop> lstToHop;
        public List<DiaChat> lstDiaChat;
        public int IDTenMong;
        public double CuongDoDatNenGiaThiet;
        public double Egt;
        public double DungTrongTuNhienGiaThiet;
        public bool CoKSDC;
        public bool CoNuocNgam;
        public double DoSauNuocNgam;
        public double m1;
        public double m2;
        public double k;
        public double n;
        public double Rb;
        public double Rbt;
        public double Eb;
        public double Rs;
        public double Rsc;
        public double Es;
        public int IDBetong;
        public int IDThep;
        public double Sgh;
    }
}
