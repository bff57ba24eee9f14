namespace Daldatec.Engine {
    
    /// <summary>
    /// A data set of raster images.
    /// </summary>
    public interface IRasterDataSet {
    }
}
