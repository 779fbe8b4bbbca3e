// Stand-in for PostSharp's contract attributes (PostSharp.Patterns.Contracts), which no package
// registry serves here. Without PostSharp's weaver these are plain markers: they check nothing
// at run time.
using System;

namespace PostSharp.Patterns.Contracts
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class RequiredAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class PositiveAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class StrictlyPositiveAttribute : Attribute
    {
    }
}
