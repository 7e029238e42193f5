/*
 * Declares the binder correction engine with a constructor that ignores its collection and adds no
 * overrides, so its behaviour is only what the base class supplies.
 */
using JALRILIX.Common.Engines;
using JALRILIX.Common.Engines.MixingRules;
using JALRILIX.Common.Engines.MixingRules.Models;

namespace JALRILIX.Products.Customizations.MixingRules
{
    [System.Runtime.InteropServices.ComVisible(false)]
    public sealed class BinderCorrectionEngineZalneno : MixingEngineBase<MixingBinderCorrectInput, MixingBinderCorrectOutput>
    {
        public BinderCorrectionEngineZalneno(BasePaintHandlerCollection basePaints)
        {
        }
    }
}
