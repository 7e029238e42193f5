/*
 * Defines a record that holds a ratio list ID, a color flag, a product number, a product name, a
 * ratio type and a nested RatioList, and a list type that loads, writes and sorts these records.
 * Values can be reached through typed properties, by positions 0 to 5, or by name regardless of
 * case; higher positions go to the base as index minus 6. Records and each record's starting
 * Ratios list come from ObjectMap.ActiveMap, and the sorter reads values through the name indexer.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace PaintObject
{
  [Serializable()]
  public class RatioCombinations : BaseObject.PropertyObject
  {  
    public override object EmptyList
    {
      get { return ObjectMap.ActiveMap.ListRatioCombinations; }
    }

    #region Property

    /// <summary>
    /// Private store that the properties and both indexers share. Strings start empty, and Ratios
    /// starts as whatever the active map's ListRatio returns when the store is created.
    /// </summary>
    [Serializable()]
    private class Property
    {
      public bool IsColorRatio;
      public string RatioListID = string.Empty;
      public string ProductNr = string.Empty;
      public string ProductName = string.Empty;
      public string RatioType = string.Empty;
      public RatioList Ratios = ObjectMap.ActiveMap.ListRatio;
    }
    
    private Property property = new Property();

    #endregion Property

    #region Constructor

    protected RatioCombinations() {}

    /// <summary>
    /// Creates a bare instance, since the constructor is protected.
    /// </summary>
    public static RatioCombinations CreateRatioCombinations()
    {
      return new RatioCombinations();
    }

    #endregion Constructor

    #region Properties and Methods
    
    /// <summary>
    /// Positions follow GetName, not the field order in Property: 0 is RatioListID and 1 is
    /// IsColorRatio. Position 8 reaches the base's position 2.
    /// </summary>
    public override object this[int index]
    {
      get
      {
        switch (index)
        {
          case 0: return RatioListID;
					case 1: return IsColorRatio;
					case 2: return ProductNr;
					case 3: return ProductName;
					case 4: return RatioType;
          case 5: return Ratios;
          default:
            return base[index - 6];
        }
      }
      set
      {
        switch (index)
        {
          case 0: RatioListID = Conversion.Convert.ToString(value); break;
					case 1: IsColorRatio = Conversion.Convert.ToBoolean(value); break;
					case 2: ProductNr = Conversion.Convert.ToString(value); break;
					case 3: ProductName = Conversion.Convert.ToString(value); break;
					case 4: RatioType = Conversion.Convert.ToString(value); break;
          // Ratios is assigned by a cast, not a conversion, so it accepts only a RatioList or
          // null; a string, such as one from a "name=value" pair, throws InvalidCastException.
          case 5: Ratios = (RatioList)value; break;
          default:
            base[index - 6] = value;
            break;
        }
      }
    }

    /// <summary>
    /// Keys are lower-cased before matching, so "ProductNr" and "productnr" are the same key;
    /// unknown names reach the base unchanged.
    /// </summary>
    public override object this[string name]
    {
      get
      {
        switch (name.ToLower())
        {
          case "ratiolistid": return RatioListID;
					case "iscolorratio": return IsColorRatio;
					case "productnr": return ProductNr;
					case "productname": return ProductName;
					case "ratiotype": return RatioType;
          case "ratios": return Ratios;
          default:
            return base[name];
        }
      }
      set
      {
        switch (name.ToLower())
        { 
          case "ratiolistid": RatioListID = Conversion.Convert.ToString(value); break;
					case "iscolorratio": IsColorRatio = Conversion.Convert.ToBoolean(value); break;
					case "productnr": ProductNr = Conversion.Convert.ToString(value); break;
					case "productname": ProductName = Conversion.Convert.ToString(value); break;
					case "ratiotype": RatioType = Conversion.Convert.ToString(value); break;
          case "ratios": Ratios = (RatioList)value; break;
          default:
            base[name] = value;
            break;
        }
      }
    }

    /// <summary>
    /// Six local values come before the base's own, which is the same offset the indexers and
    /// GetName apply.
    /// </summary>
    public override int Count
    {
      get { return 6 + base.Count; }
    }

    public virtual string RatioListID
    {
      get { return property.RatioListID; }
      set { property.RatioListID = value;  }
    }

    public virtual bool IsColorRatio
    {
      get { return property.IsColorRatio; }
      set { property.IsColorRatio = value;  }
    }

    public virtual string ProductNr
    {
      get { return property.ProductNr; }
      set { property.ProductNr = value;  }
    }

    public virtual string ProductName
    {
      get { return property.ProductName; }
      set { property.ProductName = value;  }
    }

    public virtual string RatioType
    {
      get { return property.RatioType; }
      set { property.RatioType = value;  }
    }

    public virtual RatioList Ratios
    {
      get { return property.Ratios; }
      set { property.Ratios = value;  }
    }

    /// <summary>
    /// Gives each position's name in the same order as the indexers; positions beyond 5 are shifted
    /// by 6 for the base.
    /// </summary>
    public override string GetName(int index)
    {
      switch (index)
      {
        case 0: return "RatioListID";
        case 1: return "IsColorRatio";
        case 2: return "ProductNr";
        case 3: return "ProductName";
        case 4: return "RatioType";
        case 5: return "Ratios";
      }
      return base.GetName(index - 6);
    }

    #endregion Properties and Methods

    /// <summary>
    /// Applies, through the name indexer, each entry that splits on '=' into exactly two parts.
    /// "ProductNr=42" sets ProductNr, entries with no '=' or with several are skipped, and a
    /// "Ratios=..." entry reaches the cast in the setter.
    /// </summary>
    public static implicit operator RatioCombinations(string[] s)
    {
      RatioCombinations o = ObjectMap.ActiveMap.RatioCombinations;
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
  public class RatioCombinationsList : List<RatioCombinations>, BaseObject.IPropertyObjectList
  {
    #region IList<RatioCombinations> Members

    /// <summary>
    /// Casts each element of the source list, so an element that is not a RatioCombinations throws
    /// InvalidCastException.
    /// </summary>
    public RatioCombinationsList(BaseObject.IPropertyObjectList lst)
    {
      foreach (object o in lst)
        this.Add((RatioCombinations)o);
    }

    /// <summary>
    /// Appends o to the list the active map returns and hands back that same list, along with any
    /// items it already held.
    /// </summary>
    public static implicit operator RatioCombinationsList(RatioCombinations o)
    {
      RatioCombinationsList lst = ObjectMap.ActiveMap.ListRatioCombinations;
      lst.Add(o);
      return lst;
    }

    /// <summary>
    /// Appends one record per child node, each loaded by its own FromNode, and keeps the existing
    /// entries.
    /// </summary>
    public void FromNode(BaseObject.ObjectNode nd)
    {
      foreach (BaseObject.ObjectNode on in nd.SubNodes)
      {
        RatioCombinations lco = ObjectMap.ActiveMap.RatioCombinations;
        lco.FromNode(on);
        this.Add(lco);
      }
    }

    /// <summary>
    /// Writes one RatioCombinations-tagged, CRLF-terminated line per record; an empty list gives an
    /// empty string.
    /// </summary>
    public string ToStringList()
    {
      StringBuilder SB = new StringBuilder();
      foreach (RatioCombinations o in this)
        SB.Append("<RatioCombinations>" + o.ToString() + "</RatioCombinations>\r\n");
      return SB.ToString();
    }

    /// <summary>
    /// Appends the same lines as ToStringList to the caller's builder instead of a new one.
    /// </summary>
    public void AddToStringList(StringBuilder sb)
    {
      foreach (RatioCombinations o in this)
        sb.Append("<RatioCombinations>" + o.ToString() + "</RatioCombinations>\r\n");
    }

    public void AddFromStrings(string[] values)
    {
      RatioCombinations o = ObjectMap.ActiveMap.RatioCombinations;
      o.FromStrings(values);
      this.Add(o);
    }

    #endregion

    #region IEnumerable Members

    #endregion

    #region IPropertyObjectList Members

    /// <summary>
    /// Returns a new object array that copies the current items.
    /// </summary>
    public object[] List
    {
      get
      {
        List<Object> L = new List<Object>();
        foreach (RatioCombinations o in this)        
          L.Add(o);
        return L.ToArray();
      }
    }

    public object EmptyObject
    {
      get { return ObjectMap.ActiveMap.RatioCombinations; }
    }

    #endregion

    #region Constructor

    protected RatioCombinationsList() {}

    public static RatioCombinationsList CreateRatioCombinationsList()
    {
      return new RatioCombinationsList();
    }

    #endregion Constructor

    #region IComparer<RatioCombinations

    /// <summary>
    /// Implementation of IComparer(Of RatioCombinations) to control the sorting of generic RatioCombinations.
    /// </summary>
    public class RatioCombinationsSorter : IComparer<RatioCombinations>
    {
      /// <summary>
      /// Trimmed sort keys in priority order; a leading '-' reverses that key only.
      /// </summary>
      string[] Sorters;

      public delegate int HandleCompare(RatioCombinations x, RatioCombinations y);

      HandleCompare CompareMethod = null;

      public RatioCombinationsSorter(string sortby)
      {
        Sorters = sortby.Split(new char[] { ',' });
        for (int i = 0; i < Sorters.Length; i++)
          Sorters[i] = Sorters[i].Trim();

        CompareMethod = new HandleCompare(ComplexCompare);
      }

      /// <summary>
      /// Passing true picks DefaultCompare, which compares text only; passing false picks
      /// ComplexCompare, the same as the one-argument constructor.
      /// </summary>
      public RatioCombinationsSorter(string sortby, bool useAlphaCompare)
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
      /// Only the given delegate is used, and Sorters is left unset.
      /// </summary>
      public RatioCombinationsSorter(RatioCombinationsList.RatioCombinationsSorter.HandleCompare hc)
      {
        CompareMethod = hc;
      }

      #region IComparer<RatioCombinations> Members

      public int Compare(RatioCombinations x, RatioCombinations y)
      {
        return CompareMethod(x, y);
      }

      #endregion

      /// <summary>
      /// Compares each key's value as text with case-sensitive, culture-sensitive rules. The first
      /// difference wins, with its sign flipped for '-' keys.
      /// </summary>
      private int DefaultCompare(RatioCombinations x, RatioCombinations y)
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

          int c = string.Compare(x[s1].ToString(), y[s1].ToString());
          if (c != 0)
            return c * ii;
        }
        return 0;
      }

      /// <summary>
      /// For each key, a numeric value sorts ahead of a non-numeric one, and two numbers compare by
      /// their difference, then dates compare, then case-insensitive text. With the key
      /// "-ProductNr" and values "7" and "12", the delta of -5 gives -1, flipped to 1, so 12 sorts
      /// first.
      /// </summary>
      private int ComplexCompare(RatioCombinations x, RatioCombinations y)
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

          if (double.TryParse(xv, out d) == true && double.TryParse(yv, out d) == false) // y is NaN, x is not
            return -1 * ii; // return smallest first

          if (double.TryParse(xv, out d) == false && double.TryParse(yv, out d) == true) // x is NaN, y is not
            return 1 * ii; // return smallest first

          if (double.TryParse(xv, out d) == true && double.TryParse(yv, out d) == true)
          {
            double delta = double.Parse(xv) - double.Parse(yv);
            if (delta < 0)
              return -1 * ii;
            else
              if (delta > 0)
                return 1 * ii;
          }
          else
          {
            // Both values are non-numeric here, because the mixed case has already returned above.
            DateTime xDT, yDT;
            if (DateTime.TryParse(xv, out xDT) == true && DateTime.TryParse(yv, out yDT) == true)
            {
              // The date order comes from the difference in ticks. For example, if x is later
              // than y the difference is positive and the result is 1, so ascending order here
              // puts earlier dates first.
              if (xDT.Ticks - yDT.Ticks > 0) 
                return 1 * ii;
              if (xDT.Ticks - yDT.Ticks < 0)
                return -1 * ii;
            }
            else
            {
              int c = string.Compare(xv, yv, true);
              if (c != 0)
                return c * ii;
            }
          }
        }
        return 0;
      }
    }

    #endregion IComparer<RatioCombinations>
  } // End RatioCombinationsList
}
