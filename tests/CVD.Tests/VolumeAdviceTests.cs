/*
 * Drives the volume-advice presenter through a stub view. After clearing the presenter and picking
 * the compact vehicle, repeated Process calls on a part step that part through its states.
 * CalculateVolume is then checked against a value rebuilt from the compact settings table.
 */
using SELROTEC.TCC.VA.Core.Model;
using SELROTEC.TCC.VA.Core.Model.Events.Args;
using SELROTEC.TCC.VA.Core.Model.States.Concrete;
using SELROTEC.TCC.VA.Core.Presentation;
using SELROTEC.TCC.VA.Core.View;
using SELROTEC.TCC.VA.Settings.Enumerations;
using Xunit;

namespace CVD.Tests
{
    public class VolumeAdviceTests
    {
        /// <summary>
        /// Holds only the properties the test sets and ignores every state-change notification.
        /// </summary>
        private sealed class View : IVaView
        {
            public string ColorType { get; set; }
            public double VolumeAdvice { get; set; }
            public string ProductType { get; set; }
            public string UnitOfMeasure { get; set; }
            public string PrimerProductLine { get; set; }
            public string BaseCoatProductLine { get; set; }
            public string ClearCoatProductLine { get; set; }
            public void OnVehicleStateChanged(object sender, VehicleStateChangedArgs e) { }
        }

        [Fact]
        public void CompactHoodOnEdgeAndRoofBlend()
        {
            var view = new View { ProductType = "Basecoat", UnitOfMeasure = "Liter", BaseCoatProductLine = "AutowaveMM" };
            var presenter = new VaPresenter(view);
            // CleanUp is called first and again at the end, which keeps this test's parts apart
            // from any other use of the presenter.
            presenter.CleanUp();
            presenter.SetVehicleBuilder((int)CarType.Compact);

            presenter.Process(new DamagedCarPart(PartOfTheCar.Hood, NotSelectedState.Instance));   // on edge
            presenter.Process(new DamagedCarPart(PartOfTheCar.Roof, NotSelectedState.Instance));   // on edge
            // Processing the roof a second time moves it from on-edge to blend, as the assertion
            // below checks.
            presenter.Process(new DamagedCarPart(PartOfTheCar.Roof, NotSelectedState.Instance));   // blend

            // compact basecoat: hood 0.315 full + roof blended at 52 %, AutowaveMM basecoat factor 1.1
            var roof = presenter.GetDamagedCarParts().Find(p => p.PartOfTheCar == PartOfTheCar.Roof);
            Assert.Equal(CarState.Blend, roof.GetCurrentState());
            // The roof basecoat value is read from the compact settings list rather than
            // hard-coded, so the expectation follows that table.
            var compactRoofBasecoat = new SELROTEC.TCC.VA.Settings.Configuration.Builder.Concrete.CompactSettings(1, 1, 1)
                .SettingList.Find(s => s.Part == PartOfTheCar.Roof && s.ProductType == ProductType.Basecoat).Value;
            // The expectation is round((0.315 + roof × 0.52) × 1.1, 4). For example, a roof value
            // of 0.5 would give (0.315 + 0.26) × 1.1 = 0.6325.
            Assert.Equal(System.Math.Round((0.315 + compactRoofBasecoat * 0.52) * 1.1, 4), presenter.CalculateVolume());
            presenter.CleanUp();
        }
    }
}
