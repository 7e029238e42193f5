using System;

namespace JalriTec.Drivers.AutomatchicVision
{
	/// <summary>
	/// The exception that is thrown when a command is not supported on the instrument.
	/// </summary>
	[Serializable]
	public sealed class AutomatchicVisionCommandNotSupportedException : NotSupportedException
	{
		/// <summary>
		/// One fixed message for every command; the failing command is identified through
		/// CommandId.
		/// </summary>
		private const string ErrorMessage = "Command not supported. Check the device firmware version.";

		/// <summary>
		/// Initializes a new instance of the <see cref="AutomatchicVisionCommandNotSupportedException"/> class.
		/// </summary>
		/// <param name="commandId">Identifier of the command.</param>
		public AutomatchicVisionCommandNotSupportedException(int commandId)
			: base(ErrorMessage)
		{
			// Source is overridden as an auto-property, so this value stays fixed unless it is set
			// again.
			Source = "AutomatchicVision device";
			CommandId = commandId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AutomatchicVisionCommandNotSupportedException"/> class.
		/// </summary>
		/// <param name="commandId">Identifier of the command.</param>
		/// <param name="innerException">The inner exception.</param>
		public AutomatchicVisionCommandNotSupportedException(int commandId, Exception innerException)
			: base(ErrorMessage, innerException)
		{
			Source = "AutomatchicVision device";
			CommandId = commandId;
		}

		/// <summary>
		/// Set only by the constructors.
		/// </summary>
		public int CommandId { get; private set; }

		/// <summary>
		/// Gets or sets the source.
		/// </summary>
		/// <value>
		/// The source.
		/// </value>
		public override string Source { get; set; }
	}
}
