using System.ComponentModel.Composition;

namespace PacketModel
{
    /// <summary>
    /// Keeps the aliases given to access points; shared through MEF with the views that edit them.
    /// </summary>
    [Export]
    public class ApAliasService
    {
    }
}
