using System;

namespace Filters.Annotations
{
    /// <summary>
    /// Describes the dependency between the input and the output of a method.
    /// </summary>
    /// <example><code>
    /// [ContractAnnotation("=> halt")]
    /// public void TerminationMethod()
    /// 
    /// [ContractAnnotation("halt &lt;= condition: false")]
    /// public void Assert(bool condition, string text)
    /// 
    /// [ContractAnnotation("s:null => true")]
    /// public bool IsNullOrEmpty(string s)
    /// 
    /// // A method that returns null if the parameter is null,
    /// // and not null if the parameter is not null
    /// [ContractAnnotation("null => null; notnull => notnull")]
    /// public object Transform(object data)
    /// 
    /// [ContractAnnotation("s:null=> false; =>true,result:notnull; =>false, result:null")]
    /// public bool TryParse(string s, out Person result)
    /// </code></example>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
    public sealed class ContractAnnotationAttribute : Attribute
    {
        /// <summary>
        /// Initializes new instance of <see cref="ContractAnnotationAttribute"/> with the specified contract.
        /// </summary>
        /// <param name="formattedDescriptionTemplate">
        /// A list of function clauses separated by <c>;</c> which define the method contract.
        /// </param>
        public ContractAnnotationAttribute(string formattedDescriptionTemplate) 
            : this(formattedDescriptionTemplate, false) {
        }

        /// <summary>
        /// Initializes new instance of <see cref="ContractAnnotationAttribute"/> with the specified contract.
        /// </summary>
        /// <param name="formattedDescriptionTemplate">The contract.</param>
        /// <param name="forceFullStates">True if the contract covers all input states of the method.</param>
        public ContractAnnotationAttribute(string formattedDescriptionTemplate, bool forceFullStates) { 
            // The contract text is kept unparsed. The single-argument constructor passes false for
            // full states.
            FDT = formattedDescriptionTemplate;
            // When true, the contract is taken to cover every input state of the method.
            ForceFullStates = forceFullStates;
        }

        ///<summary>Gets the contract of the method.</summary>
        public string FDT { get; private set; }

        ///<summary>Gets a value indicating whether the contract covers all input states.</summary>
        public bool ForceFullStates { get; private set; }
    }
}
