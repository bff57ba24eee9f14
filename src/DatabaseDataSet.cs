namespace Daldatec.Engine {
    
    /// <summary>
    /// The base of the data sets read from a database.
    /// </summary>
    [Daldatec.Internal.Engine.Engine]
    public abstract class DatabaseDataSet : DataSet {
        
        protected DatabaseDataSet(EngineObject.EngineObjectConstructor nc) : 
                base(nc) {
        }
    }
}
