/*
 * Narrows the inherited compatibility check: a toner list counts as compatible only when the base
 * check passes and BaseCount is exactly two.
 */
namespace JALRILIX.Products
{
    using JALRILIX.Common.Engines;
    using JALRILIX.Common.Engines.BasePaints;
    using static SELROTEC.DDC.Fractal.Model;
    using TonerList = JALRILIX.Common.Engines.MixingRules.Models.MixingTonerListOutput;

    public partial class Beldeto_424_BasePaint_04
    {
        public override bool IsCompatible(TonerList tonerList)
        {
            return base.IsCompatible(tonerList) && base.BaseCount == 2;
        }
    }
}
