/*
 * Encodes reflection measurements into a fixed binary layout and decodes them back into
 * TCCReflectionCurve objects. A blob starts with a 13-byte header: marker 0x1A, version 0, an
 * Int16 device type code, an Int32 reserved -1, a mode byte 0 and an Int32 curve count. Each curve
 * then holds a UInt32 geometry code, an Int16 -1 filler, a UInt32 range code, its values as
 * doubles and a gloss double, all in BitConverter's host byte order. SerializationHelper maps
 * angles and wavelength ranges to the private GeometryType and RangeType codes, and the decoders
 * read fields in writing order using a running offset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation
{
    /// <summary>
    /// Serializes a reflection measurement to a binary form.
    /// </summary>
    internal static class Serializer
    {
        /// <summary>
        /// Both decoders check this byte before reading anything else and throw if it differs.
        /// </summary>
        internal const byte MagicEof = 0x1A; //Marks the beginning of a stream.
        /// <summary>
        /// Both decoders accept only 0x00 in the second byte, so changing this value makes new
        /// blobs unreadable unless those checks change too.
        /// </summary>
        private const byte Version = 0x00; //first version

        /// <summary>
        /// <para>Serializes the reflection measurement to a binary representation.</para>
        /// </summary>
        public static byte[] Serialize(ReflectionMeasurement measurement, SerializeMeasurementType type)
        {
            // The length depends on the curve count and on the values per curve; for example, one
            // curve with 31 values gives 13 + (4 + 2 + 4 + 31*8 + 8) = 279 bytes.
            List<byte> blob = new List<byte>();
            blob.Add(MagicEof);
            blob.Add(Version);
            // The type is narrowed to two bytes, and the decoders read it back with ToInt16.
            blob.AddRange(BitConverter.GetBytes((short)type));
            // The decoders require exactly this Int32 -1 and throw on any other value.
            blob.AddRange(BitConverter.GetBytes(-1));
            // Mode byte; only 0 is decodable.
            blob.Add((byte)0);
            blob.AddRange(BitConverter.GetBytes(measurement.CurveCount));

            for (int i = 0; i < measurement.CurveCount; i++)
            {
                ReflectionCurve item = measurement[i];
                // The code depends on both the device type and the angle; an angle outside the
                // type's table throws here, so no partial blob is returned.
                blob.AddRange(BitConverter.GetBytes((uint)SerializationHelper.GetGeometryTypeSerialize(type, item.Geometry)));
                // Two filler bytes that the decoders skip without checking.
                blob.AddRange(BitConverter.GetBytes((short)-1));
                blob.AddRange(BitConverter.GetBytes((uint)SerializationHelper.GetRangeType(item.Range)));
                // The decoder reads as many doubles as the range code implies, not as many as are
                // written here, so the curve's value count must equal its range's count or every
                // later field is read from the wrong offset.
                foreach(double v in item.ToArray())
                {
                    blob.AddRange(BitConverter.GetBytes(v));
                }
                blob.AddRange(BitConverter.GetBytes(item.Gloss));
            }

            return blob.ToArray();
        }

        /// <summary>
        /// Writes the same header as the directional overload, including the full CurveCount, but a
        /// body for only the first curve, whose geometry code comes from the diffuse type alone.
        /// </summary>
        public static byte[] Serialize(Diffuse8ReflectionMeasurement measurement, SerializeDiffuseMeasurementType type)
        {
            List<byte> blob = new List<byte>();
            blob.Add(MagicEof);
            blob.Add(Version);
            blob.AddRange(BitConverter.GetBytes((short) type));
            blob.AddRange(BitConverter.GetBytes(-1));
            blob.Add((byte)0);
            blob.AddRange(BitConverter.GetBytes(measurement.CurveCount));

            ReflectionCurve item = measurement[0];
            blob.AddRange(BitConverter.GetBytes((uint)SerializationHelper.GetGeometryTypeSerialize(type)));
            blob.AddRange(BitConverter.GetBytes((short) -1));
            blob.AddRange(BitConverter.GetBytes((uint) SerializationHelper.GetRangeType(item.Range)));
            foreach(double v in item.ToArray())
            {
                blob.AddRange(BitConverter.GetBytes(v));
            }
            blob.AddRange(BitConverter.GetBytes(item.Gloss));

            return blob.ToArray();
        }

        /// <summary>
		/// <para>Deserializes a reflection measurement from a binary representation.</para>
		/// </summary>
		public static ReflectionCurve[] DeSerialize(byte[] blob, out SerializeMeasurementType measurementType)
		{
		    List<ReflectionCurve> items = new List<ReflectionCurve>();

		    // An empty blob throws IndexOutOfRangeException here rather than
		    // SerializationException, and a blob cut short fails later with an ArgumentException
		    // from BitConverter.
		    if (blob[0] != MagicEof)
		    {
                throw new SerializationException("Not a valid Streamable stream.");
		    }

		    byte version = blob[1];
            if (version != 0x00)
            {
                throw new SerializationException(string.Format("Streamable stream version {0} not supported by the Colorimetric Facade.", version));
            }

		    int ptr = 2;
		    // The out parameter is set before the reserved and mode checks, and an undefined code
		    // throws; the type then selects the geometry table for every curve below.
		    measurementType = (SerializationHelper.GetMeasurementType(BitConverter.ToInt16(blob, ptr)));
		    ptr += 2;

		    int reserved = BitConverter.ToInt32(blob, ptr);
		    ptr += 4;
            if (reserved != -1)
            {
                throw new SerializationException("This stream is not supported by the Colorimetric Facade.");
            }

		    byte mode = blob[ptr];
		    ptr++;

            if (mode == 0x00)
            {
		        // Curves are read until this count is reached; if the blob ends first,
		        // BitConverter throws.
		        int count = BitConverter.ToInt32(blob, ptr);
                ptr += 4;

                for (int curve = 0; curve < count; curve++)
                {
                    Geometry geometry = SerializationHelper.GetGeometryDeserialize(measurementType, BitConverter.ToUInt32(blob, ptr));
                    ptr += 4;
                    // Skips the Int16 filler without checking its value.
                    ptr += 2;

                    // The range code decides how many doubles follow, because range.Count sizes
                    // the value array.
                    Standards.ColorDescriptors.TRange range = SerializationHelper.GetRange(BitConverter.ToUInt32(blob, ptr));
                    ptr += 4;

		            // Copies the angles and diffuseness of the looked-up Geometry into a new
		            // ReflectionGeometry that receives this curve's values and gloss.
		            Standards.ReflectionGeometry reflection = new Standards.ReflectionGeometry(geometry.LightSourceAngle, geometry.DetectorAngle, geometry.AzimuthAngle, geometry.DiffusenessFactor);

		            double[] data = new double[range.Count];
		            int dataPtr = 0;
                    while(dataPtr < range.Count)
                    {
			            data[dataPtr++] = BitConverter.ToDouble(blob, ptr);
			            ptr += 8;
                    }

		            reflection.ReflectionValues.Add(range, data);
		            // The gloss double comes straight after the last value, and the offset then
		            // moves on to the next curve's geometry code.
		            reflection.GlossCorrection = BitConverter.ToDouble(blob, ptr);
			        ptr += 8;

		            items.Add(new TCCReflectionCurve(reflection));
                }
            } else
            {
                throw new SerializationException("Can't decode this data version:" + mode);
            }

            return items.ToArray();
		}

		/// <summary>
		/// <para>Deserializes a Diffuse8 reflection measurement from a binary representation.</para>
		/// </summary>
		public static ReflectionCurve[] DeSerialize(byte[] blob, out SerializeDiffuseMeasurementType measurementType)
		{
		    List<ReflectionCurve> items = new List<ReflectionCurve>();

		    if (blob[0] != MagicEof)
		    {
                throw new SerializationException("Not a valid Streamable stream.");
		    }

		    byte version = blob[1];
            if (version != 0x00)
            {
                throw new SerializationException(string.Format("Streamable stream version {0} not supported by the Colorimetric Facade.", version));
            }

		    int ptr = 2;
		    // Validated against the diffuse enum rather than the directional one, so the two
		    // readers accept different header type codes.
		    measurementType = SerializationHelper.GetDiffuse8MeasurementType(BitConverter.ToInt16(blob, ptr));
		    ptr += 2;

		    int reserved = BitConverter.ToInt32(blob, ptr);
		    ptr += 4;
            if (reserved != -1)
            {
                throw new SerializationException("This stream is not supported by the Colorimetric Facade.");
            }

		    byte mode = blob[ptr];
		    ptr++;
            if (mode != 0x00)
            {
                throw new SerializationException("Can't decode this data version:" + mode);
            }

		    int count = BitConverter.ToInt32(blob, ptr);
            ptr += 4;
            // The writer stores only the first curve, whatever the count in the header says.
            if (count > 0)
            {
                // Any of the three accepted D8 codes yields Geometry.Diffuse8, so the diffuse type
                // does not affect the decoded geometry.
                Geometry geometry = SerializationHelper.GetDiffuse8GeometryDeserialize(BitConverter.ToUInt32(blob, ptr));
                ptr += 4;
                ptr += 2;

                Standards.ColorDescriptors.TRange range = SerializationHelper.GetRange(BitConverter.ToUInt32(blob, ptr));
                ptr += 4;

                Standards.ReflectionGeometry reflection = new Standards.ReflectionGeometry(geometry.LightSourceAngle, geometry.DetectorAngle, geometry.AzimuthAngle, geometry.DiffusenessFactor);
                double[] data = new double[range.Count];
                for (int i = 0; i < range.Count; i++)
                {
                    data[i] = BitConverter.ToDouble(blob, ptr);
                    ptr += 8;
                }
                reflection.ReflectionValues.Add(range, data);
                // Nothing is read after the gloss, so the offset is left where it is.
                reflection.GlossCorrection = BitConverter.ToDouble(blob, ptr);

                items.Add(new TCCReflectionCurve(reflection));
            }

            return items.ToArray();
		}

		/// <summary>
		/// Translates between the in-memory angle, range and type values and the numeric codes
		/// stored in the blob, throwing SerializationException for anything outside its tables.
		/// </summary>
		private static class SerializationHelper
		{
			public static GeometryType GetGeometryTypeSerialize(SerializeMeasurementType measurementType, Geometry geometry)
			{
				switch (measurementType)
				{ 
					case SerializeMeasurementType.BykMac:
						// Exact double comparisons: 45.0 yields BykMac_45, while 44.9999 matches
						// nothing and reaches the exception.
						if (geometry.ResultingAngle == -15.0)
							return GeometryType.BykMac_15Neg;
						if (geometry.ResultingAngle == 15.0)
							return GeometryType.BykMac_15Pos;
						if (geometry.ResultingAngle == 25.0)
							return GeometryType.BykMac_25;
						if (geometry.ResultingAngle == 45.0)
							return GeometryType.BykMac_45;
						if (geometry.ResultingAngle == 75.0)
							return GeometryType.BykMac_75;
						if (geometry.ResultingAngle == 110.0)
							return GeometryType.BykMac_110;
						break;
                    // AM3 curves are written with the BykMac codes; these have the same numeric
                    // values as AM3_25, AM3_45 and AM3_110, so the AM3 branch of
                    // GetGeometryDeserialize still matches them.
                    case SerializeMeasurementType.AM3:
                        if (geometry.ResultingAngle == 25.0)
                            return GeometryType.BykMac_25;
                        if (geometry.ResultingAngle == 45.0)
                            return GeometryType.BykMac_45;
                        if (geometry.ResultingAngle == 110.0)
                            return GeometryType.BykMac_110;
                        break;
					case SerializeMeasurementType.MacBeth:
						// MacBeth geometries are matched at -45 and -25 degrees, but at +110.
						if (geometry.ResultingAngle == -45.0)
							return GeometryType.MacBeth_45;
						if (geometry.ResultingAngle == -25.0)
							return GeometryType.MacBeth_25;
						if (geometry.ResultingAngle == 110.0)
							return GeometryType.MacBeth_110;
						break;
				}

                // Reached for an angle the type's table does not list, or for a device type that
                // has no case.
                throw new SerializationException("Geometry not supported by serialization routine.");
			}

            /// <summary>
            /// AM3 gets the BykMac D8 code, whose value equals AM3D8; any value outside the three
            /// cases falls back to D8Unknown, which the decoder also accepts.
            /// </summary>
            public static GeometryType GetGeometryTypeSerialize(SerializeDiffuseMeasurementType measurementType)
            {
                switch (measurementType)
                {
                    case SerializeDiffuseMeasurementType.BykMac:
                        return GeometryType.BykMacD8;
                    case SerializeDiffuseMeasurementType.AM3:
                        return GeometryType.BykMacD8;
                    case SerializeDiffuseMeasurementType.MacBeth:
                        return GeometryType.MacBethD8;
                }
                return GeometryType.D8Unknown;
            }

			/// <summary>
			/// Inverse of the directional encoder: the valid codes depend on the device type, so
			/// the header type must already be known, and a code outside that type's table throws.
			/// </summary>
			public static Geometry GetGeometryDeserialize(SerializeMeasurementType measurementType, uint geometryCode)
			{
				switch (measurementType)
				{
					case SerializeMeasurementType.BykMac:
						switch (geometryCode)
						{
							case (uint) GeometryType.BykMac_15Neg:
								return Geometry.BykMac15Neg;
							case (uint) GeometryType.BykMac_15Pos:
								return Geometry.BykMac15Pos;
							case (uint) GeometryType.BykMac_25:
								return Geometry.BykMac25;
							case (uint) GeometryType.BykMac_45:
								return Geometry.BykMac45;
							case (uint) GeometryType.BykMac_75:
								return Geometry.BykMac75;
							case (uint) GeometryType.BykMac_110:
								return Geometry.BykMac110;
						}
						break;
                    case SerializeMeasurementType.AM3:
                        switch (geometryCode)
                        {
                            case (uint)GeometryType.AM3_25:
                                return Geometry.AM3_25;
                            case (uint)GeometryType.AM3_45:
                                return Geometry.AM3_45;
                            case (uint)GeometryType.AM3_110:
                                return Geometry.AM3_110;
                        }
                        break;
					case SerializeMeasurementType.MacBeth:
						switch (geometryCode)
						{
							case (uint) GeometryType.MacBeth_25:
								return Geometry.MacBeth25;
							case (uint) GeometryType.MacBeth_45:
								return Geometry.MacBeth45;
							case (uint) GeometryType.MacBeth_110:
								return Geometry.MacBeth110;
						}
						break;
				}

                throw new SerializationException("No geometry found for given geometry code specification.");
			}


            public static Geometry GetDiffuse8GeometryDeserialize(uint geometryCode)
            {
                switch (geometryCode)
                {
                    case (uint)GeometryType.D8Unknown:
                    case (uint)GeometryType.BykMacD8:
                    case (uint)GeometryType.MacBethD8:
                            return Geometry.Diffuse8;
                }

                throw new SerializationException("No geometry found for given geometry code specification.");
            }

            public static SerializeMeasurementType GetMeasurementType(Int16 measurementTypeCode)
            {
                // Rejects header type codes that are not members of the enum, so unknown device
                // types fail before any curve is read.
                if (!Enum.IsDefined(typeof(SerializeMeasurementType), measurementTypeCode))
                {
                    throw new SerializationException("No measurement type found for given geometry specification.");
                }
                return (SerializeMeasurementType)measurementTypeCode;
            }

            public static SerializeDiffuseMeasurementType GetDiffuse8MeasurementType(Int16 measurementTypeCode)
            {
                if (!Enum.IsDefined(typeof(SerializeDiffuseMeasurementType), measurementTypeCode))
                {
                    throw new SerializationException("No diffuse8 measurement type found for given geometry specification.");
                }
                return (SerializeDiffuseMeasurementType)measurementTypeCode;
            }

			public static RangeType GetRangeType(WaveLengthRange range)
			{
				// Any range other than Default10nm is written as the 20 nm code.
				return range == WaveLengthRange.Default10nm ? RangeType.Range10nm : RangeType.Range20nm;
			}

			public static Standards.ColorDescriptors.TRange GetRange(uint rangeCode)
			{
				// Codes outside RangeType throw; the two defined codes map to the 10 nm and 20 nm
				// default ranges.
				if (!Enum.IsDefined(typeof (RangeType), rangeCode))
				{
					throw new SerializationException("No rangetype found for given range specification.");
				}
				return rangeCode == (uint) RangeType.Range10nm ? Standards.ColorDescriptors.TRange.Default10nm : Standards.ColorDescriptors.TRange.Default20nm;
			}
	    }

        /// <summary>
        /// Codes stored in the blob. Members with equal values, such as the AM3 and BykMac codes
        /// for the same angle, are interchangeable on the wire, and changing any value stops
        /// existing blobs from decoding.
        /// </summary>
        private enum GeometryType : uint
        {
            BykMac_15Neg = 5959840u,
            BykMac_15Pos = 5929120u,
            BykMac_25 = 5918880u,
            BykMac_45 = 5898400u,
            BykMac_75 = 3025828000u,
            BykMac_110 = 3025863840u,
            BykMacD8 = 8358u,
            AM3_25 = 5918880u,
            AM3_45 = 5898400u,
            AM3_110 = 3025863840u,
            AM3D8 = 8358u,
            MacBeth_25 = 2667640u,
            MacBeth_45 = 46200u,
            MacBeth_110 = 3028464760u,
            MacBethD8 = 8318u,
            D8Unknown = 8214u,
        }

        /// <summary>
        /// Wavelength range codes as stored in each curve; the decoder accepts only these two
        /// values.
        /// </summary>
        private enum RangeType : uint
        {
            Range10nm = 209723146u,
            Range20nm = 209719316u,
        }
	}
}
