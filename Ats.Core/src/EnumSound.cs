/*
 * Names of the sounds IFunction.PlaySound accepts, numbered 0 to 9.
 */
namespace Ats.Core
{
    public enum EnumSound
    {
        alarm = 0,
        beep = 1,
        chimes = 2,
        clear = 3,
        ding = 4,
        error = 5,
        logout = 6,
        notenough = 7,
        notify = 8,
        ring = 9,
    }
}
