using System;
using System.Collections;
using System.Reflection;
using System.Text;
using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.Standards.DataObjects;
using BRAMENEX.LANTALIA.Standards.Helpers;

namespace BRAMENEX.LANTALIA.Standards {
	/// <summary>
	/// A comparer for <see cref="DataObject">DataObjects</see> comparing on 
	/// the <see cref="DataObject.ID">ID</see>.
	/// </summary>
	/// <remarks>
	/// Array or ArrayList objects that are sorted using this comparer can not be
	/// searched unless the Compare method is used directly.
	/// </remarks>
	public class IDComparer : IComparer {
		private bool unique;

		/// <summary>
		/// Constructs an IDComparer
		/// </summary>
		/// <param name="unique">Set this parameter to true if you want the <see cref="Compare"/> method to
		/// throw an exception if a duplicate ID is supplied for compare. A duplicate ID will be assumed
		/// if the ID's are equal and the two passed objects are not the same instance.
		/// </param>
		public IDComparer(bool unique) {
			this.unique = unique;
		}

		#region IComparer Members

		/// <summary>
		/// Compares two DataObject's, or a DataObject to an ID value. Do not mix 
		/// the order of parameters for the search to work.
		/// </summary>
		/// <param name="x">If it is an BE or DO then it will be used to obtain its ID.
		/// Else it must be an int value.</param>
		/// <param name="y">May be a DO with ID, or an ID value.</param>
		/// <returns>+ => second greater, - => second smaller</returns>
		public int Compare(object x, object y) {
			// Unwrap
			if(x is BusinessEntityObject)
				x = ((BusinessEntityObject)x).dataObject;

			// Unwrap
			if(y is BusinessEntityObject)
				y = ((BusinessEntityObject)y).dataObject;

			// Get the IDs to compare
			int xid = x is DataObject? ((DataObject)x).ID: (int)x;
			// Anything that is not a DataObject, after unwrapping, is cast to int, and any other
			// type throws InvalidCastException.
			int yid = y is DataObject? ((DataObject)y).ID: (int)y;

			// Compare
			if(xid < yid)
				return -1;
			// The duplicate check runs only when the IDs are equal, and compares object instances,
			// so the same object compared with itself is never a duplicate.
			if(xid > yid)
				return 1;

			// Are dupes allowed
			if(unique && x is DataObject && y is DataObject && x != y)
				throw new ApplicationException("Duplicate ID's are not allowed (" + xid + ")");
				
			// Equal...
			return 0;
		}

		#endregion
	}

	/// <summary>
	/// A comparer for <see cref="DataObject">DataObjects</see> comparing on the 
	/// secondary key of the objects.
	/// </summary>
	/// <remarks>
	/// Array or ArrayList objects that are sorted using this comparer can not be
	/// searched unless the Compare method is used directly.
	/// </remarks>
	public class SecondaryKeyComparer : IComparer {
		private bool unique;
		private Type standard;
		private MemberInfo[] members;

		/// <summary>
		/// Constructs a SecondaryKeyComparer
		/// </summary>
		/// <param name="item">May be a <see cref="Type"/> or an object instance or array of objects for a compound key.
		/// In all cases the object(s) must be <see cref="DataObject"/> or implement 
		/// the <see cref="Standard"/> attribute directly or be wrapper that does so.</param>
		public SecondaryKeyComparer(object item): this(item, false) {
		}

		/// <summary>
		/// Constructs a SecondaryKeyComparer
		/// </summary>
		/// <param name="item">May be a <see cref="Type"/> or an object instance or array of objects for a compound key.
		/// In all cases the object(s) must be <see cref="DataObject"/> or implement 
		/// the <see cref="Standard"/> attribute directly or be wrapper that does so.</param>
		/// <param name="unique">Set to true if you want an exception to be throw any time a duplicate
		/// key is compared.
		/// </param>
		public SecondaryKeyComparer(object item, bool unique) {
			#region Figure out the actual type to use
			Type objType = null;
			if(item is Type)
				objType = (Type)item;
			else {
				// Unwrap
				if(item is BusinessEntityObject)
					item = ((BusinessEntityObject)item).dataObject;

				// Unwrap
				if(item is DataObjectWrapper)
					item = ((DataObjectWrapper)item).Wrapped;

				// Validate that its something usefull
				if(item == null)
					throw new ArgumentNullException("item", "Not a valid data or bussiness entity object");

				// Get the type
				objType = item.GetType();
			}
			#endregion

			#region Find the ID members
			standard = ReflectionHelper.GetStandard(objType);
			// The Standard attribute must be declared directly on the resolved type; if it is
			// missing, index [0] throws.
			Standard s = (Standard)standard.GetCustomAttributes(typeof(Standard), false)[0];
			members = s.GetSecondaryKeyMembers(standard);
			if(members == null)
				throw new ApplicationException("Can't get the secondary key members in " + standard.Name);
			#endregion

			#region Set UNIQUE
			this.unique = unique;
			#endregion
		}


		#region IComparer Members

		/// <summary>
		/// Compares two DataObject's, or a DataObject to an Secondary key value [array]. Do not mix 
		/// the order of parameters for the search to work.
		/// </summary>
		/// <remarks>
		/// The compare follows these rules:
		/// <list type="bullet">
		/// <item>The objects to be compared must be of the same type t1 and t2 and t1=t2 or one is a subclass of another.</item>
		/// </list>
		/// </remarks>
		/// <param name="x">If it is an DataObject or wrapper then it will be used to obtain its key members.
		/// Otherwise it it must be an object of the same type as the comparer's standard type, or an array of objects
		/// and the key must be a compound key.</param>
		/// <param name="y">Will be treated in same way as x</param>
		/// <returns>+ => second greater, - => second smaller</returns>
		public int Compare(object x, object y) {
			// The member values to compare
			object[] xv = null;
			object[] yv = null;

			// Get the members to compare
			#region X
			// Unwrap
			if(x is BusinessEntityObject)
				x = ((BusinessEntityObject)x).dataObject;

			// Unwrap
			if(x is DataObjectWrapper)
				x = ((DataObjectWrapper)x).Wrapped;

			// Direct compare
			Type xt = x.GetType();
			// An argument is used in one of two ways: as an instance of the standard type, which
			// is read through its members, or as an object[] of raw key values in member order.
			if(xt != standard && !xt.IsSubclassOf(standard)) {
				// Check for an array of key values
				if(xt.BaseType != typeof(Array))
					throw new ApplicationException("Invalid argument type");

				// Check against the number of key members
				xv = (object[])x;
				// A raw key array must have exactly one value for each secondary key member.
				if(xv.Length != members.Length)
					throw new ApplicationException("Invalid number of elements in secondary key value specification.");
			}
			#endregion

			#region Y
			// Unwrap
			if(y is BusinessEntityObject)
				y = ((BusinessEntityObject)y).dataObject;

			// Unwrap
			if(y is DataObjectWrapper)
				y = ((DataObjectWrapper)y).Wrapped;

			// Direct compare
			Type yt = y.GetType();
			if(yt != standard && !yt.IsSubclassOf(standard)) {
				// Check for an array of key values
				if(yt.BaseType != typeof(Array))
					throw new ApplicationException("Invalid argument type");

				// Check against the number of key members
				yv = (object[])y;
				if(yv.Length != members.Length)
					throw new ApplicationException("Invalid number of elements in secondary key value specification.");
			}
			#endregion

			for(int i = 0; i < members.Length; i++) {
				// Key values come either from the array slot or from the member, matched by the
				// same index i.
				object ov = xv != null? xv[i]: ReflectionHelper.GetMemberValue(x, members[i]);
				object cv = yv != null? yv[i]: ReflectionHelper.GetMemberValue(y, members[i]);
				
				// Compare
				int dif = (ov is string && cv is string)?
					string.Compare((string)ov, (string)cv, true):
					((IComparable)ov).CompareTo(cv);

				// Continue
				if(dif != 0)
					return dif;
			}
					
			// Are dupes allowed
			if(unique && x is DataObject && y is DataObject && x != y) {
				// Setup for exception below
				StringBuilder b = new StringBuilder();
				// Separator is empty before the first value and ";" after, giving output like
				// ('A';5).
				string p = "";

				// Build a list of the key items
				b.Append("Duplicate secondary keys are not allowed (");
				for(int i = 0; i < members.Length; i++) {
					object v = (xv != null? xv[i]: ReflectionHelper.GetMemberValue(x, members[i]));
					string fence = v is string? "'": "";
					b.Append(p).Append(fence).Append(v.ToString()).Append(fence);
					p = ";";
				}
				b.Append(")");
				throw new ApplicationException(b.ToString());
			}
					
			// Well done, you found the right item...
			return 0;
		}

		#endregion
	}

	/// <summary>
	/// Exception raised by the <see cref="DataObject"/> validation mechanism.
	/// </summary>
	public class ValidationException: StandardsException {
		/// <summary>
		/// Default constructor
		/// </summary>
		public ValidationException(): base() {
		}

		/// <summary>
		/// Constructor including the object on which validation failed as well as a 
		/// system error message.
		/// </summary>
		/// <param name="obj">The object failing validation check</param>
		/// <param name="column">The column or property name failing validation check, this value can be used to indicate which value to display the error in if, for example, you display errors for one field at a time.</param>
		/// <param name="message">System error message (english text)</param>
		public ValidationException(DataObject obj, string column, string message): base(message) {
			this.Object = obj;
			this.Column = column;
		}

		/// <summary>
		/// Constructor including the object on which validation failed, a 
		/// system error message, and an inner exception.
		/// </summary>
		/// <param name="obj">The object failing validation check</param>
		/// <param name="column">The column or property name failing validation check, this value can be used to indicate which value to display the error in if, for example, you display errors for one field at a time.</param>
		/// <param name="message">System error message (english text)</param>
		/// <param name="inner"></param>
		public ValidationException(DataObject obj, string column, string message, Exception inner): base(message, inner) {
			this.Object = obj;
			this.Column = column;
		}

		/// <summary>
		/// The object on which validation failed
		/// </summary>
		public DataObject Object;

		/// <summary>
		/// It may be useful to know the column for user error message display in the UI
		/// </summary>
		public string Column;
	}

	/// <summary>
	/// An exception raised when an argument value is out of expected range.
	/// This class is declared for internal use.
	/// </summary>
	[Serializable]
	public class RangeException: ApplicationException {
		///<summary>
		/// Constructor taking one message for display.
		///</summary>
		///<param name="msg"></param>
		public RangeException(string msg): base(msg) {
		}

		/// <summary>
		/// Constructor for compound range check taking both the name of the check (to report which is
		/// occured) as well as the message.
		/// </summary>
		/// <param name="which"></param>
		/// <param name="msg"></param>
		public RangeException(string which, string msg): base(which + ": " + msg) {
		}
	}
}
