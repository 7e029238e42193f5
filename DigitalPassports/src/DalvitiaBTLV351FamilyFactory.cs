/*
 * Builds the product profile factory for the Dalvitia BT LV351 family. The attribute ties the
 * family number and display name to the class. The constructor passes the base class the shared
 * family object and an array of derived products, which holds one DalvitiaBTLV351.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Services;
using SELROTEC.DDC.Fractal;
using System.Runtime.InteropServices;

namespace JALRILIX.Products
{
	[ColorProductProfileFactoryInfo( (int)ProductIdentification.DalvitiaBTLV351Family, "Dalvitia BT LV351 Family")]
	[ComVisible(false)]
	public sealed class DalvitiaBTLV351FamilyFactory : ProductProfileFactory
	{
		static ProductFamily family = new DalvitiaBTLV351Family();
		/// <summary>
		/// The constructor's ToArray call gives each factory a fresh array, but the product objects
		/// in it are shared by all factories.
		/// </summary>
		static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[]
		{
			new DalvitiaBTLV351(),
		};

		public DalvitiaBTLV351FamilyFactory():base(family, derived.ToArray())
		{
		}
		/// <summary>
		/// Registration passes this method as the creation delegate.
		/// </summary>
		public static ProductProfileFactory CreateFactory()
		{
			return new DalvitiaBTLV351FamilyFactory();
		}
		protected override string Name
		{
			get
			{
				return "Dalvitia BT LV351 Family";
			}
		}
		protected override int Number
		{
			get
			{
				return (int) ProductIdentification.DalvitiaBTLV351Family;
			}
		}
		
		/// <summary>
		/// This gives the display name followed by the family number in parentheses.
		/// </summary>
		public override string ToString()
		{
		  return String.Format ("{0} ({1})", this.Name, this.Number);
		}
	}
}
