/*
 * Declares the IDispatch event interface for selection and filtering notifications; each DispId
 * fixes the dispatch number clients bind to.
 */
using System;
using System.Runtime.InteropServices;

namespace SELROTEC.TCC.CVD.Control
{
	[Guid("73F0B8A1-4C66-4E97-9BB2-77F63D31CB2A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(true)]
	public interface IComCVDViewerEvents
	{
		[DispId(1)]
		void SelectionChanged(String msg);
		[DispId(2)]
		void SelectionMade(String msg);
		[DispId(3)]
		void FilteringChanged();
	}
}
