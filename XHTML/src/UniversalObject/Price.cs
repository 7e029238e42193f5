/*
 * Price is a property object with three values: a price-level text, a cost and a retail amount.
 * They can be read and written by position, by case-insensitive name or through typed properties,
 * and any position or name beyond those three is handed on to the PropertyObject base. New prices
 * and empty lists come from ObjectMap.ActiveMap, so replacing that map changes which classes get
 * built.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Conversion;	
using BaseObject;
using BaseObject.Lists;



namespace UniversalObject
{
	[Serializable()]
	public class Price : PropertyObject
	{
		// Property data class - allows for easy, one place change
		// of variables and collection object allocation
		[Serializable()]
		private class Property
		{
			public string PriceLevel = string.Empty;
			public double Cost = 0;
			public double Retail = 0;
		}

		// Used to generate empty lists when needed
		public override object EmptyList
		{
			get{		
			return ObjectMap.ActiveMap.ListPrice;
			}
		}

		// Object property data
		private Price.Property property = new Price.Property();

		// Protected constructor - requires use of CreatePrice to get
		// new price object
		protected Price()
		{
		}

		// Create new price object
		public static Price CreatePrice()
		{
			return new Price();
		}


	/// <summary>
	/// Positions 0 to 2 are this class's values, and any higher position shifts down by three into
	/// the base, so index 4 reads base[1]. Count adds the same three, which keeps positions and
	/// names in step for callers that loop over both.
	/// </summary>
	public override object this[int index]
	{
		get{
			switch(index)
			{
				case 0:
				return PriceLevel;
				case 1:
				return Cost;
				case 2:
				return Retail;
				default:
				return base[index-3];
			}
		}
		
		// Incoming values pass through Conversion.Convert, so the string "12.5" stores 12.5 in
		// Cost.
		set{
			switch(index)
			{
				case 0:
				PriceLevel= Conversion.Convert.ToString(value);
				break;
				case 1:
				Cost= Conversion.Convert.ToDouble(value);
				break;
				case 2:
				Retail= Conversion.Convert.ToDouble(value);
				break;
				default:
				base[index-3]=value;
				break;
			}
		}
	}

	public override object this[string name]
	{
		get{
			// Lower-casing makes "COST" and "Cost" match the same case; name must not be null, or
			// ToLower throws.
			switch(name.ToLower())
			{
				case "pricelevel":
				return PriceLevel;
				case "cost":
				return Cost;
				case "retail":
				return Retail;
				default:
				return base[name];
			}
		}
		
		set{
			switch(name.ToLower())
			{
				case "pricelevel":
				PriceLevel= Conversion.Convert.ToString(value);
				break;
				case "cost":
				Cost= Conversion.Convert.ToDouble(value);
				break;
				case "retail":
				Retail= Conversion.Convert.ToDouble(value);
				break;
				default:
				base[name]=value;
				break;
			}
		}
	}

	public override int Count
	{
		get{return 3+base.Count;}
	}
		// Object Properties

		public virtual string PriceLevel
		{
			get{return this.property.PriceLevel;}
			set { this.property.PriceLevel = value;}
		}

		public virtual double Cost
		{
			get{return this.property.Cost;}
			set { this.property.Cost = value;}
		}

		public virtual double Retail
		{
			get{return this.property.Retail;}
			set { this.property.Retail = value;}
		}

	public override string GetName(int index)
	{
		switch(index)
			{
				case 0:
				return "PriceLevel";
				case 1:
				return "Cost";
				case 2:
				return "Retail";
				default:
				return base.GetName(index-3);
			}
	}


	/// <summary>
	/// The object starts from ActiveMap. An entry must contain exactly one '=': "Cost=9.99" sets
	/// Cost through the name indexer, while "Cost" or "a=b=c" split into one or three parts and are
	/// skipped without error.
	/// </summary>
	public static implicit operator Price(string[] s)
	{
		
		
		Price o = ObjectMap.ActiveMap.Price;
		foreach(string ss in s)
		{
			string[] ssplit = ss.Split('=');
			if(ssplit.Length==2)
				o[ssplit[0]]=ssplit[1];
		}

			return(o);
	}
	}
}
