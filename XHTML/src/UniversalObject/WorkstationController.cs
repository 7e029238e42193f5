using System;
using System.ComponentModel;
using System.Data.SqlClient;

using Conversion;
using BaseObject;

namespace UniversalObject
{
    [Serializable]
    [ObjectForm("Extended/DetWorkstationController")]
    public class WorkstationController : SysObject
    {
        /// <summary>
        /// This class has no fields of its own, so every attribute comes from the base.
        /// </summary>
        [Serializable]
        private class Property
        {
        }

        // Property contains a copy of those instance variables that should be
        // preserved as they are when CloneForRollback
        // is called
        //
        Property property = new Property();

        #region CLASSCONSTRUCTOR
        // This constructor disables new operator
        //
        protected WorkstationController() {}

        // This method is used in place of "new"
        //
        public static WorkstationController CreateWorkstationController()
        {
            return new WorkstationController ();
        }

        #endregion

        public override object EmptyList
        {
            get { return ObjectMap.ActiveMap.ListWorkstationController; }
        }

        #region INDEXER

        // Implement indexer that receives index as an int
        // 
        public override object this[int index]
        {
            get
            {
                // There is no offset, so index i is the base's index i.
                return base[index];
            }
            set
            {
                base[index] = value;
            }
        }

        // Implement indexer that receives index as a string
        // 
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
 
        #endregion

        #region GETATTRIBUTESLIST
 
        // Property that gets the number of attributes in this object
        public override int Count
        {
            // There are zero own attributes. If fields are added, this count, both indexers and
            // GetName need the same offset.
            get { return 0 + base.Count; }
        }

        #endregion

        #region TOMEMBERS

        // GetName returns the name (either column name or moniker) of attribute based on index
        //
        public override string GetName(int index)
        {
            return base.GetName(index);
        }
        #endregion

        #region CONVERSIONS

        // Allow this object to be assigned to by an array of strings
        // Assume every string is of the form:
        // 
        //  Moniker=Value
        // 
        public static implicit operator WorkstationController(string[] s)
        {
            // Only exact "name=value" entries are applied. Every name is resolved by the base
            // indexer.
            WorkstationController n = ObjectMap.ActiveMap.WorkstationController;
            foreach (string s1 in s)
            {
                string[] p = s1.Split('=');
                if (p.Length == 2)
                    n[p[0]] = p[1];
            }
            return n;
        }

        #endregion
 
       #region CACHE

        [Browsable(false)]
        public override bool Cache
        {
            // This always reports false, so controllers are not cached.
            get { return false; }
        }

       #endregion
   }
}
