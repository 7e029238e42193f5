using System;
using System.Runtime.Serialization;
using System.Collections;

using BRAMENEX.LANTALIA.Standards.Construction;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation 
{
	/// <summary>
	/// Summary description for TCCFormula.
	/// </summary>
	[Serializable]
	public class TCCFormula : Formula
	{
		ArrayList mixingComponents = new ArrayList();

		/// <summary>
		/// Creates a new instance of the Formula class, filling it with the
		/// data provided by the <i>formula</i> parameter.
		/// </summary>
		/// <param name="formula">A SampleFormula object.</param>
		public TCCFormula(BRAMENEX.LANTALIA.Standards.SampleFormula formula)
		{
			if (formula == null)
				throw new ArgumentNullException("formula");

			// Capacity matches the colorant count so the list allocates once; with no colorants it
			// stays empty.
			mixingComponents.Capacity = formula.Colorants.Count;
			
			for (int i = 0; i < formula.Colorants.Count; i ++)
			{
				// The cast throws InvalidCastException if an entry is not a SampleColorant, and
				// components keep the colorants' order.
				BRAMENEX.LANTALIA.Standards.SampleColorant component = (BRAMENEX.LANTALIA.Standards.SampleColorant)formula.Colorants[i];
				mixingComponents.Add(new TCCMixingComponent(component));
			}	
		}

		/// <summary>
		/// Initializes a new instance of the Formula class, usually depending on being serialized.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected TCCFormula(SerializationInfo info, StreamingContext context) : base (info, context)
		{}
	
		#region Formula Members

		/// <summary>
		/// Adds the MixingComponent to the collection
		/// </summary>
		/// <param name="component">The MixingComponent to add.</param>
		protected override void Add(MixingComponent component)
		{
			// Rejecting null means the indexer never returns null.
			if (component == null)
				throw new ArgumentNullException("component");

			this.mixingComponents.Add(component);
		}

		/// <summary>
		/// Gets the count.
		/// </summary>
		override public int Count
		{
			get { return mixingComponents.Count; }
		}

		/// <summary>
		/// Gets the component at index <i>index</i>.
		/// </summary>
		override public MixingComponent this[int index]
		{
			get 
			{
				// The cast holds because only MixingComponent objects are ever stored; an index
				// outside 0 to Count - 1 throws ArgumentOutOfRangeException.
				return (MixingComponent)mixingComponents[index];
			}
		}

		#endregion
	}
}
