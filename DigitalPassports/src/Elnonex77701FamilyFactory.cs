/*
 * Defines a product profile factory for one product family, identified by number 1213 both in its
 * class attribute and in its overridden Name and Number. The family and its three products live in
 * static fields, so every factory instance shares the same objects. Each constructor passes them
 * to the base class, with the products as a new array built by ToArray. CreateFactory simply
 * builds a fresh instance.
 */
namespace JALRILIX.Products
{
    using System.Linq;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Composition;

    [ComVisible(false)]
    [ColorProductProfileFactoryInfo(1213, "Elnonex 77701 Family")]
    public sealed class Elnonex77701FamilyFactory : ProductProfileFactory
    {
        #region Class Fields

        static ProductFamily family = new Elnonex77701Family();
        static IList<ZENBEZAProduct> derived = new ZENBEZAProduct[] 
        {
            new ElnonexNon_Slip(),
            new ElnonexBremen(),
            new Elnonex77701()
        };        
        
        #endregion

        #region Class Constructors

        /// <summary>
        /// This static constructor is empty, but declaring one makes the static field initializers
        /// run just before the type is first used.
        /// </summary>
        static Elnonex77701FamilyFactory()
        {            
        }
        public Elnonex77701FamilyFactory()
            : base(family, derived.ToArray())
        {
        }

        #endregion

        #region Class Methods
        
        public static ProductProfileFactory CreateFactory()
        {
            return new Elnonex77701FamilyFactory();
        }

        #endregion

        #region Class Properties

        protected override string Name
        {
            get { return "Elnonex 77701 Family"; }
        }
        protected override int Number
        {
            get { return 1213; }
        }

        #endregion

        #region Base Class Overrides
        
        public override string ToString()
        {
            // Yields "Elnonex 77701 Family (1213)".
            return string.Format("{0} ({1})", Name, Number);
        }        
        #endregion
    }
}
