/*
 * Defines OwnColor as a QueueItem subtype with no fields of its own: its indexers, Count and
 * GetName forward straight to QueueItem. It differs only in being created through
 * ObjectMap.ActiveMap, in naming OwnColorList as its empty list, and in its string-array
 * conversion.
 */
using System;
namespace caldafen
{
    [Serializable]
    public class OwnColor : caldafen.QueueItem
    {
        /// <summary>
        /// Generic code reads this to get an empty OwnColorList for this type.
        /// </summary>
        public override object EmptyList { get { return ObjectMap.ActiveMap.ListOwnColor; } }

        #region Properties
        [Serializable]
        private class Property
        {
        }
        Property property = new OwnColor.Property();
        #endregion
        #region Constructors
        protected OwnColor(): base() { }
        public static OwnColor CreateOwnColor()
        {
            OwnColor ret = new OwnColor();
            return ret;
        }
        #endregion


        #region Public Functions

        public override object this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        public override object this[string name]
        {
            get
            {
                return base[name];
            }
            set
            {
                base[name] = value;
            }
        }

        public override int Count
        {
            get
            {
                return base.Count;
            }
        }

        public override string GetName(int index)
        {
            return base.GetName(index);
        }
        #endregion

        /// <summary>
        /// Builds an OwnColor from "name=value" strings. Entries without exactly one '=' are
        /// skipped, and each value is stored as a string through the QueueItem indexer.
        /// </summary>
        public static implicit operator OwnColor(string[] s)
        {
            OwnColor ret = ObjectMap.ActiveMap.OwnColor;

            foreach (string part in s)
            {
                string[] parts = part.Split(new char[] { '=' });
                if (parts.Length == 2)
                {
                    ret[parts[0]] = parts[1];
                }
            }
            return ret;
        }

    }
}
