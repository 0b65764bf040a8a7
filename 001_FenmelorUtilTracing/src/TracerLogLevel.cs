namespace Fenmelor.Util.Tracing
{
    /// <codegen export="true" supportDisconnected="false"/>
    public enum TracerLogLevel
    {
        /// <codegen export="true"/>
        Trace = 0,

        /// <codegen export="true"/>
        Debug,

        /// <codegen export="true"/>
        Information,

        /// <codegen export="true"/>
        Warning,

        /// <codegen export="true"/>
        Error,

        /// <codegen export="true"/>
        Fatal,

        /// <codegen export="true"/>
        Internal,

        /// <codegen export="true"/>
        Count,
    }
}
