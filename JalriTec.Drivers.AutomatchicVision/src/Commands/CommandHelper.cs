using JalriTec.Drivers.AutomatchicVision.Commands;
using JalriTec.Drivers.AutomatchicVision.Exceptions;

namespace JalriTec.Drivers.AutomatchicVision.Commands {
	using System;
	using Byk.Data;
	using Byk.Data.Communication;

	internal static class CommandHelper {
		internal static float[] ToFloats(double[] doubles) {
			// ReSharper disable PossibleNullReferenceException
			if (doubles == null || doubles.Length == 0) {
				return null;
			}

			var floats = new float[doubles.Length];
			for (int i = 0; i < doubles.Length; i++) {
				// Values outside the float range become infinity, and precision beyond float is
				// lost.
				floats[i] = Convert.ToSingle(doubles[i]);
			}

			return floats;
			// ReSharper restore PossibleNullReferenceException
		}

		/// <summary>
		/// Determines whether the command that has been executed, successfully completed, based on what is specified in the data device.
		/// </summary>
		/// <param name="bykData">The byk data to investigate.</param>
		/// <param name="currentCommand">The current command that was executed.</param>
		/// <returns>
		/// 	<c>true</c> if the command completed with OK; otherwise, <c>false</c>.
		/// </returns>
		/// <exception cref="AutomatchicVisionCommandExecutionException">When no data is received or the value received is unexpected.</exception>
		internal static bool IsOK(DataValueBase bykData, InstrumentCommands currentCommand) {
			try {
				if (bykData == null) {
					throw new ArgumentException(String.Format("The command '{0}' did not return any data.", currentCommand.ToString()),
						"bykData");
				}

				// Any reply that is not a string makes the cast throw. It is reported as a command
				// execution failure with the cause as the inner exception.
				string result = ((DataValueString)bykData).Value;

				// Comparison ignores case, so "ok" and "Nok" are accepted. Anything other than OK
				// or NOK throws, so false always means an explicit NOK.
				bool isOK = String.Equals(result, "OK", StringComparison.InvariantCultureIgnoreCase);
				bool isNotOK = String.Equals(result, "NOK", StringComparison.InvariantCultureIgnoreCase);

				if (!(isOK || isNotOK)) {
					throw new AutomatchicVisionCommandExecutionException(currentCommand, "Could not verify if the command was successfully executed.", null);
				}

				return isOK;
			}
			catch (AutomatchicVisionCommandExecutionException) {
				// keep the original exception
				throw;
			}
			catch (Exception e) {
				throw new AutomatchicVisionCommandExecutionException(currentCommand, "Could not verify if the command was successfully executed.", e);
			}
		}

		internal static bool IsOK(DataValueBase bykData, InstrumentCommands currentCommand, string fieldName) {
			try {
				// The reply must be a collection holding the named string field. A missing field
				// throws rather than returning false.
				var dataValueCollection = (DataValueCollection)bykData;
				DataValueBase item = null;
				if (dataValueCollection.TryGetItem(fieldName, out item)) {
					string result = ((DataValueString)item).Value;

					bool isOK = String.Equals(result, "OK", StringComparison.InvariantCultureIgnoreCase);
					bool isNotOK = String.Equals(result, "NOK", StringComparison.InvariantCultureIgnoreCase);

					if (!(isOK || isNotOK)) {
						throw new AutomatchicVisionCommandExecutionException(currentCommand, "Could not verify if the command was successfully executed.", null);
					}

					return isOK;
				}
				else {
					throw new AutomatchicVisionCommandExecutionException(currentCommand, "The response from the device does not contain the expected field.", null);
				}
			}
			catch (AutomatchicVisionCommandExecutionException) {
				// keep the original exception
				throw;
			}
			catch (Exception e) {
				throw new AutomatchicVisionCommandExecutionException(currentCommand, "Could not verify if the command was successfully executed.", e);
			}
		}
	}
}
