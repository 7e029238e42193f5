namespace JALRILIX.Common.Diagnostics
{
	public enum Stage
	{
		Development,
		Test,
		Acceptance,
		Production,
		/// <summary>
		/// Explicit values keep Unknown and Any apart from stages 0 to 3.
		/// </summary>
		Unknown = 100,
		Any = 999,
		/// <summary>No stage check (registration through MEF).</summary>
		NoCare = 1000,
		/// <summary>The stage a MEF agent accepts by default.</summary>
		AllowedToLoadStage,
		/// <summary>As accepted stage: any current stage passes.</summary>
		NotGoldenLatest,
		/// <summary>The stage of the DCPP media (DigitalPassports.dll) loaded by the Automatchic DCPP factory.</summary>
		DcppMedia
	}
}
