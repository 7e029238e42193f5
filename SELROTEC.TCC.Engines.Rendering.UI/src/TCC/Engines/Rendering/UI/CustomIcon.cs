/*
 * Draws icons from code for an icon bar and keeps them by name. CustomIcons builds each icon,
 * replaces any icon already held under that name, and raises Changed with the new icon. Draw fills
 * a bar shrunk from the given area, lays each parsed fraction of the parameter string as a segment
 * from the left, and draws the frame last so the outline stays on top.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace SELROTEC.TCC.Engines.Rendering.UI
{
    /// <summary>
    /// An icon drawn by code, written "[:name:params:]" in an icon bar. A StackedBar draws the
    /// ';'-separated fractions (0..1) of its parameters as stacked segments over its first colour,
    /// framed by its line.
    /// </summary>
    public class CustomIcon
    {
        private readonly Color[] colors;
        private readonly Color lineColor;
        private readonly float lineWidth;
        private readonly DashStyle dashStyle;

        public CustomIcon(string name, int width, Color[] colors, Color lineColor, float lineWidth, DashStyle dashStyle)
        {
            Name = name;
            Width = width;
            Type = CustomIconTypes.StackedBar;
            this.colors = colors;
            this.lineColor = lineColor;
            this.lineWidth = lineWidth;
            this.dashStyle = dashStyle;
        }

        public string Name { get; private set; }
        public int Width { get; private set; }
        public CustomIconTypes Type { get; private set; }

        public void Draw(Graphics graphics, Rectangle area, string parameters, Font font, StringFormat format)
        {
            // Insets the area by one pixel at the sides and by a quarter of its height, at least
            // one pixel, at top and bottom. A 40-pixel-high area gives a bar inset by 10 above and
            // below.
            var bar = Rectangle.Inflate(area, -1, -Math.Max(1, area.Height / 4));
            using (var background = new SolidBrush(colors[0]))
            {
                graphics.FillRectangle(background, bar);
            }
            float x = bar.Left;
            // A null parameter string draws only the background and the frame. Empty entries, as
            // in "0.2;;0.3", are dropped before indexing, so they take no colour slot.
            var values = (parameters ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < values.Length; i++)
            {
                double fraction;
                // An entry that does not parse as an invariant-culture number draws nothing, but
                // it still uses up its colour slot because i goes on counting.
                if (!double.TryParse(values[i], NumberStyles.Float, CultureInfo.InvariantCulture, out fraction))
                {
                    continue;
                }
                // Each fraction is clamped to 0..1 of the bar width. Segments are not rescaled, so
                // fractions that add up to more than 1 run past the bar's right edge.
                float width = (float)(Math.Max(0, Math.Min(1, fraction)) * bar.Width);
                // colors[0] is the background, so segments cycle through the remaining colours.
                // With four colours, the segments use indices 1, 2, 3, 1 and so on.
                using (var brush = new SolidBrush(colors[1 + i % Math.Max(1, colors.Length - 1)]))
                {
                    graphics.FillRectangle(brush, x, bar.Top, width, bar.Height);
                }
                x += width;
            }
            using (var pen = new Pen(lineColor, lineWidth) { DashStyle = dashStyle })
            {
                graphics.DrawRectangle(pen, bar);
            }
        }
    }

    public class CustomIcons
    {
        private readonly Dictionary<string, CustomIcon> icons = new Dictionary<string, CustomIcon>();

        public event EventHandler<ItemChangedEventArgs<CustomIcon>> Changed;

        public CustomIcon Find(string name)
        {
            CustomIcon icon;
            return icons.TryGetValue(name, out icon) ? icon : null;
        }

        public void AddStackedBar(string name, int width, Color[] colors, Color lineColor, float lineWidth, DashStyle dashStyle)
        {
            var icon = new CustomIcon(name, width, colors, lineColor, lineWidth, dashStyle);
            icons[name] = icon;
            // The delegate is copied first so that a listener unsubscribing between the null check
            // and the call cannot leave a null handler to invoke.
            var handler = Changed;
            if (handler != null)
            {
                handler(this, new ItemChangedEventArgs<CustomIcon>(icon));
            }
        }
    }
}
