namespace Daldatec.Engine {
    
    /// <summary>
    /// The base of the data set wrappers.
    /// </summary>
    [Daldatec.Internal.Engine.Engine]
    public abstract class DataSet : EngineObject {
        
        protected DataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
    }
}
