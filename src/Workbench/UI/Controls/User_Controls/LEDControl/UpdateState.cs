namespace mBtdjdyWJb4YiCc94v4
{
    /// <summary>
    /// State of RemotePrinterPanel's polling loop.
    /// </summary>
    internal enum UpdateState
    {
        Idle,
        Active,
        Stopped,
    }
}
