namespace Daldatec.Engine {
    
    /// <summary>
    /// The base of the data sets read from a set of files.
    /// </summary>
    [Daldatec.Internal.Engine.Engine]
    public abstract class MultiFileDataSet : FileDataSet {
        
        protected MultiFileDataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
    }
}
