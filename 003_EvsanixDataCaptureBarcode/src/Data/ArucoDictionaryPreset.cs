namespace Evsanix.DataCapture.Barcode.Data
{
    /// <summary>
    /// The predefined ArUco dictionaries: marker size and number of markers.
    /// </summary>
    public enum ArucoDictionaryPreset
    {
        ArucoDictionaryPreset_5X5_50,
        ArucoDictionaryPreset_5X5_100,
        ArucoDictionaryPreset_5X5_250,
        ArucoDictionaryPreset_5X5_1000,
        ArucoDictionaryPreset_5X5_1023,
        ArucoDictionaryPreset_4X4_250,
        ArucoDictionaryPreset_6X6_250,
    }
}
