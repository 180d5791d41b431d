using System;

namespace Filters.Annotations {
  /// <summary>
  ///   ASP.NET MVC attribute.
  ///   If applied to a parameter, marks it as mvc controller;<br />
  ///   If applied to a method, marks the method as an mvc controller.<br />
  ///   Use this attribute for custom wrappers similar to
  ///   <c>System.Web.Mvc.Html.ChildActionExtensions.RenderAction(HtmlHelper, String, String)</c>.
  /// </summary>
  [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
  public sealed class AspMvcControllerAttribute : Attribute {
    ///<summary>Initializes a new instance of the <see cref="AspMvcControllerAttribute"/> class.</summary>
    public AspMvcControllerAttribute() {
    }

    ///<summary>Initializes a new instance of the <see cref="AspMvcControllerAttribute"/> class.</summary>
    ///<param name="anonymousProperty">Specifies property name, which value is used to refer to an anonymous type property.</param>
    public AspMvcControllerAttribute(string anonymousProperty) {
      // Stores the name of an anonymous type property used to find the controller. It is null when
      // none is given.
      AnonymousProperty = anonymousProperty;
    }

    /// <summary>
    ///   Gets the name of an anonymous property.
    /// </summary>
    [UsedImplicitly]
    public string AnonymousProperty {
      // Set only through the constructor.
      get;
      private set;
    }
  }
}
