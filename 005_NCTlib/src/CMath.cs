namespace NCTlib
{
    public static class CMath
    {
        /// <summary>
        /// 32 bits of an int, read and set one at a time. The size given to the constructor only
        /// tells how many bits the caller uses; all 32 are always there and start cleared.
        /// </summary>
        public class IntBits
        {
            public IntBits(int size)
            {
            }

            public int IntNumber { get; set; }

            public bool this[int bit]
            {
                get { return (IntNumber & (1 << bit)) != 0; }
                set
                {
                    if (value)
                        IntNumber |= 1 << bit;
                    else
                        IntNumber &= ~(1 << bit);
                }
            }
        }
    }
}
