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
		Any = 999
	}
}
