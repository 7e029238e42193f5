/*
 * Defines Package, a SysObject that adds three fields, UnitSize, Description and Price, in front
 * of the fields it inherits. The numeric indexer, the name indexer, Count and GetName share one
 * layout: positions 0 to 2 are Package's own, and every later position is shifted down by three
 * and passed to the base class. Values live in a private Property holder created with each
 * instance.
 */
using System;
namespace caldafen
{
    [Serializable]
    public class Package : UniversalObject.SysObject
	{
        public override object EmptyList { get { return ObjectMap.ActiveMap.ListPackage; } }
 		
        #region Properties
        [Serializable]
        private class Property
        {
            /// <summary>
            /// Both defaults come from UniversalObject.ObjectMap.ActiveMap, a different map from
            /// caldafen's, so each new Package gets its UnitSize and Price from that map.
            /// </summary>
            public UniversalObject.UOM UnitSize = UniversalObject.ObjectMap.ActiveMap.UOM;
            public string Description = string.Empty;
        	public UniversalObject.Price Price = UniversalObject.ObjectMap.ActiveMap.Price;
		}
        Property property = new Package.Property();
        #endregion
        #region Constructors
        protected Package(): base() { }
        public static Package CreatePackage()
        {
            Package ret = new Package();
            return ret;
        }
        #endregion
			
		
		public override object this[int index]
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return this.UnitSize;
                    case 1:
                        return this.Description;
                    case 2:
                        return this.Price;
                }
                // Past the own fields, the index is rebased: index 3 reads base[0], and index 4
                // reads base[1].
                return base[index - 3];
            }
            set
            {
                switch (index)
                {
                    case 0:
                        // Casting an object performs only reference or unboxing conversion, so a
                        // value of any other type, a string included, throws InvalidCastException.
                        this.UnitSize = (UniversalObject.UOM)value;
                        break;
                    case 1:
                        this.Description = Conversion.Convert.ToString(value);
                        break;
                    case 2:
                        this.Price = (UniversalObject.Price)value;
                        break;
                    default:
                        base[index - 3] = value;
                        break;
                }
            }
        }

        public override object this[string name]
        {
            get
            {
                // Names match regardless of case, so "unitsize" and "UnitSize" reach the same
                // field; unknown names go to the base indexer unchanged.
                switch (name.ToLower())
                {
                    case "unitsize":
                        return this.UnitSize;
                    case "description":
                        return this.Description;
                    case "price":
                        return this.Price;
                }
                return base[name];
            }
            set
            {
                switch (name.ToLower())
                {
                    case "unitsize":
                        this.UnitSize = (UniversalObject.UOM)value;
                        break;
                    case "description":
                        this.Description = Conversion.Convert.ToString(value);
                        break;
                    case "price":
                        this.Price = (UniversalObject.Price)value;
                        break;
                    default:
                        base[name] = value;
                        break;
                }
            }
        }
				
        public override int Count
        {
            get
            {
                // Three own fields plus the inherited ones, matching the indexer's offset.
                return 3 + base.Count;
            }
        }

		 								
		public virtual UniversalObject.UOM UnitSize
        {
            get
            {
                return property.UnitSize;
            }
            set
            {
                property.UnitSize = value;
            }
        }		
        public virtual string Description
        {
            get
            {
                return property.Description;
            }
            set
            {
                property.Description = value;
            }
        }		
        public virtual UniversalObject.Price Price
        {
            get
            {
                return property.Price;
            }
            set
            {
                property.Price = value;
            }
        }		
	 			
		
		public override string GetName(int index)
        {
            switch(index)
            {
                case 0:
                        return "UnitSize";
                case 1:
                        return "Description";
                case 2:
                        return "Price";
            }
            // Uses the same offset of three as the indexer, so names and values line up.
            return base.GetName(index-3);
        }

		 		
		 /// <summary>
		 /// Applies "name=value" strings through the name indexer; a part with no '=' or with more
		 /// than one, such as "a=b=c", is skipped. Every value is a string, so "Description=..."
		 /// works, but "Price=..." or "UnitSize=..." throws InvalidCastException at the cast in the
		 /// setter.
		 /// </summary>
		 public static implicit operator Package(String[] s)
        {
            Package ret = ObjectMap.ActiveMap.Package;
 			
			foreach(string part in s)
            {
                string[] parts = part.Split(new char[]{'='});
                if(parts.Length == 2)
                {
                    ret[parts[0]] = parts[1];
                }    
            }            
            return ret;
        }		
    }
}
