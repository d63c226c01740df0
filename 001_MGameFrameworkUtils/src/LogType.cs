/*
 * Declares six log categories as enum values, which default to the integers zero to five in order.
 */
namespace MGameFramework.Utils
{
    public enum LogType
    {
        Send,
        Recv,
        Err,
        MyDebug,
        Other,
        Run
    }
}
