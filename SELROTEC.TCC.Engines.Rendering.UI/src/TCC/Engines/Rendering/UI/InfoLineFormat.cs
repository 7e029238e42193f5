/*
 * Holds the display settings of the info lines and gathers their changes under one event. Each
 * InfoLineFormat raises Changed when its Font or Alignment is set. InfoLineFormats subscribes to
 * every format it adds, forwards those events as its own Changed, and pushes its DefaultFont into
 * each format. Add and Clear raise Changed themselves as well, Clear with a null item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace SELROTEC.TCC.Engines.Rendering.UI
{
    /// <summary>
    /// Font, alignment and columns of one info line (or of the icon bar). A column's Weight shares
    /// out the line width; 0 gives the column its text width.
    /// </summary>
    public class InfoLineFormat : IDisposable
    {
        /// <summary>
        /// Setting a column's Alignment or Weight, or editing Columns, raises no Changed event.
        /// </summary>
        public class ColumnFormat
        {
            public StringAlignment Alignment { get; set; }
            public int Weight { get; set; }
        }

        private Font font;
        private StringAlignment alignment;

        public InfoLineFormat()
        {
            Columns = new List<ColumnFormat>();
        }

        public event EventHandler<ItemChangedEventArgs<InfoLineFormat>> Changed;

        [Browsable(false)]
        public List<ColumnFormat> Columns { get; private set; }

        /// <summary>The font used while no Font of its own is set.</summary>
        [Browsable(false)]
        public Font DefaultFont { get; set; }

        public Font Font
        {
            // Returns the line's own font when one is set, or else the current DefaultFont, so a
            // later change of the default reaches lines without their own font. Setting null falls
            // back to the default.
            get { return font ?? DefaultFont; }
            set { font = value; OnChanged(); }
        }

        public StringAlignment Alignment
        {
            get { return alignment; }
            set { alignment = value; OnChanged(); }
        }

        /// <summary>Pixels between two weighted columns.</summary>
        public int ColumnSpacing { get; set; }

        private void OnChanged()
        {
            var handler = Changed;
            if (handler != null)
            {
                handler(this, new ItemChangedEventArgs<InfoLineFormat>(this));
            }
        }

        public void Dispose()
        {
            // Drops every subscriber, the collection's included, so a disposed format raises no
            // more events. The font is not disposed here.
            Changed = null;
        }
    }

    /// <summary>
    /// The formats of the info lines, by line index.
    /// </summary>
    public class InfoLineFormats : IDisposable
    {
        private readonly List<InfoLineFormat> formats = new List<InfoLineFormat>();
        private Font defaultFont;

        public event EventHandler<ItemChangedEventArgs<InfoLineFormat>> Changed;

        public int Count
        {
            get { return formats.Count; }
        }

        public InfoLineFormat this[int index]
        {
            get { return formats[index]; }
        }

        public Font DefaultFont
        {
            get { return defaultFont; }
            // Updates the fallback of every held format without raising Changed.
            set
            {
                defaultFont = value;
                foreach (var format in formats)
                {
                    format.DefaultFont = value;
                }
            }
        }

        public void Add(InfoLineFormat format)
        {
            // The default is set before subscribing, so the format already has its fallback when
            // listeners first hear of it. Adding the same format twice subscribes twice, and each
            // of its changes is then forwarded twice.
            format.DefaultFont = defaultFont;
            format.Changed += FormatChanged;
            formats.Add(format);
            FormatChanged(this, new ItemChangedEventArgs<InfoLineFormat>(format));
        }

        public void Clear()
        {
            foreach (var format in formats)
            {
                // Unsubscribes before clearing, so removed formats stop reaching this collection's
                // listeners.
                format.Changed -= FormatChanged;
            }
            formats.Clear();
            // A null item tells listeners that the list was emptied rather than that one format
            // changed.
            FormatChanged(this, new ItemChangedEventArgs<InfoLineFormat>(null));
        }

        private void FormatChanged(object sender, ItemChangedEventArgs<InfoLineFormat> e)
        {
            var handler = Changed;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        public void Dispose()
        {
            // Clear raises one last Changed with a null item to the current listeners before they
            // are dropped.
            Clear();
            Changed = null;
        }
    }
}
