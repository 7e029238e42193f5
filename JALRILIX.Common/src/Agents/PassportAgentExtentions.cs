using System;
using System.Linq;
using System.Reflection;
using JALRILIX.Common.Diagnostics;

namespace JALRILIX.Common.Agents
{
	static class PassportAgentExtentions
	{
		/// <summary>
		/// Get the stage from the AssemblyGenerationMetadataAttribute. If the attribute is not there the unknown stage is returned.
		/// </summary>
		/// <param name="dcppAssembly">The DCPP assembly.</param>
		/// <returns>The <see cref="Stage"/> of the generation</returns>
		internal static Stage GetStageFromAssembly(this Assembly dcppAssembly)
		{
			var attributes = dcppAssembly.GetCustomAttributes(typeof(AssemblyGenerationMetadataAttribute), false);
			// Only the first attribute is used when several are present; inheritance is not
			// searched.
			if (attributes != null && attributes.Any())
			{
				return ((AssemblyGenerationMetadataAttribute)dcppAssembly.GetCustomAttributes(typeof(AssemblyGenerationMetadataAttribute), false)[0]).Stage;
			}
			return Stage.Unknown;
		}

		/// <summary>
		/// Get the date time from the AssemblyGenerationMetadataAttribute. If the attribute is not there null is returned.
		/// </summary>
		/// <param name="dcppAssembly">The DCPP assembly.</param>
		/// <returns>The date time of the attribute</returns>
		internal static DateTime? GetGenerationDateFromAssembly(this Assembly dcppAssembly)
		{
			// Missing attribute gives null, so callers can tell an unknown date apart from a real
			// one.
			var attributes = dcppAssembly.GetCustomAttributes(typeof(AssemblyGenerationMetadataAttribute), false);
			if (attributes != null && attributes.Any())
			{
				return ((AssemblyGenerationMetadataAttribute)dcppAssembly.GetCustomAttributes(typeof(AssemblyGenerationMetadataAttribute), false)[0]).GeneratedOn;
			}
			return null;
		}

		/// <summary>
		/// Returns a boolean if the applied stage and expected stage match. Is ambiguous because the end users shout not know what is applied. This extension adds certainty.
		/// </summary>
		/// <param name="currentStage">The currently applied stage</param>
		/// <param name="acceptStage">The stage that is expected or in name of the accept</param>
		/// <param name="acceptUnknownStage">Should the application accept the unknown stage</param>
		/// <returns>True if the current stage is accepted.</returns>
		internal static bool StageMatch(this Stage currentStage, Stage acceptStage, bool acceptUnknownStage = true)
		{
			// Exact match always passes.
			if (currentStage == acceptStage)
				return true;
			// NotGoldenLatest as the accepted stage admits any current stage.
			if (acceptStage == Stage.NotGoldenLatest)
				return true;
			// An unknown current stage passes by default; pass false to require a known, matching
			// stage.
			if (currentStage == Stage.Unknown && acceptUnknownStage)
				return true;
			return false;
		}
	}
}
