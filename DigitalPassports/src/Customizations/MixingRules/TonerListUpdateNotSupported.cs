using System;

using JALRILIX.Common.Entities;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Products.Customizations.MixingRules
{
    // BECAUSE WE ARE USING INHERITANCE, THIS CLASS IS NEEDED TO PREVENT INHERITED MIXING RULE CLASSES
    // FROM RUNNING FOR SPECIFIC SITUATIONS.
    // FOR INSTANCE, MIXING RULES FOR ZALNENO EXIST, HOWEVER IN THE CASE OF TONER LIST UPDATE WE
    // SHOULD NOT RUN THE ORIGINAL ZALNENO MIXING RULES, BECAUSE THE LOGIC TAKES PLACE IN THE FAMILY LEVEL,
    // SO IN ORDER TO PREVENT THE INHERITED RULES FROM RUNNING THIS CLASS IS NEEDED.
    // THIS CLASS IS NEEDED BECAUSE FOR THE ZALNENO CASE THE RULE ONLY NEEDS TO BE APPLIED ON THE FAMILY PRODUCT.
    internal class TonerListUpdateNotSupported : MixingEngineBase<MixingTonerListInput, MixingTonerListOutput>
    {
        #region Protected Members
        /// <summary>
        /// Every stage of the engine throws, so a toner-list update can never complete on a derived
        /// product. The family product must serve this request instead.
        /// </summary>
        protected override MixingTonerListOutput Process(MixingTonerListInput input)
        {
            throw new NotSupportedException("For Zalneno call the GetService<MixingTonerListInput, MixingTonerListOutput> method on the family instead of on the derived product.");
        }

        /// <summary>
        /// Validate also throws, so a call fails before any input is checked. A null input gets the
        /// same exception as a valid one.
        /// </summary>
        protected override void Validate(MixingTonerListInput input)
        {
            throw new NotSupportedException("For Zalneno call the GetService<MixingTonerListInput, MixingTonerListOutput> method on the family instead of on the derived product.");
        }

        /// <summary>
        /// PreProcess throws as well. If a subclass changes the order of the stages, the call is
        /// still refused at whichever stage runs first.
        /// </summary>
        protected override void PreProcess(MixingTonerListInput input)
        {
            throw new NotSupportedException("For Zalneno call the GetService<MixingTonerListInput, MixingTonerListOutput> method on the family instead of on the derived product.");
        }

        /// <summary>
        /// PostProcess throws too, so even an output produced elsewhere is never passed back
        /// through this engine.
        /// </summary>
        protected override void PostProcess(MixingTonerListOutput output)
        {
            throw new NotSupportedException("For Zalneno call the GetService<MixingTonerListInput, MixingTonerListOutput> method on the family instead of on the derived product.");
        }
        #endregion
    }
}
