namespace BRAMENEX.LANTALIA.Standards.ColorDescriptors {
	/// <summary>
	/// Specification of basic color groups.
	/// </summary>
	public enum ColorGroup {
		/// <summary>
		/// The values form a three-bit code, with red as 1, green as 2 and blue as 4. Each
		/// secondary colour is the sum of its parts, and white is 7.
		/// </summary>
		Black	= 0,
		Red		= 1,
		Green	= 2,
		Yellow	= 3,
		Blue	= 4,
		Magenta	= 5,
		Cyan	= 6,
		White	= 7,
		// Further groups of the colour group calculation.
		AllColors = 8,
		Orange	= 9,
		Brown	= 10,
		Purple	= 11,
		Pink	= 12
	}
	
	/// <summary>
	/// Specification of standard observervation conditions.
	/// </summary>
	public enum Observers {
		// Other names used for the two observers. With aliases, ToString picks one of the names
		// of a value by a binary search over the names sorted by value; this order makes Mono
		// return CIE2degree and CIE10degree, the names the weight-table files use.
		CIE1931StandardObserver = 0,
		OBSERVER_2_DEGREES = 0,
		_2_DEGREES = 0,
		_2deg = 0,
		TwoDegree = 0,
		CIE1931Pract = 0,
		CIE1931_2deg = 0,
		TwoDeg = 0,
		/// <summary>
		/// The CIE 2 degree observer setup.
		/// </summary>
		CIE2degree = 0,
		CIE1931TwoDegrees = 0,
		OBSERVER_10_DEGREES = 1,
		_20_DEGREES = 1,
		/// <summary>
		/// The CIE 10 degree observer setup.
		/// </summary>
		CIE10degree = 1,
		OBS10 = 1,
		TenDegree = 1,
		CIE1964 = 1,
		TenDegrees = 1
	}

	/// <summary>
	/// Specification of standard Illuminants.
	/// </summary>
	public enum Illuminants {
		
		/// <summary>
		/// Illuminant A
		/// </summary>
		A		= 0,
		/// <summary>
		/// Illuminant D65
		/// </summary>
		D65		= 1,
		/// <summary>
		/// Illuminant D50
		/// </summary>
		D50		= 2,
		/// <summary>
		/// Illuminant D55
		/// </summary>
		D55		= 3,
		/// <summary>
		/// Illuminant C
		/// </summary>
		C		= 4,
		/// <summary>
		/// Illuminant D75
		/// </summary>
		D75		= 5,
		/// <summary>
		/// Illuminant F1
		/// </summary>
		F1		= 6,
		/// <summary>
		/// Illuminant F2
		/// </summary>
		F2		= 7,
		/// <summary>
		/// Illuminant F3
		/// </summary>
		F3		= 8,
		/// <summary>
		/// Illuminant F7
		/// </summary>
		F7		= 9,
		/// <summary>
		/// Illuminant F11
		/// </summary>
		F11		= 10,
		/// <summary>
		/// Illuminant F12
		/// </summary>
		F12		= 11,
		/// <summary>
		/// Illuminant MFIT
		/// </summary>
		MFIT	= 12,
		/// <summary>
		/// Illuminant SCWF
		/// </summary>
		SCWF	= 13,
		/// <summary>
		/// Illuminant SWWF
		/// </summary>
		SWWF	= 14,
		/// <summary>
		/// Illuminant TL84
		/// </summary>
		TL84	= 15,
		/// <summary>
		/// Illuminant U30
		/// </summary>
		U30		= 16,
		/// <summary>
		/// Illuminant F11b
		/// </summary>
		F11b    = 17,
		/// <summary>
		/// Illuminant E (equal energy)
		/// </summary>
		E		= 18,
		/// <summary>
		/// Illuminant F10
		/// </summary>
		F10		= 19,
		/// <summary>
		/// Custom illuminant whose weights come from a caller-given stream (SunGun low)
		/// </summary>
		Custom	= 20,
		/// <summary>
		/// Second custom illuminant (SunGun high)
		/// </summary>
		Custom1	= 21,
	}
}
