namespace Daldatec.Engine {
    
    /// <summary>
    /// The base of the data sets read from a file.
    /// </summary>
    [Daldatec.Internal.Engine.Engine]
    public abstract class FileDataSet : DataSet {
        
        protected FileDataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
    }
}
