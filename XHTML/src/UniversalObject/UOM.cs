/*
 * Holds a quantity as a numeric Units value plus a Measure, exposed through an int indexer and a
 * name indexer that sit in front of the SysObject base properties. Indices 0 and 1 belong to this
 * class, and higher indices shift down by two into the base. Conversion rescales Units through
 * each Measure's ConversionToBase factor, and only between measures of the same TypeOfMeasure.
 * Display methods push a units-of-measure translation context, build the text and pop the context
 * again. UOMList adds node and string loading plus tagged string output, and its nested sorter
 * orders items by comma-separated property names.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Xml.Serialization;
namespace UniversalObject
{
	[Serializable]
	public class UOM:SysObject
	{
		public override object EmptyList
		{
			get
			{
				return ObjectMap.ActiveMap.ListUOM;
			}
		}
		[Serializable]
		private class Property
		{
			public double @Units = 0;
			/// <summary>
			/// Each new Property takes its default Measure from ObjectMap.ActiveMap.Measure at the
			/// moment it is constructed.
			/// </summary>
			public Measure @Measure = ObjectMap.ActiveMap.Measure;
		}
		private Property property = new Property();
		protected UOM() {}
		public static UOM CreateUOM()
		{
			return new UOM();
		}

		/// <summary>
		/// Positions 0 and 1 are local and every other index is passed to base shifted by two, so
		/// index 3 reads base[1]; Count adds 2 to match.
		/// </summary>
		public override object this[int index]
		{
			get
			{
				switch(index)
				{
					case 0:
						return Units;
					case 1:
						return Measure;
					default:
						return base[index-2];
				}
			}
			set
			{
				switch(index)
				{
					case 0:
						Units = Conversion.Convert.ToDouble(value);
						break;
					case 1:
						Measure = (Measure)value;
						break;
					default:
						base[index-2] = value;
						break;
				}
			}
		}

		public override object this[string name]
		{
			get
			{
				// Names are matched case-insensitively through ToLower, and unknown names fall
				// through to the base indexer.
				switch (name.ToLower())
				{
					case "units":
						return Units;
					case "measure":
						return Measure;
					default:
						return base[name];
				}
			}
			set
			{
				switch (name.ToLower())
				{
					case "units":
						Units = Conversion.Convert.ToDouble(value);
						break;
					case "measure":
						Measure = (Measure)value;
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
				return 2+base.Count;
			}
		}
		public virtual double @Units
		{
			get
			{
				return property.Units;
			}
			set
			{
				property.Units = value;
			}
		}
		public virtual Measure @Measure
		{
			get
			{
				return property.Measure;
			}
			set
			{
				property.Measure = value;
			}
		}
		public override string GetName(int index)
		{
			switch(index)
			{
				case 0:
					return "Units";
				case 1:
					return "Measure";
				default:
					return base.GetName(index-2);
			}
		}
		/// <summary>
		/// Each entry must split on '=' into exactly two parts, or it is skipped. For example,
		/// {"units=2", "measure=liter"} sets Units to 2 and resolves the measure by name with an
		/// empty type; any other key goes through the name indexer.
		/// </summary>
		public static implicit operator UOM(string[] s)
		{
			UOM t = ObjectMap.ActiveMap.UOM;
			foreach(string str in s)
			{
				string[] r = str.Split('=');
				if(r.Length == 2)
				{
					if(r[0].ToLower() == "measure")
						t.Measure = Measure.GetMeasure(r[1], "");
					else
						t[r[0]] = r[1];
				}
			}
			return t;
		}
		public override bool Cache
		{
			get
			{
				return false;
			}
		}
		/// <summary>
		/// A null provider falls back to the format-only ToString overload. The measure text is
		/// cast through trx while the units-of-measure context is pushed, and the context is popped
		/// afterwards.
		/// </summary>
		public string Display(string format, bool abbreviated,System.IFormatProvider fp)
		{
			string result;
			
			global::Translation.Translator.CurrentTranslator.PushTranslationContext(global::Translation.TranslationContext.AppData_UnitsOfMeasure);
				if(fp != null)
				{
					result = (Units.ToString(format,fp) + " " + (string)(global::Translation.trx)(abbreviated?DisplayABBMeasure():DisplayMeasure()));
				}
				else
				{
					result = (Units.ToString(format)+ " " + (string)(global::Translation.trx)(abbreviated?DisplayABBMeasure():DisplayMeasure()));
				}
			global::Translation.Translator.CurrentTranslator.PopTranslationContext();

			return result;
		}
		public string Display(string format)
		{
			return Display(format,false,null);
		}
		public string Display()
		{
			// Uses ModifiedDisplay with multiplier 1, so the amount is always formatted with "N2"
			// rather than a caller-chosen format.
			return ModifiedDisplay(1,false);
		}
		public string Display(bool abbreviated)
		{
            return ModifiedDisplay(1, abbreviated);
        }
        /// <summary>
        /// Only the displayed amount is scaled; the singular or plural choice still reads the
        /// unscaled Units. With Units 1 and multiplier 3 the amount shows "3.00" next to the
        /// singular name.
        /// </summary>
        public string ModifiedDisplay(double multiplyer, bool abbreviated)
        {
            string result;
            string amnt = (multiplyer * Units).ToString("N2");
			global::Translation.Translator.CurrentTranslator.PushTranslationContext(global::Translation.TranslationContext.AppData_UnitsOfMeasure);
		result =	(amnt + " " + (string)(global::Translation.trx)(abbreviated ? DisplayABBMeasure() : DisplayMeasure()));
		
		global::Translation.Translator.CurrentTranslator.PopTranslationContext();
			return result;
		}
        public string DisplayMeasure()
		{
            if (Measure == null)
                return "";
			// Singular is used only when Units is exactly 1, so 0 and 2.5 both take the plural. A
			// null Measure yields "".
			return (Units == 1)?Measure.Singular:Measure.Plural;
		}
		public string DisplayABBMeasure()
		{
			if (Measure == null)
				return "";
			return (Units == 1)?Measure.AbbreviationSingular:Measure.AbbreviationPlural;
		}
		
			
		/// <summary>
		/// An empty name means "liter". A target that isn't found, or that has a zero factor,
		/// leaves the object unchanged, which also avoids dividing by zero. For example, 2 units at
		/// factor 1000 converted to a factor-1 target become 2000. The current Measure object is
		/// then overwritten in place through CloneFromObject rather than replaced.
		/// </summary>
		public void ConvertTo(string name)
		{
			if(name == "")
				name = "liter";
			Measure m = Measure.GetMeasure(name,Measure.TypeOfMeasure);
			if(m==null || m.ConversionToBase==0) return;
			double newunits = (Units * Measure.ConversionToBase)/m.ConversionToBase;
			Units = newunits;
			Measure.CloneFromObject(m);
		}
		public void IncreaseBy(UOM amount)
		{
			// Works on a copy, so the caller's amount keeps its own units and measure. Amounts of
			// another measure type, or with zero units, add nothing.
			UOM testUOM = ObjectMap.ActiveMap.UOM;
			testUOM.CloneFromObject(amount);
			if(Measure.TypeOfMeasure==amount.Measure.TypeOfMeasure && amount.Units!=0)
			{
				if(Measure.Name!=amount.Measure.Name)
				{
					testUOM.ConvertTo(Measure.Name);
				}
				Units = Units + testUOM.Units;
			}
		}
		public void DecreaseBy(UOM amount)
		{
			if(Measure.TypeOfMeasure==amount.Measure.TypeOfMeasure)
			{
                // Unlike IncreaseBy, this converts the passed amount itself, so the caller's
                // object is left in this object's measure.
                amount.ConvertTo(Measure.Name);
                Units = Units - amount.Units;
			}
		}
		public static UOM CreateOneLiter()
		{
			return CreateAUOM(1, "liter");
		}

		public static UOM CreateAUOM(double unit, string measure, string type)
		{
			UOM u = ObjectMap.ActiveMap.UOM;
			u.Units = unit;
			u.Measure = Measure.GetMeasure(measure, type);
			return u;
		}
		public static UOM CreateAUOM(Measure measure)
		{
			return CreateAUOM(1, measure.Singular, measure.TypeOfMeasure);
		}
		public static UOM CreateAUOM(double unit, string measure)
		{
			// Looks the name up as a volume first and falls back to mass when no measure is
			// resolved.
			UOM u = CreateAUOM(unit, measure, "volume");
			if (u == null || u.Measure == null)
			{
				u = CreateAUOM(unit, measure, "mass");
			}
			return u;
		}
		/// <summary>
		/// u2 is converted in place into u1's measure before summing. For example, 1 liter and 3
		/// liters give 1/(1+3) = 0.25. Differing types or a zero total return 0.
		/// </summary>
		public static double RatioOfTotal(UOM u1, UOM u2)
		{
			if(u1.Measure.TypeOfMeasure == u2.Measure.TypeOfMeasure)
			{
				u2.ConvertTo(u1.Measure.Name);
				if(u1.Units + u2.Units !=0)
				{
					return u1.Units/(u1.Units+u2.Units);
				}
			}
			return 0;
		}
		/// <summary>
		/// The zero check on u2.Units happens before conversion, and u2 is mutated by the
		/// conversion. For example, 2 and 4 in the same measure give 0.5.
		/// </summary>
		public static double Ratio(UOM u1, UOM u2)
		{
			if (u1.Measure.TypeOfMeasure == u2.Measure.TypeOfMeasure && u2.Units != 0)
			{
				u2.ConvertTo(u1.Measure.Name);
				return u1.Units / u2.Units;
			}
			return 0;
		}
	}
	[Serializable]
	public class UOMList : System.Collections.Generic.List<UOM>, BaseObject.IPropertyObjectList
	{
		public UOMList(BaseObject.IPropertyObjectList lst)
		{
			foreach(object o in lst)
			{
				Add((UOM)o);
			}
		}
		/// <summary>
		/// Appends the item to the list supplied by ObjectMap.ActiveMap.ListUOM and returns that
		/// same list.
		/// </summary>
		public static implicit operator UOMList(UOM o)
		{
			UOMList lst = ObjectMap.ActiveMap.ListUOM;
			lst.Add(o);
			return lst;
		}
		public void FromNode(BaseObject.ObjectNode nd)
		{
			// Each sub-node becomes a fresh UOM that is appended, and existing items stay in the
			// list.
			foreach(BaseObject.ObjectNode node in nd.SubNodes)
			{
				UOM o = ObjectMap.ActiveMap.UOM;
				o.FromNode(node);
				Add(o);
			}
		}

		public string ToStringList() 
		{
			StringBuilder sb = new StringBuilder();
			foreach (UOM o in this) 
			{
				// Each item is wrapped in a UOM tag and ends with CRLF.
				sb.Append("<UOM>" + o.ToString() + "</UOM>\r\n");
			}
			return sb.ToString();
		}
		public void AddToStringList(StringBuilder sb)
		{
			foreach (UOM o in this) 
			{
				sb.Append("<UOM>" + o.ToString() + "</UOM>\r\n");
			}
		}
		
		public void AddFromStrings(string[] values)
		{
			UOM o = ObjectMap.ActiveMap.UOM;
			o.FromStrings(values);
			Add(o);
		}
		public object[] List
		{
			get 
			{
				List<object> objs = new List<object>();
				foreach (UOM o in this)
				{
					objs.Add(o);
				}
				return objs.ToArray();
			}
		}
		public object EmptyObject
		{
			get
			{
				return ObjectMap.ActiveMap.UOM;
			}
		}
    protected UOMList() {}
    public static UOMList CreateUOMList()
    {
      return new UOMList();
    }
    public class UOMSorter : IComparer<UOM>
		{
			string[] Sorters;
			public delegate int HandleCompare(UOM x, UOM y);
			HandleCompare CompareMethod = null;
			/// <summary>
			/// Sort keys are split on commas and trimmed. This constructor always uses
			/// ComplexCompare.
			/// </summary>
			public UOMSorter(string sortby)
			{
				Sorters = sortby.Split(',');
				for(int t=0; t<Sorters.Length; t++)
				{
					Sorters[t] = Sorters[t].Trim();
				}
				CompareMethod = new HandleCompare(ComplexCompare);
			}
			public UOMSorter(string sortby,bool useAlphaCompare)
			{
				Sorters = sortby.Split(',');
				for(int t=0; t<Sorters.Length; t++)
				{
					Sorters[t] = Sorters[t].Trim();
				}
				if(!useAlphaCompare)
				{
					CompareMethod = new HandleCompare(ComplexCompare);
				}
				else
				{
					// Choosing alpha compare gives a plain string ordering of each property's
					// ToString value.
					CompareMethod = new HandleCompare(DefaultCompare);
				}
			}
			public UOMSorter(HandleCompare hc)
			{
				CompareMethod = hc;
			}
			#region IComparer<UOM> Members

			public int Compare(UOM x, UOM y)
			{
				return CompareMethod(x,y);
			}
			/// <summary>
			/// Keys are tried in order and the first nonzero comparison decides. A leading '-'
			/// strips the sign from the key and flips the result through mama.
			/// </summary>
			private int DefaultCompare(UOM x, UOM y)
			{
				foreach(string str in Sorters)
				{
					string propname = str;
					int mama = 1;
					if(propname.IndexOf('-')==0)
					{
						mama = -1;
						propname = propname.Substring(1);
					}
					int thecompare = string.Compare(x[propname].ToString(), y[propname].ToString());
					if(thecompare!=0)
					{
						return thecompare*mama;
					}
				}		
				return 0;
			}
			/// <summary>
			/// For each key, numeric values sort before non-numeric ones. Two numbers compare by
			/// their difference, two dates by Ticks, and anything else by case-insensitive text; an
			/// equal key moves on to the next. For example, "10" against "9" gives 1 here, whereas
			/// plain text comparison would put "10" first.
			/// </summary>
			private int ComplexCompare(UOM x, UOM y)
			{
				foreach(string str in Sorters)
				{
					string propname = str;
					int mama = 1;
					if(propname.IndexOf('-')==0)
					{
						mama = -1;
						propname = propname.Substring(1);
					}
					double db = 0;
					string a = x[propname].ToString();
					string b = y[propname].ToString();
					if(Double.TryParse(a, out db) && !Double.TryParse(b, out db))
					{
						return -1 * mama;
					}
					else if(!Double.TryParse(a, out db) && Double.TryParse(b, out db))
					{
						return mama;
					}
					DateTime adate, bdate;
					if(Double.TryParse(a, out db) && Double.TryParse(b, out db))
					{
						double x1 = Double.Parse(a) - Double.Parse(b);
						if(x1<0)
						{
							return -1 * mama;
						}
						else if(x1 > 0)
						{
							return mama;
						}
					}
					else if(DateTime.TryParse(a, out adate) && DateTime.TryParse(b, out bdate))
					{
						if((adate.Ticks-bdate.Ticks) > 0){return mama;}
						else if((adate.Ticks-bdate.Ticks) < 0){return -1 * mama;}

					}
					else
					{
						int thecompare = string.Compare(a, b, true);
						if(thecompare!=0)
						{
							return thecompare*mama;
						}
					}
				}		
				return 0;
			}
		}
			#endregion
	}
}
