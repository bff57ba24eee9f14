/*
 * Declares three public enums whose members all carry explicit integer values: database value
 * types, database isolation levels and CmrgDataSection.
 */
namespace Daldatec.Engine {
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Marshal=Daldatec.Internal.Engine.EngineMarshal;
    using Debug=Daldatec.Internal.Engine.EngineDebug;
    using MarshalRep=Daldatec.Internal.Engine.EngineMarshalRep;
    
    public enum DatabaseDataType {
        Unknown = 0,
        Int = 1,
        Double = 2,
        String = 3,
        Bool = 4,
        DateTime = 5,
        Blob = 6,
    }
    public enum DatabaseIsolationLevel {
        Default = 0,
        ReadUncommitted = 1,
        ReadCommitted = 2,
        RepeatableRead = 3,
        Serializable = 4,
    }
    /// <summary>
    /// Members are listed out of numeric order; Charts, at 0, is the default value of this enum.
    /// </summary>
    public enum CmrgDataSection {
        Terrain = 1,
        Charts = 0,
        Index = 2,
    }
}
