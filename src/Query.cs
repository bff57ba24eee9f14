namespace Daldatec.Engine {
    
    /// <summary>
    /// The base of the query wrappers.
    /// </summary>
    [Daldatec.Internal.Engine.Engine]
    public abstract class Query : EngineObject {
        
        protected Query(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
    }
}
