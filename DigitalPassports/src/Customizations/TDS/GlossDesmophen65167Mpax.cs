using static SELROTEC.DDC.Fractal.Model;

namespace JALRILIX.Products.Customizations.TDS
{
    using SELROTEC.DDC.Common.Engines.MVVMBase;
    using SELROTEC.DDC.Fractal.Interfaces;

    public sealed partial class GlossDesmophen65167Mpax : TechnicalDataSheetViewModel
    {
    }
}
