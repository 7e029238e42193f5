/*
 * Defines a paint ingredient record that adds fourteen flag and amount values to Ingredient, and a
 * list type that loads, writes, totals and sorts these records. Each value can be read or written
 * through its typed property, by position, or by name regardless of case. Positions 0 to 13 are
 * local, and any higher position is shifted down by 14 and handed to the base class, so Count and
 * GetName must stay in step with both indexers. Records come from ObjectMap.ActiveMap or the
 * factory method, and the list's sorter reads sort keys through the name indexer.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace PaintObject
{
  [Serializable()]
  public class RTSIngredient : Ingredient
  {  
    /// <summary>
    /// Returns the active map's RTSIngredientList entry, which is the list type that holds records
    /// of this kind.
    /// </summary>
    public override object EmptyList
    {
      get { return ObjectMap.ActiveMap.ListRTSIngredient; }
    }

    #region Property

    /// <summary>
    /// Keeps every local value in one private serializable object, so the typed properties, both
    /// indexers and serialization all share one store; strings start empty rather than null, and
    /// numbers start at zero.
    /// </summary>
    [Serializable()]
    private class Property
    {
      public bool ByWeight;
      public bool Percentage;
      public bool PartOfAComponent;
      public bool OfModifiedAComponent;
      public bool OfTotalMix;
      public bool ComboAComponent;
      public bool IsAdditive;
      public bool CanOverrideAmount;
      public bool ToleranceByWeight;
      public double RatioAmount;
      public bool IsRange;
      public double LowRangeAmount;
      public double HighRangeAmount;
      public string Message = string.Empty;
    }
    
    private Property property = new Property();

    #endregion Property

    #region Constructor

    protected RTSIngredient() {}

    /// <summary>
    /// Creates a bare instance, since the constructor is protected; the rest of this file obtains
    /// instances through ObjectMap.ActiveMap instead.
    /// </summary>
    public static RTSIngredient CreateRTSIngredient()
    {
      return new RTSIngredient();
    }

    #endregion Constructor

    #region Properties and Methods
    
    /// <summary>
    /// Positions 0 to 13 map to the local values in GetName order, and any other index goes to the
    /// base as index minus 14, so index 15 reaches the base's position 1. To add a value, update
    /// this getter, the setter, the name indexer, GetName and Count together.
    /// </summary>
    public override object this[int index]
    {
      get
      {
        switch (index)
        {
          case 0: return ByWeight;
					case 1: return Percentage;
					case 2: return PartOfAComponent;
					case 3: return OfModifiedAComponent;
					case 4: return OfTotalMix;
					case 5: return ComboAComponent;
					case 6: return IsAdditive;
					case 7: return CanOverrideAmount;
					case 8: return ToleranceByWeight;
					case 9: return RatioAmount;
					case 10: return IsRange;
					case 11: return LowRangeAmount;
					case 12: return HighRangeAmount;
					case 13: return Message;
          default:
            return base[index - 14];
        }
      }
      // Each incoming value is converted to the property's type through Conversion.Convert, so a
      // caller may pass text such as the value half of a "name=value" pair.
      set
      {
        switch (index)
        {
          case 0: ByWeight = Conversion.Convert.ToBoolean(value); break;
					case 1: Percentage = Conversion.Convert.ToBoolean(value); break;
					case 2: PartOfAComponent = Conversion.Convert.ToBoolean(value); break;
					case 3: OfModifiedAComponent = Conversion.Convert.ToBoolean(value); break;
					case 4: OfTotalMix = Conversion.Convert.ToBoolean(value); break;
					case 5: ComboAComponent = Conversion.Convert.ToBoolean(value); break;
					case 6: IsAdditive = Conversion.Convert.ToBoolean(value); break;
					case 7: CanOverrideAmount = Conversion.Convert.ToBoolean(value); break;
					case 8: ToleranceByWeight = Conversion.Convert.ToBoolean(value); break;
					case 9: RatioAmount = Conversion.Convert.ToDouble(value); break;
					case 10: IsRange = Conversion.Convert.ToBoolean(value); break;
					case 11: LowRangeAmount = Conversion.Convert.ToDouble(value); break;
					case 12: HighRangeAmount = Conversion.Convert.ToDouble(value); break;
					case 13: Message = Conversion.Convert.ToString(value); break;
          default:
            base[index - 14] = value;
            break;
        }
      }
    }

    /// <summary>
    /// The key is lower-cased before matching, so "RatioAmount" and "RATIOAMOUNT" reach the same
    /// case. Unmatched names go to the base with their original casing, and the sorter reads every
    /// sort key through this getter.
    /// </summary>
    public override object this[string name]
    {
      get
      {
        switch (name.ToLower())
        {
          case "byweight": return ByWeight;
					case "percentage": return Percentage;
					case "partofacomponent": return PartOfAComponent;
					case "ofmodifiedacomponent": return OfModifiedAComponent;
					case "oftotalmix": return OfTotalMix;
					case "comboacomponent": return ComboAComponent;
					case "isadditive": return IsAdditive;
					case "canoverrideamount": return CanOverrideAmount;
					case "tolerancebyweight": return ToleranceByWeight;
					case "ratioamount": return RatioAmount;
					case "isrange": return IsRange;
					case "lowrangeamount": return LowRangeAmount;
					case "highrangeamount": return HighRangeAmount;
					case "message": return Message;
          default:
            return base[name];
        }
      }
      set
      {
        switch (name.ToLower())
        { 
          case "byweight": ByWeight = Conversion.Convert.ToBoolean(value); break;
					case "percentage": Percentage = Conversion.Convert.ToBoolean(value); break;
					case "partofacomponent": PartOfAComponent = Conversion.Convert.ToBoolean(value); break;
					case "ofmodifiedacomponent": OfModifiedAComponent = Conversion.Convert.ToBoolean(value); break;
					case "oftotalmix": OfTotalMix = Conversion.Convert.ToBoolean(value); break;
					case "comboacomponent": ComboAComponent = Conversion.Convert.ToBoolean(value); break;
					case "isadditive": IsAdditive = Conversion.Convert.ToBoolean(value); break;
					case "canoverrideamount": CanOverrideAmount = Conversion.Convert.ToBoolean(value); break;
					case "tolerancebyweight": ToleranceByWeight = Conversion.Convert.ToBoolean(value); break;
					case "ratioamount": RatioAmount = Conversion.Convert.ToDouble(value); break;
					case "isrange": IsRange = Conversion.Convert.ToBoolean(value); break;
					case "lowrangeamount": LowRangeAmount = Conversion.Convert.ToDouble(value); break;
					case "highrangeamount": HighRangeAmount = Conversion.Convert.ToDouble(value); break;
					case "message": Message = Conversion.Convert.ToString(value); break;
          default:
            base[name] = value;
            break;
        }
      }
    }

    /// <summary>
    /// Fourteen local values come ahead of the base's own, which matches the offset that both
    /// positional accessors and GetName apply.
    /// </summary>
    public override int Count
    {
      get { return 14 + base.Count; }
    }

    /// <summary>
    /// The typed properties are virtual pass-throughs to the private store, and both indexers call
    /// these properties rather than the fields, so an override also changes what the indexers read
    /// and write.
    /// </summary>
    public virtual bool ByWeight
    {
      get { return property.ByWeight; }
      set { property.ByWeight = value;  }
    }

    public virtual bool Percentage
    {
      get { return property.Percentage; }
      set { property.Percentage = value;  }
    }

    public virtual bool PartOfAComponent
    {
      get { return property.PartOfAComponent; }
      set { property.PartOfAComponent = value;  }
    }

    public virtual bool OfModifiedAComponent
    {
      get { return property.OfModifiedAComponent; }
      set { property.OfModifiedAComponent = value;  }
    }

    public virtual bool OfTotalMix
    {
      get { return property.OfTotalMix; }
      set { property.OfTotalMix = value;  }
    }

    public virtual bool ComboAComponent
    {
      get { return property.ComboAComponent; }
      set { property.ComboAComponent = value;  }
    }

    public virtual bool IsAdditive
    {
      get { return property.IsAdditive; }
      set { property.IsAdditive = value;  }
    }

    public virtual bool CanOverrideAmount
    {
      get { return property.CanOverrideAmount; }
      set { property.CanOverrideAmount = value;  }
    }

    public virtual bool ToleranceByWeight
    {
      get { return property.ToleranceByWeight; }
      set { property.ToleranceByWeight = value;  }
    }

    public virtual double RatioAmount
    {
      get { return property.RatioAmount; }
      set { property.RatioAmount = value;  }
    }

    public virtual bool IsRange
    {
      get { return property.IsRange; }
      set { property.IsRange = value;  }
    }

    public virtual double LowRangeAmount
    {
      get { return property.LowRangeAmount; }
      set { property.LowRangeAmount = value;  }
    }

    public virtual double HighRangeAmount
    {
      get { return property.HighRangeAmount; }
      set { property.HighRangeAmount = value;  }
    }

    public virtual string Message
    {
      get { return property.Message; }
      set { property.Message = value;  }
    }

    /// <summary>
    /// Uses the same numbering as the indexers; positions past 13 are shifted by 14 and resolved by
    /// the base.
    /// </summary>
    public override string GetName(int index)
    {
      switch (index)
      {
        case 0: return "ByWeight";
        case 1: return "Percentage";
        case 2: return "PartOfAComponent";
        case 3: return "OfModifiedAComponent";
        case 4: return "OfTotalMix";
        case 5: return "ComboAComponent";
        case 6: return "IsAdditive";
        case 7: return "CanOverrideAmount";
        case 8: return "ToleranceByWeight";
        case 9: return "RatioAmount";
        case 10: return "IsRange";
        case 11: return "LowRangeAmount";
        case 12: return "HighRangeAmount";
        case 13: return "Message";
      }
      return base.GetName(index - 14);
    }

    #endregion Properties and Methods

    /// <summary>
    /// Builds a record from "name=value" strings: each entry is split on '=', and only entries with
    /// exactly two parts are applied through the name indexer. For example "ByWeight=true" sets
    /// ByWeight, while "Message=a=b" (three parts) and "IsRange" (one part) are skipped without
    /// notice.
    /// </summary>
    public static implicit operator RTSIngredient(string[] s)
    {
      RTSIngredient o = ObjectMap.ActiveMap.RTSIngredient;
      foreach (string s1 in s)
      {
        string[] s2 = s1.Split(new char[] { '=' });
        if (s2.Length == 2)
          o[s2[0]] = s2[1];
      }
      return o;
    }
  }

  [Serializable()]
  public class RTSIngredientList : List<RTSIngredient>, BaseObject.IPropertyObjectList
  {
    #region IList<RTSIngredient> Members

    /// <summary>
    /// Casts each element of the source list, so an element that is not an RTSIngredient throws
    /// InvalidCastException.
    /// </summary>
    public RTSIngredientList(BaseObject.IPropertyObjectList lst)
    {
      foreach (object o in lst)
        this.Add((RTSIngredient)o);
    }

    /// <summary>
    /// Adds o to the list object returned by the active map and returns that same list, so the
    /// result also holds whatever that list already contained.
    /// </summary>
    public static implicit operator RTSIngredientList(RTSIngredient o)
    {
      RTSIngredientList lst = ObjectMap.ActiveMap.ListRTSIngredient;
      lst.Add(o);
      return lst;
    }

    /// <summary>
    /// Loads one record per child node, each filled by its own FromNode; items already in the list
    /// are kept, and the new ones are appended after them.
    /// </summary>
    public void FromNode(BaseObject.ObjectNode nd)
    {
      foreach (BaseObject.ObjectNode on in nd.SubNodes)
      {
        RTSIngredient lco = ObjectMap.ActiveMap.RTSIngredient;
        lco.FromNode(on);
        this.Add(lco);
      }
    }

    /// <summary>
    /// Wraps each record's ToString output in RTSIngredient tags, one CRLF-terminated line per
    /// record; an empty list yields an empty string.
    /// </summary>
    public string ToStringList()
    {
      StringBuilder SB = new StringBuilder();
      foreach (RTSIngredient o in this)
        SB.Append("<RTSIngredient>" + o.ToString() + "</RTSIngredient>\r\n");
      return SB.ToString();
    }

    /// <summary>
    /// Writes the same format as ToStringList, but into the caller's builder, so several lists can
    /// share one buffer.
    /// </summary>
    public void AddToStringList(StringBuilder sb)
    {
      foreach (RTSIngredient o in this)
        sb.Append("<RTSIngredient>" + o.ToString() + "</RTSIngredient>\r\n");
    }

    /// <summary>
    /// Fills one record from the value array through FromStrings and appends it.
    /// </summary>
    public void AddFromStrings(string[] values)
    {
      RTSIngredient o = ObjectMap.ActiveMap.RTSIngredient;
      o.FromStrings(values);
      this.Add(o);
    }

    #endregion

    #region IEnumerable Members

    #endregion

    #region IPropertyObjectList Members

    /// <summary>
    /// Copies the current items into a new object array, so changing the array does not change the
    /// list.
    /// </summary>
    public object[] List
    {
      get
      {
        List<Object> L = new List<Object>();
        foreach (RTSIngredient o in this)        
          L.Add(o);
        return L.ToArray();
      }
    }

    public object EmptyObject
    {
      get { return ObjectMap.ActiveMap.RTSIngredient; }
    }

    #endregion

    #region Constructor

    protected RTSIngredientList() {}

    public static RTSIngredientList CreateRTSIngredientList()
    {
      return new RTSIngredientList();
    }

    #endregion Constructor

    /// <summary>
    /// Sums each record's ActualGrams and gives 0 for an empty list.
    /// </summary>
    public double ActualGrams()
    {
      double d = 0;

      foreach (RTSIngredient i in this)
      {
        d += i.ActualGrams;
      }

      return d;
    }

    /// <summary>
    /// Sums each record's LitersActual result and gives 0 when the list is empty.
    /// </summary>
    public double LitersActual()
    {
      double d = 0;

      foreach (RTSIngredient i in this)
      {
        d += i.LitersActual();
      }

      return d;
    }

    /// <summary>
    /// Sums each record's LitersTarget result and gives 0 when the list is empty.
    /// </summary>
    public double LitersTarget()
    {
      double d = 0;

      foreach (RTSIngredient i in this)
      {
        d += i.LitersTarget();
      }

      return d;
    }

    /// <summary>
    /// Walks the records as Ingredient and sums their VocEmissions, giving 0 when the list is
    /// empty.
    /// </summary>
    public double VocEmissions()
    {
      double d = 0;

      foreach (Ingredient i in this)
      {
        d += i.VocEmissions();
      }

      return d;
    }

    #region IComparer<RTSIngredient

    /// <summary>
    /// Implementation of IComparer(Of RTSIngredient) to control the sorting of generic RTSIngredient.
    /// </summary>
    public class RTSIngredientSorter : IComparer<RTSIngredient>
    {
      /// <summary>
      /// Sort keys in priority order, each trimmed; a leading '-' on a key reverses that key only.
      /// </summary>
      string[] Sorters;

      public delegate int HandleCompare(RTSIngredient x, RTSIngredient y);

      /// <summary>
      /// The constructor sets this delegate, and Compare only forwards to it.
      /// </summary>
      HandleCompare CompareMethod = null;

      /// <summary>
      /// Selects ComplexCompare. For example, "RatioAmount, -Message" becomes the keys
      /// "RatioAmount" and "-Message": ascending by ratio, then descending by message when ratios
      /// tie.
      /// </summary>
      public RTSIngredientSorter(string sortby)
      {
        Sorters = sortby.Split(new char[] { ',' });
        for (int i = 0; i < Sorters.Length; i++)
          Sorters[i] = Sorters[i].Trim();

        CompareMethod = new HandleCompare(ComplexCompare);
      }

      /// <summary>
      /// Passing true selects DefaultCompare, a plain text comparison of each key's value; passing
      /// false behaves like the one-argument constructor.
      /// </summary>
      public RTSIngredientSorter(string sortby, bool useAlphaCompare)
      {
        Sorters = sortby.Split(new char[] { ',' });
        for (int i = 0; i < Sorters.Length; i++)
          Sorters[i] = Sorters[i].Trim();

        if (useAlphaCompare == false)
          CompareMethod = new HandleCompare(ComplexCompare);
        else
          CompareMethod = new HandleCompare(DefaultCompare);
      }

      /// <summary>
      /// Runs only the caller's delegate; Sorters is left unset because no key list is used.
      /// </summary>
      public RTSIngredientSorter(RTSIngredientList.RTSIngredientSorter.HandleCompare hc)
      {
        CompareMethod = hc;
      }

      #region IComparer<RTSIngredient> Members

      public int Compare(RTSIngredient x, RTSIngredient y)
      {
        return CompareMethod(x, y);
      }

      #endregion

      /// <summary>
      /// Compares each key's ToString values with case-sensitive, culture-sensitive string.Compare,
      /// so numbers sort as text and "10" comes before "2". The first non-zero result decides, with
      /// its sign flipped for '-' keys, and the result is 0 if every key ties.
      /// </summary>
      private int DefaultCompare(RTSIngredient x, RTSIngredient y)
      {     
        foreach (string s in Sorters)
        {
          string s1 = s;
          int ii = 1;
          // A '-' marks the key as descending only in the first position, and it is stripped
          // before the name lookup.
          if (s1.IndexOf('-') == 0)
          {
            ii = -1;
            s1 = s1.Substring(1);
          }

          int c = string.Compare(x[s1].ToString(), y[s1].ToString());
          if (c != 0)
            return c * ii;
        }
        return 0;
      }

      /// <summary>
      /// Compares key by key and picks a rule for each pair of values: numeric if both parse as
      /// doubles, by date if both parse as DateTime, and otherwise case-insensitive text. A key
      /// that ties moves on to the next key, and the result is 0 if every key ties.
      /// </summary>
      private int ComplexCompare(RTSIngredient x, RTSIngredient y)
      {
        foreach (string s in Sorters)
        {
          string s1 = s;
          int ii = 1;
          if (s1.IndexOf('-') == 0)
          {
            ii = -1;
            s1 = s1.Substring(1);
          }

          double d;

          string xv = x[s1].ToString();
          string yv = y[s1].ToString();

          // When only one side is numeric, the numeric value sorts first in ascending order, so
          // "5" comes before "abc".
          if (double.TryParse(xv, out d) == true && double.TryParse(yv, out d) == false) // y is NaN, x is not
            return -1 * ii; // return smallest first

          if (double.TryParse(xv, out d) == false && double.TryParse(yv, out d) == true) // x is NaN, y is not
            return 1 * ii; // return smallest first

          if (double.TryParse(xv, out d) == true && double.TryParse(yv, out d) == true)
          {
            // With x = "2" and y = "10", the delta is -8, so x sorts first, unlike text order; an
            // exact tie falls through to the next key.
            double delta = double.Parse(xv) - double.Parse(yv);
            if (delta < 0)
              return -1 * ii;
            else
              if (delta > 0)
                return 1 * ii;
          }
          else
          {
            // Neither side is numeric here. Values such as "True" and "False" parse as neither
            // double nor date, so they reach the text comparison, which puts False first.
            DateTime xDT, yDT;
            if (DateTime.TryParse(xv, out xDT) == true && DateTime.TryParse(yv, out yDT) == true)
            {
              // A positive tick difference means x is later, and the result is 1. So in
              // ascending order an earlier date sorts first.
              if (xDT.Ticks - yDT.Ticks > 0) 
                return 1 * ii;
              if (xDT.Ticks - yDT.Ticks < 0)
                return -1 * ii;
            }
            else
            {
              // The comparison ignores case, so "abc" and "ABC" tie and the next key decides.
              int c = string.Compare(xv, yv, true);
              if (c != 0)
                return c * ii;
            }
          }
        }
        return 0;
      }
    }

    #endregion IComparer<RTSIngredient>

  } // End RTSIngredientList
}
