namespace JalriTec.Drivers.AutomatchicVision
{
	/// <summary>
	/// The exception that is thrown when a command is executed while the driver is not initialized.
	/// </summary>
	public class AutomatchicVisionNotInitializedException : AutomatchicVisionException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AutomatchicVisionNotInitializedException"/> class.
		/// </summary>
		public AutomatchicVisionNotInitializedException()
			: base("The AutomatchicVision driver is not initialized yet.")
		{
		}
	}
}
