namespace Daldatec.Internal.Engine {
    
    /// <summary>
    /// The engine's debug helpers, named by the wrappers' Debug alias.
    /// </summary>
    internal static class EngineDebug {
    }
}
