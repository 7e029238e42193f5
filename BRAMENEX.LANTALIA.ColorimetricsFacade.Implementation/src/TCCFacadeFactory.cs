/*
 * Creates each facade with shared settings resolved once in the constructor. These are the
 * observation-setup provider, picked by a flag, and the BYK-mac WADE and curve-index
 * configurations, both read from one app setting. Each Create method returns a new facade instance
 * that receives these shared objects; the serialization facade gets none of them.
 */
using System;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using OV = BRAMENEX.LANTALIA.Optimizers;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation
{
    public sealed class TCCFacadeFactory : IFacadeFactory
    {
        private readonly ObservationSetupProvider _observationSetupProvider;
        /// <summary>
        /// This field and _cicByKmac are both derived from the same WADEConfiguration.BykMac
        /// setting, so they always refer to the same version choice.
        /// </summary>
        private readonly Common.WADEConfiguration _wcByKmac;
        private readonly Common.CurveIndexConfiguration _cicByKmac;

     
        /// <summary>
        /// True only when the configured BYK-mac WADE configuration is exactly the 2005 one;
        /// WADE2008Active works the same way.
        /// </summary>
        public bool WADE2005Active
        {
            get
            {                
                return this._wcByKmac == Common.WADEConfiguration.BykMac2005;
            }
        }

        public bool WADE2008Active
        {
            get
            {                
                return this._wcByKmac == Common.WADEConfiguration.BykMac2008;
            }
        }

        public TCCFacadeFactory(bool useQMatchWeights)
        {            
            this._observationSetupProvider = useQMatchWeights ? ObservationSetupProvider.QMatch : ObservationSetupProvider.NewWeights;
            
            // When the setting is absent, both configurations fall back to their BykMac2008
            // defaults.
            string setting = System.Configuration.ConfigurationManager.AppSettings["WADEConfiguration.BykMac"];

            try
            {
                // A setting that is not a valid version string makes the Version constructor
                // throw. Any failure from Version or GetBykMac is rewrapped as an
                // ApplicationException naming the expected values.
                this._wcByKmac = (setting != null) ? Common.WADEConfiguration.GetBykMac(new Version(setting)) : Common.WADEConfiguration.BykMac2008;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("The application setting for the BYK-mac WADE version is not correct. Specify the application setting 'WADEConfiguration.BykMac' with as value either 1.0.0.0 or 2008.0.0.0 which correspond to the old and new settings respectively.", ex);
            }

            try
            {
                // The same string is parsed again. If the WADE lookup above accepted it but the
                // curve-index lookup fails, a separate ApplicationException is raised.
                this._cicByKmac = (setting != null) ? Common.CurveIndexConfiguration.GetBykMac(new Version(setting)) : Common.CurveIndexConfiguration.BykMac2008;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("The application setting for the BYK-mac WADE version could not be applied to the Curve Index configuration. Contact TCC if you see this message.", ex);
            }
        }
        #region IFacadeFactory Members

        IOptimizerFacade IFacadeFactory.CreateOptimizerFacade()
        {
            return new OptimizerFacade(this._observationSetupProvider, this._wcByKmac);
        }

        IColorDifferenceFacade IFacadeFactory.CreateColorDifferenceFacade()
        {
            // Only the colour-difference facade receives the curve-index configuration as well.
            return new ColorDifferenceFacade(this._observationSetupProvider, this._wcByKmac, this._cicByKmac);
        }

        IPerceptionDescriptorsFacade IFacadeFactory.CreatePerceptionDescriptorsFacade()
        {
            return new PerceptionDescriptorsFacade(this._observationSetupProvider);
        }

        IReflectionFacade IFacadeFactory.CreateReflectionFacade()
        {
            return new ReflectionFacade(this._observationSetupProvider);
        }

        IInstrumentFacade IFacadeFactory.CreateInstrumentFacade()
        {            
            return new InstrumentFacade(this._observationSetupProvider);
        }

        ISerializationFacade IFacadeFactory.CreateSerializationFacade()
        {
            return new SerializationFacade();
        }
        #endregion
    }
}
