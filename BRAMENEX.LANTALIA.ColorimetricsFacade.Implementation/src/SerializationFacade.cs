/*
 * Exposes the measurement serialization interface by delegating to the static Serializer. Each
 * Serialize overload tags the blob with a device type code, and each typed deserializer reads the
 * blob back and wraps the curves in the matching measurement class. The BykMac, AM3 and MacBeth
 * deserializers reject a blob whose header type differs from the one they expect.
 * DeserializeDiffuse8 and the untyped Deserialize accept any header type the reader recognises.
 * Directional and Diffuse8 blobs share one header layout but are decoded by separate
 * Serializer.DeSerialize overloads, each with its own type and geometry tables.
 */
using System.Runtime.Serialization;
using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;
using BRAMENEX.LANTALIA.Standards;

namespace BRAMENEX.LANTALIA.ColorimetricsFacade.Implementation
{
	/// <summary>
	/// Container for "To Stream" and "From Stream" serialization functions.
	/// </summary>
	internal class SerializationFacade : ISerializationFacade
	{
		#region Serialization

        /// <summary>
        /// <para>Serialise a BykMacReflectionCurve.</para>
        /// </summary>
        public byte[] Serialize(BykMacReflectionMeasurement bykMacReflectionMeasurement)
        {
            // The type code written here is what DeserializeBykMac checks for, and it also picks
            // the angle-to-code table used for every curve, so a curve at an angle outside that
            // table makes serialization throw.
            return Serializer.Serialize(bykMacReflectionMeasurement, SerializeMeasurementType.BykMac);
        }

        /// <summary>
        /// <para>Serialise an AM3ReflectionCurve.</para>
        /// </summary>
        public byte[] Serialize(AM3ReflectionMeasurement am3ReflectionMeasurement)
        {
            return Serializer.Serialize(am3ReflectionMeasurement, SerializeMeasurementType.AM3);
        }
        
        /// <summary>
		/// <para>Serialise a MacBethReflectionCurve.</para>
		/// </summary>
		public byte[] Serialize(MacBethReflectionMeasurement macBethReflectionMeasurement)
		{
			return Serializer.Serialize(macBethReflectionMeasurement, SerializeMeasurementType.MacBeth);
		}

        /// <summary>
		/// <para>Serialise a D8ReflectionMeasurement.</para>
		/// </summary>
		public byte[] Serialize(Diffuse8ReflectionMeasurement diffuse8ReflectionMeasurement, SerializeDiffuseMeasurementType type)
		{
			// The caller supplies the diffuse type code; the serializer writes it into the header,
			// derives the single D8 geometry code from it and stores only the measurement's first
			// curve.
			return Serializer.Serialize(diffuse8ReflectionMeasurement, type);
		}

		#endregion Serialization

		#region Deserialization

		/// <summary>
		/// <para>De-serialise an encoded ReflectionMeasurement.</para>
		/// </summary>
		public BykMacReflectionMeasurement DeserializeBykMac(byte[] blob)
		{
            SerializeMeasurementType type;
			// The marker, version, reserved field, mode and geometry codes are all validated
			// inside the serializer before the type check below, so a malformed blob fails there
			// with its own SerializationException.
			ReflectionCurve[] curves = Serializer.DeSerialize(blob, out type);
			if (type != SerializeMeasurementType.BykMac)
			{
                throw new SerializationException("The stream did not contain data from a BykMac measurement.");
			}

			return new BykMacReflectionMeasurement(curves);
		}

        /// <summary>
        /// <para>De-serialise an encoded ReflectionMeasurement.</para>
        /// </summary>
        public AM3ReflectionMeasurement DeserializeAM3(byte[] blob)
        {
            SerializeMeasurementType type;
            ReflectionCurve[] curves = Serializer.DeSerialize(blob, out type);
            if (type != SerializeMeasurementType.AM3)
            {
                throw new SerializationException("The stream did not contain data from a BykMac measurement.");
            }

            return new AM3ReflectionMeasurement(curves);
        }

        /// <summary>
		/// <para>De-serialise an encoded ReflectionMeasurement.</para>
		/// </summary>
		public MacBethReflectionMeasurement DeserializeMacBeth(byte[] blob)
		{
            SerializeMeasurementType type;
			ReflectionCurve[] curves = Serializer.DeSerialize(blob, out type);
			if (type != SerializeMeasurementType.MacBeth)
			{
				throw new SerializationException("The stream did not contain data from a BykMac measurement.");
			}

			return new MacBethReflectionMeasurement(curves);
		}

		/// <summary>
		/// <para>De-serialise an encoded ReflectionMeasurement.</para>
		/// </summary>
		public Diffuse8ReflectionMeasurement DeserializeDiffuse8(byte[] blob)
		{
			// The diffuse type from the header is read only so that it gets validated; it is then
			// discarded, so a blob written with any defined diffuse type is accepted.
			SerializeDiffuseMeasurementType type;
			ReflectionCurve[] curves = Serializer.DeSerialize(blob, out type);
			// Needs at least one stored curve: a header count of zero yields an empty array, and
			// indexing it throws IndexOutOfRangeException.
			return new Diffuse8ReflectionMeasurement(curves[0]);
		}
		/// <summary>
		/// <para>De-serialises an encoded ReflectionMeasurement.</para>
		/// </summary>
		public ReflectionCurve[]  Deserialize(byte[] blob)
		{
			SerializeMeasurementType type;
			// Returns the curves of any directional blob whatever its device type; the type only
			// chooses the geometry table inside the serializer.
			return Serializer.DeSerialize(blob, out type);
		}

		#endregion Deserialization
	}
}
