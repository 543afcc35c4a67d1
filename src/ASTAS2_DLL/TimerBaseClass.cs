namespace Astas2DLLTimer
{
    /// <summary>
    /// Timer base of the CAN class; Astas2DllCanClass imports it, the waits themselves run
    /// through Astas2DllTimerClass.
    /// </summary>
    public class TimerBaseClass
    {
    }
}
