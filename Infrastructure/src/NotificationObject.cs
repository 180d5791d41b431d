using System;
using System.Linq.Expressions;

namespace RalnoVan.Infrastructure.ViewModels
{
    /// <summary>
    /// Prism's notification object, with a change notification that names the property through an
    /// expression instead of a string.
    /// </summary>
    public abstract class NotificationObject : Microsoft.Practices.Prism.ViewModel.NotificationObject
    {
        protected void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            RaisePropertyChanged(((MemberExpression)property.Body).Member.Name);
        }
    }
}
