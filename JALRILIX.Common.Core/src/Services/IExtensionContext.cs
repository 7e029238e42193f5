namespace JALRILIX.Common.Services
{
	/// <summary>
	/// Interface for a service provider that needs to perform state-full actions during an entire life-time of the service provider having a context.
	/// </summary>
	public interface IExtensionContext
	{
		/// <summary>
		/// The current context to use for the asociated state-full service during its entire life-time.
		/// </summary>
		object Context { get; set; }
	}
}
