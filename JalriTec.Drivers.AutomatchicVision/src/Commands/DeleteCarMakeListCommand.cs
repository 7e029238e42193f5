/*
 * Sends the DeleteCarMakeList command with no parameters. The inherited SetResult turns the
 * instrument's OK/NOK reply into Result.
 */
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands {
	internal class DeleteCarMakeListCommand : BaseCommandWithBooleanResult {
		internal DeleteCarMakeListCommand(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection)
			: base(driver, connection) {
		}

		protected override InstrumentCommands Command {
			get { return InstrumentCommands.DeleteCarMakeList; }
		}

		protected override string CommandDescription {
			get { return "Deletes complete car make list"; }
		}
	}
}
