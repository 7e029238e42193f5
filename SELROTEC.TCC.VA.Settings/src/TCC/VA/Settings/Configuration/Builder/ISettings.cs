/*
 * Contract exposing a list of part, product type and value entries, plus a blend percentage.
 */
using System.Collections.Generic;
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Settings.Configuration.Builder
{
    public interface ISettings
    {
        List<Setting<PartOfTheCar, ProductType, double>> SettingList { get; }

        double BlendPercentage { get; }
    }
}
