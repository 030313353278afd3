/*
 * Defines a two-value protobuf enum whose False and True members map to wire values 0 and 1.
 */
using Google.Protobuf;
namespace NationalInstruments.Grpc.NiRFmxNR
{
    #region Enums
    internal enum ModAccNoiseCompensationEnabled
    {
        /// <summary>
        /// The attribute keeps the proto-defined value name for protobuf reflection and JSON
        /// formatting.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalNameAttribute("MODACC_NOISE_COMPENSATION_ENABLED_FALSE")]
        False = 0,
        [global::Google.Protobuf.Reflection.OriginalNameAttribute("MODACC_NOISE_COMPENSATION_ENABLED_TRUE")]
        True = 1,
    }
    #endregion
}
