using System;

namespace Filters.Annotations {
  /// <summary>
  /// Marks a symbol as used even when no direct reference exists, so usage inspections do not flag
  /// it.
  /// </summary>
  [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
  public sealed class UsedImplicitlyAttribute : Attribute {
    ///<summary>
    /// Initializes the attribute to mark the declared element as being
    /// implicitly used.
    ///</summary>
    /// 
    ///<example>
    /// The following example will mark the declared function as implicitly used.
    /// <code>
    /// [UsedImplicitly]
    /// public void Foo() {}
    /// </code>
    ///</example>
    public UsedImplicitlyAttribute() {
    }

    ///<summary>Initializes the attribute to mark the declared symbol as being implicitly use by its members.</summary>
    /// <param name="useKindFlags">
    /// The kind of usage which should be considered as being used. For example,
    /// implicit usage of attributes should be marked using
    /// <see cref="ImplicitUseKindFlags.InstantiatedWithFixedConstructorSignature"/> and possibly
    /// <see cref="ImplicitUseKindFlags.InstantiatedNoFixedConstructorSignature"/> depending on the
    /// attribute's needs.
    /// </param>
    public UsedImplicitlyAttribute(ImplicitUseKindFlags useKindFlags)
      : this(useKindFlags, ImplicitUseTargetFlags.Default) {
    }

    ///<summary>Initializes the attribute to mark the declared symbol as being implicitly use by its members.</summary>
    /// <param name="targetFlags">
    /// The resolution scheme for the symbols which should be marked as being implicitly used.  For
    /// example, having a type as target will transitively make the members be considered as being
    /// used even if they themselves don't get used explicitly. On the contrary, if a field is marked
    /// as being used, only the field itself will be considered as being used except if the other
    /// members are also explicitly marked as being used.
    /// </param>
    public UsedImplicitlyAttribute(ImplicitUseTargetFlags targetFlags)
      : this(ImplicitUseKindFlags.Default, targetFlags) {
    }

    ///<summary>Initializes the attribute to mark the declared symbol as being implicitly use by its members.</summary>
    /// <param name="useKindFlags">
    /// The kind of usage which should be considered as being used. For example,
    /// implicit usage of attributes should be marked using
    /// <see cref="ImplicitUseKindFlags.InstantiatedWithFixedConstructorSignature"/> and possibly
    /// <see cref="ImplicitUseKindFlags.InstantiatedNoFixedConstructorSignature"/> depending on the
    /// attribute's needs.
    /// </param>
    /// <param name="targetFlags">
    /// The resolution scheme for the symbols which should be marked as being implicitly used.  For
    /// example, having a type as target will transitively make the members be considered as being
    /// used even if they themselves don't get used explicitly. On the contrary, if a field is marked
    /// as being used, only the field itself will be considered as being used except if the other
    /// members are also explicitly marked as being used.
    /// </param>
    public UsedImplicitlyAttribute(ImplicitUseKindFlags useKindFlags, ImplicitUseTargetFlags targetFlags) {
      // Every overload ends here. The missing flag defaults to Default, and the parameterless form
      // sets neither, leaving both at their enum default.
      UseKindFlags = useKindFlags;
      TargetFlags = targetFlags;
    }

    /// <summary>
    /// Set only by the constructors.
    /// </summary>
    [UsedImplicitly]
    public ImplicitUseTargetFlags TargetFlags {
      get;
      private set;
    }

    /// <summary>
    /// Set only by the constructors.
    /// </summary>
    [UsedImplicitly]
    public ImplicitUseKindFlags UseKindFlags {
      get;
      private set;
    }
  }
}
