namespace Daldatec.Engine {
    
    /// <summary>
    /// A data set whose features carry attributes.
    /// </summary>
    public interface IReadAttributes {
    }
}
