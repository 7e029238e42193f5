using System;
using System.Data.SqlClient;
using System.Collections;
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Collections;

namespace BRAMENEX.LANTALIA.Standards
{
	public class ReflectionColorDescriptor: BusinessEntityObject
	{
		public static readonly String[] XYZNames = new String[] {"X","Y","Z"};
		public static readonly String[] LabNames = new String[] {"L*","a*","b*"};
		public static readonly String[] LChNames = new String[] {"L*ab","C*ab","h°ab"};
	
		private static ArrayList reservedNames;
		 
		/// <summary>
		/// The reserved names are the XYZ, Lab and LCh component names that AddColorDescriptor
		/// creates and RetrieveColorDescriptor looks up.
		/// </summary>
		static ReflectionColorDescriptor()
		{
			// reservedNames is added and sorted to allow binary search using ArrayList.BinarySearch
			reservedNames = new ArrayList();
			
			foreach (String n in XYZNames) reservedNames.Add(n);
			foreach (String n in LabNames) reservedNames.Add(n);
			foreach (String n in LChNames) reservedNames.Add(n);

			// BinarySearch in IsReservedName only gives correct answers on a sorted list, so this
			// sort must follow the three adds.
			reservedNames.Sort();
		}

		public ReflectionColorDescriptor(): base(new ReflectionColorDescriptors())
		{
		}
		
		protected internal ReflectionColorDescriptor(String name): this()
		{
			this.reflectionColorDescriptors.Name = name;
		}

		
		internal ReflectionColorDescriptor(ReflectionColorDescriptors reflectionColorDescriptors): base(reflectionColorDescriptors)
		{
		}

		/// <summary>
		/// Returns true if tha passed name is amongst the reserved names returned as part of 
		/// ColorDescriptors.
		/// </summary>
		public static bool IsReservedName(String name)
		{
			// Matching is exact and case-sensitive under the default comparer, so "x" is not
			// reserved while "X" is.
			return reservedNames.BinarySearch(name) >= 0;
		}

		public void Delete()
		{
			InternalDelete();
		}

		private ReflectionColorDescriptors reflectionColorDescriptors
		{
			get 
			{
				return (ReflectionColorDescriptors)dataObject;
			}
		}

		/// <summary>
		/// The name of this colordescriptor (e.g "X", "Y", "Z", "L*", "a*", "b*", "C*ab", "XClear", "Yclear", "Zclear")
		/// This field is required.
		/// </summary>
		public String Name
		{
			get
			{
				return reflectionColorDescriptors.Name;
			}
			set
			{				
				if (reflectionColorDescriptors.Name != value)
				{
					// Cannot change oryginal and reserved names (i.e affecting a *reserver name* to an existing name is not allowed)
					if ((IsReservedName(reflectionColorDescriptors.Name)))
					{
						throw new ApplicationException("You are not allowed to change a reserved descriptor part "+
							"\""+
							reflectionColorDescriptors.Name+
							"\".");
					}
					// changing to a reserved name is not allowed
					else if (IsReservedName(value))
					{
						throw new ApplicationException("The name "+
							"\""+
							value+
							"\" is reserved. Add this characteristic using the AddXXX methods of ReflectionGeometry.");
					}
					else
					{	
						// Renames flag with true, unlike Value changes, which flag with false.
						SetModified(true);
						reflectionColorDescriptors.Name = value;
					}
				}
			}
		}		

		/// <summary>
		/// Numerical representation of this characteristic.
		/// </summary>
		public double Value
		{
			get
			{
				return reflectionColorDescriptors.DValue;				
			}
			set
			{
				if (reflectionColorDescriptors.DValue != value)
				{
					// Changes to this values does not affect recipes so no need to set corrections to
					// unkown as is the case for geometry data.
					SetModified(false);
					reflectionColorDescriptors.DValue = value; 	
				}
			}
		}

	}
}
