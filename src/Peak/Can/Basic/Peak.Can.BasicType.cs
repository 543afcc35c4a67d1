namespace Peak.Can.Basic
{
    /// <summary>
    /// Values are not in numeric order; each is a distinct hardware code, so match by name.
    /// </summary>
    public enum TPCANType : byte
    {
        PCAN_TYPE_ISA = 0x01,      // PCAN-ISA 82C200
        PCAN_TYPE_ISA_SJA = 0x09,  // PCAN-ISA SJA1000
        PCAN_TYPE_ISA_PHYTEC = 0x04,   // PHYTEC ISA
        PCAN_TYPE_DNG = 0x02,  // PCAN-Dongle 82C200
        PCAN_TYPE_DNG_EPP = 0x03,  // PCAN-Dongle EPP 82C200
        PCAN_TYPE_DNG_SJA = 0x05,  // PCAN-Dongle SJA1000
        PCAN_TYPE_DNG_SJA_EPP = 0x06,  // PCAN-Dongle EPP SJA1000
    }
}
