/*
 * Holds three double components L, C and H, each zero until set; unlike Lab, this class can be
 * subclassed.
 */
using System;

namespace SELROTEC.Automatchic.OldDomain
{
    [Serializable]
    public class Lch
    {
        public double L
        {
            get;
            set;
        }

        public double C
        {
            get;
            set;
        }

        public double H
        {
            get;
            set;
        }
    }
}
