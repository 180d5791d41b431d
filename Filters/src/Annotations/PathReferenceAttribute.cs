using System;

namespace Filters.Annotations {
  /// <summary>
  ///   Indicates that a parameter is a path to a file or a folder within a web project.
  ///   Path can be relative or absolute, starting from web root (~).
  /// </summary>
  [AttributeUsage(AttributeTargets.Parameter)]
  public class PathReferenceAttribute : Attribute {
    ///<summary>Initializes a new instance of the <see cref="PathReferenceAttribute"/> class.</summary>
    public PathReferenceAttribute() {
    }

    ///<summary>Initializes a new instance of the <see cref="PathReferenceAttribute"/> class.</summary>
    ///<param name="basePath">Base path of the attributed parameter.</param>
    public PathReferenceAttribute(string basePath) {
      // Base path for resolving the attributed parameter. The parameterless constructor leaves it
      // null.
      BasePath = basePath;
    }

    /// <summary>
    ///   Gets the base path for the attributed parameter.
    /// </summary>
    [UsedImplicitly]
    public string BasePath {
      // Assigned only in the constructor.
      get;
      private set;
    }
  }
}
