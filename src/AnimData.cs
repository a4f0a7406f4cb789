namespace synoRix
{
    /// <summary>
    /// The hand's digit positions and electrode readings, shared by the electrode screen,
    /// the co-contraction screen and the hand link.
    /// </summary>
    public static class AnimData
    {
        public static double Finger1;
        public static double Finger2;
        public static double Finger3;
        public static double Finger4;
        public static double Thumb;
        public static bool ThumbPos;
        public static byte ElecEa;
        public static byte ElecEb;
        public static byte PrevElecEa;
        public static byte PrevElecEb;

        /// <summary>
        /// Opens the hand: fingers and thumb at their lowest positions, thumb opposed, no signal.
        /// </summary>
        public static void vResetAllValues()
        {
            Finger1 = 4;
            Finger2 = 4;
            Finger3 = 4;
            Finger4 = 4;
            Thumb = 2;
            ThumbPos = true;
            ElecEa = 0;
            ElecEb = 0;
            PrevElecEa = 0;
            PrevElecEb = 0;
        }
    }
}
