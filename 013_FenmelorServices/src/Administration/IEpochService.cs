namespace Fenmelor.Services.Administration
{
    using Fenmelor.Model.Administration;
    using System.Threading.Tasks;

    /// <summary>
    /// Asynchronous access to the single Epoch record.
    /// </summary>
    public interface IEpochService
    {
        /// <summary>
        /// Retrieves the <see cref="Epoch"/> instance.
        /// </summary>
        /// <returns>Retrieved instance.</returns>
        Epoch GetEpoch();
    }
}
