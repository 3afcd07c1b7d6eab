/*
 * Serializable record of a name and five doubles, filled either by the full constructor, which
 * copies each argument to the property of the same name, or through the setters after the
 * parameterless one.
 */
using System;

namespace Load
{
    [Serializable]
    public class NhomThep
    {
        public NhomThep() { }
        public NhomThep(string Name, double Rs, double Rsc, double Rsw, double Rsser, double Es)
        {
            this.Name = Name;
            this.Rs = Rs;
            this.Rsc = Rsc;
            this.Rsw = Rsw;
            this.Rsser = Rsser;
            this.Es = Es;
        }
        public string Name { get; set; }
        public double Rs { get; set; }
        public double Rsc { get; set; }
        public double Rsw { get; set; }
        public double Rsser { get; set; }
        public double Es { get; set; }
    }
}
