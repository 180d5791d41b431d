using System;

namespace Filters.Annotations {
  /// <summary>
  ///   Which symbols an implicit use covers.
  /// </summary>
  [Flags]
  public enum ImplicitUseTargetFlags {
    Default = 0,
  }
}
