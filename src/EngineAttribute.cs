namespace Daldatec.Internal.Engine {
    using System;
    
    /// <summary>
    /// Marks a class that wraps a native engine object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    internal sealed class EngineAttribute : Attribute {
    }
}
