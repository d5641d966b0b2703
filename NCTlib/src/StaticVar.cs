namespace NCTlib
{
    /// <summary>Which emergency/ready signal an EventEmg reports.</summary>
    public enum eEmgButton
    {
        NCReady,
        NCKbReady,
        MachineOn,
        NCECatReady
    }

    /// <summary>State shared between the parts of the HMI.</summary>
    public static class StaticVar
    {
        public class SpindleData
        {
            /// <summary>The channel the spindle currently belongs to.</summary>
            public int Ch;
        }

        public static SpindleData[] Spindle = NewSpindles();

        private static SpindleData[] NewSpindles()
        {
            SpindleData[] spindles = new SpindleData[Config.NumberOfSpindles];
            for (int i = 0; i < spindles.Length; i++)
                spindles[i] = new SpindleData();
            return spindles;
        }
    }
}
