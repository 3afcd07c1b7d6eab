/*
 * Serializable holder for a name and five double values; it has no logic, so callers may set
 * values in any order.
 */
using System;

namespace Load
{
    [Serializable]
    public class BeTong
    {
        #region Properties

        public string Name { get; set; }
        public double Rb { get; set; }
        public double Rbt { get; set; }
        public double Rbser { get; set; }
        public double Rbtser { get; set; }
        public double Eb { get; set; }

        #endregion Properties

        #region Constructors

        public BeTong()
        {
        }

        /// <summary>
        /// Copies arguments with no checks; the empty constructor leaves Name null and numbers 0.
        /// </summary>
        public BeTong(string Name, double Rb, double Rbt, double Rbser, double Rbtser, double Eb)
        {
            this.Name = Name;
            this.Rb = Rb;
            this.Rbt = Rbt;
            this.Rbser = Rbser;
            this.Rbtser = Rbtser;
            this.Eb = Eb;
        }

        #endregion Constructors
    }
}
