/*
 * Pairs a paint item with the Imitation it was built from, adding a Visible flag for filtering and
 * a champion flag copied at construction. Personal-color items pass a null measurement to the base
 * PaintItem.
 */
namespace SELROTEC.Automatchic.SmartSearch
{
	using System;
	using System.Collections.Generic;

	using SELROTEC.Automatchic.Domain;
	using SELROTEC.TCC.Engines.Rendering;
	using SELROTEC.TCC.Engines.Rendering.UI;

	public class PaintItemFilterable : PaintItem
	{
		public Imitation Imitation { get; private set; }
		public Boolean Visible { get; set; }
		public Boolean IsChampion { get; set; }

		public PaintItemFilterable(Imitation imitation, PaintMeasurement pm, IEnumerable<string> info, string icons, ColorType colortype, string group, ItemType itemtype)
			: base(itemtype == ItemType.PERSONAL_COLOR ? null : pm, info, icons, colortype, group, itemtype)
		{
			Imitation = imitation;
			Visible = true;
			IsChampion = imitation.IsChampion;
		}
	}
}
