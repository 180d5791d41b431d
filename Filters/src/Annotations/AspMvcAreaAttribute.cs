using System;

namespace Filters.Annotations {
  /// <summary>
  ///   ASP.NET MVC attribute. If applied to a parameter, indicates that the parameter
  ///   is an MVC area.<br />
  ///   Use this attribute for custom wrappers similar to
  ///   <c>System.Web.Mvc.Html.ChildActionExtensions.RenderAction(HtmlHelper, String, String)</c>.
  /// </summary>
  [AttributeUsage(AttributeTargets.Parameter)]
  public sealed class AspMvcAreaAttribute : PathReferenceAttribute {
    ///<summary>Initializes a new instance of the <see cref="AspMvcAreaAttribute"/> class.</summary>
    public AspMvcAreaAttribute() {
    }

    ///<summary>Initializes a new instance of the <see cref="AspMvcAreaAttribute"/> class.</summary>
    ///<param name="anonymousProperty">Specifies property name, which value is used to refer to an anonymous type property.</param>
    public AspMvcAreaAttribute(string anonymousProperty) {
      // Keeps the name that refers to an anonymous type property. The parameterless constructor
      // leaves it null.
      AnonymousProperty = anonymousProperty;
    }

    /// <summary>
    ///   Gets the name of an anonymous property.
    /// </summary>
    [UsedImplicitly]
    public string AnonymousProperty {
      // The private setter makes the value fixed after construction.
      get;
      private set;
    }
  }
}
