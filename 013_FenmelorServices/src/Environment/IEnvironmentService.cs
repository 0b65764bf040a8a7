using Fenmelor.Model.Administration;

namespace Fenmelor.Services.Environment
{
    /// <summary>
    /// Defines a service that manages environment operations.
    /// </summary>
    public interface IEnvironmentService
    {
        /// <summary>
        /// Returns a <see cref="IDataSourceToken"/> that represents the main data-source, usually the active excel file.
        /// </summary>
        IDataSourceToken GetMainDataSource();

        /// <summary>
        /// Returns a <see cref="IDataSourceToken"/> that represents the compare data-source, one excel file for comparison.
        /// </summary>
        IDataSourceToken GetCompareDataSource();
        /// <summary>
        /// The epoch's value is a negative count of years, so YearMinusTwo is -2.
        /// </summary>
        IDataSourceToken GetHistoryDataSource(HistoryEpoch epoch);

        /// <summary>
        /// Describes the running client, whose build state is given by ClientBuildType.
        /// </summary>
        ClientVersionInfo GetClientVersionInfo();

        bool HasCalendarModule();

        bool IsIstSchool();

        bool IsMinutMode();
    }
}
