/*
 * Sends the DeleteWorkList command with one boolean parameter. The OK/NOK reply becomes Result
 * through the inherited boolean handling.
 */
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands {
	using Byk.Data.Communication;

	internal class DeleteWorkListCommand : BaseCommandWithBooleanResult {
		#region Constructors

		public DeleteWorkListCommand(AutomatchicVisionDriver driver,
		                             AutomatchicVisionConnection connection,
		                             bool restoreDefault)
			: base(driver, connection) {
			// Added in the constructor, so it is part of every Execute call on this instance, sent
			// under the name Default.
			AddParameter(new ParameterBool("Default", restoreDefault));
		}

		#endregion

		protected override InstrumentCommands Command {
			get { return InstrumentCommands.DeleteWorkList; }
		}

		protected override string CommandDescription {
			get { return "Deletes the worklist from the instrument."; }
		}
	}
}
