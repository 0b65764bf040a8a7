namespace Fenmelor.Util.Tracing
{
    /// <codegen export="true" supportDisconnected="false"/>
    public enum TracerLogSeverity
    {
        /// <codegen export="true"/>
        Trace = 'T',

        /// <codegen export="true"/>
        Debug = 'D',

        /// <codegen export="true"/>
        Information = 'I',

        /// <codegen export="true"/>
        Warning = 'W',

        /// <codegen export="true"/>
        Error = 'E',

        /// <codegen export="true"/>
        Fatal = 'F',

        /// <codegen export="true"/>
        Internal = '_',

        /// <codegen export="true"/>
        ScopeEntered = '{',

        /// <codegen export="true"/>
        ScopeLeft = '}',

        /// <codegen export="true"/>
        TracerMsg = 'X',

        /// <codegen export="true"/>
        HeaderMsg = 'U',
    }
}
