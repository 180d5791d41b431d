namespace CaptureModule.Interfaces
{
    /// <summary>
    /// A capture source; each adapter kind exports one under its own contract name.
    /// </summary>
    public interface ICaptureHandler
    {
    }
}
