/*
 * Contract the presenter works through. It reads the string settings and product-line names,
 * writes the rounded VolumeAdvice, and hands each new estimate to OnVehicleStateChanged.
 */
using SELROTEC.TCC.VA.Core.Model.Events.Args;

namespace SELROTEC.TCC.VA.Core.View
{
    public interface IVaView
    {
        string ColorType { get; set; }
        double VolumeAdvice { get; set; }
        string ProductType { get; set; }
        string UnitOfMeasure { get; set; }
        string PrimerProductLine { get; set; }
        string BaseCoatProductLine { get; set; }
        string ClearCoatProductLine { get; set; }

        void OnVehicleStateChanged(object sender, VehicleStateChangedArgs e);
    }
}
