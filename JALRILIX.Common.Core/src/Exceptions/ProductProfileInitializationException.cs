using System;
using System.Collections.Generic;

namespace JALRILIX.Common.Exceptions
{
	/// <summary>
	/// An Exception that is thrown when a problem occurs while initializing a ProductProfile
	/// It is used in the OnProfileInitializationFailed event and also thrown when the product family InitializeFamily logs errors or warnings
	/// </summary>
	public sealed class ProductProfileInitializationException : Exception
	{
		/// <summary>
		/// Initialized at declaration, so FailedProducts is empty rather than null when the shorter
		/// constructor is used.
		/// </summary>
		private List<string> failedProducts = new List<string>();
		/// <summary>
		/// Creates a new Product Profile Initialization exception instance with the specified message, isError and familyNr.
		/// </summary>
		/// <param name="message"></param>
		/// <param name="isError"></param>
		/// <param name="familyNr"></param>
		public ProductProfileInitializationException(String message, bool isError=false, int? familyNr=null) : base(message)
		{
			// False means the exception stands for a warning rather than an error.
			IsError = isError;
			// Stays null when no family number is given.
			FamilyNumber = familyNr;
		}

		/// <summary>
		/// Creates a new Product Profile Initialization exception instance with the specified message, isError and familyNr.
		/// </summary>
		/// <param name="reason"></param>
		/// <param name="isError"></param>
		/// <param name="familyNr"></param>
		/// <param name="products"></param>
		public ProductProfileInitializationException(String reason, bool isError=false, int? familyNr=null, params string[] products) : base(reason)
		{
			IsError = isError;
			FamilyNumber = familyNr;

			foreach(var prodName in products)
			{
				// Names are added in the order given, and duplicates are kept.
				failedProducts.Add(prodName);
			}
		}

		/// <summary>
		/// Is this exception an error, and not a warning?
		/// </summary>
		public bool IsError { get; private set; }

		/// <summary>
		/// Readonly properties of the products that failed to initialize.
		/// </summary>
		public IEnumerable<string> FailedProducts { get { return failedProducts; } }

		/// <summary>
		/// Gets the family number of the product profile that could not be initialized
		/// </summary>
		public int? FamilyNumber { get; private set; }
	}
}
