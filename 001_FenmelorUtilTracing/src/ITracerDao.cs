namespace Fenmelor.Util.Tracing
{
    /// <codegen export="true" supportDisconnected="false" asStructure="true"/>
    public interface ITracerDao
    {
        /// <codegen export="true"/>
        bool Activated { get; }

        /// <codegen export="true"/>
        bool TraceScopeActivated { get; }

        /// <codegen export="true"/>
        TracerLogLevel Level { get; }

        /// <codegen export="true"/>
        bool TraceData(string dataLine);

        /// <codegen export="true"/>
        bool TraceHeader(string headerLine);
    } 
}
