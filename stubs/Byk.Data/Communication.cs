// Stand-in for the BYK SDK namespace Byk.Data.Communication: commands, results, errors, parameters,
// the return-code table and the instrument list entry.
using System;
using System.Collections.Generic;
using Byk.Data;

namespace Byk.Data.Communication
{
    public class ParameterCollection : DataValueCollection { }

    /// <summary>A command sent to an instrument: its number, source, destination, name, parameters and data.</summary>
    public class DataCommand : DataValueBase
    {
        public DataCommand() { }
        public DataCommand(int id, int source, int destination, string name, string description)
        {
            Id = id; Source = source; Destination = destination; Name = name; Description = description;
        }
        public int Source { get; set; }
        public int Destination { get; set; }
        public ParameterCollection Parameters { get; set; }
        public DataValueBase Data { get; set; }
    }

    /// <summary>The instrument's answer to a command: its data, or an error.</summary>
    public class DataCommandResult : DataValueBase
    {
        public DataCommandResult() { }
        public DataCommandResult(int id, int source, int destination, string name)
        {
            Id = id; Source = source; Destination = destination; Name = name;
        }
        public int Source { get; set; }
        public int Destination { get; set; }
        public DataValueBase Data { get; set; }
        public DataCommandError Error { get; set; }
    }

    public class DataCommandError
    {
        public int Code { get; set; }
        public string Text { get; set; }
    }

    public class ParameterInt32 : DataValueInt32 { public ParameterInt32(string name, int value) : base(value) { Name = name; } }
    public class ParameterBool : DataValueBool { public ParameterBool(string name, bool value) : base(value) { Name = name; } }
    public class ParameterString : DataValueString { public ParameterString(string name, string value) : base(value) { Name = name; } }
    public class ParameterDateTime : DataValueDateTime { public ParameterDateTime(string name, DateTime value) : base(value) { Name = name; } }
    public class ParameterFloat : DataValueFloat
    {
        public ParameterFloat(string name, float value) : base(value) { Name = name; }
        public float Min { get; set; }
        public float Max { get; set; }
    }
    public class ParameterEnum : DataValueEnum
    {
        public ParameterEnum(string name, string enumName, string value) : base(enumName, value) { Name = name; }
    }

    /// <summary>Texts of the communication library's return codes (0x0A000000 and up are errors).</summary>
    public class ReturnCodes
    {
        private static readonly Dictionary<int, string> Texts = new Dictionary<int, string>
        {
            { 0, "OK" },
            { 0x0A000001, "No connection to the instrument." },
            { 0x0A000002, "Unknown interface." },
            { 0x0A000003, "Receive buffer too small." },
            { 0x0A000004, "Function not supported." },
        };

        public string Lookup(int code)
        {
            string text;
            return Texts.TryGetValue(code, out text) ? text : null;
        }
    }

    /// <summary>One entry of the communication library's instrument list.</summary>
    public class InstrumentInfo
    {
        public string Identifier { get; set; }
        public string Name { get; set; }
        public string SerialNumber { get; set; }
        public int InternalNumber { get; set; }
        public Version FirmwareVersion { get; set; }
        public LinkType LinkType { get; set; }
    }
}
