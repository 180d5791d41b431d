using System;

namespace RalnoVan.Infrastructure
{
    public class DelegateCommand
    {
    }

    public class DelegateCommand<T>
    {
    }
}

namespace RalnoVan.Infrastructure.Events
{
    public interface IEventAggregator
    {
    }

    public class SubscriptionToken
    {
    }
}

namespace RalnoVan.Infrastructure.Interfaces
{
    public interface IAppSettingsAccessor
    {
    }

    public interface IValidator
    {
    }

    public interface IRegistryIO
    {
    }
}

namespace RalnoVan.Infrastructure.Helpers
{
    public static class EventHandlerHelpers
    {
        /// <summary>
        /// Invokes the handler when anything is subscribed to it.
        /// </summary>
        public static void FireEvent(EventHandler handler, object sender, EventArgs e)
        {
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}

namespace RalnoVan.Infrastructure.Properties
{
    /// <summary>
    /// Marks a member whose value is never null.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
