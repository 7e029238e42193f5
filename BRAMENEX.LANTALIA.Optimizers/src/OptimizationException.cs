namespace BRAMENEX.LANTALIA.Optimizers
{
	/// <summary>
	/// Special exceptions thrown by the optimization algorithms
	/// </summary>
	public class OptimizationException : System.ApplicationException
	{
		/// <summary>
		/// Set only by the constructors, so the code an exception carries never changes after it is
		/// thrown.
		/// </summary>
		private ErrorCode code;

		/// <summary>
		/// The error code for this exception
		/// </summary>
		public ErrorCode Code
		{
			get
			{
				return code;
			}
		}

		/// <summary>
		/// Internal so that only optimizers in this assembly raise it, always with an error code
		/// attached.
		/// </summary>
		internal OptimizationException(ErrorCode Code, string Message)
			: base(Message)
		{
			this.code = Code;
		}

		internal OptimizationException(ErrorCode Code, string Message, System.Exception InnerException)
			: base(Message, InnerException)
		{
			this.code = Code;
		}

		/// <summary>
		///  Represent the code and message
		/// </summary>
		public override string ToString()
		{
			// Puts the code first, as in "Code NoImprovement: message"; the stack trace is not
			// included.
			return "Code " + Code.ToString() + ": " + this.Message;
		}
	}
}
