namespace ZalriLix.Devices.Common.Enumerations
{
    /// <summary>
    /// Chip operating modes. Active, Doze and Sleep are the values written to the chip, in this
    /// order; Unknown is what no menu item selects.
    /// </summary>
    public enum OperatingModeEnum
    {
        Active,
        Doze,
        Sleep,
        Unknown
    }

    /// <summary>
    /// Product IDs as the chip reports them: 8k for the SX864x part and 8k+1 for the SX863x part of
    /// pair k, k = 1..7.
    /// </summary>
    public enum ProductIDEnum
    {
        NONE = 0,
        SX8643 = 8,
        SX8633 = 9,
        SX8644 = 16,
        SX8634 = 17,
        SX8645 = 24,
        SX8635 = 25,
        SX8646 = 32,
        SX8636 = 33,
        SX8647 = 40,
        SX8637 = 41,
        SX8648 = 48,
        SX8638 = 49,
        SX8649 = 56,
        SX8639 = 57
    }

    /// <summary>
    /// Origin of the SPM content: the QSM defaults or one of the three NVM banks.
    /// </summary>
    public enum NvmStateEnum
    {
        QSM,
        NVM1,
        NVM2,
        NVM3
    }

    /// <summary>
    /// What a sensing channel is used as.
    /// </summary>
    public enum CapModeEnum
    {
        Unused,
        Button,
        Slider,
        Wheel
    }

    public enum StringFormatTypeEnum
    {
        Dec,
        Hex
    }
}
