/*
 * Mediates between an IVaView and the shared Vehicle singleton. Part clicks and car-type choices
 * change the model, and each change ends in CalculateVolume, which pushes a rounded estimate back
 * to the view. Process cycles a part's state and then adds, replaces or removes it in
 * Vehicle.Instance.Parts. SetVehicleBuilder(int) swaps in a builder for the chosen car type using
 * the view's product-line factors. Parts and builder live on Vehicle.Instance, so every presenter
 * shares them.
 */
using System;
using System.Collections.Generic;
using SELROTEC.TCC.VA.Core.Builder;
using SELROTEC.TCC.VA.Core.Builder.Concrete;
using SELROTEC.TCC.VA.Core.Model;
using SELROTEC.TCC.VA.Core.Model.Events.Args;
using SELROTEC.TCC.VA.Core.Model.ProductLine;
using SELROTEC.TCC.VA.Core.View;
using SELROTEC.TCC.VA.Settings.Enumerations;
using SELROTEC.TCC.VA.Settings.Measurement;

namespace SELROTEC.TCC.VA.Core.Presentation
{
    public sealed class VaPresenter
    {
        /// <summary>
        /// Public delegate field rather than an event, so outside code can also reassign or invoke
        /// it; the constructor adds the view's handler.
        /// </summary>
        public EventHandler<VehicleStateChangedArgs> VehicleStateChanged;

        public VaPresenter(IVaView view)
        {
            View = view;

            BindVehicleEvents();
        }

        /// <summary>
        /// Re-evaluated on each read, so it follows the view's current ColorType string.
        /// </summary>
        private double ColorTypeFactor
        {
            get { return GetColorTypeFactor(); }
        }

        public IVaView View { get; private set; }

        private void BindVehicleEvents()
        {
            VehicleStateChanged += View.OnVehicleStateChanged;
        }

        /// <summary>
        /// Handles one click on a part. It finds the stored entry for the same PartOfTheCar, or
        /// stores the incoming part if none exists, and advances that entry one state. It then
        /// keeps the incoming object with the new state, or drops the entry once the cycle returns
        /// to NotSelected. Example: an entry in OnEdge becomes Blend and is replaced by the
        /// incoming part; the next click moves it to NotSelected and removes it.
        /// </summary>
        private static void AddDamagedPart(DamagedCarPart damagedCarPart)
        {
            var currentDamagedPart = GetDamagedCarPart(damagedCarPart.PartOfTheCar);

            currentDamagedPart = AddDamagedPart(currentDamagedPart, damagedCarPart);
            // Advancing must come before the check and before UpdateDamagedPart, which copies this
            // advanced state onto the incoming part.
            ChangeStateOf(currentDamagedPart);

            if (currentDamagedPart.GetCurrentState() != CarState.NotSelected)
            {
                UpdateDamagedPart(currentDamagedPart, damagedCarPart);
            }
            else
            {
                RemoveDamagedPart(currentDamagedPart);
            }
        }

        /// <summary>
        /// Linear scan that returns the first part with a matching PartOfTheCar, or null. Process
        /// itself never stores two entries for one position.
        /// </summary>
        private static DamagedCarPart GetDamagedCarPart(PartOfTheCar partOfTheCar)
        {
            DamagedCarPart currentDamagedPart = null;

            foreach (var carPart in Vehicle.Instance.Parts)
            {
                if (carPart.PartOfTheCar != partOfTheCar)
                {
                    continue;
                }

                currentDamagedPart = carPart;
                break;
            }
            return currentDamagedPart;
        }

        /// <summary>
        /// Returns an existing entry unchanged. Only on null does it append the incoming part,
        /// which then serves as both current and incoming for the rest of AddDamagedPart.
        /// </summary>
        private static DamagedCarPart AddDamagedPart(DamagedCarPart currentDamagedPart, DamagedCarPart damagedCarPart)
        {
            if (currentDamagedPart == null)
            {
                Vehicle.Instance.Parts.Add(damagedCarPart);
                currentDamagedPart = damagedCarPart;
            }
            return currentDamagedPart;
        }

        /// <summary>
        /// Returns the live shared list, not a copy; callers see later changes until CleanUp swaps
        /// in a new list.
        /// </summary>
        public List<DamagedCarPart> GetDamagedCarParts()
        {
            return Vehicle.Instance.Parts;
        }

        /// <summary>
        /// Replaces the stored entry with the incoming object, which carries the advanced state and
        /// moves to the end of the list. When both arguments are the same newly added object, it
        /// stays in the list exactly once.
        /// </summary>
        private static void UpdateDamagedPart(DamagedCarPart currentDamagedPart, DamagedCarPart damagedCarPart)
        {
            damagedCarPart.State = currentDamagedPart.State;

            Vehicle.Instance.Parts.Remove(currentDamagedPart);
            Vehicle.Instance.Parts.Add(damagedCarPart);
        }

        private static void RemoveDamagedPart(DamagedCarPart currentDamagedPart)
        {
            Vehicle.Instance.Parts.Remove(currentDamagedPart);
        }

        /// <summary>
        /// Installs the builder on the shared Vehicle and recomputes at once, so the view's
        /// estimate matches the new car type.
        /// </summary>
        private void SetVehicleBuilder(VehicleBuilder builder)
        {
            Vehicle.Instance.SetVehicleBuilder(builder);
            CalculateVolume();
        }

        /// <summary>
        /// Reads the three product-line names from the view at call time, so later edits to them
        /// only count on the next call. Each named CarType gets its own builder. Any other value,
        /// including an int outside the enum, falls to UnknownCarBuilder.
        /// </summary>
        public void SetVehicleBuilder(int carType)
        {
            VehicleBuilder builder;

            var primerProductLine = new PrimerProductLine(View.PrimerProductLine);
            var baseCoatProductLine = new BaseCoatProductLine(View.BaseCoatProductLine);
            var clearCoatProductLine = new ClearCoatProductLine(View.ClearCoatProductLine);

            var parsedCarType = GetCarType(carType);

            switch (parsedCarType)
            {
                case CarType.Mini:
                    builder = new SuperMiniBuilder(primerProductLine.ProductFactor, baseCoatProductLine.ProductFactor, clearCoatProductLine.ProductFactor);
                    break;

                case CarType.Compact:
                    builder = new CompactBuilder(primerProductLine.ProductFactor, baseCoatProductLine.ProductFactor, clearCoatProductLine.ProductFactor);
                    break;

                case CarType.Intermediate:
                    builder = new IntermediateBuilder(primerProductLine.ProductFactor, baseCoatProductLine.ProductFactor, clearCoatProductLine.ProductFactor);
                    break;

                case CarType.FullSize:
                    builder = new FullSizeBuilder(primerProductLine.ProductFactor, baseCoatProductLine.ProductFactor, clearCoatProductLine.ProductFactor);
                    break;

                case CarType.SUV:
                    builder = new SUVBuilder(primerProductLine.ProductFactor, baseCoatProductLine.ProductFactor, clearCoatProductLine.ProductFactor);
                    break;

                case CarType.Truck:
                    builder = new TruckBuilder(primerProductLine.ProductFactor, baseCoatProductLine.ProductFactor, clearCoatProductLine.ProductFactor);
                    break;

                default:
                    builder = new UnknownCarBuilder(primerProductLine.ProductFactor, baseCoatProductLine.ProductFactor, clearCoatProductLine.ProductFactor);
                    break;
            }

            SetVehicleBuilder(builder);
        }

        public VehicleBuilder GetCurrentVehicleBuilder()
        {
            return Vehicle.Instance.GetVehicleBuilder();
        }

        /// <summary>
        /// Takes the builder estimate from Vehicle.Repair and divides it by the color factor. It
        /// converts the result with Measure.In to the view's unit, rounds to four decimals, stores
        /// it in the view and publishes it. Example: if Repair gives 12 and ColorType is Metallic,
        /// then 12 / 1.2 = 10 before conversion.
        /// </summary>
        public double CalculateVolume()
        {
            double volumeAdvice = Vehicle.Instance.Repair(View.ProductType, View.UnitOfMeasure);

            volumeAdvice /= ColorTypeFactor;

            var convertedVolumeAdvice = Measure.In(volumeAdvice, Measure.GetUnitOfMeasure(View.UnitOfMeasure));

            View.VolumeAdvice = Math.Round(convertedVolumeAdvice, 4);

            // Null check lets it run with no subscribers; the published Estimate is the rounded
            // value just stored in the view.
            if (VehicleStateChanged != null)
            {
                VehicleStateChanged(this, new VehicleStateChangedArgs { Estimate = View.VolumeAdvice });
            }

            // Reads the value back through the view's getter instead of returning the local
            // result.
            return View.VolumeAdvice;
        }

        /// <summary>
        /// Null ColorType gives factor 1. A non-null string goes to Enum.Parse, which throws when
        /// it names no ColorType. Metallic yields 1.2 and every other member yields 1.0.
        /// </summary>
        private double GetColorTypeFactor()
        {
            if (View.ColorType == null)
            {
                return 1;
            }

            var parsedColorType = (ColorType)System.Enum.Parse(typeof(ColorType), View.ColorType);

            switch (parsedColorType)
            {
                case ColorType.Metallic:
                    return 1.2;

                default:
                    return 1.0;
            }
        }

        private static void ChangeStateOf(DamagedCarPart damagedCarPart)
        {
            damagedCarPart.State = damagedCarPart.NextState();
        }

        /// <summary>
        /// Entry point for a part click: updates the part list, then recalculates and notifies the
        /// view.
        /// </summary>
        public void Process(DamagedCarPart damagedCarPart)
        {
            AddDamagedPart(damagedCarPart);
            CalculateVolume();
        }

        /// <summary>
        /// Replaces rather than clears the list, so references taken earlier from
        /// GetDamagedCarParts keep the old parts; the builder stays as set.
        /// </summary>
        public void CleanUp()
        {
            Vehicle.Instance.Parts = new List<DamagedCarPart>();
        }

        private CarType GetCarType(int carType)
        {
            return Vehicle.Instance.GetCarType(carType);
        }
    }
}
