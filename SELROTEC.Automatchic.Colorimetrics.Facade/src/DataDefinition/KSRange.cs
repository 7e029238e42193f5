/*
 * Wraps a fixed-length array of KSPair objects, built either from the K and S arrays of a
 * KSInfluence or as zero-filled pairs, and exposes index, count and non-generic enumeration over
 * those same mutable pairs.
 */
using System.Collections;
using System.Collections.Generic;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition
{
    public class KSRange : IEnumerable
    {
        private readonly KSPair[] _ksPairs;
        
        public KSRange(KSInfluence ksinfluences)
        {
            // Creates one pair per entry of K, taking S at the same index, so S needs at least as
            // many entries as K.
            this._ksPairs = new KSPair[ksinfluences.K.Length];

            for (int i = 0; i < ksinfluences.K.Length; i++)
            {
                _ksPairs[i] = new KSPair(ksinfluences.K[i], ksinfluences.S[i]);
            }
        }

        public KSRange(int count)
        {
            this._ksPairs = new KSPair[count];

            for (int i = 0; i < _ksPairs.Length; i++)
            {
                _ksPairs[i] = new KSPair(0, 0);
            }
        }

        public KSPair this[int i]
        {
            get { return _ksPairs[i]; }
        }

        public int Count
        {
            get { return _ksPairs.Length; }
        }

        public IEnumerator GetEnumerator()
        {
            return _ksPairs.GetEnumerator();
        }
    }
}
