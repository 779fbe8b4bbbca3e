using System;

namespace SharedObjects
{
    // The project's logging aspects. They were woven by PostSharp, which can't run here: they are
    // plain attributes and do nothing at run time.

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class LogAttribute : Attribute
    {
        public bool AttributeExclude { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class LogExceptionAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class MethodTraceAttribute : Attribute
    {
    }
}
