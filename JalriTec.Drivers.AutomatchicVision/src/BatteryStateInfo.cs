namespace JalriTec.Drivers.AutomatchicVision
{
	/// <summary>
	/// A plain data holder; nothing here checks the values against each other.
	/// </summary>
	public class BatteryStateInfo
	{
		/// <summary>
		/// Remaining capacity (in percent)
		/// </summary>
		public int RemainingCapacity { get; set; }
		/// <summary>
		/// Remaining capacity (in mAh)
		/// </summary>
		public int RemainingCapacityInMAh { get; set; }
		/// <summary>
		/// Remaining capacity (in percent, linear calculated)
		/// </summary>
		public int RemainingCapacityInPercentLinear { get; set; }
		/// <summary>
		/// Value of current
		/// </summary>
		public int Current { get; set; }
		/// <summary>
		/// Current voltage
		/// </summary>
		public int Voltage { get; set; }
		/// <summary>
		/// Battery is loading
		/// </summary>
		public bool IsLoading { get; set; }
		/// <summary>
		/// Battery is full
		/// </summary>
		public bool IsFull { get; set; }
		/// <summary>
		/// Not useful information about battery monitoring
		/// </summary>
		public string Result { get; set; }
	}
}
