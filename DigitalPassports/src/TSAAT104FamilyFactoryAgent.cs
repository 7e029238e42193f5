/*
 * Wires the TSA AT104 product family into the colour product-profile agent. Extension methods
 * register a factory creator under the family's enumeration number, then fetch that factory, and
 * its derived product, by number. The factory builds its family object and derived product list
 * once, in a static constructor, and passes them to the ProductProfileFactory base on each
 * construction. The formulation settings class exposes a settable context and read-only
 * formulation strings.
 */
using System;
using JALRILIX.Common.Entities;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Agents;


namespace JALRILIX.Products
{
  [ComVisible(false)]
    public static partial class TSAAT104FamilyFactoryExtension
    {
        public static TSAAT104 GetTSAAT104(this TSAAT104FamilyFactory factory)
        {
            // The `as` cast yields null when the product found under this number is not a
            // TSAAT104.
            return factory.GetDerivedProduct((int)TSAAT104FactoryEnumeration.TSAAT104) as TSAAT104;
        }

        public static void RegisterTSAAT104FamilyFactory(this ColorProductProfileAgent agent)
        {
            // The metadata number and name match the class attribute and the Name and Number
            // overrides, so a change must be made in all three places.
            agent.RegisterProductProfileFactory<ProductProfileFactory>(new ColorProductProfileFactoryMetadata((int)FamilyFactoryEnumeration.TSAAT104Family, "TSA AT104 Family"), TSAAT104FamilyFactory.CreateFactory); 
        }

        public static TSAAT104FamilyFactory GetTSAAT104FamilyFactory(this ICPPFactoryAgent agent)
        {
            // Yields null when the factory registered under this number is of another type.
            return agent.GetProfileFactory((int)FamilyFactoryEnumeration.TSAAT104Family) as TSAAT104FamilyFactory;
        }

    }

   sealed class TSAAT104FormulationSettings : TSAAT104FamilyFormulationSettings
   {
      #region Context
      public override object Context
      {
         get { return context; }
         set { context = value; }
      }
      private object context;
      #endregion

      #region DefaultSubsetKM
      public override string DefaultSubsetKM
      {
         get { return defaultSubsetKM; }
      }
      private string defaultSubsetKM;
      #endregion

      #region DefaultSubsetSSM
      public override string DefaultSubsetSSM
      {
         get { return defaultSubsetSSM; }
      }
      private string defaultSubsetSSM;
      #endregion
       
      #region Binder Ingredient
      public override string BinderIngredient
      {
          get { return ""; }
      }
      #endregion
   }

    [ComVisible(false)]
    [ColorProductProfileFactoryInfo((int)FamilyFactoryEnumeration.TSAAT104Family, "TSA AT104 Family")]
    public sealed class TSAAT104FamilyFactory : ProductProfileFactory
    {

        public TSAAT104FamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        protected override string Name
        {
            get
            {
                return "TSA AT104 Family";
            }
        }

        protected override int Number
        {
            get
            {
                return (int)FamilyFactoryEnumeration.TSAAT104Family;
            }
        }

        public static ProductProfileFactory CreateFactory()
        {
            return new TSAAT104FamilyFactory();
        }

        private static ProductFamily family;
        private static IList<ZENBEZAProduct> derived;

        /// <summary>
        /// Runs before the first instance is built, so the constructor's base call always sees a
        /// non-null family and derived list, shared by every instance.
        /// </summary>
        static TSAAT104FamilyFactory()
        {
            family = new TSAAT104Family();
            derived = new ZENBEZAProduct[] 
            {
            new TSAAT104(),
            };
        }
         
        #region ToString override

        public override string ToString()
        {
            // Formats as the name, then the number in parentheses.
            return String.Format("{0} ({1})", Name, Number);
        }

        #endregion
    }
}
