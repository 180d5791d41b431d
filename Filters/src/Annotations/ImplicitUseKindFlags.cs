using System;

namespace Filters.Annotations {
  /// <summary>
  ///   The kinds of implicit use that UsedImplicitly and MeansImplicitUse name.
  /// </summary>
  [Flags]
  public enum ImplicitUseKindFlags {
    Default = 0,
    Access = 1,
    InstantiatedWithFixedConstructorSignature = 2,
    InstantiatedNoFixedConstructorSignature = 4,
  }
}
