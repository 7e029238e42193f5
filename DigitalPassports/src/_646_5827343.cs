/*
 * Constructs product 209 and registers _646_5827343FormulationSettings as its IFormulationSettings
 * service. The internal constructor limits creation to this assembly, where the family factory's
 * static constructor builds the one shared instance.
 */
using System;
using System.Runtime.InteropServices;
using JALRILIX.Common;
using JALRILIX.Common.Composition;
using JALRILIX.Common.Engines;
using JALRILIX.Common.Entities;
using JALRILIX.Common.Agents;
using SELROTEC.DDC.Fractal;

namespace JALRILIX.Products
{
	#region _646_5827343
	[ComVisible(false)]
	public sealed partial class _646_5827343 : ZENBEZAProduct
	{
		internal _646_5827343()
		: base(209, "646-58 27343", "646-58")
		{
			RegisterServiceByType<IFormulationSettings, _646_5827343FormulationSettings>();
		}
		
		public override bool IsPrimaryDerived { get { return true; } }
		public override DateTime IntroductionDate { get { return new DateTime(2015, 12, 14); } }
	}
	#endregion _646_5827343
}
