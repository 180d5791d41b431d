using System;

namespace Filters.Annotations {
  /// <summary>
  ///   Indicates that marked element should be localized or not.
  /// </summary>
  [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
  public sealed class LocalizationRequiredAttribute : Attribute {
    ///<summary>Initializes a new instance of the <see cref="LocalizationRequiredAttribute"/> class.</summary>
    ///<param name="required">True - element should be localized; otherwise, false.</param>
    public LocalizationRequiredAttribute(bool required) {
      // The required flag is fixed at construction, and no parameterless form exists, so a value
      // must always be given.
      Required = required;
    }

    /// <summary>
    ///   Gets a value indicating whether element should be localized.
    ///   True - element should be localized; otherwise, false.
    /// </summary>
    [UsedImplicitly]
    public bool Required {
      // Only the constructor sets this value.
      get;
      private set;
    }
  }
}
