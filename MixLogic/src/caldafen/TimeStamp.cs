/*
 * Wraps a single tick count, stored under the name GMTTicks, as a PropertyObject. It takes
 * position 0 in the indexers, and base-class entries follow shifted by one. Values written through
 * the indexers are converted with Conversion.Convert.ToLong, and an implicit conversion fills the
 * tick count from "name=value" strings.
 */
using System;
using System.Collections.Generic;
using Conversion;
using BaseObject;
using Convert = Conversion.Convert;

namespace caldafen
{
    [Serializable]
	public class TimeStamp : PropertyObject
	{
        #region IList
        /// <summary>
        /// Returns the matching TimeStampList from ObjectMap.ActiveMap.
        /// </summary>
        public override object EmptyList
        {
            get
            {
                return ObjectMap.ActiveMap.ListTimeStamp;
            }
        }
        #endregion

		#region All Properties
		/// <summary>
		/// Serializable backing field; GMTTicks starts at 0 until it is set.
		/// </summary>
		[Serializable]
		private class Property
		{
			public long GMTTicks;
		}

		private Property property = new Property();
		#endregion

		#region Constructors
		protected TimeStamp()
		{
		}

		public static TimeStamp CreateTimeStamp()
		{
			return new TimeStamp();
		}
		#endregion
		
		#region IList Wrappers
		#region Indexed Properties
		public override object this[int index]
		{
			get
			{
				// Index 0 is GMTTicks; every other index moves down by one into the base, so index
				// 3 reads base[2].
				switch(index)
				{
					case 0:
						return GMTTicks;
					default:
						return base[index-1];
				}
			}
			set
			{
				// Indexed writes go through Conversion.Convert.ToLong, so a string such as "42" is
				// stored as the number 42.
				switch(index)
				{
					case 0:
						GMTTicks = Convert.ToLong(value);
						break;
					default:
						base[index-1] = value;
					break;
				}
			}
		}

		public override object this[string name]
		{
			get
			{
				// Name matching ignores case because the name is lowered first; other names go to
				// the base.
				switch(name.ToLower())
				{
					case "gmtticks":
						return GMTTicks;
					default:
						return base[name];
				}
			}
			set
			{
				switch(name.ToLower())
				{
					case "gmtticks":
						GMTTicks = Convert.ToLong(value);
						break;
					default:
						base[name] = value;
					break;
				}
			}
		}
		#endregion

		#region Count
		public override int Count
		{
			get
			{
				// One own value plus the base's count, matching the shift of 1 used by the indexer
				// and GetName.
				return 1+base.Count;
			}
		}
		#endregion

		#region Properties

		public virtual long GMTTicks
		{
			get
			{
				return property.GMTTicks;
			}
			set
			{
				property.GMTTicks = value;
			}
		}

		#endregion
        #endregion

        #region GetName
        /// <summary>
        /// Position 0 is named GMTTicks to match the int indexer; other positions are shifted and
        /// named by the base.
        /// </summary>
        public override string GetName(int index)
        {
            switch (index)
            {
                case 0:
                    return "GMTTicks";
                default:
                    return base.GetName(index - 1);
            }
        }
        #endregion
        #region Implicit operator
        /// <summary>
        /// "GMTTicks=42" splits into two parts and sets the ticks to 42 through the name indexer's
        /// long conversion; entries without exactly one '=' are skipped.
        /// </summary>
        public static implicit operator TimeStamp(string[] s)
        {
            TimeStamp o = ObjectMap.ActiveMap.TimeStamp;
            foreach (string p in s)
            {
                string[] p1 = p.Split('=');
                if (p1.Length == 2)
                {
                    o[p1[0]] = p1[1];
                }
            }
            return o;
        }
        #endregion
	}
}
