using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Linq;

using Fractal=SELROTEC.DDC.Fractal;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;

namespace JALRILIX.Products {
	/// <summary>
	/// Defines product factory
	/// </summary>
	[JALRILIX.Common.Composition.ColorProductProfileFactoryInfo(1499,
		"902BC LG Family")]
	[ComVisible(false)]
	public sealed class _902BCLGFamilyFactory:ProductProfileFactory {
		static ProductFamily family;
		static IList<ZENBEZAProduct> derived;
		/// <summary>
		/// Family and member list are built once per process and shared by every factory instance.
		/// </summary>
		static _902BCLGFamilyFactory() {
			family=new _902BCLGFamily();
			// Five member products; the base constructor receives a fresh array copy on each
			// construction.
			derived=new ZENBEZAProduct[] {
				new BW_902LG(),
				new _902LG(),
				new BW_922LG(),
				new ECO_901LG(),
				new _902BCLG()
			};
		}
		/// <summary>
		/// Product factory constructor
		/// </summary>
		public _902BCLGFamilyFactory() : base(family, derived.ToArray()) { }
		
		/// <summary>
		/// Provides factory method
		/// </summary>
		/// <returns><see cref="ProductProfileFactory"/></returns>
		public static ProductProfileFactory CreateFactory() {
			return new _902BCLGFamilyFactory();
		}
		
		/// <summary>
		/// Gets the factory name
		/// </summary>
		protected override string Name {
			get {
				// Must match the name in the ColorProductProfileFactoryInfo attribute above.
				return "902BC LG Family";
			}
		}
		/// <summary>
		/// Gets the factory number
		/// </summary>
		protected override int Number {
			get {
				// Must match the number 1499 in the attribute.
				return 1499;
			}
		}
		/// <summary>
		/// Reports a readable representation of the factory
		/// </summary>
		/// <returns><see cref="System.String"/></returns>
		public override string ToString() {
			// Renders as "902BC LG Family (1499)".
			return String.Format("{0} ({1})", Name, Number);
		}
	}

}
