/*
 * Sends SetAmbientLightThreshold with one integer Threshold parameter and reports the OK/NOK reply
 * as Result.
 */
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands {
	using Byk.Data.Communication;

	internal class SetAmbientLightThreshold : BaseCommandWithBooleanResult {
		public SetAmbientLightThreshold(AutomatchicVisionDriver driver, AutomatchicVisionConnection connection, int threshold = 120, bool disable = false)
			: base(driver, connection) {
			// Disable overrides the threshold. For example, (threshold 200, disable true) sends
			// 4500, and the defaults send 120. The value is not range-checked here.
			AddParameter(new ParameterInt32("Threshold", disable ? 4500 : threshold));
		}

		protected override InstrumentCommands Command {
			get { return InstrumentCommands.SetAmbientLightThreshold; }
		}

		protected override string CommandDescription {
			get { return "Sets ambient threshold value between 100 and 4500."; }
		}
	}
}
