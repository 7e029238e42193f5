using System;
using System.IO;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace SELROTEC.TCC.Engines.Rendering {

	/// <summary>
	/// Implementation of <see cref="ObservationSetup"/> that loads the SunGun weights
	/// from the embedded resources.
	/// </summary>
	sealed class SunGunFactory : ObservationSetup {

		/// <summary>
		/// Creates a new <see cref="SunGunFactory"/>
		/// </summary>
		/// <param name="type"><see cref="SunGunType"/> to create</param>
		/// <param name="observer"><see cref="Observers"/> to project with</param>
		/// <returns><see cref="SunGunFactory"/> with the specified settings</returns>
		public static SunGunFactory Create(SunGunType type,Observers observer) {
			// The stream is disposed when Create returns, so the base constructor has to finish
			// reading the weights before that.
			using(var s = typeof(SunGunFactory).Assembly.GetManifestResourceStream(typeof(SunGunFactory), "SunGunWeights.xml")) {
				switch(type) {
					case SunGunType.Low10nm:
						// The Low types use Illuminants.Custom and the High types use
						// Illuminants.Custom1, each with the 10nm or 20nm range.
						return new SunGunFactory(Illuminants.Custom,observer,s,TRange.Default10nm);
					case SunGunType.Low20nm:
						return new SunGunFactory(Illuminants.Custom,observer,s,TRange.Default20nm);
					case SunGunType.High10nm:
						return new SunGunFactory(Illuminants.Custom1,observer,s,TRange.Default10nm);
					case SunGunType.High20nm:
						return new SunGunFactory(Illuminants.Custom1,observer,s,TRange.Default20nm);
					default:
						// Any other enum value throws, and the stream is still disposed by the
						// using block.
						throw new NotSupportedException(type.ToString());
				}
			}
		}

		/// <summary>
		/// Creates a new <see cref="SunGunFactory"/>
		/// </summary>
		/// <param name="illuminant">The illuminant.</param>
		/// <param name="observer">The observer.</param>
		/// <param name="stream">Stream containing the weights.</param>
		/// <param name="range">The range.</param>
		SunGunFactory(Illuminants illuminant, Observers observer, Stream stream, TRange range) : base(illuminant,observer,stream,range,false) {}

	}
}
