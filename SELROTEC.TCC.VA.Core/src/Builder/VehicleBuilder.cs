using System;
using System.Collections.Generic;
using System.Linq;
using SELROTEC.TCC.VA.Core.Model;
using SELROTEC.TCC.VA.Settings.Configuration.Builder;
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Core.Builder
{
    /// <summary>
    /// Turns the damaged panels into litres of one product type using the settings table of a car size.
    /// An OnEdge panel takes its full amount, a Blend panel the settings' BlendPercentage of it.
    /// </summary>
    public abstract class VehicleBuilder
    {
        protected VehicleBuilder(ISettings settings, GuiHolder guiHolder)
        {
            Settings = settings;
            GuiHolder = guiHolder;
        }

        /// <summary>
        /// Correction in percent set with the paint bucket, shared by every builder.
        /// </summary>
        public static double Correction { get; set; }

        public string ProductType { get; set; }
        public string UnitOfMeasure { get; set; }
        public ISettings Settings { get; private set; }
        public GuiHolder GuiHolder { get; private set; }

        public double Build(List<DamagedCarPart> parts)
        {
            var productType = (ProductType)Enum.Parse(typeof(ProductType), ProductType);
            double volume = 0;

            foreach (var part in parts)
            {
                var amount = Settings.SettingList.Where(s => s.Part == part.PartOfTheCar && s.ProductType == productType).Sum(s => s.Value);

                switch (part.GetCurrentState())
                {
                    case CarState.OnEdge:
                        volume += amount;
                        break;
                    case CarState.Blend:
                        volume += amount * Settings.BlendPercentage;
                        break;
                }
            }
            return volume;
        }

        public double BuildWithCorrection(List<DamagedCarPart> parts)
        {
            return Build(parts) * (100 + Correction) / 100;
        }
    }
}
