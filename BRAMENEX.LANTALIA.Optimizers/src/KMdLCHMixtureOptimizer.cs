using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Optimizers.Models;
using BRAMENEX.LANTALIA.Standards;

namespace BRAMENEX.LANTALIA.Optimizers
{
    /// <summary>
    /// Implements an optimizer that fits a Kubelka Munck model to the dLCH color values of one or more ObservationSetups.
    /// </summary>
    public class KMdLCHMixtureOptimizer : dLCHMixtureOptimizer
    {
        /// <summary>
        /// Initializes an instance of BRAMENEX.LANTALIA.Optimizers.KMdLCHMixtureOptimizer.
        /// </summary>
        public KMdLCHMixtureOptimizer()
            : base(new KMdLCHModel())
        { }

        /// <summary>
        /// Scenes must reach the model, and the model must be prepared from mixture, product and
        /// target, before the base run starts. The same model object is used as both KMdLCHModel
        /// and DuncanModel.
        /// </summary>
        public override void Run()
        {
            ((KMdLCHModel)this.Model).ObservationSetups = this.Scenes;
            ((DuncanModel)this.Model).Prepare(this.Mixture, this.Product, "KM", Target);
            base.Run();
        }
    }
}
