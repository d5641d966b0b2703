/*
 * Declares a callback taking a validity flag, a double value and an inc flag.
 */
namespace CalraDor
{
    public delegate void NumEntryDelegate(bool valid, double val, bool inc);
}
