/*
 * Sends the DeleteUnlinkedMeasurementsCommand instruction with no parameters. The inherited
 * boolean handling maps the OK/NOK reply to Result, and any other reply raises a command execution
 * exception.
 */
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands {
	internal class DeleteUnlinkedMeasurementsCommand : BaseCommandWithBooleanResult {
		#region Constructors

		public DeleteUnlinkedMeasurementsCommand(AutomatchicVisionDriver driver,
		                                         AutomatchicVisionConnection connection)
			: base(driver, connection) {
		}

		#endregion

		protected override InstrumentCommands Command {
			get { return InstrumentCommands.DeleteUnlinkedMeasurementsCommand; }
		}

		protected override string CommandDescription {
			get { return "Deletes all the unlinked measurements from the instrument."; }
		}
	}
}
