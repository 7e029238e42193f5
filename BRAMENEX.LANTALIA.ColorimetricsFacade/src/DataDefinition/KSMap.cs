using System;
using System.Collections;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition
{
    /// <summary>
    /// Represents a map of colorants and, for each colorant, all of the 
    /// needed k & s curves, over different geometries.<p></p>
    /// </summary>
    [Serializable]
    public class KSMap : ICloneable, ISerializable
    {
        /// <summary>
        /// Optimization cache, typically used by colormatching math.
        /// </summary>
        private object cache; 

        /// <summary>
        /// An array of the geometries this KSMap object is related to. All
        /// colorants in the KSMap are measured at each one of these geometries.
        /// </summary>
        private Geometry[] requiredGeometries;

        /// <summary>
        /// The wavelength range of all the k & s curves contained in this map.
        /// </summary>
        private WaveLengthRange range;

        /// <summary>
        /// The key of this map is a colorant name in a case-insensitive SortedList.
        /// The value of a map entry is an array of KS objects for that colorant, one
        /// for each geometry.
        /// </summary>
        private SortedList map;

        /// <summary>
        /// Returns the K&S pair associated to the colorant <paramref name="colorantName"/> 
        /// and the geometry <paramref name="geometry"/>.
        /// </summary>
        /// <paramref name="colorantName">The colorant name, case-insensitive.</paramref>
        /// <paramref name="geometry">The geometry name, case-sensitive.</paramref>
        /// <returns>The K&S pair.</returns>
        public KS this[string colorantName, string geometry]
        {
            get { return Get(colorantName, geometry); }
        }

        /// <summary>
        /// Returns the K&S pair associated to the colorant at index <paramref name="index"/> 
        /// and the geometry <paramref name="geometry"/>. The colorant is identified by
        /// its 0-based ordinal position in the array of all colorants in this map.
        /// </summary>
        /// <paramref name="index">The 0-based index of the colorant whose K&S is going to be returned.</paramref>
        /// <paramref name="geometry">The geometry name, case-sensitive.</paramref>
        /// <returns>The K&S pair.</returns>
        public KS this[int index, string geometry]
        {
            get { return GetAt(index,geometry); }
        }

        /// <summary>
        /// Gets/sets the K&S arrays for colorant <paramref name="colorantName"/>.
        /// </summary>
        public KS[] this[string colorantName]
        {
            get { return Get(colorantName); }
            set { Set(colorantName, value); }
        }

        /// <summary>
        /// Gets/sets the K&S arrays for colorant at index <paramref name="index"/>.
        /// </summary>
        public KS[] this[int index]
        {
            get { return GetAt(index); }
            set { SetAt(index, value); }
        }

        /// <summary>
        /// Gets the array of required geometries. To add a new Geometry object
        /// to this array, you have to create a new <see cref="KSMap"/> object
        /// that contains the new enlarged array, and then populate the new object
        /// with the existing K&S objects from this map plus the new K&S objects
        /// with the new Geometry. <p></p>
        /// <b>Note</b> Changing the elements of the returned array will have no effect on
        /// this KSMap. All KS objects added to this KSMap must have a
        /// Geometry object that is contained in the <i>original</i> RequiredGeometry array.  
		/// </summary>
        public Geometry[] RequiredGeometries
        {
            get { return requiredGeometries; }
        }

        /// <summary>
        /// The number of colorants in this map.
        /// </summary>
        public int Count
        {
            get { return map.Count; }
        }

        /// <summary>
        /// The wavelength range of all K&S entries.
        /// </summary>
        public WaveLengthRange Range
        {
            get { return range; }
        }

        /// <summary>
        /// Optimization cache, typically used by color matching math.
        /// </summary>
        public object Cache
        {
            get { return cache; }
            set { cache = value; }
        }

        //--------- Constructors -----------------------------------------------------------
        
        /// <summary>
        /// The only constructor.<p></p>
        /// Each colorant added to this map must have K&S entries for all of the
        /// geometries in the <paramref name="requiredGeometries"/> array, and each one
        /// over the <paramref name="range"/> WaveLengthRange.
        /// </summary>
        /// <param name="requiredGeometries">An array of required 
        /// BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition.Geometry objects. This class will keep a copy of this array.</param>
        /// <param name="range">The wavelength range of the K&S pairs of all the colorants in this map.</param>
        public KSMap(Geometry[] requiredGeometries, WaveLengthRange range)
        {
            if (requiredGeometries == null)
            {
                throw new ArgumentNullException("requiredGeometries");
            }
            if (requiredGeometries.Length == 0)
            {
                throw new ArgumentException("requiredGeometries array is empty", "requiredGeometries");
            }
            if (range == null)
            {
                throw new ArgumentNullException("range");
            }
            // The array is cloned so later changes by the caller to its own array do not alter
            // which geometries this map accepts.
            this.requiredGeometries = (Geometry[])requiredGeometries.Clone();
            this.range = range;
            // Colorant names are compared case-insensitively, so "Red" and "RED" name the same
            // entry; geometry keys inside each entry are compared case-sensitively.
            this.map = CollectionsUtil.CreateCaseInsensitiveSortedList();
        }

        /// <summary>
        /// Protected copy constructor. The geometries array, the wavelength range
        /// and the colorant map are copied; the K&S entries of each colorant
        /// are shared with the source KSMap.
        /// </summary>
        /// <param name="other">A previously instantiated KSMap.</param>
        protected KSMap(KSMap other)
        {
            if (other == null)
            {
                throw new ArgumentNullException("other");
            }
            requiredGeometries = (Geometry[])other.requiredGeometries.Clone();
            range = other.range.Clone();
            map = CollectionsUtil.CreateCaseInsensitiveSortedList();
            // Only the outer list is cloned: each colorant's inner geometry list is the same
            // object as in the source, so a later Set replaces it here without touching the
            // source.
            map = (SortedList)other.map.Clone();
        }

        #region ISerializable Members

        /// <summary>
        /// Rebuilds the map through Add, so each stored colorant passes the same checks as a fresh
        /// insertion; duplicate names in the stream raise InvalidOperationException.
        /// </summary>
        protected KSMap(SerializationInfo info, StreamingContext context)
        {
            requiredGeometries = (Geometry[])info.GetValue("RequiredGeometries", typeof(Geometry[]));
            range = (WaveLengthRange)info.GetValue("Range", typeof(WaveLengthRange));
            ColorantKS[] cks = (ColorantKS[])info.GetValue("ColorantKS", typeof(ColorantKS[]));
            // The list is created before the loop because Add reads it.
            this.map = CollectionsUtil.CreateCaseInsensitiveSortedList();
            for (int i = 0; i < cks.Length; i++)
            {
                this.Add(
                    cks[i].ColorantName,
                    cks[i].KS
                );
            }
        }

        #endregion

        #region ISerializable Members
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Keys are copied out first so each index pairs a name with its K&S array; the array
            // comes from Get, ordered by geometry name.
            string[] map_keys = new string[map.Count];
            map.Keys.CopyTo(map_keys, 0);
            ColorantKS[] colorantKSArray = new ColorantKS[map.Count];
            for (int i = 0; i < this.Count; i++)
            {
                colorantKSArray[i] = new ColorantKS(map_keys[i], this.Get(map_keys[i]));
            }
            
            // Entry names here must match the keys read by the deserialization constructor.
            info.AddValue("RequiredGeometries", requiredGeometries);
            info.AddValue("Range", this.range);
            info.AddValue("ColorantKS", colorantKSArray);
        }
        #endregion

        /// <summary>
        /// This method provides the safest way to add or remove K&S objects of colorants.
        /// In particular, you should not add K&S objects over a geometry
        /// that is not included in the RequiredGeometries list of this KSMap:
        /// this includes the special, non-tristimulus geometry of type Reflectance.
        /// </summary>
        /// <param name="colorantName">The name of the colorant. Case insensitive.</param>
        /// <param name="ksArray">An array of KS objects, one for each geometry in the RequiredGeometries array.</param>
        /// <exception cref="InvalidOperationException">Thrown if the specified colorant is already in this KSMap.</exception>
        public void Add(string colorantName, KS[] ksArray)
        {
            if (colorantName == null)
            {
                throw new ArgumentNullException("colorantName");
            }
            // Duplicate check is case-insensitive, so a name differing only in case is rejected.
            if (this.map.ContainsKey(colorantName))
            {
                throw new InvalidOperationException("Cannot add K&S values for colorant " + colorantName + ", because they are already in. Use Set() instead.");
            }
            Set(colorantName, ksArray);
        }

        /// <summary>
        /// Is the colorant whose name is specified contained in this KSMap?
        /// </summary>
        /// <param name="colorantName">The name of the colorant. Case insensitive.</param>
        /// <returns>false if not contained (no exception thrown)</returns>
        public bool Contains(string colorantName)
        {
            if (colorantName == null)
            {
                throw new ArgumentNullException("colorantName");
            }
            return map.ContainsKey(colorantName);
        }

        /// <summary>
        /// Returns true if this KSMap contains K&S entries for all colorants
        /// in a specified Formula.
        /// </summary>
        /// Note that nothing is said about the values of the portions of the formula being use.
        /// <param name="formula">The Formula instance.</param>
        /// <returns></returns>
        public bool CheckWithFormula(Formula formula)
        {
            if (formula == null)
            {
                throw new ArgumentNullException("formula");
            }
            // An empty formula returns true; the portion of each colorant is not checked.
            for (int i = 0; i < formula.Count; i++)
            {
                if (!this.Contains(formula[i].Name))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Given the 0-based ordinal position of a colorant return its name.
        /// </summary>
        /// <param name="index">The 0-based ordinal position of a colorant.</param>
        /// <returns>The colorant name.</returns>
        public string GetColorantNameAt(int index)
        {
            // Index follows the sorted, case-insensitive order of colorant names and shifts after
            // any add or remove.
            return (string)map.GetKey(index);
        }


        /// <summary>
        /// Returns a KS object.
        /// </summary>
        /// <param name="index">The 0-based index of the colorant.</param>
        /// <param name="geometry">The geometry of the K&S (case-sensitive).</param>
        /// <returns>The specified KS object, or null if that geometry is not in this map.</returns>
        public KS GetAt(int index, string geometry)
        {
            if (geometry == null)
            {
                throw new ArgumentNullException("geometry");
            }
            // An index outside 0..Count-1 throws ArgumentOutOfRangeException from the list rather
            // than returning null.
            SortedList ks_colorant = (SortedList)map.GetByIndex(index);
            if (ks_colorant == null)
            {
                return null;
            }
            // Lookup key is the geometry's ToString() text, matched case-sensitively; an unknown
            // geometry gives null.
            return (KS)ks_colorant[geometry];
        }

        /// <summary>
        /// Returns an array of KS objects representing the K&S values of the
        /// colorant at index <paramref name="index"/>, one for each geometry.<p></p>
        /// </summary>
        /// <param name="index">The 0-based index of the colorant,</param>
        /// <returns>The array of KS objects associated to colorant <paramref name="index"/>.</returns>
        public KS[] GetAt(int index)
        {
            SortedList ks_colorant = (SortedList)map.GetByIndex(index);
            if (ks_colorant == null)
            {
                return null;
            }
            // The returned array is ordered by geometry name, not by the order of
            // RequiredGeometries or of the array passed to Set.
            KS[] ksArray = new KS[ks_colorant.Count];
            ks_colorant.Values.CopyTo(ksArray, 0);
            return ksArray;
        }

        /// <summary>
        /// Returns a KS object. If no K&S values for the requested geometry are
        /// in this KSMap, null is returned.
        /// </summary>
        /// <param name="colorantName">The name of the colorant. Case insensitive.</param>
        /// <param name="geometry">The geometry of the K&S (case-sensitive).</param>
        /// <returns>The specified KS object, or null if that geometry is not in this map.</returns>
        public KS Get(string colorantName, string geometry)
        {
            if (colorantName == null)
            {
                throw new ArgumentNullException("colorantName");
            }
            if (geometry == null)
            {
                throw new ArgumentNullException("geometry");
            }
            SortedList ks_colorant = (SortedList)map[colorantName];
            if (ks_colorant == null)
            {
                return null;
            }
            return (KS)ks_colorant[geometry];
        }

        /// <summary>
        /// Returns an array of KS objects representing the K&S values of
        /// colorant <paramref name="colorantName"/>, one for each geometry.<p></p>
        /// </summary>
        /// <param name="colorantName">The name of the colorant. Case insensitive.</param>
        /// <returns>The array of KS objects associated to colorant <paramref name="colorantName"/>.</returns>
        public KS[] Get(string colorantName)
        {
            if (colorantName == null)
            {
                throw new ArgumentNullException("colorantName");
            }
            SortedList ks_colorant = (SortedList)map[colorantName];
            if (ks_colorant == null)
            {
                return null;
            }
            // A fresh array is returned each time, so replacing its elements does not change the
            // map.
            KS[] ksArray = new KS[ks_colorant.Count];
            ks_colorant.Values.CopyTo(ksArray, 0);
            return ksArray;
        }

        /// <summary>
        /// Sets the K&S objects of the colorant at the given position.
        /// </summary>
        /// <param name="index">The 0-based ordinal position of a colorant.</param>
        /// <param name="ksArray">A new array of KS objects for the colorant, one for each required geometry.</param>
        public void SetAt(int index, KS[] ksArray)
        {
            if (ksArray == null)
            {
                throw new ArgumentNullException("ksArray");
            }
            // Unlike Set, entries are not checked against the required geometries, the range or
            // the array length; null entries or entries without a geometry are dropped.
            SortedList ksGeoMap = new SortedList();
            foreach (KS ks in ksArray)
            {
                if (ks != null && ks.Geometry != null)
                {
                    ksGeoMap[ks.Geometry.ToString()] = ks;
                }
            }
            map.SetByIndex(index, ksGeoMap);
            // Any change to the entries clears the cache, because cached results may depend on the
            // old K&S values.
            cache = null;
        }

        /// <summary>
        /// This method provides the safest way to set K&S objects of colorants.
        /// You will only be able to change K&S objects that represent 
        /// a tristimulus geometry, which is defined to be one of
        /// the geometries in this object's RequiredGeometries array .
        /// </summary>
        /// <param name="colorantName">The name of the colorant, case insensitive.</param>
        /// <param name="ksArray">A new array of KS objects for this colorants, one at each required geometry.</param>
        public void Set(string colorantName, KS[] ksArray)
        {
            if (colorantName == null)
            {
                throw new ArgumentNullException("colorantName");
            }
            if (colorantName.Length == 0)
            {
                throw new ArgumentException("The colorant name cannot be empty", "colorantName");
            }
            if (ksArray == null)
            {
                throw new ArgumentNullException("ksArray");
            }
            // Exactly one KS per required geometry; with the duplicate check on Add below, each
            // geometry appears exactly once.
            if (ksArray.Length != requiredGeometries.Length)
            {
                throw new ArgumentException("The length of the ksArray does not match the length of the RequiredGeometries array", "ksArray");
            }
            SortedList ksGeoMap = new SortedList();
            for (int i = 0; i < ksArray.Length; i++)
            {
                KS ks = ksArray[i];
                if (ks == null)
                {
                    throw new ArgumentException(
                         String.Format("KS entry #{0} in the specified ksArray is null",i),
                         "ksArray");
                }
                // Array.IndexOf uses Equals, so the geometry must equal one of the stored required
                // geometries.
                if (Array.IndexOf(requiredGeometries, ks.Geometry) == -1)
                {
                    throw new ArgumentException(
                        "The geometry of the KS object at index " + i +
                        " is not one of the required geometries",
                        "ksArray");
                }
                // Compared with the != operator, which checks references unless WaveLengthRange
                // overloads it.
                if (ks.Range != this.range)
                {
                    throw new ArgumentException(
                        "The range of the KS object at index " + i + " does not match the range of the KSMap",
                        "ksArray");
                }
                // SortedList.Add throws on a repeated geometry key, so two KS objects with the
                // same geometry are rejected here.
                ksGeoMap.Add(ks.Geometry.ToString(), ks);
            }
            // The indexer adds a new colorant or replaces an existing one; Add relies on this
            // after its own duplicate check.
            map[colorantName] = ksGeoMap;
            cache = null;
        }

        /// <summary>
        /// Removes a K&S array from this KSMap.
        /// </summary>
        /// <param name="colorantName">The name of the colorant, case insensitive.</param>
        /// <exception cref="ArgumentException">Thrown if no colorant array with that name is in this KSMap.</exception>
        public void Remove(string colorantName)
        {
            if (colorantName == null)
            {
                throw new ArgumentNullException("colorantName");
            }
            // Unlike SortedList.Remove, which ignores a missing key, an absent colorant throws
            // here.
            if (!map.ContainsKey(colorantName))
            {
                throw new ArgumentException("Cannot remove K&S values for colorant " + colorantName + ", because they are not in the ksArray.", "colorantName");
            }
            map.Remove(colorantName);
            cache = null;
        }

        /// <summary>
        /// Removes a K&S array from this KSMap.
        /// </summary>
        /// <param name="index">The 0-based index of the colorant.</param>
        public void RemoveAt(int index)
        {
            map.RemoveAt(index);
            cache = null;
        }

        /// <summary>
        /// Creates a shallow copy of this KSMap: the K&S entries of each colorant
        /// will reference the same objects as this KSMap's.
        /// </summary>
        /// <returns>A duplicate KSMap.</returns>
        public virtual KSMap Clone()
        {
            return new KSMap(this);
        }

        /// <summary>
        /// Two KSMap objects are equal if they have the same geometries, the same
        /// wavelength range, and if for each colorant the K&S pairs are the same
        /// (more exactly, their object references are the same)
        /// </summary>
        /// <param name="obj">Another KSMap</param>
        /// <returns>The logical result of the evaluation.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            // == on object types compares references, so this is an identity shortcut.
            if (this == obj) 
            {
                return true;
            }
            KSMap other = obj as KSMap;
            if (other == null)
            {
                return false;
            }
            if (this.range != other.range)
            {
                return false;
            }
            if (this.requiredGeometries.Length != other.requiredGeometries.Length)
            {
                return false;
            }
            for (int i = 0; i < this.requiredGeometries.Length; i++)
            {
                // Geometry order does not matter, only membership; with equal lengths, duplicate
                // geometries could still let differing sets pass.
                if (Array.IndexOf(other.requiredGeometries, this.requiredGeometries[i]) == -1)
                {
                    return false;
                }
            }
            if (this.map.Count != other.map.Count)
            {
                return false;
            }
            foreach (DictionaryEntry colorantKsEntry in this.map)
            {
                string colorantName = (string)colorantKsEntry.Key;
                SortedList ksGeoMap1 = (SortedList)colorantKsEntry.Value;
                SortedList ksGeoMap2 = (SortedList)other.map[colorantName];
                if (ksGeoMap2 == null)
                {
                    return false;
                }
                // Entries are compared by position in each sorted geometry list and by KS
                // reference, so equal values held in different KS objects count as unequal.
                for (int j = 0; j < ksGeoMap1.Count; j++)
                {
                    if ((KS)ksGeoMap1.GetByIndex(j) != (KS)ksGeoMap2.GetByIndex(j))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public override int GetHashCode()
        {
            // Hash code stays per-object, so two maps that compare equal may still hash
            // differently.
            return base.GetHashCode();
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }
    }

    /// <summary>
    /// Carries one colorant's name and K&amp;S array as a flat entry for serializing a KSMap.
    /// </summary>
    [Serializable]
    class ColorantKS : ISerializable
    {
        private string colorantName;
        private KS[] ks;

        public string ColorantName
        {
            get { return colorantName; }
        }

        public KS[] KS
        {
            get { return ks; }
        }

        public ColorantKS(string colorantName,KS[] ks)
        {
            this.colorantName = colorantName;
            this.ks = ks;
        }

        /// <summary>
        /// Entry names must match those written by GetObjectData.
        /// </summary>
        protected ColorantKS(SerializationInfo info, StreamingContext context)
        {
            colorantName = info.GetString("ColorantName");
            ks = (KS[])info.GetValue("KS", typeof(KS[]));
        }

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ColorantName", colorantName);
            info.AddValue("KS", ks);
        }
    }
}
