using System;

namespace Filters.Annotations {
  /// <summary>
  ///   Indicates that  
  ///   the marked method builds string by format pattern and (optional) arguments.
  /// </summary>
  [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
  public sealed class StringFormatMethodAttribute : Attribute {
    ///<summary>Initializes a new instance of the <see cref="StringFormatMethodAttribute"/> class.</summary>
    ///<param name="formatParameterName">Specifies the name of a reference to the format pattern parameter.</param>
    public StringFormatMethodAttribute(string formatParameterName) {
      // Names the format pattern parameter. There is no parameterless form, so a name is always
      // supplied.
      FormatParameterName = formatParameterName;
    }

    /// <summary>
    ///   Gets the name of the format parameter of the attributed method.
    /// </summary>
    [UsedImplicitly]
    public string FormatParameterName {
      // Fixed after construction.
      get;
      private set;
    }
  }
}
