using System;

namespace Filters.Annotations {
  /// <summary>
  ///   Should be used on attributes and causes ReSharper
  ///   to not mark symbols marked with such attributes as unused (as well as by other usage inspections)
  /// </summary>
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
  public sealed class MeansImplicitUseAttribute : Attribute {
    ///<summary>Initializes a new instance of the <see cref="MeansImplicitUseAttribute"/> class.</summary>
    ///<param name="useKindFlags">Use kind.</param>
    ///<param name="targetFlags">Target flags</param>
    public MeansImplicitUseAttribute(ImplicitUseKindFlags useKindFlags, ImplicitUseTargetFlags targetFlags) {
      // Every other constructor routes here, with defaults of Access use and Default targets.
      UseKindFlags = useKindFlags;
      TargetFlags = targetFlags;
    }

    ///<summary>Initializes a new instance of the <see cref="MeansImplicitUseAttribute"/> class.</summary>
    ///<param name="useKindFlags">Use kind.</param>
    public MeansImplicitUseAttribute(ImplicitUseKindFlags useKindFlags)
      : this(useKindFlags, ImplicitUseTargetFlags.Default) {
    }

    ///<summary>Initializes a new instance of the <see cref="MeansImplicitUseAttribute"/> class.</summary>
    ///<param name="targetFlags">Target flags</param>
    public MeansImplicitUseAttribute(ImplicitUseTargetFlags targetFlags)
      : this(ImplicitUseKindFlags.Access, targetFlags) {
    }

    /// <summary>
    /// Parameterless form, equivalent to passing Access and Default.
    /// </summary>
    public MeansImplicitUseAttribute()
      : this(ImplicitUseKindFlags.Access, ImplicitUseTargetFlags.Default) {
    }

    /// <summary>
    /// Settable only through a constructor.
    /// </summary>
    [UsedImplicitly]
    public ImplicitUseTargetFlags TargetFlags {
      get;
      private set;
    }

    /// <summary>
    /// Settable only through a constructor.
    /// </summary>
    [UsedImplicitly]
    public ImplicitUseKindFlags UseKindFlags {
      get;
      private set;
    }
  }
}
