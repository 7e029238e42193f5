using System.Collections.Generic;
using PaintObject;

namespace caldafen
{
	/// <summary>
	/// What the scale terminal (JalteNo) asks of a mix while it is poured: the ingredients in pour
	/// order, the next one to pour, pour faults, and the weight the container should have.
	/// </summary>
	public partial class QueueItem
	{
		/// <summary>
		/// The ingredients poured for this mix type, in order: the colorants (Color, Color RTS),
		/// the ratio's product (Product RTS), then the ratio ingredients (Color RTS, Product RTS).
		/// </summary>
		private List<Ingredient> PourIngredients()
		{
			List<Ingredient> list = new List<Ingredient>();
			if (MixType == "Color" || MixType == "Color RTS")
				foreach (FormulaColorant fc in Formula.Colorants)
					list.Add(fc);
			if (MixType == "Product RTS")
				list.Add(Formula.Ratio.ProductIngredient);
			if (MixType == "Product RTS" || MixType == "Color RTS")
				foreach (RTSIngredient rts in Formula.Ratio.Ingredients)
					list.Add(rts);
			list.Sort((a, b) => a.SequenceNr.CompareTo(b.SequenceNr));
			return list;
		}

		/// <summary>
		/// The first ingredient after sequence number afterSequenceNr (-1: from the start) that is
		/// still to pour; null when none is left. An accepted under-pour is still to pour, so a
		/// correction (from -1) finds it again.
		/// </summary>
		public Ingredient NextIngredient(int afterSequenceNr)
		{
			foreach (Ingredient i in PourIngredients())
				if (i.SequenceNr > afterSequenceNr && i.MixStatus != "Mixed Within Tolerance" && i.MixStatus != "Overpour Accepted" && i.MixStatus != "Skipped")
					return i;
			return null;
		}

		/// <summary>Rows of the grid of the stage being poured: the colorants, or the RTS ingredients.</summary>
		public int GridCount()
		{
			int count = 0;
			foreach (Ingredient i in PourIngredients())
				if ((i is FormulaColorant) != (MixingStage == "RTS"))
					count++;
			return count;
		}

		/// <summary>Pouring of the RTS ingredients has begun.</summary>
		public bool RTSStarted()
		{
			if (RTSMixedDate != string.Empty)
				return true;
			foreach (RTSIngredient rts in Formula.Ratio.Ingredients)
				if (rts.ActualGrams > 0)
					return true;
			return false;
		}

		/// <summary>The first ingredient whose under-pour was accepted; null when there is none.</summary>
		public Ingredient AnyUnderPoured()
		{
			foreach (Ingredient i in PourIngredients())
				if (i.MixStatus == "Underpour Accepted")
					return i;
			return null;
		}

		/// <summary>Some ingredient holds more than its upper limit.</summary>
		public bool AnyOverPoured()
		{
			foreach (Ingredient i in PourIngredients())
				if (i.MixStatus == "Overpour Accepted" || i.PourStatus() == "over")
					return true;
			return false;
		}

		/// <summary>What the container of this mix weighs: the empty can plus all that was poured.</summary>
		public double WeightOffset()
		{
			return CanWeight + Formula.ActualWeightOfMix();
		}
	}
}
