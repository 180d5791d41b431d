namespace CaptureModule.Interfaces
{
    /// <summary>
    /// The link between the capture process and its parent process.
    /// </summary>
    public interface IProcessInterCommunication
    {
    }
}
