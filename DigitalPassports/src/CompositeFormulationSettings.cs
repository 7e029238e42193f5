using JALRILIX.Common;

namespace JALRILIX.Products
{
	#region Formulation Settings for Ixraren 600 family

	/// <summary>
	/// Settings for the 600 family. The defaults come only from a product assigned to Context.
	/// Until one that offers the subsets is set, DefaultSubsetKM and DefaultSubsetSSM return null.
	/// </summary>
	internal sealed class Ixraren6002KACRFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		/// <summary>
		/// Probe key for the KM default. It is copied into defaultSubsetKM only when the product
		/// returns a subset for this exact text, so it must match the product's subset name
		/// character for character.
		/// </summary>
		private string guess_defaultSubsetKM = "STD";
		/// <summary>
		/// Probe key for the SSM default. It follows the same exact-match rule as the KM key, and
		/// the two are checked separately.
		/// </summary>
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				// Stored before the type check, so the getter returns any value set here: a
				// product, some other object, or null.
				context = value;

				// A null value, or one that is not an ICPPProduct, is still stored but picks no
				// defaults. Any earlier defaults stay as they were.
				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// There is no else branch. If a later product lacks "600S STD",
						// defaultSubsetKM keeps the value an earlier product set, or stays null if
						// none did.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					// This is independent of the KM probe. A product may yield one default and not
					// the other, leaving that one null.
					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		/// <summary>
		/// This stays null until a product offering the subset is attached, and nothing in this
		/// class clears it afterwards.
		/// </summary>
		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		/// <summary>
		/// Every family in this file returns this same literal from its own override. Changing the
		/// binder for all families means editing each class.
		/// </summary>
		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 600

	#region Formulation Settings for Ixraren 233 family

	/// <summary>
	/// Same pattern as the 600 settings, probing "233S STD" and "233S Effect". Defaults stay null
	/// until a product offering them is set as Context.
	/// </summary>
	internal sealed class Ixraren2331KAKDFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset. Nothing resets it.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 233 family

	#region Formulation Settings for Ixraren 800 family

	/// <summary>
	/// Same pattern as the 600 settings, probing "800S STD" and "800S Effect". A product lacking
	/// either name leaves that default untouched.
	/// </summary>
	internal sealed class Ixraren8002KNISOFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "800S STD";
		private string guess_defaultSubsetSSM = "800S Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is assigned only on a non-null GetSubset result. Otherwise any
						// previous value remains.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 800 family

	#region Formulation Settings for Ixraren 400 family

	/// <summary>
	/// Same pattern as the 600 settings, probing "400S STD" and "400S Effect". Defaults stay null
	/// until a matching product is attached.
	/// </summary>
	internal sealed class Ixraren4001KPURFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 400 family

	#region Formulation Settings for Ixraren 700 family

	/// <summary>
	/// Same pattern as the 600 settings, probing "700S STD" and "700S Effect". A non-product
	/// Context is stored but picks no defaults.
	/// </summary>
	internal sealed class Ixraren7002KEPXFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is assigned only on a non-null GetSubset result, with no reset
						// otherwise.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 700 family

	#region Formulation Settings for Ixraren 280 family - Matt

	/// <summary>
	/// Same pattern as the 600 settings for the 280 matt family, probing "280S STD" and "280S
	/// Effect".
	/// </summary>
	internal sealed class Ixraren2801KAKDDTMMattFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "280S STD";
		private string guess_defaultSubsetSSM = "280S Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 280 family - Matt

	#region Formulation Settings for Ixraren 290 family - Gloss

	/// <summary>
	/// Same pattern as the 600 settings for the 290 gloss family, probing "290S STD" and "290S
	/// Effect".
	/// </summary>
	internal sealed class Ixraren2901KAKDDTMGlossFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "290S STD";
		private string guess_defaultSubsetSSM = "290S Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is assigned only when the product offers the subset. Otherwise the
						// previous value remains.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 290 family - Gloss

	#region Formulation Settings for Ixraren 891 family

	/// <summary>
	/// Same pattern as the 600 settings, probing "891S STD" and "891S Effect". Defaults stay null
	/// until a matching product is attached.
	/// </summary>
	internal sealed class Ixraren8912KHSACRFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren

	#region Formulation Settings for Ixraren 943 family

	/// <summary>
	/// Same pattern as the 600 settings, probing "943S STD" and "943S Effect".
	/// </summary>
	internal sealed class Ixraren9431KACRStovingFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is assigned only on a non-null GetSubset result, with no reset
						// otherwise.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 943 family

	#region Formulation Settings for Ixraren 240 family - Fine Texture

	/// <summary>
	/// Same pattern as the 600 settings for the 240 fine texture family, probing "240S STD" and
	/// "240S Effect".
	/// </summary>
	internal sealed class Ixraren2401KAKDFineTextureFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 240 family - Fine Texture

	#region Formulation Settings for Ixraren 242 family - Coarse Texture

	/// <summary>
	/// Same pattern as the 600 settings for the 242 coarse texture family, probing "242S STD" and
	/// "242S Effect".
	/// </summary>
	internal sealed class Ixraren2421KAKDCoarseTextureFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is assigned only when the product offers the subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 242 family - Coarse Texture

	#region Formulation Settings for Ixraren 310 family - Stoving

	/// <summary>
	/// Same pattern as the 600 settings for the 310 stoving family, probing "310S STD" and "310S
	/// Effect".
	/// </summary>
	internal sealed class Ixraren3101KAKDStovingFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "310S STD";
		private string guess_defaultSubsetSSM = "310S Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 310 family - Stoving

	#region Formulation Settings for Ixraren 232 family - Fine Texture

	/// <summary>
	/// Same pattern as the 600 settings for the 232 fine texture family, probing "232S STD" and
	/// "232S Effect".
	/// </summary>
	internal sealed class Ixraren2321KAKDFineTextureFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is assigned only on a non-null GetSubset result.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 232 family - Fine Texture

	#region Formulation Settings for Ixraren 234 family - Coarse Texture

	/// <summary>
	/// Same pattern as the 600 settings for the 234 coarse texture family, probing "234S STD" and
	/// "234S Effect".
	/// </summary>
	internal sealed class Ixraren2341KAKDCoarseTextureFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 234 family - Coarse Texture

	#region Formulation Settings for Ixraren FP1

	/// <summary>
	/// Same pattern as the 600 settings. The probe names here are "FP1 STD" and "FP1 Effect",
	/// without the "S" the numbered families use, so they must match the product exactly as
	/// written.
	/// </summary>
	internal sealed class IxrarenFP11KAKDFloorPaintFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is assigned only when the product offers "FP1 STD".
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren FP1

	#region Formulation Settings for Ixraren 440 family - Fine Texture

	/// <summary>
	/// Same pattern as the 600 settings for the 440 fine texture family, probing "440S STD" and
	/// "440S Effect".
	/// </summary>
	internal sealed class Ixraren4401KPURFineTextureFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "440S STD";
		private string guess_defaultSubsetSSM = "440S Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 440 family - Fine Texture

	#region Formulation Settings for Ixraren 442 family - Coarse Texture

	/// <summary>
	/// Same pattern as the 600 settings for the 442 coarse texture family, probing "442S STD" and
	/// "442S Effect".
	/// </summary>
	internal sealed class Ixraren4421KPURCoarseTextureFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "442S STD";
		private string guess_defaultSubsetSSM = "442S Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is assigned only on a non-null GetSubset result.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 442 family - Coarse Texture

	#region Formulation Settings for Ixraren 622

	/// <summary>
	/// Same pattern as the 600 settings, probing "622S STD" and "622S Effect".
	/// </summary>
	internal sealed class Ixraren6222KPURFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "622S STD";
		private string guess_defaultSubsetSSM = "622S Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 622

	#region Formulation Settings for Ixraren V60

	/// <summary>
	/// Same pattern as the 600 settings, probing "V60S STD" and "V60S Effect".
	/// </summary>
	internal sealed class IxrarenV602KACRRailTopcoatFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is assigned only when the product offers the subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren V60

	#region Formulation Settings for Ixraren 640 family - Fine Texture

	/// <summary>
	/// Same pattern as the 600 settings for the 640 fine texture family, probing "640S STD" and
	/// "640S Effect".
	/// </summary>
	internal sealed class Ixraren6402KACRFineTextureFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 640 family - Fine Texture

	#region Formulation Settings for Ixraren 642 family - Coarse Texture

	/// <summary>
	/// Same pattern as the 600 settings for the 642 coarse texture family, probing "642S STD" and
	/// "642S Effect".
	/// </summary>
	internal sealed class Ixraren6422KACRCoarseTextureFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is assigned only on a non-null GetSubset result.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 642 family - Coarse Texture

	#region Formulation Settings for Ixraren 671 family

	/// <summary>
	/// Same pattern as the 600 settings, probing "671S STD" and "671S Effect".
	/// </summary>
	internal sealed class Ixraren6712KACRAAAFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 671 family

	#region Formulation Settings for Ixraren FP2

	/// <summary>
	/// Same pattern as the 600 settings. The probe names are "FP2 STD" and "FP2 Effect", without
	/// the "S" the numbered families use.
	/// </summary>
	internal sealed class IxrarenFP22KEPXFloorPaintFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is assigned only when the product offers "FP2 STD".
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren FP2

	#region Formulation Settings for Ixraren 740 family - Fine Texture

	/// <summary>
	/// Same pattern as the 600 settings for the 740 fine texture family, probing "740S STD" and
	/// "740S Effect".
	/// </summary>
	internal sealed class Ixraren7402KEPXFineTextureFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 740 family - Fine Texture

	#region Formulation Settings for Ixraren 742 family - Coarse Texture

	/// <summary>
	/// Same pattern as the 600 settings for the 742 coarse texture family, probing "742S STD" and
	/// "742S Effect".
	/// </summary>
	internal sealed class Ixraren7422KEPXCoarseTextureFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is assigned only on a non-null GetSubset result.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 742 family - Coarse Texture

	#region Formulation Settings for Ixraren 840 family - Fine Texture

	/// <summary>
	/// Same pattern as the 600 settings for the 840 fine texture family, probing "840S STD" and
	/// "840S Effect".
	/// </summary>
	internal sealed class Ixraren8402KNISOFineTextureFormulationSettings : Zalneno603_850FamilyFormulationSettings
	{
		private string guess_defaultSubsetKM = "STD";
		private string guess_defaultSubsetSSM = "Effect";
		private object context; // private, reference is handled in the settable property below

		public override object Context
		{
			get { return context; }
			set
			{
				context = value;

				var prod = value as ICPPProduct;
				if (prod != null)
				{
					// guess default subset - second guessing these values will default to null (typically everything else will fail if these are null)
					if (prod.GetSubset(guess_defaultSubsetKM) != null)
					{
						// This is kept from an earlier product when the current one lacks the
						// subset.
						defaultSubsetKM = guess_defaultSubsetKM;
					}

					if (prod.GetSubset(guess_defaultSubsetSSM) != null)
					{
						defaultSubsetSSM = guess_defaultSubsetSSM;
					}
				}
			}
		}

		private string defaultSubsetKM;

		public override string DefaultSubsetKM { get { return defaultSubsetKM; } }

		private string defaultSubsetSSM;

		public override string DefaultSubsetSSM { get { return defaultSubsetSSM; } }

		public override string BinderIngredient
		{
			get { return "GJ50-0002"; }
		}
	}

	#endregion Formulation Settings for Ixraren 840 family - Fine Texture
}
