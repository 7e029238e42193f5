/*
 * Defines two fixed sets of panel rectangles in control pixels, one for cars and one for trucks,
 * each mapping every listed panel to a four-corner polygon. The instances are created once and are
 * reached only through Car and Truck. Each builder picks one of them, and the image map hit-tests
 * and paints these polygons.
 */
using System.Collections.Generic;
using System.Drawing;
using SELROTEC.TCC.VA.Settings.Enumerations;

namespace SELROTEC.TCC.VA.Core.Builder
{
    /// <summary>
    /// The clickable panel outlines of the car drawing (top view, front on the left), one polygon per panel.
    /// Trucks use a longer outline with a bed instead of rear doors.
    /// </summary>
    public sealed class GuiHolder
    {
        /// <summary>
        /// The outline has three bands: left side panels at y 40 to 90, the centre line at y 90 to
        /// 230, and right side panels at y 230 to 280. From fascia to rear bumper it runs from x 10
        /// to 390.
        /// </summary>
        public static readonly GuiHolder Car = new GuiHolder(new Dictionary<PartOfTheCar, Point[]>
        {
            { PartOfTheCar.Fascia, Box(10, 90, 30, 140) },
            { PartOfTheCar.Hood, Box(40, 90, 110, 140) },
            { PartOfTheCar.Roof, Box(150, 90, 130, 140) },
            { PartOfTheCar.DeckLid, Box(280, 90, 80, 140) },
            { PartOfTheCar.RearBumper, Box(360, 90, 30, 140) },
            { PartOfTheCar.LeftFender, Box(40, 40, 110, 50) },
            { PartOfTheCar.LeftFrontDoor, Box(150, 40, 65, 50) },
            { PartOfTheCar.LeftRearDoor, Box(215, 40, 65, 50) },
            { PartOfTheCar.LeftQuarterPanel, Box(280, 40, 80, 50) },
            { PartOfTheCar.RightFender, Box(40, 230, 110, 50) },
            { PartOfTheCar.RightFrontDoor, Box(150, 230, 65, 50) },
            { PartOfTheCar.RightRearDoor, Box(215, 230, 65, 50) },
            { PartOfTheCar.RightQuarterPanel, Box(280, 230, 80, 50) }
        });

        /// <summary>
        /// Same bands as the car, but the hood, deck lid and quarter panels are longer and the
        /// doors shorter, so the drawing reaches x 460.
        /// </summary>
        public static readonly GuiHolder Truck = new GuiHolder(new Dictionary<PartOfTheCar, Point[]>
        {
            { PartOfTheCar.Fascia, Box(10, 90, 30, 140) },
            { PartOfTheCar.Hood, Box(40, 90, 120, 140) },
            { PartOfTheCar.Roof, Box(160, 90, 110, 140) },
            { PartOfTheCar.DeckLid, Box(270, 90, 160, 140) },
            { PartOfTheCar.RearBumper, Box(430, 90, 30, 140) },
            { PartOfTheCar.LeftFender, Box(40, 40, 120, 50) },
            { PartOfTheCar.LeftFrontDoor, Box(160, 40, 55, 50) },
            { PartOfTheCar.LeftRearDoor, Box(215, 40, 55, 50) },
            { PartOfTheCar.LeftQuarterPanel, Box(270, 40, 160, 50) },
            { PartOfTheCar.RightFender, Box(40, 230, 120, 50) },
            { PartOfTheCar.RightFrontDoor, Box(160, 230, 55, 50) },
            { PartOfTheCar.RightRearDoor, Box(215, 230, 55, 50) },
            { PartOfTheCar.RightQuarterPanel, Box(270, 230, 160, 50) }
        });

        private GuiHolder(Dictionary<PartOfTheCar, Point[]> guiPoints)
        {
            GuiPoints = guiPoints;
        }

        public Dictionary<PartOfTheCar, Point[]> GuiPoints { get; private set; }

        /// <summary>
        /// Example: Box(10, 90, 30, 140) gives (10,90), (40,90), (40,230), (10,230), the corners in
        /// order around the rectangle.
        /// </summary>
        private static Point[] Box(int x, int y, int width, int height)
        {
            return new[] { new Point(x, y), new Point(x + width, y), new Point(x + width, y + height), new Point(x, y + height) };
        }
    }
}
