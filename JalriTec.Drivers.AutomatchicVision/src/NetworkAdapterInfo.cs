/*
 * Describes one network adapter found by NetworkAdapterHelper: its Id, description, name, type,
 * IPv4 address and broadcast address. Identity rests on Id alone, because both Equals methods and
 * the == and != operators compare only Id. Two instances with the same Id but different addresses
 * therefore count as equal. Instances can be built and filled only inside this assembly.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;

namespace JalriTec.Drivers.AutomatchicVision
{
    public class NetworkAdapterInfo : IEquatable<NetworkAdapterInfo>, System.Collections.Generic.IEqualityComparer<NetworkAdapterInfo>
    {
        internal NetworkAdapterInfo() { }
        public string Id { get; internal set; }
        public string Description { get; internal set; }
        public string Name { get; internal set; }
        public IPAddress LocalIPAddress { get; internal set; }
        public IPAddress BroadcastAddress { get; internal set; }
        public NetworkInterfaceType AdapterType { get; internal set; }

        public bool Equals(NetworkAdapterInfo other)
        {
            // A null other is never equal.
            if ((object)other == null)
            {
                return false;
            }
            return Id == other.Id;
        }

        public override string ToString()
        {
            // Every adapter type other than Wi-Fi is shown as Cable, giving text like "Desc
            // [Cable] (Name)".
            string AdapterTypeString = AdapterType == NetworkInterfaceType.Wireless80211 ? "Wi-Fi" : "Cable";
            return string.Format("{0} [{1}] ({2})", Description, AdapterTypeString, Name);
        }

        #region IEqualityComparer<NetworkAdapterInfo> Members

        public bool Equals(NetworkAdapterInfo x, NetworkAdapterInfo y)
        {
            // Two nulls are equal and a single null is not. Only when both are present are their
            // Ids compared.
            if ((object)x == null && (object)y == null)
            {
                return true;
            }
            if ((object)x == null || (object)y == null)
            {
                return false;
            }
            return (x.Id == y.Id);
        }

        /// <summary>
        /// Hashes the Id only, as equality compares only Id, so two adapters that are equal hash
        /// alike whatever their other fields. A null Id hashes to 0.
        /// </summary>
        public int GetHashCode(NetworkAdapterInfo obj)
        {
            return obj.Id == null ? 0 : obj.Id.GetHashCode();
        }
        #endregion IEqualityComparer<NetworkAdapterInfo> Members

        #region Operator overloads

        /// <summary>
        /// Casting to object makes the null checks use reference comparison instead of calling this
        /// operator again, which would recurse.
        /// </summary>
        public static bool operator ==(NetworkAdapterInfo i1, NetworkAdapterInfo i2)
        {
            if ((object)i1 == null && (object)i2 == null)
            {
                return true;
            }
            if ((object)i1 == null || (object)i2 == null)
            {
                return false;
            }
            return i1.Equals(i2);
        }

        public static bool operator !=(NetworkAdapterInfo i1, NetworkAdapterInfo i2)
        {
            if ((object)i1 == null && (object)i2 == null)
            {
                return false;
            }
            if ((object)i1 == null || (object)i2 == null)
            {
                return true;
            }
            // Gives exactly the negation of ==.
            return !i1.Equals(i2);
        }

        #endregion Operator overloads
    }
}
