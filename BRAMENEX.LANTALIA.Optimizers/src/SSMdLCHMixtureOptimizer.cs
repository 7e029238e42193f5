using BRAMENEX.LANTALIA.Common;
using BRAMENEX.LANTALIA.Optimizers.Models;
using BRAMENEX.LANTALIA.Standards;

namespace BRAMENEX.LANTALIA.Optimizers
{
    /// <summary>
    /// Implements an optimizer that fits a Saunderson corrected Kubelka Munck model to the dLCH color values of one or more ObservationSetups.
    /// </summary>
    public class SSMdLCHMixtureOptimizer : dLCHMixtureOptimizer
    {
        /// <summary>
        /// Initializes an instance of BRAMENEX.LANTALIA.Optimizers.SSMdLCHMixtureOptimizer.
        /// </summary>
        public SSMdLCHMixtureOptimizer()
            : base(new SSMdLCHModel())
        { }

        /// <summary>
        /// Scenes must reach the model, and the model must be prepared from mixture, product and
        /// target, before the base run starts. The same model object is used as both SSMdLCHModel
        /// and DuncanModel.
        /// </summary>
        public override void Run()
        {
            ((SSMdLCHModel)this.Model).ObservationSetups = this.Scenes;
            ((DuncanModel)this.Model).Prepare(this.Mixture, this.Product, "SSM", Target);
            base.Run();
        }
    }
}
