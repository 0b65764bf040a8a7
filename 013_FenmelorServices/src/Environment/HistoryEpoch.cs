using System;

namespace Fenmelor.Services.Environment
{
    /// <summary>
    /// Describes selection of environment history points.
    /// </summary>
    public enum HistoryEpoch
    {
        /// <summary>
        /// A year before the beginning of the current school year.
        /// </summary>
        YearMinusOne = -1,

        /// <summary>
        /// Two years before the beginning of the current shcool year.
        /// </summary>
        YearMinusTwo = -2,

        /// <summary>
        /// Three years before the beginning of the current shcool year.
        /// </summary>
        YearMinusThree = -3,

        /// <summary>
        /// Four years before the beginning of the current shcool year.
        /// </summary>
        YearMinusFour = -4
    }
}
