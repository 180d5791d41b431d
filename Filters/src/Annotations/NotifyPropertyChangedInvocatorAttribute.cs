using System;

namespace Filters.Annotations {
  /// <summary>
  ///   The method that will be used to notify that some property value has changed<br />
  /// </summary>
  /// <remarks>Should be applied to methods that raise
  /// <c>System.ComponentModel.INotifyPropertyChanged.PropertyChanged</c></remarks>
  [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
  public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute {
    ///<summary>Initializes a new instance of the <see cref="NotifyPropertyChangedInvocatorAttribute"/> class.</summary>
    public NotifyPropertyChangedInvocatorAttribute() {
    }

    ///<summary>Initializes a new instance of the <see cref="NotifyPropertyChangedInvocatorAttribute"/> class.</summary>
    ///<param name="parameterName">Name of the parameter that receives the property name.</param>
    public NotifyPropertyChangedInvocatorAttribute(string parameterName) {
      // Names the parameter that receives the property name. The parameterless form leaves it
      // null.
      ParameterName = parameterName;
    }

    /// <summary>
    /// Fixed after construction.
    /// </summary>
    [UsedImplicitly]
    public string ParameterName {
      get;
      private set;
    }
  }
}
