using System;

namespace Filters.Annotations {
  /// <summary>
  ///   Indicates that method is an MVC action
  ///   or a parameter receives MVC action name.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
  public sealed class AspMvcActionAttribute : Attribute {
    ///<summary>Initializes a new instance of the <see cref="AspMvcActionAttribute"/> class.</summary>
    public AspMvcActionAttribute() {
    }

    ///<summary>Initializes a new instance of the <see cref="AspMvcActionAttribute"/> class.</summary>
    ///<param name="anonymousProperty">Specifies property name, which value is used to refer to an anonymous type property.</param>
    public AspMvcActionAttribute(string anonymousProperty) {
      // Records the anonymous property name. It stays null when the parameterless constructor is
      // used.
      AnonymousProperty = anonymousProperty;
    }

    /// <summary>
    ///   Gets the name of an anonymous property.
    /// </summary>
    [UsedImplicitly]
    public string AnonymousProperty {
      // Read-only to callers once the attribute is built.
      get;
      private set;
    }
  }
}
