// Stand-in for the Prism 4 library (Microsoft.Practices.Prism), which no registry here serves.
// It holds only the members this program's files use.
using System;
using System.ComponentModel;

namespace Microsoft.Practices.Prism.ViewModel
{
    public abstract class NotificationObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike Prism 4, this is not virtual and has no expression-based overload.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

namespace Microsoft.Practices.Prism
{
    public interface IActiveAware
    {
        bool IsActive { get; set; }

        event EventHandler IsActiveChanged;
    }
}

namespace Microsoft.Practices.Prism.Regions
{
    public interface IRegionManager
    {
    }

    public interface IRegion
    {
        void Add(object view);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ViewSortHintAttribute : Attribute
    {
        public ViewSortHintAttribute(string hint)
        {
            Hint = hint;
        }

        public string Hint { get; private set; }
    }
}

namespace Microsoft.Practices.Prism.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}
