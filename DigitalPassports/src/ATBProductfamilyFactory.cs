/*
 * Defines the factory for product family 1511. It shares one family object and a one-element
 * product list built by the static constructor, passes both to the base on each construction, and
 * formats its name and number for display.
 */
using JALRILIX.Common.Composition;
using JALRILIX.Common.Entities;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Linq;
namespace JALRILIX.Products
{
	[ColorProductProfileFactoryInfo(1511, "ATB Product family"), ComVisible(false)]
	public sealed class ATBProductfamilyFactory : ProductProfileFactory
	{
		private static ProductFamily family;
		
		private static IList<ZENBEZAProduct> derived;
		/// <summary>
		/// Runs once before the type is first used, so every factory instance shares these same
		/// family and product objects.
		/// </summary>
		static ATBProductfamilyFactory()
		{
			ATBProductfamilyFactory.family = new ATBProductfamily();
			ATBProductfamilyFactory.derived = new ZENBEZAProduct[]
			{
				new ATBProduct()
			};
		}
		
		public ATBProductfamilyFactory()
			: base(ATBProductfamilyFactory.family, ATBProductfamilyFactory.derived.ToArray<ZENBEZAProduct>())
		{
		}
		
		public static ProductProfileFactory CreateFactory()
		{
			return new ATBProductfamilyFactory();
		}
		
		protected override string Name
		{
			get
			{
				return "ATB Product family";
			}
		}
		
		protected override int Number
		{
			get
			{
				return 1511;
			}
		}
		
		/// <summary>
		/// With the values below, this returns "ATB Product family (1511)".
		/// </summary>
		public override string ToString()
		{
			string arg = this.Name;
			int number = this.Number;
			return string.Format("{0} ({1})", arg, number);
		}
	}
}
