/*
 * Maps colorant names to their KSRangeList and can combine several of them into one entry under
 * the key "PSEUDO". AddPseudoColorant adds each colorant's K and S, weighted by its share of a
 * given total concentration, into ranges that start at zero. It also narrows a 0..1 Bounds using
 * each colorant's entry in a bounds map, and returns that Bounds instead of storing it. Every
 * other member passes straight to a private Dictionary, except the public GetEnumerator, which
 * yields only the range lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.Automatchic.Domain;

namespace SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition
{
    public class KSTable : IDictionary<string, KSRangeList>
    {
        private readonly Dictionary<string, KSRangeList> _colorantList = new Dictionary<string, KSRangeList>();

        public int Count
        {
            get { return this._colorantList.Count; }
        }

        /// <summary>
        /// Creates an empty list, registers it under colorantName and returns it so the caller can
        /// fill it; a name already present throws.
        /// </summary>
        public KSRangeList AddNew(string colorantName)
        {
            KSRangeList ksRangeList = new KSRangeList();
            _colorantList.Add(colorantName, ksRangeList);
            return ksRangeList;
        }

        public void Add(string colorantName, KSRangeList rangeList)
        {
            _colorantList.Add(colorantName, rangeList);
        }

        public Bounds AddPseudoColorant(List<FormulaColorant> effectColorants, double effectConcentration, Dictionary<string, Bounds> boundsMap)
        {
            // Create Pseudo with bounds.
            Bounds pseudoBounds = new Bounds(0, 1, null);
            // Dictionary.Add throws if "PSEUDO" is already present, so a second call on the same
            // table fails before the table changes.
            _colorantList.Add("PSEUDO", new KSRangeList());
            KSRangeList pseudoRangeList = _colorantList["PSEUDO"];

            foreach (FormulaColorant colorant in effectColorants)
            {
                //Set pseudo-colorant max bounds and min bounds
                double factor = colorant.Concentration / effectConcentration;
                KSRangeList currentRangeList = _colorantList[colorant.ColorantName];

                foreach (KeyValuePair<int, KSRange> wlRow in currentRangeList)
                {
                    KSRange currentRange = currentRangeList[wlRow.Key];
                    KSRange pseudoRange;

                    // The first colorant that has a given key sets the pseudo range's length to
                    // its own count, starting from zero pairs. Later colorants add into that
                    // range, so their ranges under the same key need no more entries than that.
                    if (!pseudoRangeList.ContainsKey(wlRow.Key))
                    {
                        pseudoRange = new KSRange(currentRange.Count);
                        pseudoRangeList.Add(wlRow.Key, pseudoRange);
                    }
                    else
                    {
                        pseudoRange = pseudoRangeList[wlRow.Key];
                    }

                    for (int i = 0; i < currentRange.Count; i++)
                    {
                        pseudoRange[i].K += (currentRange[i].K * factor);
                        pseudoRange[i].S += (currentRange[i].S * factor);
                    }
                }

                // A zero share still adds zero K and S above but skips the bounds, which avoids a
                // division by zero; a nonzero share needs the colorant in boundsMap.
                if (factor != 0)
                {
                    Bounds colorantBounds = boundsMap[colorant.ColorantName];
                    // Dividing by the share turns the colorant's own bounds into bounds on the
                    // pseudo amount: bounds 0.1..0.5 at factor 0.25 give 0.4..2.
                    double lowerBound = colorantBounds.LowerBound / factor;
                    double upperBound = colorantBounds.UpperBound / factor;

                    // In that example, 2 is cut to 1, so the pseudo bounds rise to 0.4 at the
                    // bottom and stay at 1 at the top. Across colorants the lower bound only rises
                    // and the upper bound only falls, and each is clamped to 0..1.
                    if (upperBound > 1)
                        upperBound = 1;

                    if (lowerBound > pseudoBounds.LowerBound)
                        pseudoBounds.LowerBound = Math.Min(1, lowerBound);

                    if (upperBound < pseudoBounds.UpperBound)
                        pseudoBounds.UpperBound = Math.Max(0, upperBound);
                }
            }

            return pseudoBounds;
        }

        #region IDictionary<string,KSRangeList> Members
        /// <summary>
        /// This public non-generic enumerator yields KSRangeList values, not pairs, and foreach
        /// over a KSTable binds to it; code using the generic interface gets name/list pairs
        /// instead.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return (IEnumerator)_colorantList.Values.GetEnumerator();
        }

        public bool ContainsKey(string key)
        {
            return _colorantList.ContainsKey(key);
        }

        public ICollection<string> Keys
        {
            get { return _colorantList.Keys; }
        }

        public bool Remove(string key)
        {
            return _colorantList.Remove(key);
        }

        bool System.Collections.Generic.IDictionary<System.String,SELROTEC.Automatchic.Colorimetrics.Facade.DataDefinition.KSRangeList>.Remove(string key)
        {
 	        return _colorantList.Remove(key);
        }

        public bool TryGetValue(string key, out KSRangeList value)
        {
            return _colorantList.TryGetValue(key, out value);
        }

        public ICollection<KSRangeList> Values
        {
            get { return _colorantList.Values; }
        }

        #endregion

        #region ICollection<KeyValuePair<string,KSRangeList>> Members

        public void Add(KeyValuePair<string, KSRangeList> item)
        {
            this._colorantList.Add(item.Key, item.Value);
        }

        public void Clear()
        {
            _colorantList.Clear();
        }

        public bool Contains(KeyValuePair<string, KSRangeList> item)
        {
            return _colorantList.ContainsKey(item.Key);
        }

        public void CopyTo(KeyValuePair<string, KSRangeList>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<string, KSRangeList>>)_colorantList).CopyTo(array, arrayIndex);
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(KeyValuePair<string, KSRangeList> item)
        {
            return _colorantList.Remove(item.Key);
        }

        #endregion

        public KSRangeList this[string key]
        {
            get
            {
                return _colorantList[key];
            }
            set
            {
                _colorantList[key] = value;
            }
        }

        #region IEnumerable<KeyValuePair<string,KSRangeList>> Members

        IEnumerator<KeyValuePair<string, KSRangeList>> IEnumerable<KeyValuePair<string, KSRangeList>>.GetEnumerator()
        {
            return (IEnumerator<KeyValuePair<string, KSRangeList>>)_colorantList.GetEnumerator();
        }

        #endregion
    }
}
