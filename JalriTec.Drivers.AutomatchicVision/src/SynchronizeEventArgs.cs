/*
 * Event data that carries only the connection, through its InstrumentEventArgs base.
 */
namespace JalriTec.Drivers.AutomatchicVision
{
	public class SynchronizeEventArgs : InstrumentEventArgs
	{
		public SynchronizeEventArgs(AutomatchicVisionConnection connection)
			: base(connection)
		{
		}
	}
}
