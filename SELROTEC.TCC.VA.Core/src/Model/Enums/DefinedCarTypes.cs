using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Core.Model.Enums
{
    /// <summary>
    /// Car types offered by the viewer; the values are the CarType numbers the presenter casts.
    /// </summary>
    public enum DefinedCarTypes
    {
        SmallCar = CarType.SuperMini,
        CompactCar = CarType.Compact,
        IntermediateCar = CarType.Intermediate,
        LargeCar = CarType.Full,
        SpecialtyVehicle = CarType.Suv,
        Truck = CarType.Truck
    }
}
