/*
 * Holds the damaged parts and the current VehicleBuilder, and turns them into a volume estimate
 * through the builder. The presenter reaches it only through the lazily created Instance, so that
 * object's Parts and builder are shared by all callers. The public constructor still allows
 * separate instances.
 */
using System.Collections.Generic;
using SELROTEC.TCC.VA.Core.Builder;
using SELROTEC.TCC.VA.Core.Builder.Concrete;
using SELROTEC.TCC.VA.Settings.Enumerations;
using SELROTEC.TCC.VA.Settings.Measurement;

namespace SELROTEC.TCC.VA.Core.Model
{
    internal sealed class Vehicle
    {
        private static Vehicle _vehicleInstance;
        private VehicleBuilder _builder;

        public Vehicle()
        {
            Parts = new List<DamagedCarPart>();
            // Default builder with all three product factors at 1, so Repair works before any car
            // type is chosen.
            _builder = new SuperMiniBuilder(1, 1, 1);
        }

        public CarSize Size { get; set; }
        public List<DamagedCarPart> Parts { get; internal set; }

        public static Vehicle Instance
        {
            get { return _vehicleInstance ?? (_vehicleInstance = new Vehicle()); }
        }

        public double Repair(string productType, string unitOfMeasure)
        {
            // Either value null returns 0 without touching the builder.
            if (productType == null || unitOfMeasure == null)
            {
                return 0;
            }
            _builder.ProductType = productType;
            _builder.UnitOfMeasure = unitOfMeasure;

            var volumeAdvice = _builder.BuildWithCorrection(Parts);

            return volumeAdvice;
        }

        public void SetVehicleBuilder(VehicleBuilder builder)
        {
            _builder = builder;
        }

        public VehicleBuilder GetVehicleBuilder()
        {
            return _builder;
        }

        /// <summary>
        /// Plain cast with no range check; an undefined number yields an undefined CarType value.
        /// </summary>
        public CarType GetCarType(int carType)
        {
            return (CarType) carType;
        }
    }
}
