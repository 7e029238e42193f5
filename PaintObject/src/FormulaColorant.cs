using System;
using BaseObject;
namespace PaintObject
{
	/// <summary>
	/// A colorant ingredient of a formula.
	/// </summary>
	[Serializable]
	public class FormulaColorant:Ingredient
	{
		/// <summary>
		/// Returns an empty Colorant List of the same type as this object.
		/// </summary>
		public override object EmptyList
		{
			// A list from the active map, for holding objects of this type.
			get{return ObjectMap.ActiveMap.ListFormulaColorant;}
		}
		/// <summary>
		/// Protected so new objects come from CreateFormulaColorant or the active map.
		/// </summary>
		protected FormulaColorant(){}
		/// <summary>
		/// Returns empty object to use to create new. This object can be used only for new objects as Properties and child objects
		/// are not initialized.
		/// </summary>
		/// <returns></returns>
		public static FormulaColorant CreateFormulaColorant(){return new FormulaColorant();}

		/// <summary>
		/// The fields added by this class are kept in one nested object so they serialize together.
		/// </summary>
		private Property property = new Property();
		[Serializable]
		private class Property
		{
            public double WeightPct = 0.0;
            public string ColorantGroup = string.Empty;
            public int ColorantProductSequence = 0;
            public double PriceFactor = 0.0;
            public double FinalColorActualGrams = 0.0;
            public double FinalColorTargetGrams = 0.0;
            public string FinalColorStatus = string.Empty;
		}
		#region Overrides

		/// <summary>
		/// Use "int" relative to Count and get/set object at that index.
		/// </summary>
		public override object this[int index]
		{
			// Indexes 0 to 8 are this class's fields; any higher index is shifted down by 9 into
			// the base properties, so index 9 is base index 0.
			get
			{
				switch(index)
				{
            	// Index 0 and 2 read fields of Ingredient, exposed here under the colorant names.
            	case 0: return IngredientNr;
                case 1: return WeightPct;
                case 2: return AdditiveType;
                case 3: return ColorantGroup;
                case 4: return ColorantProductSequence;
                case 5: return PriceFactor;
                case 6: return FinalColorActualGrams;
                case 7: return FinalColorTargetGrams;
                case 8: return FinalColorStatus;
					default: 
						return base[index - 9];
				}
			}
			// Values are converted to each field's type, so text such as "12.5" can be assigned to
			// WeightPct.
			set
			{
				switch(index)
				{
					case 0:
						IngredientNr = Conversion.Convert.ToString(value);
						break;
					case 1:
						WeightPct = Conversion.Convert.ToDouble(value);
						break;
					case 2:
						AdditiveType = Conversion.Convert.ToString(value);
						break;
					case 3:
						ColorantGroup = Conversion.Convert.ToString(value);
						break;
					case 4:
						ColorantProductSequence = Conversion.Convert.ToInt32(value);
						break;
					case 5:
						PriceFactor = Conversion.Convert.ToDouble(value);
						break;
					case 6:
						FinalColorActualGrams = Conversion.Convert.ToDouble(value);
						break;
					case 7:
						FinalColorTargetGrams = Conversion.Convert.ToDouble(value);
						break;
					case 8:
						FinalColorStatus = Conversion.Convert.ToString(value);
						break;
					default: 
						base[index - 9] = value;
						break;
				}
			}
		}
		/// <summary>
		/// Use "string" key and get/set object.
		/// </summary>
		public override object this[string name]
		{
			get
			{
				// Keys are matched in lower case, so "WeightPct" and "weightpct" name the same
				// field; unknown names go to the base indexer.
				switch(name.ToLower())
				{
					// colorantnr and coloranttype map onto IngredientNr and AdditiveType.
					case "colorantnr": return IngredientNr;
				    case "weightpct": return WeightPct;
				    case "coloranttype": return AdditiveType;
				    case "colorantgroup": return ColorantGroup;
				    case "colorantproductsequence": return ColorantProductSequence;
				    case "pricefactor": return PriceFactor;
				    case "finalcoloractualgrams": return FinalColorActualGrams;
				    case "finalcolortargetgrams": return FinalColorTargetGrams;
				    case "finalcolorstatus": return FinalColorStatus;
					default: return base[name];
				}
			}
			set
			{
				switch(name.ToLower())
				{
                    case "colorantnr":
                        IngredientNr = Conversion.Convert.ToString(value);
                        break;
                    case "weightpct":
                        WeightPct = Conversion.Convert.ToDouble(value);
                        break;
                    case "coloranttype":
                        AdditiveType = Conversion.Convert.ToString(value);
                        break;
                    case "colorantgroup":
                        ColorantGroup = Conversion.Convert.ToString(value);
                        break;
                    case "colorantproductsequence":
                        ColorantProductSequence = Conversion.Convert.ToInt32(value);
                        break;
                    case "pricefactor":
                        PriceFactor = Conversion.Convert.ToDouble(value);
                        break;
                    case "finalcoloractualgrams":
                        FinalColorActualGrams = Conversion.Convert.ToDouble(value);
                        break;
                    case "finalcolortargetgrams":
                        FinalColorTargetGrams = Conversion.Convert.ToDouble(value);
                        break;
                    case "finalcolorstatus":
                        FinalColorStatus = Conversion.Convert.ToString(value);
                        break;
					default:
						base[name] = value;
						break;
				}
			}
		}

		/// <summary>
		/// Returns the number of properties including parent object properties.
		/// </summary>
		public override int Count
		{
			// The 9 must match the number of cases in both indexers and GetName.
			get	{return 9 + base.Count;}
		}
		#endregion

		#region Properties

        /// <summary>
		/// gets/sets value of ColorantNr
		/// </summary>
		public virtual string ColorantNr
		{
			// Shares storage with IngredientNr, so setting either changes both.
			get{return IngredientNr;}
			set{IngredientNr = value;}
		}
		/// <summary>
		/// gets/sets value of WeightPct
		/// </summary>
		public virtual double WeightPct
		{
			get{return property.WeightPct;}
			set{property.WeightPct= value;}
		}
		/// <summary>
		/// gets/sets value of ColorantType
		/// </summary>
		public virtual string ColorantType
		{
			// Shares storage with AdditiveType.
			get{return AdditiveType;}
			set{AdditiveType= value;}
		}
		/// <summary>
		/// gets/sets value of ColorantGroup
		/// </summary>
		public virtual string ColorantGroup
		{
			get{return property.ColorantGroup;}
			set{property.ColorantGroup= value;}
		}
		/// <summary>
		/// gets/sets value of ColorantProductSequence
		/// </summary>
		public virtual int ColorantProductSequence
		{
			get{return property.ColorantProductSequence;}
			set{property.ColorantProductSequence= value;}
		}
		/// <summary>
		/// gets/sets value of PriceFactor
		/// </summary>
		public virtual double PriceFactor
		{
			get{return property.PriceFactor;}
			set{property.PriceFactor= value;}
		}
		/// <summary>
		/// gets/sets value of FinalColorActualGrams
		/// </summary>
		public virtual double FinalColorActualGrams
		{
			get{return property.FinalColorActualGrams;}
			set{property.FinalColorActualGrams= value;}
		}
		/// <summary>
		/// gets/sets value of FinalColorTargetGrams
		/// </summary>
		public virtual double FinalColorTargetGrams
		{
			get{return property.FinalColorTargetGrams;}
			set{property.FinalColorTargetGrams= value;}
		}
		/// <summary>
		/// gets/sets value of FinalColorStatus
		/// </summary>
		public virtual string FinalColorStatus
		{
			get{return property.FinalColorStatus;}
			set{property.FinalColorStatus= value;}
		}
		#endregion

		#region Object overrides
		/// <summary>
		/// Index order must match the int indexer, so GetName(i) names the value at this[i].
		/// </summary>
		public override string GetName(int index)
		{
			switch(index)
			{
            	case 0: return "IngredientNr";
                case 1: return "WeightPct";
                case 2: return "AdditiveType";
                case 3: return "ColorantGroup";
                case 4: return "ColorantProductSequence";
                case 5: return "PriceFactor";
                case 6: return "FinalColorActualGrams";
                case 7: return "FinalColorTargetGrams";
                case 8: return "FinalColorStatus";
				default: return base.GetName(index - 9);
			}
		}
		#endregion

		#region implicit cast
		/// <summary>
		/// Implicit cast from string[] to FormulaColorant -- each string in array is in
		/// the form {propertyname=value}.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public static implicit operator FormulaColorant(string[] s)
		{
			// Items without exactly one '=' are skipped; "a=b=c" splits into three parts and is
			// ignored.
			FormulaColorant o = ObjectMap.ActiveMap.FormulaColorant;
			foreach (string ss in s)
			{
				string[] sss = ss.Split(new char[] {'='});
				if (sss.Length== 2)
                {
                    // The value is assigned as text and converted by the string indexer.
                    o[sss[0]] = sss[1];
                }
			}
			return o;
		}
		#endregion

	}
}
