using System.Collections.Generic;
using System.Collections.ObjectModel;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Engines.BasePaints
{
    /// <summary>
    /// Holds, for a specific product family, the details necessary to process the base paints.
    /// </summary>
    public class BasePaintHandlerCollection : IBasePaintHandlerCollection
    {
        /// <summary>
        /// The detail of all the base paint rules for the underlying family.
        /// </summary>
        public Collection<IBasePaintProductDetails> Details { get; }

        /// <summary>
        /// The default subsets, usefull when resetting the rules.
        /// </summary>
        public Dictionary<BasePaintRuleType, string> DefaultSubsets { get; }

        /// <summary>
        /// The product family implied by the collection.
        /// </summary>
        public ProductFamily FamilyProduct { get; }

        /// <summary>
        /// Creates a collection for a family.
        /// </summary>
        /// <param name="family">The product family.</param>
        public BasePaintHandlerCollection(ProductFamily family)
        {
            // The family is stored as given, with no null check, and never changes afterwards
            // because the property has only a getter.
            FamilyProduct = family;
            // Starts empty, so a reset finds no default subset for any rule type until one is
            // added.
            DefaultSubsets = new Dictionary<BasePaintRuleType, string>();
            Details = new Collection<IBasePaintProductDetails>();
        }
    }
}
