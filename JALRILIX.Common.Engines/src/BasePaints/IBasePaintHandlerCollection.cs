using System.Collections.Generic;
using System.Collections.ObjectModel;
using JALRILIX.Common.Entities;

namespace JALRILIX.Common.Engines.BasePaints
{
    /// <summary>
    /// Holds, for a specific product family, the details necessary to process the base paints.
    /// </summary>
    public interface IBasePaintHandlerCollection
    {
        /// <summary>
        /// The detail of all the base paint rules for the underlying family.
        /// </summary>
        Collection<IBasePaintProductDetails> Details { get; }

        /// <summary>
        /// The default subsets, usefull when resetting the rules.
        /// </summary>
        Dictionary<BasePaintRuleType, string> DefaultSubsets { get; }

        /// <summary>
        /// The product family implied by the collection.
        /// </summary>
        ProductFamily FamilyProduct { get; }
    }
}
