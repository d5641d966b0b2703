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

            public int IntNumber;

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

        /// <summary>
        /// The service code of the given kind for the controller's serial number. The code is the
        /// maker's secret and is not part of this software, so no code is made: the result is
        /// always 0 (refused) and secCode stays as it was.
        /// </summary>
        public static int GetSecretCode(int kind, ulong serial0, ulong serial1, ulong serial2, ref ulong secCode)
        {
            return 0;
        }
    }
}
