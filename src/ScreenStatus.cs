/*
 * Screen states: initial, ready, running, error and complete, numbered 0 to 4.
 */
namespace Aldevik.Apps.HashTool
{
    public enum ScreenStatus
    {
        Init = 0,
        Ready = 1,
        Running = 2,
        Error = 3,
        Complete = 4,
    }
}
