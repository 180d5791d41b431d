using System;

namespace Filters.Annotations {
  /// <summary>
  ///   Indicates that the marked class or interface must be inherited from the
  ///   given types for successful type resolution in an IoC container.
  /// </summary>
  /// <example><code>
  /// [BaseTypeRequired(typeof(IComponent), typeof(IFormatProvider))]
  /// public class Foo { } 
  /// 
  /// public class Bar : Foo { } // Error: Bar doesn't inherit from IComponent or IFormatProvider
  /// </code></example>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
  [BaseTypeRequired(typeof(Attribute))]
  public sealed class BaseTypeRequiredAttribute : Attribute {
    /// <summary>Represents attribute which indicates that another one is required due the type marking.</summary>
    /// <param name="baseTypes">An array of types each of which is required to be a base type [impl interface] for the marked one.</param>
    public BaseTypeRequiredAttribute(params Type[] baseTypes) {
      // Keeps the array as passed. With params, an empty call gives an empty array, not null.
      BaseTypes = baseTypes;
    }

    ///<summary>Gets the value of the <see cref="BaseTypeRequiredAttribute"/> type.</summary>
    public Type[] BaseTypes {
      // Only the constructor assigns this, so the required base types cannot change afterwards.
      get;
      private set;
    }
  }
}
