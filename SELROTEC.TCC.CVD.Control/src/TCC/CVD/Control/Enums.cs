namespace SELROTEC.TCC.CVD.Control
{
	/// <summary>
	/// How a colour is shown by the viewer: with a measurement (rendered and described) or by its
	/// identification only.
	/// </summary>
	public enum CVDColorType
	{
		Visualized = 0,
		NonVisualized = 1
	}

	/// <summary>
	/// Direction the triangle of a <see cref="ScrollIndicatorOverlay"/> points to.
	/// </summary>
	public enum Direction
	{
		Up,
		Down,
		Left,
		Right
	}

	/// <summary>
	/// Formula type passed as text by the COM host (parsed upper case).
	/// </summary>
	public enum FormulaType
	{
		SOLID,
		EFFECT
	}
}
