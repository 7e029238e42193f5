/*
 * Blocks binder-correction mixing requests on this product by filling the MixingEngineBase
 * pipeline for MixingBinderCorrectInput and MixingBinderCorrectOutput with four stage overrides.
 * Each override throws NotSupportedException with the same message, which directs the caller to
 * GetService on the family. No stage returns normally, so whichever stage runs first ends the
 * request.
 */
using System;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Products.Customizations.MixingRules
{
    internal class BinderCorrectionNotSupported : MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>
    {
        protected override void Validate(MixingBinderCorrectInput input)
        {
            // The message text is repeated word for word in all four overrides, so any change to
            // it must be made in each one.
            throw new NotSupportedException("For Zalneno call the GetService<MixingBinderCorrectInput, MixingBinderCorrectOutput> method on the family instead of on the derived product.");
        }

        protected override void PreProcess(MixingBinderCorrectInput input)
        {
            throw new NotSupportedException("For Zalneno call the GetService<MixingBinderCorrectInput, MixingBinderCorrectOutput> method on the family instead of on the derived product.");
        }

        /// <summary>
        /// Declares a MixingBinderCorrectOutput return but never produces one; every call ends in
        /// the exception.
        /// </summary>
        protected override MixingBinderCorrectOutput Process(MixingBinderCorrectInput input)
        {
            throw new NotSupportedException("For Zalneno call the GetService<MixingBinderCorrectInput, MixingBinderCorrectOutput> method on the family instead of on the derived product.");
        }
        
        protected override void PostProcess(MixingBinderCorrectOutput output)
        {
            throw new NotSupportedException("For Zalneno call the GetService<MixingBinderCorrectInput, MixingBinderCorrectOutput> method on the family instead of on the derived product.");
        }
    }
}
