using System;
using System.Collections.Generic;
using System.Linq;

namespace JalriTec.Drivers.AutomatchicVision
{
    /// <summary>
    /// Extension helpers for enum descriptions and for picking a connection out of a discovered
    /// list.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Gets the description of the enumeration (if there is a description attribute).
        /// </summary>
        /// <param name="enumValue">The enum value.</param>
        /// <returns>
        /// Otherwise, the enum value is converted to a string.
        /// </returns>
        public static string ToDescription(this Enum enumValue)
        {
            // Looks up the field named by the value's name. A combined flags value or an undefined
            // number has no such field, so GetField returns null here.
            var attributes = enumValue.GetType().GetField(enumValue.ToString()).GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);
            if (attributes.Length == 0)
            {
                //there's no description, just use the property name as the description
                return enumValue.ToString();
            }
            // Only the first DescriptionAttribute is used.
            return ((System.ComponentModel.DescriptionAttribute)attributes[0]).Description;
        }

        /// <summary>
        /// Finds the specified connection type.
        /// </summary>
        /// <param name="connections">The automatchic vision connections.</param>
        /// <param name="preferredConnectionType">Type of the preferred connection.</param>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns>The connection</returns>
        public static AutomatchicVisionConnection Find(this IEnumerable<AutomatchicVisionConnection> connections, ConnectionType preferredConnectionType, string serialNumber)
        {
            // An empty or null list returns null before any argument check, so an empty serial
            // number is not rejected in that case.
            if (connections == null || connections.Count() == 0)
            {
                return null;
            }
            if (String.IsNullOrEmpty(serialNumber))
            {
                throw new ArgumentNullException("serialNumber", "A valid serial number is required.");
            }

            // The preferred connection type wins. Otherwise any connection with the serial number
            // is taken. Single throws if a serial number appears more than once in either branch.
            if (connections.Any(c => c.SerialNumber == serialNumber && c.ConnectionType == preferredConnectionType))
            {
                return connections.Single(c => c.SerialNumber == serialNumber && c.ConnectionType == preferredConnectionType);
            }
            else if (connections.Any(c => c.SerialNumber == serialNumber))
            {
                // Reached when the instrument is known only over the other link type.
                return connections.Single(c => c.SerialNumber == serialNumber);
            }
            return null;
        }


        /// <summary>
        /// Finds the specified connection by instrument ID.
        /// </summary>
        /// <param name="connections">The automatchic vision connections.</param>
        /// <param name="instrumentId">The instrument identifier.</param>
        /// <returns>The connection</returns>
        public static AutomatchicVisionConnection Find(this IEnumerable<AutomatchicVisionConnection> connections, string instrumentId)
        {
            if (connections == null || connections.Count() == 0)
            {
                return null;
            }
            if (String.IsNullOrEmpty(instrumentId))
            {
                throw new ArgumentNullException("instrumentId", "A valid instrument ID is required.");
            }

            // Single throws if two connections share the ID.
            if (connections.Any(c => c.Id == instrumentId))
            {
                return connections.Single(c => c.Id == instrumentId);
            }
            return null;
        }

        /// <summary>
        /// Finds the specified connection by connection changed event arguments.
        /// </summary>
        /// <param name="connections">The automatchic vision connections</param>
        /// <param name="args">The ConnectionChangedEventArgs</param>
        /// <returns>The connection</returns>
        public static AutomatchicVisionConnection Find(this IEnumerable<AutomatchicVisionConnection> connections, ConnectionChangedEventArgs args)
        {
            if (connections == null || connections.Count() == 0)
            {
                return null;
            }

            if (args == null)
            {
                throw new ArgumentNullException("args", "No arguments available from the event");
            }

            // Matches on serial number and ID together, the same pair
            // AutomatchicVisionConnection.Equals compares. args.Connection must not be null.
            if (connections.Any(c => c.SerialNumber == args.Connection.SerialNumber && c.Id == args.Connection.Id))
            {
                return connections.Single(c => c.SerialNumber == args.Connection.SerialNumber && c.Id == args.Connection.Id);
            }
            return null;
        }
    }
}
