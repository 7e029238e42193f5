#pragma warning disable 1591
namespace BRAMENEX.LANTALIA.ColorimetricsFacade
{
    using BRAMENEX.LANTALIA.ColorimetricsFacade.DataDefinition;

    /// <summary>
    /// Describes the serialization related facade
    /// </summary>
    public interface ISerializationFacade
    {
        /// <summary>
        /// Serializes the bykMacReflectionMeasurement.
        /// </summary>
        /// <param name="bykMacReflectionMeasurement">The measurement to serialize.</param>
        /// <returns>The blob produced.</returns>
        byte[] Serialize(BykMacReflectionMeasurement bykMacReflectionMeasurement);

        /// <summary>
        /// Serializes the am3ReflectionMeasurement.
        /// </summary>
        /// <param name="am3ReflectionMeasurement">The measurement to serialize.</param>
        /// <returns>The blob produced.</returns>
        byte[] Serialize(AM3ReflectionMeasurement am3ReflectionMeasurement);

        /// <summary>
        /// Serializes the macBethReflectionMeasurement.
        /// </summary>
        /// <param name="macBethReflectionMeasurement">The measurement to serialize.</param>
        /// <returns>The blob produced.</returns>
        byte[] Serialize(MacBethReflectionMeasurement macBethReflectionMeasurement);

        /// <summary>
        /// Serializes the diffuse8ReflectionMeasurement.
        /// </summary>
        /// <param name="diffuse8ReflectionMeasurement">The measurement to serialize.</param>
        /// <param name="type">The type of the measurement.</param>
        /// <returns>The blob produced.</returns>
        byte[] Serialize(Diffuse8ReflectionMeasurement diffuse8ReflectionMeasurement, SerializeDiffuseMeasurementType type);

        /// <summary>
        /// Deserializes bykMac measurement from the specified blob.
        /// </summary>
        /// <param name="blob">The blob containing the serialized data.</param>
        /// <returns>The deserialized measurement.</returns>
        BykMacReflectionMeasurement DeserializeBykMac(byte[] blob);

        /// <summary>
        /// Deserializes AM3 measurement from the specified blob.
        /// </summary>
        /// <param name="blob">The blob containing the serialized data.</param>
        /// <returns>The deserialized measurement.</returns>
        AM3ReflectionMeasurement DeserializeAM3(byte[] blob);

        /// <summary>
        /// Deserializes macBeth measurement from the specified blob.
        /// </summary>
        /// <param name="blob">The blob containing the serialized data.</param>
        /// <returns>The deserialized measurement.</returns>
        MacBethReflectionMeasurement DeserializeMacBeth(byte[] blob);

        /// <summary>
        /// Deserializes diffuse8 measurement from the specified blob.
        /// </summary>
        /// <param name="blob">The blob containing the serialized data.</param>
        /// <returns>The deserialized measurement.</returns>
        Diffuse8ReflectionMeasurement DeserializeDiffuse8(byte[] blob);

        /// <summary>
        /// Deserializes the specified measurement from the blob.
        /// </summary>
        /// <param name="blob">The blob containing the serialized data.</param>
        /// <returns>The deserialized measurement.</returns>
        ReflectionCurve[] Deserialize(byte[] blob);
    }

    /// <summary>
    /// Lists the available measurement types
    /// </summary>
    public enum SerializeMeasurementType : short
    {
        /// <summary>
        /// Denotes an unknown measurement type
        /// </summary>
        Unknown = 6,

        /// <summary>
        /// Denotes BYK measurement type
        /// </summary>
        BykMacMeasurement = 66,

        /// <summary>
        /// Denotes AM3 measurement type
        /// </summary>
        AM3Measurement = 46,

        /// <summary>
        /// Denotes macBeth measurement type
        /// </summary>
        MacBethMeasurement = 86,

        /// <summary>
        /// Short names of the measurement types above.
        /// </summary>
        BykMac = BykMacMeasurement,
        AM3 = AM3Measurement,
        MacBeth = MacBethMeasurement,
    }

    /// <summary>
    /// Lists the available Diffuse8 measurement types
    /// </summary>
    public enum SerializeDiffuseMeasurementType : short
    {
        /// <summary>
        /// Denotes an unknown measurement type
        /// </summary>
        Unkown = 6,

        /// <summary>
        /// Denotes Diffuse8 AM3 measurement type
        /// </summary>
        AM3Diffuse8Measurement = 167,

        /// <summary>
        /// Denotes Diffuse8 BYK measurement type
        /// </summary>
        BykMacDiffuse8Measurement = 146,

        /// <summary>
        /// Denotes Diffuse8 macBeth measurement type
        /// </summary>
        MacBethDiffuse8Measurement = 125,

        /// <summary>
        /// Other names of the Diffuse8 measurement types above.
        /// </summary>
        AM3 = AM3Diffuse8Measurement,
        Diffuse8AutomativeAM3 = AM3Diffuse8Measurement,
        BykMac = BykMacDiffuse8Measurement,
        Diffuse8BykMac = BykMacDiffuse8Measurement,
        MacBeth = MacBethDiffuse8Measurement,
        Diffuse8MacBeth = MacBethDiffuse8Measurement,
    }
}
#pragma warning restore 1591
