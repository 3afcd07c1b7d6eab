/*
 * Serializable pair of doubles T and S; through the TypeDescriptionProvider attribute,
 * TypeDescriptor asks DoiKieuKhiGan for this type's property descriptions.
 */
using System;

namespace Load
{
    [Serializable]
    [System.ComponentModel.TypeDescriptionProvider(typeof(DoiKieuKhiGan))]
    public class PhoDongDat
    {
        public double T { get; set; }
        public double S { get; set; }
        public PhoDongDat() { }
        public PhoDongDat(double T, double S)
        {
            this.T = T;
            this.S = S;
        }
    }
}
