namespace PacketModel.Services
{
    /// <summary>
    /// Declares no members, so an instance carries no range data.
    /// </summary>
    public class DateRange
    {
    }
}
