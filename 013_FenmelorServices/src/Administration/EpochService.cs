/*
 * Returns the Epoch read from an injected DAO and offers a lazily created shared instance. The
 * EpochDao setter has to be called before GetEpoch, because GetEpoch dereferences the field
 * without a null check.
 */
namespace Fenmelor.Services.Administration
{
    using Fenmelor.Model.Administration;
    using System;
    using System.Threading.Tasks;

    public sealed class EpochService : IEpochService
    {
        #region Singleton

        static EpochService()
        {
            // Explicit static constructor to tell C# compiler
            // not to mark type as beforefieldinit.
        }

        public EpochService()
        {
        }

        /// <summary>
        /// Created on the first read of Instance. Objects built with the public constructor are
        /// separate and get their own DAO.
        /// </summary>
        private static EpochService _instance;

        public static EpochService Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new EpochService();
                }

                return _instance;
            }
        }

        #endregion Singleton

        #region Properties Injected

        /// <summary>
        /// Null until the write-only EpochDao property is assigned.
        /// </summary>
        private IEpochDao _epochDao;

        public IEpochDao EpochDao
        {
            set { _epochDao = value; }
        }

        #endregion

        public Epoch GetEpoch()
        {
            // The DAO's result is returned as is.
            return _epochDao.Get();
        }
    }
}
