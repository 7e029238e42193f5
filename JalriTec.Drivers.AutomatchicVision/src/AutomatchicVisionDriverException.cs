using Byk.Data.Communication;

namespace JalriTec.Drivers.AutomatchicVision
{
	/// <summary>
	/// The exception that is thrown when a automatchic vision driver error occurs.
	/// </summary>
	public sealed class AutomatchicVisionDriverException : AutomatchicVisionException
	{
		/// <summary>
		/// Created lazily on first lookup and shared by all instances. It is not locked, so
		/// concurrent first uses can each build a table.
		/// </summary>
		private static ReturnCodes _returnCodes;

		/// <summary>
		/// Initializes a new instance of the <see cref="AutomatchicVisionDriverException"/> class.
		/// </summary>
		/// <param name="errorCode">The driver error code.</param>
		public AutomatchicVisionDriverException(int errorCode)
		{
			// Both values are kept in Exception.Data, so they survive where Data is copied or
			// logged.
			Data.Add("ErrorCode", errorCode);
			Data.Add("ErrorMessage", GetErrorMessageByCode(errorCode) ?? "An unknown error has occurred.");
		}

		internal AutomatchicVisionDriverException(DataCommandError bykError)
			: base(bykError.Text)
		{
			Data.Add("ErrorCode", bykError.Code);
			// Falls back to the device's own text when the code has no entry in the table.
			Data.Add("ErrorMessage", GetErrorMessageByCode(bykError.Code) ?? bykError.Text);
		}

		/// <summary>
		/// Gets the error code.
		/// </summary>
		public int ErrorCode
		{
			// Unboxes the value stored by the constructors; both constructors always add this key.
			get { return (int)Data["ErrorCode"]; }
		}

		/// <summary>
		/// Gets the error message.
		/// </summary>
		public string ErrorMessage
		{
			get { return (string)Data["ErrorMessage"]; }
		}

		private string GetErrorMessageByCode(int code)
		{
			if (_returnCodes == null)
			{
				_returnCodes = new ReturnCodes();
			}

			return _returnCodes.Lookup(code);
		}
	}

    
	
}
