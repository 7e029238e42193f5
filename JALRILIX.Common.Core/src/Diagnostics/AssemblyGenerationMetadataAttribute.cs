/*
 * An assembly-level attribute that records when an assembly was generated and for which stage,
 * taking the time as raw UTC ticks.
 */
using System;

namespace JALRILIX.Common.Diagnostics
{
	/// <summary>
	/// AllowMultiple is false, so an assembly carries at most one such record.
	/// </summary>
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
	public sealed class AssemblyGenerationMetadataAttribute : Attribute
	{
		private DateTime generatedOn;
		private Stage generatedFor;

		public AssemblyGenerationMetadataAttribute(long generationDateAsUtcTicks, Stage stage)
		{
			// Ticks are always treated as UTC; a tick count outside the DateTime range makes this
			// constructor throw.
			generatedOn = new DateTime(generationDateAsUtcTicks, DateTimeKind.Utc);
			generatedFor = stage;
		}

		public DateTime GeneratedOn
		{
			get { return generatedOn; }
		}

		public Stage Stage
		{
			get { return generatedFor; }
		}
	}
}
