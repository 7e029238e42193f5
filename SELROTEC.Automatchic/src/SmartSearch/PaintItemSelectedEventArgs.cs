/*
 * Carries the selected filterable paint item to event handlers.
 */
namespace SELROTEC.Automatchic.SmartSearch
{
	using System;

	public class PaintItemSelectedEventArgs : EventArgs
	{
		public readonly PaintItemFilterable Item;

		public PaintItemSelectedEventArgs(PaintItemFilterable item)
		{
			Item = item;
		}
	}
}
