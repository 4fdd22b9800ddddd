using System;

namespace BrineRen.ValviNor.UI.Annotations
{
    /// <summary>
    /// AssertionConditionType
    /// </summary>
    public enum AssertionConditionType
    {
        /// <summary>Indicates that the marked parameter should be evaluated to true.</summary>
        IS_TRUE = 0,
        /// <summary>Indicates that the marked parameter should be evaluated to false.</summary>
        IS_FALSE = 1,
        /// <summary>Indicates that the marked parameter should be evaluated to null value.</summary>
        IS_NULL = 2,
        /// <summary>Indicates that the marked parameter should be evaluated to not null value.</summary>
        IS_NOT_NULL = 3,
    }

    /// <summary>
    /// CollectionAccessType
    /// </summary>
    [Flags]
    public enum CollectionAccessType 
    {
        /// <summary>None.</summary>
        None = 0,
        /// <summary>Just Read.</summary>
        Read = 1,
        /// <summary>ModifyExistingContent</summary>
        ModifyExistingContent = 2,
        /// <summary>UpdatedContent</summary>
        UpdatedContent = 6,
    }

    ///<summary>
    /// Tells how use of implicitly used symbol should be interpreted.
    ///</summary>
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default combination of Access, Assign and InstantiatedWithFixedConstructorSignature.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

        /// <summary>
        /// The symbol is accessed implicitly.
        /// </summary>
        Access = 1,

        /// <summary>
        /// The symbol is assigned implicitly.
        /// </summary>
        Assign = 2,

        /// <summary>
        /// The symbol is instantiated with a fixed constructor signature.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,

        /// <summary>The symbol is instantiated without a fixed constructor signature.</summary>
        InstantiatedNoFixedConstructorSignature = 8,
    }
    ///<summary>
    /// Tells what is marked with <see cref="ImplicitUseKindFlags"/> symbol; controls which fields of the declaration are affected.
    ///</summary>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>Default value.</summary>
        Default = Itself,

        /// <summary>Marked symbol itself.</summary>
        Itself = 1,

        /// <summary>
        /// For classes, its members are also marked.
        /// Has no effect for members.
        /// </summary>
        Members = 2,

        /// <summary>Type and all its members are marked.</summary>
        WithMembers = Itself | Members,
    }
}
