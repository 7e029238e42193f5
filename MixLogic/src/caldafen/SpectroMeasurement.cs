/*
 * Defines a measurement record carrying device and measurement details, and a typed list of such
 * records. SpectroMeasurement keeps ten fields in a private serializable holder. Its typed
 * properties, int indexer, case-insensitive name indexer, Count and GetName all expose these
 * fields in one fixed order, ahead of the base PropertyObject fields. SpectroMeasurementList
 * builds its elements from ObjectNode children or string arrays, using objects handed out by
 * ObjectMap.ActiveMap, and writes them as tagged lines. Its nested sorter compares records on any
 * named fields.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using MixLogicData;
using BaseObject;

namespace caldafen
{			
	// Begin .NET specific
	[Serializable]
	// End .NET specific
	public class SpectroMeasurementList : List<SpectroMeasurement>, IPropertyObjectList
	{
		/// <summary>
		/// The typed foreach casts each element, so anything other than a SpectroMeasurement throws
		/// InvalidCastException.
		/// </summary>
		public SpectroMeasurementList(IPropertyObjectList lst)
		{
			foreach (SpectroMeasurement o in lst) base.Add(o);
		}

		public static implicit operator SpectroMeasurementList(SpectroMeasurement o)
		{
			// The measurement is added to whatever list ObjectMap.ActiveMap.ListSpectroMeasurement
			// returns, and that list is returned.
			SpectroMeasurementList l = ObjectMap.ActiveMap.ListSpectroMeasurement;
			l.Add(o);
			return l;
		}

		#region IPropertyObjectList Members


		/// <summary>
		/// Appends one measurement per child node, in child order, without clearing existing
		/// elements.
		/// </summary>
		public void FromNode(ObjectNode nd)
		{
			foreach (ObjectNode node in nd.SubNodes)
			{
				SpectroMeasurement o = ObjectMap.ActiveMap.SpectroMeasurement;
				o.FromNode(node);
				base.Add(o);
			}
		}

		public string ToStringList()
		{
			StringBuilder sb = new StringBuilder();
			// Wraps each element's ToString text in SpectroMeasurement tags, one line per element;
			// an empty list yields an empty string.
			foreach (SpectroMeasurement o in this) sb.Append("<SpectroMeasurement>" + o.ToString() + "</SpectroMeasurement>\r\n");
			return sb.ToString();
		}

		/// <summary>
		/// Writes the same format into the caller's builder instead of a new one.
		/// </summary>
		public void AddToStringList(StringBuilder sb)
		{
			foreach (SpectroMeasurement o in this) sb.Append("<SpectroMeasurement>" + o.ToString() + "</SpectroMeasurement>\r\n");
		}

		/// <summary>
		/// Adds a single measurement built from the whole values array.
		/// </summary>
		public void AddFromStrings(string[] values)
		{
			SpectroMeasurement o = ObjectMap.ActiveMap.SpectroMeasurement;
			o.FromStrings(values);
			base.Add(o);
		}

		// Begin .NET specific
		new public Enumerator GetEnumerator()
		{
			return base.GetEnumerator();
		}

		public Object[] List
		{
			get
			{
				// A new array each call; changing it does not change the list.
				List<object> lst = new List<object>();
				foreach (SpectroMeasurement obj in this) lst.Add(obj);
				return lst.ToArray();
			}
		}
		// End .NET specific

		public object EmptyObject
		{
			// Same source that FromNode and AddFromStrings use for new elements.
			get { return ObjectMap.ActiveMap.SpectroMeasurement; }
		}
		#endregion

		/// <summary>
		/// Protected, so lists come from CreateSpectroMeasurementList or the copy constructor.
		/// </summary>
		protected SpectroMeasurementList() { /* nothing to do */ }
		public static SpectroMeasurementList CreateSpectroMeasurementList()
		{
			return new SpectroMeasurementList();
		}

		// Begin .NET specific
		public class SpectroMeasurementSorter : IComparer<SpectroMeasurement>
		{
			#region private members

			/// <summary>
			/// Trimmed field names in priority order, with '-' marking descending; not filled by
			/// the delegate constructor.
			/// </summary>
			private string[] Sorters;
			private HandleCompare CompareMethod;
			#endregion

			public delegate int HandleCompare(SpectroMeasurement x, SpectroMeasurement y);

			/// <summary>
			/// Defaults to ComplexCompare, so "MeasurementDateTicks" sorts by numeric value.
			/// </summary>
			public SpectroMeasurementSorter(string sortby)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				CompareMethod = new HandleCompare(ComplexCompare);

			}

			/// <summary>
			/// True switches to plain text comparison.
			/// </summary>
			public SpectroMeasurementSorter(string sortby, bool useAlphaCompare)
			{
				Sorters = sortby.Split(',');
				for (int i = 0; i < Sorters.Length; i++)
				{
					Sorters[i] = Sorters[i].Trim();
				}
				if (useAlphaCompare) CompareMethod = new HandleCompare(DefaultCompare);
				else CompareMethod = new HandleCompare(ComplexCompare);
			}

			/// <summary>
			/// The delegate alone decides the order.
			/// </summary>
			public SpectroMeasurementSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}

			#region IComparer<SpectroMeasurement> Members

			public int Compare(SpectroMeasurement x, SpectroMeasurement y)
			{
				return CompareMethod(x, y);
			}
			#endregion

			#region private methods

			private int DefaultCompare(SpectroMeasurement x, SpectroMeasurement y)
			{
				foreach (string s in Sorters)
				{
					string sortfield = s;
					int sortMul = 1;
					if (sortfield.IndexOf('-') == 0)
					{
						sortMul = -1;
						sortfield = sortfield.Substring(1);
					}
					// Compares as plain text, so MeasurementDateTicks values "9" and "10" order as
					// "10" before "9"; ComplexCompare orders them by value instead.
					int i = string.Compare(x[sortfield].ToString(), y[sortfield].ToString());
					if (i != 0) return i * sortMul;
				}
				return 0;
			}

			/// <summary>
			/// A number sorts before non-numeric text, two numbers compare by value, two dates by
			/// ticks, and the rest as case-insensitive text; a tie moves on to the next field, and
			/// '-' negates each result.
			/// </summary>
			private int ComplexCompare(SpectroMeasurement x, SpectroMeasurement y)
			{
				foreach (string s in Sorters)
				{
					string sortfield = s;
					int sortMul = 1;
					if (sortfield.IndexOf('-') == 0)
					{
						sortMul = -1;
						sortfield = sortfield.Substring(1);
					}
					double d = 0.0;
					string name1 = x[sortfield].ToString();
					string name2 = y[sortfield].ToString();

					// compare by naming system here one of the strings is a number, put that one first
					if (Double.TryParse(name1, out d) && !Double.TryParse(name2, out d)) return -1 * sortMul;
					if (!Double.TryParse(name1, out d) && Double.TryParse(name2, out d)) return sortMul;

					DateTime dx, dy;
					// Numbers are checked before dates, so text that parses as both compares
					// numerically.
					if (Double.TryParse(name1, out d) && Double.TryParse(name2, out d))
					{
						double diff = double.Parse(name1) - double.Parse(name2);
						if (diff < 0) return -1 * sortMul;
						if (diff > 0) return sortMul;
					}
					else if (DateTime.TryParse(name1, out dx) && DateTime.TryParse(name2, out dy))
					{
						// Equal ticks fall through to the next sort field.
						if (dx.Ticks - dy.Ticks > 0) return sortMul;
						if (dx.Ticks - dy.Ticks < 0) return -1 * sortMul;
					}
					else
					{
						// Covers text against text and a date against text.
						int i = string.Compare(name1, name2, true);
						if (i != 0) return i * sortMul;
					}
				}
				return 0;
			}
			#endregion
		}
		// End .NET specific		
	}

	/// <summary>
	/// Measurement record whose ten own fields occupy indices 0 to 9; base PropertyObject fields
	/// follow from index 10.
	/// </summary>
	[Serializable]
	public class SpectroMeasurement : PropertyObject
	{
		// All members should be using the Property pattern, except to support binary serialization
		// (as opposed to xml or custom serialization). Binary serialization cannot deal with generics
		// As such, we are storing these values in a sub-object.
		[Serializable]
		private class Property
		{
			/// <summary>
			/// Defaults: both numeric fields start at 0 and every string field starts empty, so the
			/// string properties return null only if null is assigned.
			/// </summary>
			public long MeasurementDateTicks;
			public int CoarsenessEffectType;
			public string DeviceSerialNumber = string.Empty;
			public string DateLastCalibrated = string.Empty;
			public string DeviceType = string.Empty;
			public string FirmwareVersion = string.Empty;
			public string Rank = string.Empty;
			public string MixLogicCode = string.Empty;
			public string RGBColor = string.Empty;
			public string MeasurementInfo = string.Empty;
		}

		/// <summary>
		/// The properties below only read and write this holder.
		/// </summary>
		private Property property = new Property();

		public override object EmptyList
		{
			get { return ObjectMap.ActiveMap.ListSpectroMeasurement; }
		}

		protected SpectroMeasurement() { /* nothing to do */ }
		public static SpectroMeasurement CreateSpectroMeasurement()
		{
			return new SpectroMeasurement();
		}

		// Begin .NET specific
		public override object this[int index]
		{
			get
			{
				// Indices follow this switch order, not the field order in Property
				// (MeasurementDateTicks is index 4). Index 10 and above go to base[index - 10], so
				// index 12 reads base[2].
				switch (index)
				{
					case 0: return this.DeviceSerialNumber;
					case 1: return this.DateLastCalibrated;
					case 2: return this.DeviceType;
					case 3: return this.FirmwareVersion;
					case 4: return this.MeasurementDateTicks;
					case 5: return this.Rank;
					case 6: return this.MixLogicCode;
					case 7: return this.CoarsenessEffectType;
					case 8: return this.RGBColor;
					case 9: return this.MeasurementInfo;
					default: return base[index - 10];
				}
			}

			set
			{
				switch (index)
				{
					case 0: this.DeviceSerialNumber = Conversion.Convert.ToString(value); break;
					case 1: this.DateLastCalibrated = Conversion.Convert.ToString(value); break;
					case 2: this.DeviceType = Conversion.Convert.ToString(value); break;
					case 3: this.FirmwareVersion = Conversion.Convert.ToString(value); break;
					// ToLong and ToInt32 are the only non-string conversions, matching the long
					// and int fields.
					case 4: this.MeasurementDateTicks = Conversion.Convert.ToLong(value); break;
					case 5: this.Rank = Conversion.Convert.ToString(value); break;
					case 6: this.MixLogicCode = Conversion.Convert.ToString(value); break;
					case 7: this.CoarsenessEffectType = Conversion.Convert.ToInt32(value); break;
					case 8: this.RGBColor = Conversion.Convert.ToString(value); break;
					case 9: this.MeasurementInfo = Conversion.Convert.ToString(value); break;
					default: base[index - 10] = value; break;
				}
			}
		}

		public override object this[string name]
		{
			get
			{
				// ToLower makes the names case-insensitive; unmatched names go to the base
				// indexer.
				switch (name.ToLower())
				{
					case "deviceserialnumber": return this.DeviceSerialNumber;
					case "datelastcalibrated": return this.DateLastCalibrated;
					case "devicetype": return this.DeviceType;
					case "firmwareversion": return this.FirmwareVersion;
					case "measurementdateticks": return this.MeasurementDateTicks;
					case "rank": return this.Rank;
					case "mixlogiccode": return this.MixLogicCode;
					case "coarsenesseffecttype": return this.CoarsenessEffectType;
					case "rgbcolor": return this.RGBColor;
					case "measurementinfo": return this.MeasurementInfo;
					default: return base[name];
				}
			}

			set
			{
				switch (name.ToLower())
				{
					case "deviceserialnumber": this.DeviceSerialNumber = Conversion.Convert.ToString(value); break;
					case "datelastcalibrated": this.DateLastCalibrated = Conversion.Convert.ToString(value); break;
					case "devicetype": this.DeviceType = Conversion.Convert.ToString(value); break;
					case "firmwareversion": this.FirmwareVersion = Conversion.Convert.ToString(value); break;
					case "measurementdateticks": this.MeasurementDateTicks = Conversion.Convert.ToLong(value); break;
					case "rank": this.Rank = Conversion.Convert.ToString(value); break;
					case "mixlogiccode": this.MixLogicCode = Conversion.Convert.ToString(value); break;
					case "coarsenesseffecttype": this.CoarsenessEffectType = Conversion.Convert.ToInt32(value); break;
					case "rgbcolor": this.RGBColor = Conversion.Convert.ToString(value); break;
					case "measurementinfo": this.MeasurementInfo = Conversion.Convert.ToString(value); break;
					default: base[name] = value; break;
				}
			}
		}

		public override int Count
		{
			// Must equal the number of switch cases plus the base count, or GetName and the int
			// indexer fall out of step.
			get { return 10 + base.Count; }
		}
		// End .NET specific

		public virtual string DeviceSerialNumber
		{
			get { return this.property.DeviceSerialNumber; }
			set { this.property.DeviceSerialNumber = value; }
		}

		public virtual string DateLastCalibrated
		{
			get { return this.property.DateLastCalibrated; }
			set { this.property.DateLastCalibrated = value; }
		}

		public virtual string DeviceType
		{
			get { return this.property.DeviceType; }
			set { this.property.DeviceType = value; }
		}

		public virtual string FirmwareVersion
		{
			get { return this.property.FirmwareVersion; }
			set { this.property.FirmwareVersion = value; }
		}

		/// <summary>
		/// Stored as a raw tick count rather than a DateTime; it is 0 until set.
		/// </summary>
		public virtual long MeasurementDateTicks
		{
			get { return this.property.MeasurementDateTicks; }
			set { this.property.MeasurementDateTicks = value; }
		}

		public virtual string Rank
		{
			get { return this.property.Rank; }
			set { this.property.Rank = value; }
		}

		public virtual string MixLogicCode
		{
			get { return this.property.MixLogicCode; }
			set { this.property.MixLogicCode = value; }
		}

		public virtual int CoarsenessEffectType
		{
			get { return this.property.CoarsenessEffectType; }
			set { this.property.CoarsenessEffectType = value; }
		}

		public virtual string RGBColor
		{
			get { return this.property.RGBColor; }
			set { this.property.RGBColor = value; }
		}

		public virtual string MeasurementInfo
		{
			get { return this.property.MeasurementInfo; }
			set { this.property.MeasurementInfo = value; }
		}

		public override string GetName(int index)
		{
			// Must list names in the same order as the int indexer.
			switch (index)
			{
				case 0: return "DeviceSerialNumber";
				case 1: return "DateLastCalibrated";
				case 2: return "DeviceType";
				case 3: return "FirmwareVersion";
				case 4: return "MeasurementDateTicks";
				case 5: return "Rank";
				case 6: return "MixLogicCode";
				case 7: return "CoarsenessEffectType";
				case 8: return "RGBColor";
				case 9: return "MeasurementInfo";
				default: return base.GetName(index - 10);
			}
		}

		// Begin .NET specific
		public static implicit operator SpectroMeasurement(string[] s)
		{
			SpectroMeasurement o = ObjectMap.ActiveMap.SpectroMeasurement;
			foreach (string str in s)
			{
				// Only exact name=value pairs are applied; {"Rank=3", "DeviceType"} sets Rank to
				// "3" and skips "DeviceType", and a value containing '=' is dropped.
				string[] toks = str.Split('=');
				if (toks.Length == 2) o[toks[0]] = toks[1];
			}
			return (o);
		}
		// End .NET specific
	}
}
