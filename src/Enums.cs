/*
 * Numbered choices for transducer kind, control mode, single-site mode list position, electrode
 * configuration byte, simulated side and demo grip.
 */
namespace synoRix
{
    /// <summary>
    /// Each value times 4 gives the transducer part of a BB_Configurations value: wet 0, linear 4,
    /// FSR 8.
    /// </summary>
    public enum TransducersType
    {
        Electrode_Wet = 0,
        Linear = 1,
        Electrode_FSR = 2
    }

    public enum ModeType
    {
        Suppr = 0,
        Opened_Pri = 1,
        Opened_Inc = 2,
        Hunt = 3,
        /// <summary>
        /// ModeRbButtonsType's four positions share the numbers of the first four modes;
        /// Encaps_Supp and Encaps_Hunt have no list position.
        /// </summary>
        Encaps_Supp = 4,
        Encaps_Hunt = 5
    }

    // Positions in the single-site mode list
    public enum ModeRbButtonsType
    {
        Suppr = 0,
        Open_Pri = 1,
        Open_Inc = 2,
        Hunt = 3
    }

    // The electrode configuration, byte 1 of block 1; each _ELEC_B is its _ELEC_A + 1
    public enum BB_Configurations
    {
        /// <summary>
        /// A value is transducer × 4, plus 2 for PROP rather than THRLD, plus 1 for ELEC_B; for
        /// example, OPEN_PROP_FSR_ELEC_B is 2 × 4 + 2 + 1 = 11.
        /// </summary>
        SUP_THRLD_WET_ELEC_A = 0,
        SUP_THRLD_WET_ELEC_B = 1,
        SUP_THRLD_LINEAR_ELEC_A = 4,
        SUP_THRLD_LINEAR_ELEC_B = 5,
        SUP_THRLD_FSR_ELEC_A = 8,
        SUP_THRLD_FSR_ELEC_B = 9,
        OPEN_PROP_WET_ELEC_A = 2,
        OPEN_PROP_WET_ELEC_B = 3,
        OPEN_PROP_LINEAR_ELEC_A = 6,
        OPEN_PROP_LINEAR_ELEC_B = 7,
        OPEN_PROP_FSR_ELEC_A = 10,
        OPEN_PROP_FSR_ELEC_B = 11,
        /// <summary>
        /// HU_ and NOPEN_ names reuse the numbers of SUP_ and OPEN_ names, so a value such as 0 has
        /// several names and ToString may return any of them.
        /// </summary>
        HU_THRLD_WET_ELEC_A = 0,
        HU_THRLD_WET_ELEC_B = 1,
        HU_PROP_WET_ELEC_A = 2,
        HU_PROP_WET_ELEC_B = 3,
        HU_PROP_LINEAR_ELEC_A = 6,
        HU_PROP_LINEAR_ELEC_B = 7,
        HU_PROP_FSR_ELEC_A = 10,
        HU_PROP_FSR_ELEC_B = 11,
        NOPEN_THRLD_WET_ELEC_A = 0,
        NOPEN_THRLD_WET_ELEC_B = 1,
        NOPEN_PROP_WET_ELEC_A = 2,
        NOPEN_PROP_WET_ELEC_B = 3,
        NOPEN_PROP_LINEAR_ELEC_A = 6,
        NOPEN_PROP_LINEAR_ELEC_B = 7,
        NOPEN_PROP_FSR_ELEC_A = 10,
        NOPEN_PROP_FSR_ELEC_B = 11
    }

    public enum ELEC_SIMULATE
    {
        /// <summary>
        /// NONE is the value an unset ELEC_SIMULATE field holds.
        /// </summary>
        NONE = 0,
        LEFT = 1,
        RIGHT = 2
    }

    // The demo grips, in the order of the electrode screen's grip list
    public enum sDemoGrips
    {
        Tripod = 0,
        Power = 1,
        Trigger = 2,
        PrecOpen = 3,
        PrecClose = 4,
        Key = 5,
        FingerPoint = 6,
        Mouse = 7,
        Column = 8,
        Relaxed = 9,
        /// <summary>
        /// The list has eleven grips, at indices 0 to 10.
        /// </summary>
        OpenAllDigits = 10
    }
}
