namespace JALRILIX.Products
{
    #region Using Directives

    using System;
    using System.Runtime.InteropServices;
    using JALRILIX.Common.Entities;
    using JALRILIX.Common.Engines;

    #endregion

    #region Class ECO_901LG
	/// <summary>
	/// ECO-901 LG
	/// </summary>
	[ComVisible(false)]
    public sealed partial class ECO_901LG : ZENBEZAProduct
	{
		#region Constructors
		/// <summary>
		/// Initializes an instance of the ECO_901LG class
		/// </summary>
		internal ECO_901LG()
            : base(69, "ECO-901 LG", "ECO901L")
		{
            // Binds this product's IFormulationSettings service to ECO_901LGFormulationSettings,
            // so a formulation settings lookup on this product resolves to that type.
            base.RegisterServiceByType<IFormulationSettings, ECO_901LGFormulationSettings>();
		}
		#endregion

		#region IsPrimaryDerived Property
		/// <summary>
		/// Is this a primary derived product
		/// </summary>
		public override bool IsPrimaryDerived
		{
			// This product never counts as primary derived.
			get { return false; }
		}
        #endregion
        #region Begins the date this instance can be used
        /// <summary>
        /// Gets the date from which to use these settings
        /// </summary>
        public override DateTime IntroductionDate
        {
            // Each get builds a new value: midnight, 14 February 2018, with
            // DateTimeKind.Unspecified.
            get { return new DateTime(2018, 2, 14); }
        }
        #endregion
    }
    #endregion
}
