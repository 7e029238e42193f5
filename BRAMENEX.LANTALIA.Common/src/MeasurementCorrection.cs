using System;
using BRAMENEX.LANTALIA.Standards;
using BRAMENEX.LANTALIA.Standards.ColorDescriptors;

namespace BRAMENEX.LANTALIA.Common
{
	/// <summary>
	/// Corrections of measurements between instrument levels.
	/// </summary>
	public static class MeasurementCorrection
	{
		// correction from AM3 to BYK-mac
		private static BnP bnpAM32BykMac;
		private static BnP BnPAM32BykMac
		{
			get
			{
				// Built on first access and reused afterwards.
				if(bnpAM32BykMac==null)
					bnpAM32BykMac=BuildBnPAM32BykMac();
				return bnpAM32BykMac;
			}
		}
		/// <summary>
		/// The three AM3 geometries on the 10 nm range. The AM3 to BYK-mac coefficients are not part of
		/// this code base, so the table holds its plainest form: offset 0, gain 1 and the other terms 0,
		/// which keeps a reading at its level.
		/// </summary>
		private static BnP BuildBnPAM32BykMac()
		{
			Instrument i=new Instrument("AM3");
			BnP res=i.BnP.Add("BykMac",1);
			BnPGeometry[] geos={res.Geometries.Add(i.Geometries.Add(45,-20,0,0)),res.Geometries.Add(i.Geometries.Add(45,0,0,0)),res.Geometries.Add(i.Geometries.Add(45,65,0,0))};
			TRange range=TRange.Default10nm;
			foreach(BnPGeometry geo in geos)
			{
				geo.Values.BeginAdd(range);
				for(int w=range.Offset;w<=range.End;w+=range.Step)
					geo.Values.Add(w,0.0,1.0,0.0,0.0,0.0);
				geo.Values.EndAdd();
			}
			return res;
		}

		/// <summary>
		/// Corrects an AM3 measurement to the BYK-mac level with the Berns and Petersen table above.
		/// </summary>
		/// <remarks>The measurement is altered by this call.</remarks>
		public static ReflectionMeasurement AM3toBykMac(ReflectionMeasurement rmAM3)
		{
			if (rmAM3 == null) throw new ArgumentNullException("rmAM3");
			BernsAndPetersen.Correct(rmAM3,BnPAM32BykMac);
			return rmAM3;
		}
	}
}
