/*
 * Holds three double components L, A and B, each zero until set; the class is sealed.
 */
using System;

namespace SELROTEC.Automatchic.OldDomain
{
    [Serializable]
    public sealed class Lab
    {
        public double L
        {
            get;
            set;
        }

        public double A
        {
            get;
            set;
        }

        public double B
        {
            get;
            set;
        }
    }
}
