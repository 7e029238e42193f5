// Stand-in for the BYK SDK namespace Byk.Data.Xml: writes data values, commands and results as XML and parses them back.
using System;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Byk.Data.Communication;

namespace Byk.Data.Xml
{
    /// <summary>KeepMarkup: string values are carried as they are (markup characters escaped by the XML writer, not dropped).</summary>
    public enum XmlOption { None, KeepMarkup }

    public enum FormatOption { None, Indented }

    public class XmlElementWriter
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public string ToXml(DataValueBase value, FormatOption format, bool writeDeclaration)
        {
            return ToXml(value, XmlOption.None, format, writeDeclaration);
        }

        public string ToXml(DataValueBase value, XmlOption option, FormatOption format, bool writeDeclaration)
        {
            var element = ToElement(value);
            var options = format == FormatOption.Indented ? SaveOptions.None : SaveOptions.DisableFormatting;
            return writeDeclaration ? new XDocument(new XDeclaration("1.0", "utf-8", null), element).Declaration + element.ToString(options) : element.ToString(options);
        }

        private static XElement ToElement(DataValueBase value)
        {
            XElement e;
            var command = value as DataCommand;
            var result = value as DataCommandResult;
            if (command != null)
            {
                e = new XElement("Command", new XAttribute("Source", command.Source), new XAttribute("Destination", command.Destination));
                if (command.Parameters != null) e.Add(new XElement("Parameters", command.Parameters.Items.Select(ToElement)));
                if (command.Data != null) e.Add(new XElement("Data", ToElement(command.Data)));
            }
            else if (result != null)
            {
                e = new XElement("Result", new XAttribute("Source", result.Source), new XAttribute("Destination", result.Destination));
                if (result.Data != null) e.Add(new XElement("Data", ToElement(result.Data)));
                if (result.Error != null) e.Add(new XElement("Error", new XAttribute("Code", result.Error.Code), new XAttribute("Text", result.Error.Text ?? "")));
            }
            else if (value is MeasureValue m)
                e = new XElement("Measure", new XAttribute("SerialNumber", m.SerialNumber ?? ""), new XAttribute("CatalogNumber", m.CatalogNumber),
                    new XAttribute("Timestamp", m.Timestamp.ToString("o", Inv)), new XAttribute("Guid", m.Guid), m.Items.Select(ToElement));
            else if (value is DataValueCollection c) e = new XElement("Collection", c.Items.Select(ToElement));
            else if (value is DataValueFloatCollection fc) e = new XElement("FloatCollection", fc.Items.Select(ToElement));
            else if (value is DataValueInt32Collection ic) e = new XElement("Int32Collection", ic.Items.Select(ToElement));
            else if (value is DataValueString s) e = new XElement("String", s.Value ?? "");
            else if (value is DataValueInt32 i) e = new XElement("Int32", i.Value.ToString(Inv));
            else if (value is DataValueFloat f) e = new XElement("Float", f.Value.ToString("R", Inv));
            else if (value is DataValueBool b) e = new XElement("Bool", b.Value ? "true" : "false");
            else if (value is DataValueDateTime d) e = new XElement("DateTime", d.Value.ToString("o", Inv));
            else if (value is DataValueGuid g) e = new XElement("Guid", g.Value.ToString());
            else if (value is DataValueEnum en) e = new XElement("Enum", new XAttribute("EnumName", en.EnumName ?? ""), en.ValueAsString ?? "");
            else throw new NotSupportedException(value.GetType().Name);

            if (value.Id.HasValue) e.Add(new XAttribute("Id", value.Id.Value.ToString(Inv)));
            if (value.Name != null) e.Add(new XAttribute("Name", value.Name));
            if (value.Description != null) e.Add(new XAttribute("Description", value.Description));
            return e;
        }
    }

    public class XmlElementParser
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public DataValueBase ParseXml(string xml)
        {
            return ParseXml(xml, XmlOption.None);
        }

        public DataValueBase ParseXml(string xml, XmlOption option)
        {
            return FromElement(XElement.Parse(xml, LoadOptions.PreserveWhitespace));
        }

        private static DataValueBase FromElement(XElement e)
        {
            DataValueBase value;
            switch (e.Name.LocalName)
            {
                case "Command":
                    var command = new DataCommand { Source = Int(e, "Source"), Destination = Int(e, "Destination") };
                    if (e.Element("Parameters") != null)
                    {
                        command.Parameters = new ParameterCollection();
                        command.Parameters.Items.AddRange(e.Element("Parameters").Elements().Select(FromElement));
                    }
                    command.Data = Inner(e);
                    value = command;
                    break;
                case "Result":
                    var result = new DataCommandResult { Source = Int(e, "Source"), Destination = Int(e, "Destination"), Data = Inner(e) };
                    var error = e.Element("Error");
                    if (error != null) result.Error = new DataCommandError { Code = Int(error, "Code"), Text = (string)error.Attribute("Text") };
                    value = result;
                    break;
                case "Measure":
                    var m = new MeasureValue
                    {
                        SerialNumber = (string)e.Attribute("SerialNumber"), CatalogNumber = Int(e, "CatalogNumber"),
                        Timestamp = DateTime.Parse((string)e.Attribute("Timestamp"), Inv, DateTimeStyles.RoundtripKind), Guid = Guid.Parse((string)e.Attribute("Guid"))
                    };
                    m.Items.AddRange(e.Elements().Select(FromElement));
                    value = m;
                    break;
                case "Collection":
                    var c = new DataValueCollection();
                    c.Items.AddRange(e.Elements().Select(FromElement));
                    value = c;
                    break;
                case "FloatCollection":
                    var fc = new DataValueFloatCollection();
                    fc.Items.AddRange(e.Elements().Select(FromElement).Cast<DataValueFloat>());
                    value = fc;
                    break;
                case "Int32Collection":
                    var ic = new DataValueInt32Collection();
                    ic.Items.AddRange(e.Elements().Select(FromElement).Cast<DataValueInt32>());
                    value = ic;
                    break;
                case "String": value = new DataValueString(e.Value); break;
                case "Int32": value = new DataValueInt32(int.Parse(e.Value, Inv)); break;
                case "Float": value = new DataValueFloat(float.Parse(e.Value, Inv)); break;
                case "Bool": value = new DataValueBool(e.Value == "true"); break;
                case "DateTime": value = new DataValueDateTime(DateTime.Parse(e.Value, Inv, DateTimeStyles.RoundtripKind)); break;
                case "Guid": value = new DataValueGuid(Guid.Parse(e.Value)); break;
                case "Enum": value = new DataValueEnum((string)e.Attribute("EnumName"), e.Value); break;
                default: throw new XmlException("Unknown element " + e.Name);
            }
            if (e.Attribute("Id") != null) value.Id = Int(e, "Id");
            value.Name = (string)e.Attribute("Name");
            value.Description = (string)e.Attribute("Description");
            return value;
        }

        private static DataValueBase Inner(XElement e)
        {
            var data = e.Element("Data");
            return data == null || !data.HasElements ? null : FromElement(data.Elements().First());
        }

        private static int Int(XElement e, string attribute)
        {
            return int.Parse((string)e.Attribute(attribute), Inv);
        }
    }
}
