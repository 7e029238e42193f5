// Stand-in for the BYK SDK namespace Byk.Data: named/numbered data values, collections and measure values.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Byk.Data
{
    public enum LinkType { USB, TCP_IP }

    public abstract class DataValueBase
    {
        public string Name { get; set; }
        public int? Id { get; set; }
        public string Description { get; set; }
    }

    public abstract class DataValue<T> : DataValueBase
    {
        protected DataValue() { }
        protected DataValue(T value) { Value = value; }
        protected DataValue(int id, T value) { Id = id; Value = value; }
        public T Value { get; set; }
    }

    public class DataValueString : DataValue<string>
    {
        public DataValueString() { }
        public DataValueString(string value) : base(value) { }
        public DataValueString(int id, string value) : base(id, value) { }
    }

    public class DataValueInt32 : DataValue<int>
    {
        public DataValueInt32() { }
        public DataValueInt32(int value) : base(value) { }
        public DataValueInt32(int id, int value) : base(id, value) { }
    }

    public class DataValueFloat : DataValue<float>
    {
        public DataValueFloat() { }
        public DataValueFloat(float value) : base(value) { }
        public DataValueFloat(int id, float value) : base(id, value) { }
    }

    public class DataValueBool : DataValue<bool>
    {
        public DataValueBool() { }
        public DataValueBool(bool value) : base(value) { }
        public DataValueBool(int id, bool value) : base(id, value) { }
    }

    public class DataValueDateTime : DataValue<DateTime>
    {
        public DataValueDateTime() { }
        public DataValueDateTime(DateTime value) : base(value) { }
        public DataValueDateTime(int id, DateTime value) : base(id, value) { }
    }

    public class DataValueGuid : DataValue<Guid>
    {
        public DataValueGuid() { }
        public DataValueGuid(Guid value) : base(value) { }
        public DataValueGuid(int id, Guid value) : base(id, value) { }
    }

    /// <summary>A value of a named enumeration, carried as its text.</summary>
    public class DataValueEnum : DataValueBase
    {
        public DataValueEnum() { }
        public DataValueEnum(string enumName, string value) { EnumName = enumName; ValueAsString = value; }
        public string EnumName { get; set; }
        public string ValueAsString { get; set; }
    }

    public class DataValueCollection : DataValueBase
    {
        public List<DataValueBase> Items { get; } = new List<DataValueBase>();

        public bool TryGetItem(string name, out DataValueBase item)
        {
            item = Items.FirstOrDefault(i => i.Name == name);
            return item != null;
        }

        public bool TryGetItem(int id, out DataValueBase item)
        {
            item = Items.FirstOrDefault(i => i.Id == id);
            return item != null;
        }

        public bool Contains(string name) { return Items.Any(i => i.Name == name); }

        public DataValueBase GetItem(string name)
        {
            DataValueBase item;
            if (!TryGetItem(name, out item)) throw new KeyNotFoundException(name);
            return item;
        }
    }

    public class DataValueFloatCollection : DataValueBase
    {
        public List<DataValueFloat> Items { get; } = new List<DataValueFloat>();
    }

    public class DataValueInt32Collection : DataValueBase
    {
        public List<DataValueInt32> Items { get; } = new List<DataValueInt32>();
    }

    /// <summary>
    /// One measurement: header (serial, catalog number, time, guid) and its items: a spectrum per geometry
    /// (a float collection named "Spectrum" + angle, 400..700 nm) and scale values addressed by id.
    /// </summary>
    public class MeasureValue : DataValueCollection
    {
        public string SerialNumber { get; set; }
        public int CatalogNumber { get; set; }
        public DateTime Timestamp { get; set; }
        public Guid Guid { get; set; }

        public DataValueBase GetScaleValue(int id)
        {
            DataValueBase item;
            return TryGetItem(id, out item) ? item : null;
        }

        public DataValueFloatCollection GetSpectrum(int geometry)
        {
            return Items.OfType<DataValueFloatCollection>().FirstOrDefault(s => s.Name == "Spectrum" + geometry);
        }
    }
}
