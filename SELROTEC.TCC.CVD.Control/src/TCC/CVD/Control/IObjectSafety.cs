/*
 * Declares the well-known COM IObjectSafety interface, imported by its GUID, and a Flags enum
 * whose single-bit values can be ORed into its int option masks.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace SELROTEC.TCC.CVD.Control
{
	[Serializable]
	[Flags]
	[ComVisible(true)]
	public enum ObjectSafetyOptions
	{
		INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,
		INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002,
		INTERFACE_USES_DISPEX = 0x00000004,
		INTERFACE_USES_SECURITY_MANAGER = 0x00000008,
	}

	[ComImport]
	[Guid("CB5BDC81-93C1-11CF-8F20-00805F2CD064")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectSafety
	{
		/// <summary>
		/// PreserveSig makes each method return its COM result code as a value instead of raising
		/// an exception on failure.
		/// </summary>
		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		long GetInterfaceSafetyOptions(ref Guid iid, out Int32 pdwSupportedOptions, out Int32 pdwEnabledOptions);

		[PreserveSig]
		[MethodImpl(MethodImplOptions.PreserveSig)]
		long SetInterfaceSafetyOptions(ref Guid iid, int dwOptionSetMask, int dwEnabledOptions);
	}
}
