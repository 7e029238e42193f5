/*
 * Draws the panel polygons of the chosen vehicle and turns mouse clicks into panel updates for the
 * presenter it creates for itself. SetVehicleBuilder must run first: until then the polygon map is
 * empty, so clicks and painting find no panels. When the presenter reports a state change, the
 * control repaints and forwards the event. A paint bucket correction is stored on all builders
 * before the volume is recalculated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using SELROTEC.TCC.VA.Core.Builder;
using SELROTEC.TCC.VA.Core.Model;
using SELROTEC.TCC.VA.Core.Model.Events.Args;
using SELROTEC.TCC.VA.Core.Model.States.Concrete;
using SELROTEC.TCC.VA.Core.Presentation;
using SELROTEC.TCC.VA.Core.View;
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Control
{
    /// <summary>
    /// Drawing of the car with one clickable polygon per panel. Each click advances the panel's state
    /// (not selected, on edge, blend) through the presenter, which recalculates the volume advice.
    /// </summary>
    public class ImageMap : UserControl, IVaView
    {
        private readonly VaPresenter _presenter;
        private Dictionary<PartOfTheCar, Point[]> _guiPoints = new Dictionary<PartOfTheCar, Point[]>();

        public ImageMap()
        {
            // Double buffering keeps the full repaint of every polygon from flickering after each
            // Invalidate.
            DoubleBuffered = true;
            _presenter = new VaPresenter(this);
        }

        public string ColorType { get; set; }
        public double VolumeAdvice { get; set; }
        public string ProductType { get; set; }
        public string UnitOfMeasure { get; set; }
        public string PrimerProductLine { get; set; }
        public string BaseCoatProductLine { get; set; }
        public string ClearCoatProductLine { get; set; }
        public string MixAmountType { get; set; }

        public VehicleBuilder CurrentBuilder
        {
            get { return _presenter.GetCurrentVehicleBuilder(); }
        }

        public event EventHandler<VehicleStateChangedArgs> VehicleStateViewChanged;

        public void OnVehicleStateChanged(object sender, VehicleStateChangedArgs e)
        {
            // Repaints first so that panel colours follow the new states, then passes the same
            // event on with this control as sender.
            Invalidate();
            var handler = VehicleStateViewChanged;

            if (handler != null)
            {
                handler(this, e);
            }
        }

        public void SetVehicleBuilder(int carType)
        {
            _presenter.SetVehicleBuilder(carType);
            // Read after the presenter has switched builders, so the outline matches the new
            // vehicle type.
            SetGuiPoints(CurrentBuilder.GuiHolder.GuiPoints);
        }

        public void SetGuiPoints(Dictionary<PartOfTheCar, Point[]> guiPoints)
        {
            _guiPoints = guiPoints;
            var all = guiPoints.Values.SelectMany(p => p).ToList();
            // The minimum size is the furthest corner plus a 10 pixel margin. Car outlines reach
            // 390 by 280, giving 400 by 290; trucks reach 460, giving 470 by 290.
            MinimumSize = all.Count == 0 ? Size.Empty : new Size(all.Max(p => p.X) + 10, all.Max(p => p.Y) + 10);
            Invalidate();
        }

        public void PaintBucketCorrectionChanged(object sender, CorrectionChangedArgs e)
        {
            // Correction is static, so the new value applies to every builder, not only the
            // current one.
            VehicleBuilder.Correction = e.Correction;
            _presenter.CalculateVolume();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            foreach (var part in _guiPoints)
            {
                using (var path = new GraphicsPath())
                {
                    path.AddPolygon(part.Value);

                    // The first polygon that contains the click is the only one processed; the
                    // part is sent in NotSelectedState without looking up its current state.
                    if (path.IsVisible(e.Location))
                    {
                        _presenter.Process(new DamagedCarPart(part.Key, NotSelectedState.Instance));
                        return;
                    }
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var damagedParts = _presenter.GetDamagedCarParts();

            foreach (var part in _guiPoints)
            {
                var damaged = damagedParts.FirstOrDefault(p => p.PartOfTheCar == part.Key);
                // Panels without a damaged entry are filled in the not-selected colour.
                var color = damaged != null ? damaged.GetStateColor() : NotSelectedState.Instance.GetStateColor();

                using (var brush = new SolidBrush(color))
                {
                    e.Graphics.FillPolygon(brush, part.Value);
                }
                e.Graphics.DrawPolygon(Pens.White, part.Value);
            }
            e.Graphics.DrawString(VolumeAdvice + " " + UnitOfMeasure, Font, Brushes.Black, 10, 10);
        }
    }
}
