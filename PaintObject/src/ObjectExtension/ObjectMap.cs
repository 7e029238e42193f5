using BaseObject;
using UniversalObject;
using UniversalObject.ObjectExtension;

namespace PaintObject
{
	namespace ObjectExtension{
		/// <summary>
		/// Map that adds owner reference names and an unknown-property handler to templates from
		/// the base map.
		/// </summary>
		public class ObjectMap:PaintObject.ObjectMap
		{
			/// <summary>
			/// Create new Formula object to use as a template
			/// </summary>
			/// <remarks>Also adds the owner reference names Colorants and Ratio.
			/// </remarks>
			/// <value>new Formula</value>
			public override PaintObject.Formula Formula 
			{ 
				get{
					PaintObject.Formula x=base.Formula;
					// Each get makes a fresh base Formula and adds these names to that instance.
					x.AddOwnerReferenceNames(new string[]{"Colorants","Ratio"});
					return x;
				}
			}
			/// <summary>
			/// Create new Ratio object to use as a template
			/// </summary>
			/// <remarks>Also adds the owner reference names ProductIngredient and Ingredients.
			/// </remarks>
			/// <value>new Ratio</value>
			public override PaintObject.Ratio Ratio 
			{ 
				get{
					PaintObject.Ratio x=base.Ratio;
					// The names are added to each new Ratio on every read.
					x.AddOwnerReferenceNames(new string[]{"ProductIngredient","Ingredients"});
					return x;
				}
			}
			public override PaintObject.UsageResult UsageResult 
			{ 
				get{
					UsageResult o=base.UsageResult;
	 				((PropertyObject)o).HandleUnknownProperty=o.SetUnknownProperty;
	 				return o;
	 			}
	 		}
		}

	}//end namespace
}//end namesapce
